/*
 * Checks the nurse station's ward-tree texts and bed cards against rows seeded for a new patient
 * in ward 201. WithWardPatient does the shared work: it creates the patient, optionally replaces
 * one XT_XTCS00 switch, runs setUp, opens the station inside Sta.Run and passes it to check. Its
 * finally block moves the patient away from the ward and removes the switch whether or not the
 * check passed. Each test supplies only the seeding and the expectation, as two lambdas.
 */
using System;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Inpatient;
using Medical.Common.Data;
using Medical.Entity.Common;
using Xunit;

namespace Tests.Screens
{
    using Control = System.Windows.Forms.Control;

    /// <summary>The nurse station's ward list and bed cards show what the ward-list view reads from transfers, pathways, illness state and unbooked items.</summary>
    [Collection("Screens")]
    public class WardListFactsTests
    {
        /// <summary>Runs the nurse station with a patient of its own in ward 201 (prepared by setUp, under the given switch) and takes the patient out of the ward again.</summary>
        private static void WithWardPatient(string name, string parameter, string value, Action<InpatientEntity> setUp, Action<FrmNurse, InpatientEntity> check)
        {
            // The patient is created before the switch and setUp, so setUp can use its id.
            InpatientEntity patient = Patients.New(name, 201);
            // A null parameter means the test needs no switch; value is then ignored.
            if (parameter != null)
            {
                // Deleting first leaves exactly one row for the name, whatever was there before.
                OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = :N", new OracleParameter(":N", parameter));
                OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values (:N, :V)", new OracleParameter(":N", parameter), new OracleParameter(":V", value));
            }
            try
            {
                setUp(patient);
                Sta.Run("0002", () =>
                {
                    FrmNurse nurse = Stations.OpenNurse();
                    check(nurse, patient);
                });
            }
            finally
            {
                // Moves the patient's current ward and department to 909, away from ward 201, so
                // later tests that open the station do not find it there.
                OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set DQBQ00 = 909, DQKS00 = 909 where ZYID00 = :ID", new OracleParameter(":ID", patient.InHospitalId));
                if (parameter != null)
                    OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 = :N", new OracleParameter(":N", parameter));
            }
        }

        private static string NodeText(FrmNurse nurse, InpatientEntity patient)
        {
            // Single() fails if the patient has no node or more than one.
            return Stations.NurseNodes(nurse, patient.InHospitalId).Single().Text;
        }

        private static CtrlNursePatientCardSingle Card(Control parent, InpatientEntity patient)
        {
            // Cards whose InpatientShow is null are skipped before Zyid00 is read, which would
            // otherwise throw.
            return Ui.All(parent).OfType<CtrlNursePatientCardSingle>().Single(c => c.InpatientShow != null && c.InpatientShow.Zyid00 == patient.InHospitalId);
        }

        [Fact]
        public void PatientTransferredInFromAnotherWardIsMarked()
        {
            // With the switch on and a transfer from ward 301 seeded, the node text joins these
            // parts with "_": "+9", the name with "[转]", the in-hospital number and the transfer
            // date.
            WithWardPatient("测试转入", "BQ_BRLBSFXZZRBZ", "Y",
                p => OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set ZCBQ00 = 301, ZKCZRQ = '20240110' where ZYID00 = :ID", new OracleParameter(":ID", p.InHospitalId)),
                (nurse, p) => Assert.Equal("+9_测试转入[转]_" + p.InHospitalNumber + "_20240110", NodeText(nurse, p)));
        }

        [Fact]
        public void PatientOnARunningPathwayIsMarked()
        {
            // The switch value here is "d". The test expects "[CP]" once a pathway row with JSFS00
            // '执行中' exists.
            WithWardPatient("测试路径", "BQ_SFSYBYLCLJ", "d",
                p => OracleDataAccess.ExecuteNoneQuery("insert into LJ_ZRZC00 (ZRZCID, ZYID00, LJID00, JSFS00) values (:ID, :ID, 7, '执行中')", new OracleParameter(":ID", p.InHospitalId)),
                (nurse, p) => Assert.Contains("[CP]", NodeText(nurse, p)));
        }

        [Fact]
        public void UnbookedReturnShowsAsRefundableOnTheBedCard()
        {
            // An unbooked return, quantity -1 and amount -54, must show on the card as "可退:" with
            // the amount as 54, without its sign.
            WithWardPatient("测试可退", null, null,
                p => OracleDataAccess.ExecuteNoneQuery("insert into ZY_FYMX00 (FYID00, ZYID00, XMMC00, XMSL00, HJJE00, JZBZ00) values (:ID, :ID, '退药', -1, -54, '0')", new OracleParameter(":ID", p.InHospitalId)),
                (nurse, p) =>
                {
                    CtrlNursePatientCardSingle card = Card(nurse, p);
                    Assert.Equal("可退:", Ui.Get<Control>(card, "labelDkKt").Text);
                    Assert.Equal("54", Ui.Get<Control>(card, "labelDkktje").Text);
                });
        }

        [Fact]
        public void CriticallyIllPatientsBedCardIsMarked()
        {
            // BQZT00 '1' must make the card's mark visible with the text "危".
            WithWardPatient("测试病危", null, null,
                p => OracleDataAccess.ExecuteNoneQuery("update ZY_BRXXB0 set BQZT00 = '1' where ZYID00 = :ID", new OracleParameter(":ID", p.InHospitalId)),
                (nurse, p) =>
                {
                    Control mark = Ui.Get<Control>(Card(nurse, p), "labelbwzbr");
                    Assert.True(mark.Visible);
                    Assert.Equal("危", mark.Text);
                });
        }
    }
}
