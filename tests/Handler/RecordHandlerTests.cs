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
    public class RecordHandlerTests
    {
        private readonly int z = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 900000) * 1000;
        private readonly MedicalRecordWritHandler writs = new MedicalRecordWritHandler();

        private static void Exec(string sql)
        {
            OracleDataAccess.ExecuteNoneQuery(sql);
        }

        private int AddWrit(string content)
        {
            return writs.AddMedicalRecordWrit(new MedicalRecordWritEntity { InHospitalId = z, ItemCode = "32", WritName = "日常病程记录",
                CreatorId = 1001, CreatorName = "张医生", Content = content });
        }

        [Fact]
        public void DocumentTextIsWrittenReadAndSaved()
        {
            int writ = AddWrit("第一稿");
            Assert.Equal(new[] { writ }, writs.GetMedicalRecordWritListByInpatient(z).Select(w => w.WritId));
            Assert.Equal("第一稿", writs.GetMedicalRecordWritContent(writ));
            writs.UpdateMedicalRecordWritContent(writ, "第二稿");
            Assert.Equal("第二稿", writs.GetMedicalRecordWritContent(writ));
        }

        [Fact]
        public void DeletedDocumentLeavesTheRecordTree()
        {
            int kept = AddWrit("留"), deleted = AddWrit("删");
            writs.DeleteMedicalRecordWritByWritId(deleted);
            Assert.Equal(new[] { kept }, writs.GetMedicalRecordWritListByInpatient(z).Select(w => w.WritId));
            Assert.False(writs.GetExistMedicalRecordByWritId(deleted));
            Assert.Equal(1, writs.GetMedicalRecordWritCountByItem(z, "32"));
        }

        /// <summary>Template categories of user U / other user, department D / other department, the hospital; one template each, and an invalid one.</summary>
        private string Templates()
        {
            string item = "T" + z / 1000;
            string[] owners = { "'0', " + (z + 1) + ", null", "'0', " + (z + 2) + ", null", "'1', null, " + (z + 3), "'1', null, " + (z + 4), "'2', null, null" };
            for (int i = 0; i < owners.Length; i++)
            {
                Exec("insert into ZS_BLMBLB01 (MBLBID, MBLBBH, MBLBMC, MBGS00, SYMBYS, SYMBKS) values (" + (z + i) + ", 'T', '类" + i + "', " + owners[i] + ")");
                Exec("insert into ZS_BLMB01 (MBID00, MBLBID, MBMC00, XMBH00, MBNR01, PLXH00) values (" + (z + i) + ", " + (z + i) + ", '模板" + i + "', '" + item + "', '内容" + i + "', " + i + ")");
            }
            Exec("insert into ZS_BLMB01 (MBID00, MBLBID, MBMC00, XMBH00, SFYX00, PLXH00) values (" + (z + 9) + ", " + (z + 4) + ", '停用', '" + item + "', '0', 9)");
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
        public void DiagnosisIsAddedAndDeleted()
        {
            DiagnosesHandler handler = new DiagnosesHandler();
            int id = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
            Assert.True(handler.Add(new DiagnosesEntity { Id = id, PatientId = z, InHospitalId = z, DiagnosesSort = new DictionaryDataEntity { Code = "2" },
                ICD9 = new DictionaryDataEntity { Code = "I10", Name = "高血压" }, DoubtDiagnoses = new DictionaryDataEntity { Code = "0" },
                CureEffect = new DictionaryDataEntity { Code = "2" }, DiagnoseDate = "20240102", DiagnoseTime = "08:30:00", LoggerId = 1001, Zdfs00 = "1", ZDJB00 = "1" }));
            var row = OracleDataAccess.ExecuteDataSet("select ZDLB00, ZDM000, ZDMC00, BWMC00 from BQ_BRZDXX where ZYID00 = " + z).Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "2", "I10", "高血压", DBNull.Value }, row.ItemArray);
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
