/*
 * Checks the reminder dialogs that SystemUtil.ModuleLoaded raises: side-effect cards,
 * single-disease patients that lack a name, and scheduled admissions. Each test switches its
 * reminder on by writing a row to XT_XTCS00 and seeds patients and log rows. It then registers a
 * Sta.When handler that copies the dialog's grid and closes it, and calls ModuleLoaded. The
 * finally blocks delete the switch row and null the doctor columns, so later tests in the shared
 * Screens collection start from the same settings.
 */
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
            // Deleting before inserting keeps a row left by an aborted run from clashing with the
            // new one.
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_SFBLFYBGTS'");
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_SFBLFYBGTS', '101')");
            try
            {
                Sta.Run("0001", () =>
                {
                    InpatientEntity patient = Patients.New("测试寅");
                    // The card's ID0000 equals the stay id, so the test can look for that id among
                    // the listed cards. SFTX00 starts at '0'.
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_BLFYMX (ID0000, ZYID00, BM0000, BGRXM0, SJMC00, SFTJ00, SFTX00) values (:ID, :ID, 'ADR1', '张医生', '皮疹', '1', '0')",
                        new OracleParameter(":ID", patient.InHospitalId));
                    List<string> cards = new List<string>();
                    // The handler reads ID0000 from every row of dgvZrzy and closes the dialog so
                    // that ModuleLoaded can return. It is registered afresh before each
                    // ModuleLoaded call.
                    Action watch = () => Sta.When<FrmSideEffectsRemind>(dialog =>
                    {
                        foreach (DataGridViewRow row in Ui.Get<DataGridView>(dialog, "dgvZrzy").Rows)
                            cards.Add(Convert.ToString(row.Cells["ID0000"].Value));
                        dialog.Close();
                    });
                    watch();
                    SystemUtil.ModuleLoaded();
                    Assert.Contains(patient.InHospitalId.ToString(), cards);
                    // Showing the card turns SFTX00 from '0' to '1', which is why the second call
                    // below must not list the card.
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
            /// <summary>
            /// Registers a handler for the next dialog of type T and returns the list while it is
            /// still empty. For each grid row, the handler adds the XM0000 cell and the fourth cell
            /// (index 3), joined by '|'.
            /// </summary>
            private static List<string> Watch<T>(string grid) where T : Form
        {
            List<string> names = new List<string>();
            Sta.When<T>(dialog =>
            {
                foreach (DataGridViewRow row in Ui.Get<DataGridView>(dialog, grid).Rows)
                    names.Add(Convert.ToString(row.Cells["XM0000"].Value) + "|" + Convert.ToString(row.Cells[3].Value));
                dialog.Close();
            });
            return names;
        }

        /// <summary>
        /// Sets ZZYS00, ZRYS00 and SXYS00 of the stay to the login user's id and appends set
        /// verbatim to the SET clause. set must therefore be a comma-joined list of assignments,
        /// such as "DBZBM0 = 'D01'".
        /// </summary>
        private static void Doctor(InpatientEntity patient, string set)
        {
            OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set ZZYS00 = :U, ZRYS00 = :U, SXYS00 = :U, " + set + " where ZYID00 = :ID",
                new OracleParameter(":U", SystemUtil.LoginUser.UserId), new OracleParameter(":ID", patient.InHospitalId));
        }

        [Fact]
        public void SingleDiseasePatientsWithoutANameAreListedAfterADay()
        {
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_SFKQDBZTS'");
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_SFKQDBZTS', 'y')");
            List<InpatientEntity> made = new List<InpatientEntity>();
            try
            {
                Sta.Run("0001", () =>
                {
                    // There are three cases. due has a code, no name and a log row two days old.
                    // named also has a name. today's log row is dated today. Only due must be
                    // listed.
                    InpatientEntity due = Patients.New("测试单病种甲"), named = Patients.New("测试单病种乙"), today = Patients.New("测试单病种丙");
                    made.AddRange(new[] { due, named, today });
                    Doctor(due, "DBZBM0 = 'D01'");
                    Doctor(named, "DBZBM0 = 'D01', DBZMC0 = '急性心肌梗死'");
                    Doctor(today, "DBZBM0 = 'D01'");
                    // Each stay gets an XT_XTCZRZ row with CZLX00 6, DATAID equal to its id, and
                    // CZRQ00 as a yyyyMMdd string.
                    foreach (InpatientEntity p in made)
                        OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCZRZ (ID0000, CZLX00, DATAID, CZRQ00) values (:ID, 6, :ID, :D)",
                            new OracleParameter(":ID", p.InHospitalId), new OracleParameter(":D", DateTime.Today.AddDays(p == today ? 0 : -2).ToString("yyyyMMdd")));
                    List<string> names = Watch<FrmDbzRemind>("dgvZrzy");
                    SystemUtil.ModuleLoaded();
                    // The fourth grid cell carries the log date, so due is listed as its name
                    // followed by the date two days back.
                    Assert.Contains("测试单病种甲|" + DateTime.Today.AddDays(-2).ToString("yyyyMMdd"), names);
                    Assert.DoesNotContain(names, n => n.StartsWith("测试单病种乙") || n.StartsWith("测试单病种丙"));
                });
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_SFKQDBZTS'");
                foreach (InpatientEntity p in made)
                    OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set ZZYS00 = NULL, ZRYS00 = NULL, SXYS00 = NULL where ZYID00 = :ID", new OracleParameter(":ID", p.InHospitalId));
            }
        }

        [Fact]
        public void ScheduledAdmissionsAreShownOnceADayWithTheirDays()
        {
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_ZRZYBRTX'");
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values ('ZS_ZRZYBRTX', 'Y')");
            List<InpatientEntity> made = new List<InpatientEntity>();
            try
            {
                Sta.Run("0001", () =>
                {
                    // Today's CZLX00 4 log rows are removed first, so the first ModuleLoaded call
                    // below starts as if no reminder had been shown today.
                    OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCZRZ where CZLX00 = 4 and CZRQ00 = :D", new OracleParameter(":D", DateTime.Today.ToString("yyyyMMdd")));
                    InpatientEntity scheduled = Patients.New("测试择日甲"), ordinary = Patients.New("测试择日乙");
                    made.AddRange(new[] { scheduled, ordinary });
                    Doctor(scheduled, "ZRZYBZ = '1', RYRQ00 = '" + DateTime.Today.AddDays(-3).ToString("yyyyMMdd") + "'");
                    Doctor(ordinary, "ZRZYBZ = '0'");
                    List<string> names = Watch<FrmZrzyRemind>("dgvZrzy");
                    SystemUtil.ModuleLoaded();
                    // RYRQ00 was set three days back, so the fourth cell reads 3 for the scheduled
                    // patient. The patient with ZRZYBZ '0' is left out.
                    Assert.Contains("测试择日甲|3", names);
                    Assert.DoesNotContain(names, n => n.StartsWith("测试择日乙"));

                    names = Watch<FrmZrzyRemind>("dgvZrzy");
                    SystemUtil.ModuleLoaded();
                    // Pumping lets any dialog from the second call appear before the list is
                    // checked. The list must stay empty because the reminder already ran today.
                    Sta.Pump();
                    Assert.Empty(names);
                });
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = 'ZS_ZRZYBRTX'");
                foreach (InpatientEntity p in made)
                    OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set ZZYS00 = NULL, ZRYS00 = NULL, SXYS00 = NULL, ZRZYBZ = NULL where ZYID00 = :ID", new OracleParameter(":ID", p.InHospitalId));
            }
        }
    }
}
