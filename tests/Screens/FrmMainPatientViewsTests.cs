/*
 * Checks two doctor-station views that depend on XT_XTCS00 settings: the medical info view's
 * patient details, and the record tree grouped by configured categories. Each test edits rows,
 * reloads the parameters before opening the station, and reverts and reloads again in finally.
 */
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Medical.Resident.Inpatient.MedicalInfoView;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmMainPatientViewsTests
    {
        [Fact]
        public void MedicalInfoViewOfTheSelectedPatientShowsItsAllergyAndBalance()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试一览余额");
                // Puts an allergy text and a balance on the owned patient's ZY_BRXXB0 row. The
                // balance 1234.5 is expected back as "1234.50", with two decimals.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set BRGMJL = '头孢', KYJE00 = 1234.5 where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                // Updates rather than inserts, so ZS_YLXXYL must already have a row. finally sets
                // it to N, not to the value it held before.
                OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = 'Y' where NAME00 = 'ZS_YLXXYL'");
                try
                {
                    SystemUtil.LoadSystemParameters();
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    // The user-info control is found by name inside the single
                    // CtrlMedicalInfoView. Single fails if that view is missing or appears twice.
                    CtrlUserInfo info = Ui.Get<CtrlUserInfo>(Ui.All(form).OfType<CtrlMedicalInfoView>().Single(), "ctrlUserInfo");
                    Assert.Equal("头孢", info.Controls.Find("lblGmyw", true)[0].Text);
                    Assert.Equal("1234.50", info.Controls.Find("lblYe", true)[0].Text);
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0 = 'N' where NAME00 = 'ZS_YLXXYL'");
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }

        [Fact]
        public void RecordTreeByConfiguredCategoriesListsTheCategoryFolders()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.Own("测试病历分类");
                // Inserted here and deleted in finally, so the setting exists only while this test
                // runs.
                OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_XBLZCFL', 'Y')");
                try
                {
                    SystemUtil.LoadSystemParameters();
                    FrmMain form = Stations.OpenDoctor(patient.InHospitalId);
                    // Searches the whole tree for the first node titled 病历. Its direct children
                    // must include the 住院记录 category folder.
                    TreeNode records = Ui.Nodes(Ui.Get<TreeView>(form, "trvInpatient").Nodes).First(n => n.Text == "病历");
                    Assert.Contains("住院记录", records.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_XBLZCFL'");
                    SystemUtil.LoadSystemParameters();
                    Patients.Leave(patient);
                }
            });
        }
    }
}
