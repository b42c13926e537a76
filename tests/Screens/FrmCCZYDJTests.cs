/*
 * Drives the overlong-stay registration panel through a full round trip. Saving without a reason
 * is refused and writes no row. Two patients are then registered, and reopening the first one
 * shows its stored reason and lets a measure be added to the same row. Open builds the form for a
 * stay id, shows it and pumps messages before it looks for the panel, so every save goes through a
 * freshly loaded panel.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmCCZYDJTests
    {
        private static CtrlCCZYDJ Open(int zyid)
        {
            FrmCCZYDJ form = new FrmCCZYDJ();
            form.InitDataByZyid(zyid.ToString());
            form.Show();
            Sta.Pump();
            // Only the form's top-level controls are searched, so a panel nested deeper would make
            // Open throw.
            foreach (System.Windows.Forms.Control c in form.Controls) if (c is CtrlCCZYDJ) return (CtrlCCZYDJ)c;
            throw new Exception("no registration panel");
        }

        [Fact]
        public void RegistersOverlongStaysAsksForAReasonAndReopensTheRegistrationToAmendIt()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity first = Patients.New("测试超长甲"), second = Patients.New("测试超长乙");
                CtrlCCZYDJ panel = Open(first.InHospitalId);
                Ui.Call(panel, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("请填写超长住院原因！", Sta.Messages[0]);
                // The refused save must leave no row at all, not an empty one waiting to be
                // filled.
                Assert.Equal(0, Convert.ToInt32(Patients.Value("select count(*) from ZS_CCZYDJ where ZYID00 = :ID", first.InHospitalId)));

                Ui.Get<TextBox>(panel, "txtReason").Text = "等待手术";
                Ui.Call(panel, "btnSave_Click", null, EventArgs.Empty);
                // Saving a second patient between the two visits to the first checks that rows are
                // keyed by stay id and one patient's save leaves another's alone.
                panel = Open(second.InHospitalId);
                Ui.Get<TextBox>(panel, "txtReason").Text = "并发感染";
                Ui.Call(panel, "btnSave_Click", null, EventArgs.Empty);
                panel = Open(first.InHospitalId);
                // The reason typed on the first visit must come back from the database, so the
                // panel loads an existing registration instead of starting blank.
                Assert.Equal("等待手术", Ui.Get<TextBox>(panel, "txtReason").Text);
                Ui.Get<TextBox>(panel, "txtMeasure").Text = "请示科主任";
                Ui.Call(panel, "btnSave_Click", null, EventArgs.Empty);

                // The messages are exactly one refusal and three successes in order, so amending
                // the first patient raises no complaint about an existing row.
                Assert.Equal(new[] { "请填写超长住院原因！", "保存成功！", "保存成功！", "保存成功！" }, Sta.Messages.ToArray());
                Assert.Equal("请示科主任", Convert.ToString(Patients.Value("select CLCS00 from ZS_CCZYDJ where ZYID00 = :ID", first.InHospitalId)));
                Assert.Equal("并发感染", Convert.ToString(Patients.Value("select CCYY00 from ZS_CCZYDJ where ZYID00 = :ID", second.InHospitalId)));
            });
        }
    }
}
