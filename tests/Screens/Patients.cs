using System;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Entity.Common;

namespace Tests.Screens
{
    /// <summary>A test's own inpatient, with its record row, in a department (909) that no list of the demo shows, or in a department and doctor group of the demo.</summary>
    internal static class Patients
    {
        public static InpatientEntity New(string name, int dept = 909, int? group = null)
        {
            int id = NextId();
            OracleDataAccess.ExecuteNoneQuery("insert into ZY_BRXXB0 (ZYID00, BRID00, ZYH000, MRN000, XM0000, XB0000, CSRQ00, BRZT00, DQKS00, DQBQ00, RZKS00, YSZID0, RYCWH0, RYRQ00, RYSJ00)"
                + " values (:ID, :ID, :ZYH, :ZYH, :XM, '男', '19900307', '20', :KS, :KS, :KS, :G, '+9', '20240110', '08:00:00')",
                new OracleParameter(":ID", id), new OracleParameter(":ZYH", "T" + id), new OracleParameter(":XM", name), new OracleParameter(":KS", dept), new OracleParameter(":G", (object)group ?? DBNull.Value));
            OracleDataAccess.ExecuteNoneQuery("insert into BM_BRXXB0 (BRID00, BRXM00, BRXB00, BRCSRQ) values (:ID, :XM, '男', '19900307')",
                new OracleParameter(":ID", id), new OracleParameter(":XM", name));
            OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLXX01 (ZYID00, BRID00, MRN000, ZYH000, BLZT00, DQKSBH, YSZBH0) values (:ID, :ID, :ZYH, :ZYH, '1', :KS, :G)",
                new OracleParameter(":ID", id), new OracleParameter(":ZYH", "T" + id), new OracleParameter(":KS", dept), new OracleParameter(":G", (object)group ?? DBNull.Value));
            return new InpatientEntity { Id = id, InHospitalId = id, InHospitalNumber = "T" + id, Name = name, CurrentDeptId = dept };
        }

        /// <summary>A test's own patient of the login doctor (1001) in demo department 101, doctor group 1, listed under 本医生.</summary>
        public static InpatientEntity Own(string name)
        {
            InpatientEntity patient = New(name, 101, 1);
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set SXYSBH = 1001 where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
            return patient;
        }

        /// <summary>Takes a patient made in a demo department out of the demo lists again.</summary>
        public static void Leave(InpatientEntity patient)
        {
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set DQKS00 = 909, DQBQ00 = 909, YSZID0 = NULL where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
            OracleDataAccess.ExecuteNoneQuery("update ZS_BLXX01 set DQKSBH = 909, YSZBH0 = NULL where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
        }

        private static readonly Random random = new Random(Guid.NewGuid().GetHashCode());

        /// <summary>A fresh stay id for a test's own rows (10,000,000 and up, so that ids made from it by ×10 still fit).</summary>
        public static int NextId()
        {
            return 10000000 + random.Next(90000000);
        }

        public static object Value(string sql, int id)
        {
            return OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":ID", id)).Tables[0].Rows[0][0];
        }
    }
}
