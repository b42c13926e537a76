/*
 * Creates two patients whose names share a random six-digit tag, then drives FrmSelect's name
 * search. Searching for the tag lists both patients, and an unknown name lists none. Enter on the
 * empty list leaves the dialog open, while Enter on a single match closes it with OK and exposes
 * that patient's id, name and Ysz. Both stays' rows are then deleted from ZY_BRXXB0 and ZS_BLXX01.
 */
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmSelectTests
    {
        [Fact]
        public void TypingANameNarrowsTheListAndEnterReturnsThePatient()
        {
            Sta.Run("0001", () =>
            {
                // The random tag keeps the name search limited to the two patients made here, so
                // the row counts stay exact.
                string tag = new System.Random().Next(100000, 999999).ToString();
                InpatientEntity first = Patients.New("测试选择甲" + tag, 101, 1);
                InpatientEntity second = Patients.New("测试选择乙" + tag, 101, 1);
                FrmSelect form = new FrmSelect(1, "2001/01/01", "2099/12/31");
                form.Show();
                Sta.Pump();
                ComboBox by = Ui.Get<ComboBox>(form, "CboxSelect");
                TextBox text = Ui.Get<TextBox>(form, "txtSelectValue");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvList");
                by.SelectedItem = "姓名";
                text.Text = tag;
                // Setting Text must filter the grid at once, with no key event.
                Assert.Equal(2, grid.Rows.Count);
                text.Text = "测试无此人";
                Assert.Equal(0, grid.Rows.Count);
                // KeyUp is called directly with Return. With no row listed, DialogResult must stay
                // None.
                Ui.Call(form, "txtSelectValue_KeyUp", text, new KeyEventArgs(Keys.Return));
                Assert.Equal(DialogResult.None, form.DialogResult);

                text.Text = "测试选择乙" + tag;
                // Only the full name of the second patient leaves a single row, which Enter then
                // returns.
                Assert.Equal(1, grid.Rows.Count);
                Ui.Call(form, "txtSelectValue_KeyUp", text, new KeyEventArgs(Keys.Return));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(second.InHospitalId.ToString(), form.BRID);
                Assert.Equal("测试选择乙" + tag, form.NAME);
                Assert.Equal("1", form.Ysz);
                Assert.Empty(Sta.Messages);
                // Both stays are deleted from each table, passed as parameters.
                foreach (string table in new[] { "ZY_BRXXB0", "ZS_BLXX01" })
                {
                    Medical.Common.Data.OracleDataAccess.ExecuteNoneQuery("delete from " + table + " where ZYID00 in (:A, :B)",
                        new System.Data.OracleClient.OracleParameter(":A", first.InHospitalId), new System.Data.OracleClient.OracleParameter(":B", second.InHospitalId));
                }
            });
        }
    }
}
