using System;
using System.Data.OracleClient;
using System.Linq;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Handler
{
    /// <summary>The patient's record tree: documents, templates, diagnoses and the table-named models, on a fresh admission Z.</summary>
    public class RecordHandlerTests : IDisposable
    {
        private readonly int z = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 900000) * 1000;
        private readonly MedicalRecordWritHandler writs = new MedicalRecordWritHandler();

        /// <summary>The hospital-wide template categories would otherwise show in every template dialog.</summary>
        public void Dispose()
        {
            Exec("delete from ZS_BLMB01 where MBID00 between :V0 and :V1", z, z + 9);
            Exec("delete from ZS_BLMBLB01 where MBLBID between :V0 and :V1", z, z + 9);
        }

        private static void Exec(string sql, params object[] values)
        {
            OracleDataAccess.ExecuteNoneQuery(sql, values.Select((v, i) => new OracleParameter(":V" + i, v ?? DBNull.Value)).ToArray());
        }

        private int AddWrit(string content)
        {
            return writs.AddMedicalRecordWrit(new MedicalRecordWritEntity { InHospitalId = z, ItemCode = "32", WritName = "日常病程记录",
                CreatorId = 1001, CreatorName = "张医生", Content = content });
        }

        /// <summary>A deleted document no longer counts for the write-once rule and is reported as deleted when opened.</summary>
        [Fact]
        public void DeletedDocumentIsNeitherCountedNorFound()
        {
            int kept = AddWrit("留"), deleted = AddWrit("删");
            writs.DeleteMedicalRecordWritByWritId(deleted);
            Assert.True(writs.GetExistMedicalRecordByWritId(kept));
            Assert.False(writs.GetExistMedicalRecordByWritId(deleted));
            Assert.Equal(1, writs.GetMedicalRecordWritCountByItem(z, "32"));
        }

        /// <summary>Template categories of user U / other user, department D / other department, the hospital; one template each, and an invalid one.</summary>
        private string Templates()
        {
            string item = "T" + z / 1000;
            object[][] owners = { new object[] { "0", z + 1, null }, new object[] { "0", z + 2, null }, new object[] { "1", null, z + 3 }, new object[] { "1", null, z + 4 }, new object[] { "2", null, null } };
            for (int i = 0; i < owners.Length; i++)
            {
                Exec("insert into ZS_BLMBLB01 (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS) values (:V0, 'T', :V1, :V2, :V3, :V4)", z + i, "类" + i, owners[i][0], owners[i][1], owners[i][2]);
                Exec("insert into ZS_BLMB01 (MBID00, MBLBID, MBMC00, XMBH00, MBNR01, PLXH00) values (:V0, :V0, :V1, :V2, :V3, :V4)", z + i, "模板" + i, item, "内容" + i, i);
            }
            Exec("insert into ZS_BLMB01 (MBID00, MBLBID, MBMC00, XMBH00, SFYX00, PLXH00) values (:V0, :V1, '停用', :V2, '0', 9)", z + 9, z + 4, item);
            return item;
        }

        [Fact]
        public void TemplatesOfAnItemAreTheDoctorsDepartmentsAndHospitals()
        {
            MedicalRecordItemEntity item = new MedicalRecordItemEntity { Code = Templates() };
            var list = new MedicalRecordTemplateHandler().GetMedicalRecordTemplateListByItem(item, (z + 1).ToString(), (z + 3).ToString(), false);
            Assert.Equal(new[] { "模板0", "模板2", "模板4" }, list.Select(t => t.Name));
            Assert.Equal("内容2", new MedicalRecordTemplateHandler().GetMedicalRecordTemplate(list[1].Id, MedicalRecordTemplateType.模板).Content);
        }

        [Fact]
        public void AllDepartmentsAddsOtherDepartmentsTemplatesOnly()
        {
            MedicalRecordItemEntity item = new MedicalRecordItemEntity { Code = Templates() };
            var list = new MedicalRecordTemplateHandler().GetMedicalRecordTemplateListByItem(item, (z + 1).ToString(), (z + 3).ToString(), true);
            Assert.Equal(new[] { "模板0", "模板2", "模板3", "模板4" }, list.Select(t => t.Name));
        }

        [Fact]
        public void TemplatesOfTheChosenCategoriesKeepTheDoctorsAndDepartmentsOwn()
        {
            MedicalRecordItemEntity item = new MedicalRecordItemEntity { Code = Templates() };
            string allCategories = string.Join(",", Enumerable.Range(0, 5).Select(i => (z + i).ToString()));
            var list = new MedicalRecordTemplateHandler().GetMedicalRecordTemplateListBySelect(item, (z + 1).ToString(), (z + 3).ToString(), allCategories);
            Assert.Equal(new[] { "模板0", "模板2", "模板4" }, list.Select(t => t.Name));
        }

        [Fact]
        public void DiagnosisIsDeletedOnce()
        {
            int id = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
            Exec("insert into BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00) values (:V0, :V1, :V1, '2', 'I10', '高血压')", id, z);
            DiagnosesHandler handler = new DiagnosesHandler();
            Assert.True(handler.DelDiangoses(id));
            Assert.False(handler.DelDiangoses(id));
        }

        [Fact]
        public void ModelIsInsertedAndReadByItsTableAndPropertyNames()
        {
            int id = CommonHandler.NextSequenceNumber("SQ_ZS_APACYE_ID0000");
            Assert.True(CommonHandler.Insert(new ZS_APACYE { Id0000 = id, Zyid00 = z, Tw0000 = "39.2", Twdf00 = 0, Apadf0 = 12 }));
            ZS_APACYE read = CommonHandler.GetModel<ZS_APACYE>("Id0000=:Id0000", new OracleParameter(":Id0000", id));
            Assert.Equal(new object[] { z, "39.2", 0, 12, null }, new object[] { read.Zyid00, read.Tw0000, read.Twdf00, read.Apadf0, read.Dcw000 });
            Assert.Null(CommonHandler.GetModel<ZS_APACYE>("Id0000=:Id0000", new OracleParameter(":Id0000", -id)));
        }
    }
}
