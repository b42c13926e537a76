using System;
using System.Data.OracleClient;
using System.Linq;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Xunit;

namespace Tests.Handler
{
    /// <summary>The doctor station's patient tree: a fresh group G of department D with doctor U, and U's patients.</summary>
    public class InpatientHandlerTests
    {
        private readonly int id = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 900000) * 1000;
        private readonly InpatientHandler handler = new InpatientHandler();
        private int G { get { return id; } }
        private int D { get { return id + 1; } }
        private int U { get { return id + 2; } }
        private int InHospital { get { return id + 10; } }
        private int Discharged { get { return id + 11; } }
        private int HisGrouped { get { return id + 12; } }
        private int HisUngrouped { get { return id + 13; } }

        public InpatientHandlerTests()
        {
            Exec("insert into ZS_YSZ000 (YSZID0, YSZMC0, SSKSBH, SSKSMC, YSZZT0) values (:V0, '测试组', :V1, '测试科', '1')", G, D);
            Exec("insert into ZS_YSZMX0 (YSZID0, YSBH00, YSXM00, YSJB00, YSZT00) values (:V0, :V1, '测试医生', 1, '1')", G, U);
            Patient(InHospital, "在院", "2", DateTime.Today.AddDays(-2).ToString("yyyyMMdd"), null, null, true);
            Patient(Discharged, "出院", "3", "20240101", "20240110", null, true);
            Patient(HisGrouped, "已分组", "2", "20240101", null, G, false);
            Patient(HisUngrouped, "未分组", "2", "20240101", null, null, false);
        }

        private static void Exec(string sql, params object[] values)
        {
            OracleDataAccess.ExecuteNoneQuery(sql, values.Select((v, i) => new OracleParameter(":V" + i, v ?? DBNull.Value)).ToArray());
        }

        private void Patient(int zyid, string name, string state, string inDate, string outDate, int? hisGroup, bool record)
        {
            Exec("insert into ZY_BRXXB0 (ZYID00, BRID00, XM0000, BRZT00, DQKS00, YSZID0, RYCWH0, RYRQ00, CYDJRQ, SXYSBH) values (:V0, :V0, :V1, :V2, :V3, :V4, :V5, :V6, :V7, :V8)",
                zyid, name, state, D, hisGroup, (zyid - id).ToString(), inDate, outDate, U.ToString());
            if (record)
                Exec("insert into ZS_BLXX01 (ZYID00, BRID00, BLZT00, YSZBH0) values (:V0, :V0, '1', :V1)", zyid, G);
        }

        private static int[] Ids(System.Collections.Generic.List<InpatientEntity> list)
        {
            return list.Select(p => p.InHospitalId).ToArray();
        }

        /// <summary>The banner's in-hospital days count the day of admission.</summary>
        [Fact]
        public void InHospitalDaysCountTheAdmissionDay()
        {
            InpatientEntity p = Assert.Single(handler.GetInpatientListByDoctorGroup(G, 1, "", "", U));
            Assert.Equal("3", p.Rytsms);
        }

        [Fact]
        public void StateAndDoctorSelectThePatients()
        {
            Assert.Equal(new[] { InHospital, Discharged }, Ids(handler.GetInpatientListByDoctorGroup(G, 0, "", "", U)).OrderBy(x => x));
            Assert.Equal(new[] { Discharged }, Ids(handler.GetInpatientListByDoctorGroup(G, 2, "2024-01-01", "2024-01-31", U)));
            Assert.Empty(handler.GetInpatientListByDoctorGroup(G, 2, "20240201", "20240229", U));
            Assert.Empty(handler.GetInpatientListByDoctorGroup(G, 1, "", "", U + 1));
            Assert.Equal(new[] { InHospital }, Ids(handler.GetInpatientListForBqdl(D, 1, "", "", 0, 0)));
        }

        [Fact]
        public void DepartmentPatientMovesIntoAGroupAndBack()
        {
            Assert.Equal(new[] { HisUngrouped }, Ids(handler.GetInpatientListByDepartmentFromHis(D)));
            Assert.Equal(1, handler.ChangeHisInpatientDoctorGroup(HisUngrouped, G));
            Assert.Empty(handler.GetInpatientListByDepartmentFromHis(D));
            Assert.Equal(new[] { HisGrouped, HisUngrouped }, Ids(handler.GetInpatientListByDoctorGroupFromHis(new DoctorGroupEntity { GroupId = G }, 1, "", "", 0)));
            handler.ChangeHisInpatientDoctorGroup(HisUngrouped, 0);
            Assert.Equal(new[] { HisUngrouped }, Ids(handler.GetInpatientListByDepartmentFromHis(D)));
        }
    }
}
