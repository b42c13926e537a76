// A row of YS_XMSQD0 (exam/lab application form), handed back by the application editor module.
namespace Medical.Entity.Common
{
    public class YS_XMSQD0Entity
    {
    }
}
