using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.PatientPath;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class ModuleLoadedTests
    {
        [Fact]
        public void SideEffectCardsAreShownOnceByTheModuleLoadHook()
        {
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_SFBLFYBGTS'");
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_SFBLFYBGTS', '101')");
            try
            {
                Sta.Run("0001", () =>
                {
                    InpatientEntity patient = Patients.New("测试寅");
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLFYMX (ID0000, ZYID00, BM0000, BGRXM0, SJMC00, SFTJ00, SFTX00) values (:ID, :ID, 'ADR1', '张医生', '皮疹', '1', '0')",
                        new OracleParameter(":ID", patient.InHospitalId));
                    List<string> cards = new List<string>();
                    Action watch = () => Sta.When<FrmSideEffectsRemind>(dialog =>
                    {
                        foreach (DataGridViewRow row in Ui.Get<DataGridView>(dialog, "dgvZrzy").Rows)
                            cards.Add(Convert.ToString(row.Cells["ID0000"].Value));
                        dialog.Close();
                    });
                    watch();
                    SystemUtil.ModuleLoaded();
                    Assert.Contains(patient.InHospitalId.ToString(), cards);
                    Assert.Equal("1", Patients.Value("select SFTX00 from ZS_BLFYMX where ID0000 = :ID", patient.InHospitalId));

                    cards.Clear();
                    watch();
                    SystemUtil.ModuleLoaded();
                    Assert.DoesNotContain(patient.InHospitalId.ToString(), cards);
                });
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_SFBLFYBGTS'");
            }
        }
    }
}
