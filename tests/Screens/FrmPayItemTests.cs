/*
 * Adds a scored-payment item to BM_TYZD00, opens FrmPayItem for a new patient and saves twice
 * through its handler. The first save has no item and must be refused without writing. The second,
 * with the item and the first radio button, writes the mode, item name, code and SSSFSC flag to
 * ZY_BRXXB0. finally removes the added dictionary row.
 */
using System;
using System.Data.OracleClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmPayItemTests
    {
        [Fact]
        public void BedDayPaymentNeedsAnItemAndSavesItsCode()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试付费");
                // The patient id in the name makes it unique, so FindStringExact and the cleanup
                // touch only this row.
                string item = "测试项目" + patient.Id;
                OracleDataAccess.ExecuteNoneQuery("insert into BM_TYZD00 (ZDMC00, BH0000, MC0000) values ('分值付费项目', '7', :M)", new OracleParameter(":M", item));
                try
                {
                    FrmPayItem form = new FrmPayItem(patient.InHospitalId.ToString(), patient.Id.ToString());
                    form.Show();
                    Sta.Pump();
                    ComboBoxEx way = Ui.Get<ComboBoxEx>(form, "cmbFFFS"), items = Ui.Get<ComboBoxEx>(form, "cmbFFXM");
                    // The payment-mode box starts on 其他. Index 0 is expected to be the bed-day
                    // mode, stored as 床日.
                    Assert.Equal("其他", way.Text);
                    way.SelectedIndex = 0;
                    Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "分值付费项目不能空！" }, Sta.Messages.ToArray());
                    // The refused save leaves FFFSMC a database null.
                    Assert.IsType<DBNull>(Patients.Value("select FFFSMC from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));

                    items.SelectedIndex = items.FindStringExact(item);
                    Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
                    Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                    // Index 1 is checked because the refusal message is still at index 0.
                    Assert.Equal("设置成功！", Sta.Messages[1]);
                    Assert.Equal("床日", Patients.Value("select FFFSMC from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                    Assert.Equal(item, Patients.Value("select FZFFXM from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                    // BH0000 was inserted as '7' and comes back as "07", padded to two digits.
                    Assert.Equal("07", Patients.Value("select FFXMBH from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                    Assert.Equal("Y", Patients.Value("select SSSFSC from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                }
                finally
                {
                    OracleDataAccess.ExecuteNoneQuery("delete from BM_TYZD00 where ZDMC00 = '分值付费项目' and MC0000 = :M", new OracleParameter(":M", item));
                }
            });
        }
    }
}
