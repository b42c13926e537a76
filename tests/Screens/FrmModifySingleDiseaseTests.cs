/*
 * Saves a single-disease choice for a new patient through the form's save handler. It checks both
 * ZY_BRXXB0 columns, then that a second instance of the form shows the saved name.
 */
using System;
using Medical.Control.DictionarySelector;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmModifySingleDiseaseTests
    {
        [Fact]
        public void SaveStoresTheChosenSingleDiseaseAndTheNextOpeningShowsIt()
        {
            Sta.Run("0001", () =>
            {
                InpatientEntity patient = Patients.New("测试单病种");
                FrmModifySingleDisease form = new FrmModifySingleDisease(patient.InHospitalId, "ModifySingleDisease");
                form.Show();
                Sta.Pump();
                SelectBox box = Ui.Get<SelectBox>(form, "sltBoxSingleDisease");
                // A new patient has no single disease yet, so the box starts empty.
                Assert.Equal("", box.Text);
                // The text and the ReturnObject code are set separately. The save is expected to
                // store the name in DBZMC0 and the code in DBZBM0.
                box.Text = "脑梗死";
                box.ReturnObject["DBZBM0"] = "DBZ003";
                // The handler is called directly instead of through a button click.
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "保存成功！" }, Sta.Messages.ToArray());
                Assert.Equal("脑梗死", Patients.Value("select DBZMC0 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                Assert.Equal("DBZ003", Patients.Value("select DBZBM0 from ZY_BRXXB0 where ZYID00 = :ID", patient.InHospitalId));
                FrmModifySingleDisease again = new FrmModifySingleDisease(patient.InHospitalId, "ModifySingleDisease");
                again.Show();
                Sta.Pump();
                Assert.Equal("脑梗死", Ui.Get<SelectBox>(again, "sltBoxSingleDisease").Text);
            });
        }
    }
}
