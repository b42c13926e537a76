// Ward data for the nurse side: departments of a ward, allergies and balances of patients.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Data;

namespace Medical.Common.Handler
{
    /// <summary>
    /// Each method runs one Oracle query and returns the first table of its result.
    /// </summary>
    public class NurseHandler
    {
        /// <summary>病区所辖科室（KSH000, BMMC00）</summary>
        public DataTable GetDeptList(int wardId)
        {
            return OracleDataAccess.ExecuteDataSet("select A.KSH000, B.BMMC00 from BM_BQKS00 A inner join BM_BMBM00 B on B.BMBH00 = A.KSH000 where A.BQH000 = :BQH000 order by A.KSH000",
                new OracleParameter(":BQH000", wardId)).Tables[0];
        }

        /// <summary>病人过敏记录与可用金额（BRID00, BRGMJL, KYJE00），过敏取 ZY_BRXXB0.BRGMJL</summary>
        public DataTable GetAllergyAndBalance(string brIdList)
        {
            List<OracleParameter> ps = new List<OracleParameter>();
            // Non-numeric entries are dropped and the rest become :B0, :B1, ... parameters. An
            // empty list gives "in (null)", which returns no rows.
            string ids = RecordDb.InList("B", RecordDb.Ids(brIdList), ps);
            // Patients whose BRZT00 is '3', '4' or '5' are left out.
            return OracleDataAccess.ExecuteDataSet("select BRID00, NVL(BRGMJL,'') BRGMJL, KYJE00 from ZY_BRXXB0 where BRZT00 not in ('3','4','5') and BRID00 in (" + ids + ")", ps.ToArray()).Tables[0];
        }

        /// <summary>同上，过敏取有效的过敏登记（BM_BRGMXX）</summary>
        public DataTable GetAllergyAndBalanceNew(string brIdList)
        {
            List<OracleParameter> ps = new List<OracleParameter>();
            string ids = RecordDb.InList("B", RecordDb.Ids(brIdList), ps);
            // Only the greatest MC0000 among registrations with SFYX00 'Y' is returned per
            // patient, not every allergy.
            return OracleDataAccess.ExecuteDataSet("select A.BRID00, NVL((select max(G.MC0000) from BM_BRGMXX G where G.BRID00 = A.BRID00 and G.SFYX00 = 'Y'),'') BRGMJL, A.KYJE00"
                + " from ZY_BRXXB0 A where A.BRZT00 not in ('3','4','5') and A.BRID00 in (" + ids + ")", ps.ToArray()).Tables[0];
        }
    }
}
