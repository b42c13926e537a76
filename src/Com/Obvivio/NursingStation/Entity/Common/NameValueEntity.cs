/*
 * Program-local name-value pair; both constructors just pass through to the base class.
 */
namespace Com.Obvivio.NursingStation.Entity.Common
{
    /// <summary>护士站的名称-值对，与门诊病历的同一结构（CommonHandler.getComboxList 的结果项）</summary>
    public class NameValueEntity : Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity
    {
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, string value) : base(name, value)
        {
        }
    }
}
