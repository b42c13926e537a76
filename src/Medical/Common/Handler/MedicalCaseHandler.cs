// The case front page (病案首页, BA_SYXX00) of an admission.
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.Common.Handler
{
    public class MedicalCaseHandler
    {
        /// <summary>首页信息，SHBZ00 为提交/审核标志</summary>
        public DataTable GetFirstPageInfo(int inHospitalId)
        {
            return OracleDataAccess.ExecuteDataSet("select ZYID00, SHBZ00 from BA_SYXX00 where ZYID00 = :ZYID00", new OracleParameter(":ZYID00", inHospitalId)).Tables[0];
        }
    }
}
