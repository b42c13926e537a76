// Patients (BM_BRXXB0); the doctor station only creates it.
namespace Medical.Common.Handler
{
    public class PatientHandler
    {
    }
}
