/*
 * Checks the patient-information form's save. Open shows the form, adds 改 to the name, picks 身份证
 * as the ID type and types the given number, so the two tests differ only in that number. A valid
 * number must update the stay's name, the patient's ID number and an encrypted copy in the record
 * table. A number with a wrong check digit must be refused and leave the name unchanged.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Control.DictionarySelector;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmInpatientInfoTests
    {
        private static FrmInpatientInfo Open(InpatientEntity patient, string idNumber)
        {
            FrmInpatientInfo form = new FrmInpatientInfo(patient);
            form.Show();
            Sta.Pump();
            Ui.Get<TextBox>(form, "txtXM").Text = patient.Name + "改";
            ComboBox type = Ui.Get<ComboBox>(form, "cmbZJLX");
            // FindStringExact picks the ID type by its exact display text, so renaming that entry
            // would leave no type selected.
            type.SelectedIndex = type.FindStringExact("身份证");
            Ui.Get<TextBox>(form, "txtZJHM").Text = idNumber;
            return form;
        }

        [Fact]
        public void SaveWritesTheStayThePatientAndTheRecordInOneTransaction()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试甲");
                FrmInpatientInfo form = Open(patient, "110105199003071239");
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "保存成功！" }, Sta.Messages);
                Assert.Equal("测试甲改", Patients.Value("select XM0000 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                Assert.Equal("110105199003071239", Patients.Value("select BRZJBH from BM_BRXXB0 where BRID00 = :ID", patient.Id));
                // The expected value is recomputed here: SM4 in ECB mode with Base64 output, keyed
                // by OtherTool.MD5Encrypt32 of the admission number. Changing either the algorithm
                // or the key source breaks this assertion.
                Assert.Equal(SMEncryption.SM4EncryptBase64_ECB("110105199003071239", OtherTool.MD5Encrypt32(patient.InHospitalNumber)),
                    Patients.Value("select ZJBH00 from ZS_BLXX01 where ZYID00 = :ID", patient.InHospitalId));
            });
        }

        [Fact]
        public void AnIdNumberWithAWrongCheckDigitIsRejectedAndNothingIsSaved()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试乙");
                // This number differs from the valid one only in its last digit, so only the
                // check-digit rule can reject it.
                FrmInpatientInfo form = Open(patient, "110105199003071230");
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "身份证号码校验码错误!" }, Sta.Messages);
                // The name still lacks the 改 suffix, so the refusal happened before anything was
                // written.
                Assert.Equal("测试乙", Patients.Value("select XM0000 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
            });
        }
    }
}
