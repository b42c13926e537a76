/*
 * Switches a site setting by rewriting its XT_XTCS00 row and reloading the parameters, then opens
 * the doctor station for an owned patient. It opens nursing records from the record tree and
 * checks which tab and module arguments result. Each test puts the setting back and releases the
 * patient in finally, so the next test in the "Screens" collection sees the tables as before. The
 * second test also removes the BQ_WSLBB0 row it adds.
 */
using System;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using ModuleLib;
using Xunit;

namespace Tests.Screens
{
    /// <summary>Nursing documents of the doctor station's record tree (护理文书) under the sites' switches.</summary>
    [Collection("Screens")]
    public class FrmMainNursingDocumentTests
    {
        /// <summary>
        /// Deletes before inserting so a setting never has two rows. A null value only deletes,
        /// which is how the tests restore a setting. LoadSystemParameters runs after the write so
        /// the reloaded parameters include it.
        /// </summary>
        private static void Switch(string name, string value)
        {
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = :NAME", new OracleParameter(":NAME", name));
            if (value != null)
                OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values (:NAME, :VALUE)", new OracleParameter(":NAME", name), new OracleParameter(":VALUE", value));
            SystemUtil.LoadSystemParameters();
        }

        [Fact]
        public void TheNanjingRecordsShareOneTabThatFollowsTheLastChosenRecord()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试南京护理");
                Switch("ZS_HLDSSYYMC", "NJXYY");
                try
                {
                    // The setting is switched before the station opens, so the station is built
                    // with it.
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    // The three records are opened in turn. The checks below expect one shared tab
                    // whose content follows the last record opened, the routine one.
                    Stations.OpenRecord(form, n => n.Name == "ClininalNjxyy");
                    Stations.OpenRecord(form, n => n.Name == "CriticalNjxyy");
                    Stations.OpenRecord(form, n => n.Name == "RoutineNjxyy");
                    Assert.Empty(Sta.Messages);
                    // Picks the tab that is empty or hosts the clinical nursing control. Single
                    // fails if the three records produced no such tab or more than one.
                    DevComponents.DotNetBar.TabItem tab = Ui.All(form).OfType<DevComponents.DotNetBar.TabControl>().SelectMany(t => t.Tabs)
                        .Single(t => t.AttachedControl.Controls.Count == 0 || t.AttachedControl.Controls[0] is Medical.Resident.PhysiqueCharacter.NanJingHospital.CtrlClinicalNursing);
                    Assert.Equal("护理常规措施执行记录单", tab.Text);
                    // The last argument of the hosted module carries the category of the last
                    // chosen record, 26 here.
                    Assert.Equal("类别：26", ((ModuleView)tab.AttachedControl.Controls[0]).Args.Last());
                }
                finally
                {
                    Switch("ZS_HLDSSYYMC", null);
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void TheFallRiskRecordOfTheWardsListOpensForThePatient()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试跌倒坠床");
                // Derives a per-stay code. The modulo keeps at most eight digits after the T: stay
                // 1234567890 gives "T34567890".
                string code = "T" + (patient.InHospitalId % 100000000);
                Switch("XT_HLDLBH", "1");
                // The JDMC00 value is the node name that the following OpenRecord searches the
                // tree for.
                OracleDataAccess.ExecuteNoneQuery("insert into BQ_WSLBB0 (LBBM00, LBMC00, JDMC00, KFKS00, SFQTXS) values (:CODE, '高危患者防范坠床跌倒登记表', 'FallingBedNursing', '0', '1')",
                    new OracleParameter(":CODE", code));
                try
                {
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    Stations.OpenRecord(form, n => n.Name == "FallingBedNursing");
                    // Single requires exactly one fall-risk control in the form, and its Patient
                    // must be the stay just opened.
                    ModuleView page = Ui.All(form).OfType<Medical.Resident.PhysiqueCharacter.CtrlFallingBedNursing>().Single();
                    Assert.Equal(patient.InHospitalId, page.Patient.InHospitalId);
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from BQ_WSLBB0 where LBBM00 = :CODE", new OracleParameter(":CODE", code));
                    Switch("XT_HLDLBH", null);
                    Patients.Leave(patient);
                }
            });
        }
    }
}
