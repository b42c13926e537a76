/*
 * Saves the CtrlApache sheet twice for the same random admission id, changing the cmb_TW0000
 * choice in between. It then checks that ZS_APACYE holds one row with the second choice and TWDF00
 * 1. It also checks that the selector reads 第1次评分表 and that two identical save messages were
 * recorded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class CtrlApacheTests
    {
        [Fact]
        public void FirstSaveInsertsTheSheetAndTheNextSaveUpdatesIt()
        {
            // Next(100000000) yields 0..99999999, so zyid falls in 200000000..299999999. This
            // keeps each run away from rows left by earlier runs.
            int zyid = 200000000 + new Random(Guid.NewGuid().GetHashCode()).Next(100000000);
            Sta.Run("0001", () =>
            {
                Form host = new Form();
                CtrlApache sheet = new CtrlApache(new InpatientEntity { InHospitalId = zyid, Id = zyid });
                host.Controls.Add(sheet);
                host.Show();
                Sta.Pump();
                ComboBox tw = Ui.Get<ComboBox>(sheet, "cmb_TW0000");
                tw.SelectedIndex = tw.FindStringExact("<= 85.82 °F");
                Ui.Call(sheet, "btnSave_Click", null, EventArgs.Empty);
                tw.SelectedIndex = tw.FindStringExact("101.3 - 102.02 °F");
                Ui.Call(sheet, "btnSave_Click", null, EventArgs.Empty);

                DataTable rows = OracleDataAccess.ExecuteDataSet("select TW0000, TWDF00, APADF0 from ZS_APACYE where ZYID00 = :ID", new System.Data.OracleClient.OracleParameter(":ID", zyid)).Tables[0];
                // A single row proves the second save updated the first one instead of inserting
                // another.
                Assert.Single(rows.Rows);
                Assert.Equal("101.3 - 102.02 °F", rows.Rows[0]["TW0000"]);
                Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["TWDF00"]));
                Assert.Equal("第1次评分表", Ui.Get<ComboBox>(sheet, "cmbSelect").Text);
                Assert.Equal(new[] { "保存成功！", "保存成功！" }, Sta.Messages);
            });
        }
    }
}
