/*
 * Shows CtrlMedicalInfoView for one patient with four YJ_YW0000 orders and checks the header and
 * the cards. Three rows have YJLX00 '1' over two distinct KDRQ00 values, and one row has '2'. So
 * panelExams must hold two cards and panelObservations one, i.e. one card per order date within
 * each type. After ResetInpatient the header must show the second patient and, with no orders, no
 * exam cards.
 */
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient.MedicalInfoView;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class CtrlMedicalInfoViewTests
    {
        [Fact]
        public void ShowsThePatientAndOneCardPerOrderDateAndSwitchesToAnother()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity first = Patients.New("测试一览甲"), second = Patients.New("测试一览乙");
                // The bed number is set only on the entity, yet the header must show '+9'.
                first.BedNumber = "+9";
                int id = first.InHospitalId * 10;
                // Each row takes the next id from InHospitalId*10. The two type '1' rows share a
                // date and must end up in a single card.
                foreach (string[] r in new[] { new[] { "1", "胸部CT", "20241201" }, new[] { "1", "腹部彩超", "20241201" }, new[] { "1", "头颅MRI", "20241203" }, new[] { "2", "血常规", "20241201" } })
                    OracleDataAccess.ExecuteNoneQuery("insert into YJ_YW0000 (YJDJH0, ZYGHID, YJLX00, TXM000, ZLXMJC, KDRQ00, XMZT00, SFWJZ0) values (:D, :Z, :L, 'T', :M, :R, '3', '0')",
                        new OracleParameter(":D", id++), new OracleParameter(":Z", first.InHospitalId), new OracleParameter(":L", r[0]), new OracleParameter(":M", r[1]), new OracleParameter(":R", r[2]));
                DoctorGroupEntity group = new DoctorGroupEntity();
                // Both callbacks are no-ops, so the test observes only the controls.
                CtrlMedicalInfoView view = new CtrlMedicalInfoView(group, first, y => { }, (y, t) => { });
                Form host = new Form();
                host.Controls.Add(view);
                host.Show();
                Sta.Pump();
                CtrlUserInfo info = Ui.Get<CtrlUserInfo>(view, "ctrlUserInfo");
                Assert.Equal("测试一览甲", info.Controls.Find("lblXm", true)[0].Text);
                Assert.Equal("+9", info.Controls.Find("lblCwh", true)[0].Text);
                Assert.Equal("", info.Controls.Find("lblXx", true)[0].Text);
                Assert.Equal(2, Ui.Get<FlowLayoutPanel>(view, "panelExams").Controls.Count);
                Assert.Single(Ui.Get<FlowLayoutPanel>(view, "panelObservations").Controls);

                // Switches by admission id alone. The header must then read the second patient's
                // name.
                view.ResetInpatient(second.InHospitalId);
                Assert.Equal("测试一览乙", info.Controls.Find("lblXm", true)[0].Text);
                Assert.Empty(Ui.Get<FlowLayoutPanel>(view, "panelExams").Controls);
                Assert.Empty(Sta.Messages);
                // Deletes only the first patient's orders, because the second has none.
                OracleDataAccess.ExecuteNoneQuery("delete from YJ_YW0000 where ZYGHID = :Z", new OracleParameter(":Z", first.InHospitalId));
            });
        }
    }
}
