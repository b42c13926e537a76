// A message about a medical record sent between doctors (named by FrmMain, no members read).
namespace Medical.Entity.Resident
{
    public class MedicalMessageEntity
    {
    }
}
