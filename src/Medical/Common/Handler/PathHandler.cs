// Clinical pathways: matching a pathway to admission diagnoses (LJ_LJXX00) and the patient's progress (LJ_BRZXQK).
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Medical.Common.Handler
{
    /// <summary>
    /// Finds the clinical pathways that fit a patient's admission diagnoses, and reads, updates and
    /// prints the patient's progress on a pathway.
    /// </summary>
    public class PathHandler
    {
        // a：西医路径配上西医诊断；b：中医路径配上中医诊断或证候；c、d：中西医同病种路径配上西医诊断、中医诊断或证候
        private const string PATH_SQL = "select LJID00, LJMC00, ZDM000, ZRZCID,"
            + " case when LJLX00 = '1' and :ZDM001 like ZDM000 || '%' then '1' else '0' end a,"
            + " case when LJLX00 = '2' and (:ZDM002 like ZDM000 || '%' or :ZDM003 like ZDM000 || '%') then '1' else '0' end b,"
            + " case when LJLX00 = '3' and :ZDM001 like ZDM000 || '%' then '1' else '0' end c,"
            + " case when LJLX00 = '3' and (:ZDM002 like ZDM000 || '%' or :ZDM003 like ZDM000 || '%') then '1' else '0' end d"
            + " from LJ_LJXX00 where SFYX00 = '1' and (SYKS00 = :SYKS00 or NVL(SYKS00,0) = 0)"
            + " and ((:ZDM001 is not null and :ZDM001 like ZDM000 || '%') or (:ZDM002 is not null and :ZDM002 like ZDM000 || '%') or (:ZDM003 is not null and :ZDM003 like ZDM000 || '%'))"
            + " and not exists (select 1 from LJ_BRZXQK Q where Q.ZYID00 = :ZYID00 and Q.LJID00 = LJ_LJXX00.LJID00) order by LJID00";

        /// <summary>按入院诊断（西医、中医、证候）取本科适用的临床路径</summary>
        public DataTable Getpath(int inHospitalId, int deptId, string diagnoseCode, string tcmDiagnoseCode, string symptomsCode)
        {
            // A pathway is returned when it is active and its SYKS00 is this department or empty.
            // One of the codes must also start with its ZDM000: "A12.3" matches ZDM000 "A12". The
            // admission must not have an LJ_BRZXQK row for it yet. Columns a to d flag which code
            // matched for each pathway type.
            return OracleDataAccess.ExecuteDataSet(PATH_SQL, new OracleParameter(":SYKS00", deptId), new OracleParameter(":ZYID00", inHospitalId),
                new OracleParameter(":ZDM001", Code(diagnoseCode)), new OracleParameter(":ZDM002", Code(tcmDiagnoseCode)),
                new OracleParameter(":ZDM003", Code(symptomsCode))).Tables[0];
        }

        public DataTable Getpath(int inHospitalId, int deptId, string diagnoseCode)
        {
            // The TCM and symptom codes bind as DBNull, so only the Western diagnosis can match,
            // and b and d stay '0'.
            return Getpath(inHospitalId, deptId, diagnoseCode, null, null);
        }

        private static object Code(string code)
        {
            // Empty or null codes bind as DBNull, which the 'is not null' checks skip. Other codes
            // are trimmed so trailing spaces do not break the prefix match.
            return string.IsNullOrEmpty(code) ? (object)DBNull.Value : code.Trim();
        }

        /// <summary>病人路径执行情况（BRZXJD, ZXJSRQ, XGRQ00），最近的在前</summary>
        public DataTable GetPathExecute(int inHospitalId)
        {
            // Rows come in descending BRZXJD order.
            return OracleDataAccess.ExecuteDataSet("select BRZXJD, LJID00, ZXKSRQ, ZXJSRQ, XGRQ00 from LJ_BRZXQK where ZYID00 = :ZYID00 order by BRZXJD desc",
                new OracleParameter(":ZYID00", inHospitalId)).Tables[0];
        }

        /// <summary>记下执行节点今天已处理</summary>
        public int UpdateLJZXQK(int brzxjd)
        {
            // XGRQ00 is set to today as yyyyMMdd. The result is whatever ExecuteNoneQuery returns.
            return OracleDataAccess.ExecuteNoneQuery("update LJ_BRZXQK set XGRQ00 = :XGRQ00 where BRZXJD = :BRZXJD",
                new OracleParameter(":XGRQ00", DateTime.Now.ToString("yyyyMMdd")), new OracleParameter(":BRZXJD", brzxjd));
        }

        /// <summary>不入径时记录诊疗情况（过程 SP_ZS_LJ_CJZLQKSR）</summary>
        public int SP_ZS_LJ_CJZLQKSR(int inHospitalId, int userId, string reason)
        {
            // A null reason is passed as "".
            return OracleDataAccess.ExecuteNoneQuery("call SP_ZS_LJ_CJZLQKSR(:ZYID00, :CZY000, :WJRYY0)",
                new OracleParameter(":ZYID00", inHospitalId), new OracleParameter(":CZY000", userId), new OracleParameter(":WJRYY0", reason ?? ""));
        }

        /// <summary>打印路径表单：路径表单（LJ_LJBD00.BDMC00）交给打印模块</summary>
        public void PrintForm_Frx(int pathId, int stageId, InpatientEntity inpatient)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select BDMC00 from LJ_LJBD00 where LJID00 = :LJID00", new OracleParameter(":LJID00", pathId)).Tables[0];
            // Without a configured form the user is told and nothing prints; otherwise only the
            // first form row is used.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("该路径没有配置打印表单！", "打印表单", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FastReport.Report report = new FastReport.Report();
            // BDMC00 names a report file in the Report folder under the application's startup
            // path.
            report.Load(Application.StartupPath + "\\Report\\" + Convert.ToString(dt.Rows[0]["BDMC00"]));
            // The patient's progress rows for this pathway are registered under the name
            // LJ_BRZXQK, which the report file must use for its data.
            report.RegisterData(OracleDataAccess.ExecuteDataSet("select * from LJ_BRZXQK where ZYID00 = :ZYID00 and LJID00 = :LJID00",
                new OracleParameter(":ZYID00", inpatient.InHospitalId), new OracleParameter(":LJID00", pathId)).Tables[0], "LJ_BRZXQK");
            // Shows the prepared report in FastReport's preview window.
            report.Show();
        }
    }
}
