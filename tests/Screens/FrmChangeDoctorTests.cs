using System;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmChangeDoctorTests
    {
        [Fact]
        public void TransferGivesThePatientTheChosenDoctorOfTheGroup()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试戊");
                int group = patient.InHospitalId, doctor = patient.InHospitalId;
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_YSZMX0 (YSZID0, YSBH00, YSXM00, YSJB00, YSZT00) values (:G, 1001, '张医生', 2, '1')", new OracleParameter(":G", group));
                OracleDataAccess.ExecuteNoneQuery("insert into ZS_YSZMX0 (YSZID0, YSBH00, YSXM00, YSJB00, YSZT00) values (:G, :D, '测试医生', 1, '1')",
                    new OracleParameter(":G", group), new OracleParameter(":D", doctor));
                FrmChangeDoctor form = new FrmChangeDoctor(patient.InHospitalId, 1001, group);
                form.Show();
                Sta.Pump();
                ComboBox doctors = Ui.Get<ComboBox>(form, "cmbSxys");
                Assert.Empty(Sta.Messages);
                Assert.Equal("张医生", doctors.Text);
                doctors.SelectedIndex = doctors.FindStringExact("测试医生");
                Ui.Call(form, "btnTransfer_Click", null, EventArgs.Empty);

                Assert.Empty(Sta.Messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(doctor, form.newSxys);
                Assert.Equal(doctor, Convert.ToInt32(Patients.Value("select SXYSBH from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId)));
            });
        }
    }
}
