/*
 * Runs FrmReferralReceiveInfo against a local HTTP process started from the referral.py script. A
 * referral row is inserted for a new patient and the referral address parameter is pointed at that
 * process. Confirming must mark the row with ZZZT00 2 and the patient's stay id. After ZZZT00 is
 * cleared, a second confirmation must show the refusal, leave the row unchanged and keep the form
 * open. The process is killed and awaited in finally whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using Xunit;

namespace Tests.Screens
{
    [Collection("Screens")]
    public class FrmReferralReceiveInfoTests
    {
        /// <summary>Starts the referral service stand-in (stubs/referral/referral.py) on a free port of its own.</summary>
        private static Process StartReferral(out int port)
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so the script can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The script path is resolved four folders up from the test output folder.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/referral/referral.py"));
            // The port is the script's only argument, and its standard output is redirected.
            Process process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Tries to connect up to 100 times, 100 ms apart, which is about ten seconds. The
            // first successful connect counts as the script being ready.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return process;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            // If the script never accepts a connection, it is killed before the throw, so no
            // python3 process is left running.
            process.Kill();
            throw new Exception("referral stand-in did not start (python3 " + script + ")");
        }

        [Fact]
        public void ConfirmingAReferralMarksItReceivedOnceForThePatient()
        {
            int port;
            Process referral = StartReferral(out port);
            try
            {
                Sta.Run("0001", () =>
                {
                    InpatientEntity patient = Patients.New("测试卯");
                    // The credential number comes from the stay id, so stay 1001 gives "T1001". It
                    // is also written into the inserted referral row.
                    patient.CredentialsNumber = "T" + patient.InHospitalId;
                    OracleDataAccess.ExecuteNoneQuery("insert into ZS_SXZZJL (SQDH00, DAH000, BRXM00, BRZJBH, BRCSRQ, JSRQ00, YS0000, KS0000) values (:SQ, 'D1', '测试卯', :ZJ, '19900307', '2024-01-10', '王医生', '全科')",
                        new OracleParameter(":SQ", "SQ" + patient.InHospitalId), new OracleParameter(":ZJ", patient.CredentialsNumber));
                    // The address is set only in the loaded parameters, not in XT_XTCS00.
                    SystemUtil.SystemParameters["ZS_SXZZJKDD"] = "http://127.0.0.1:" + port + "/referral/";
                    FrmReferralReceiveInfo form = new FrmReferralReceiveInfo(patient);
                    form.Show();
                    Sta.Pump();
                    // PerformClick goes through the button's Click event rather than calling the
                    // handler directly.
                    Ui.Get<System.Windows.Forms.Button>(form, "btnSave").PerformClick();
                    Sta.Pump();
                    Assert.Equal(new[] { "确认成功！" }, Sta.Messages);
                    System.Data.DataRow row = OracleDataAccess.ExecuteDataSet("select ZZZT00, ZYID00 from ZS_SXZZJL where SQDH00 = :SQ", new OracleParameter(":SQ", "SQ" + patient.InHospitalId)).Tables[0].Rows[0];
                    Assert.Equal("2", row["ZZZT00"]);
                    // ZYID00 is read as a database number, so it is converted before comparing.
                    Assert.Equal(patient.InHospitalId, Convert.ToInt32(row["ZYID00"]));

                    // The platform refuses the same confirmation a second time: its reason is shown, the record stays as it is and the form stays open.
                    OracleDataAccess.ExecuteNoneQuery("update ZS_SXZZJL set ZZZT00 = null where SQDH00 = :SQ", new OracleParameter(":SQ", "SQ" + patient.InHospitalId));
                    // A new form is opened so it reads the row as it is after ZZZT00 was cleared.
                    form = new FrmReferralReceiveInfo(patient);
                    form.Show();
                    Sta.Pump();
                    Ui.Get<System.Windows.Forms.Button>(form, "btnSave").PerformClick();
                    Sta.Pump();
                    Assert.Equal(new[] { "确认成功！", "该转诊单已确认，不能重复确认" }, Sta.Messages);
                    // ZZZT00 is still null, so the refused confirmation wrote nothing.
                    Assert.Equal(DBNull.Value, OracleDataAccess.ExecuteDataSet("select ZZZT00 from ZS_SXZZJL where SQDH00 = :SQ", new OracleParameter(":SQ", "SQ" + patient.InHospitalId)).Tables[0].Rows[0][0]);
                    Assert.True(form.Visible);
                });
            }
            finally
            {
                // WaitForExit after Kill makes sure the process has ended before the test returns.
                referral.Kill();
                referral.WaitForExit();
            }
        }
    }
}
