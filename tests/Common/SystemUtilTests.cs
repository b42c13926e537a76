using System;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Tests.Screens;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Common
{
    public class SystemUtilTests
    {
        /// <summary>
        /// Answers the login dialog that StartSystem shows, one step a tick: each step fills in the staff number and password and
        /// presses 登录, or presses 取消 when the password is null. A step runs only while the dialog is still open.
        /// </summary>
        private static Timer AnswerLogin(params string[][] steps)
        {
            int step = 0;
            bool busy = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form login = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FrmLogin" && f.Visible);
                if (busy || login == null || step >= steps.Length) return;
                busy = true;
                string[] answer = steps[step++];
                if (answer[1] == null)
                {
                    login.CancelButton.PerformClick();
                }
                else
                {
                    Ui.Get<TextBox>(login, "txtUser").Text = answer[0];
                    Ui.Get<TextBox>(login, "txtPassword").Text = answer[1];
                    login.AcceptButton.PerformClick();
                }
                busy = false;
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void StartSystemKeepsTheLoginDialogAfterAWrongPasswordUntilTheDoctorLogsIn()
        {
            Sta.Run("0002", () =>
            {
                Timer login = AnswerLogin(new[] { "0001", "2" }, new[] { "0001", "1" });
                try
                {
                    SystemUtil.StartSystem("Z");
                    Assert.Equal(new[] { "工号或密码错误！" }, Sta.Messages);
                    DoctorEntity doctor = Assert.IsType<DoctorEntity>(SystemUtil.LoginUser);
                    Assert.Equal(1001, doctor.UserId);
                    Assert.Equal("心血管内科", SystemUtil.CurrentDeptRight.DeptName);
                    Assert.Contains(doctor.DoctorGroupList, g => g.GroupId == 1 && g.GroupName == "心内一组" && g.CurrentDoctorLevel == 2);
                    Assert.Contains(doctor.DoctorGroupList, g => g.GroupId == 2);
                    Assert.Equal("示范人民医院", SystemUtil.HospitalInfo.Name);
                }
                finally
                {
                    login.Dispose();
                    SystemUtil.EndSystem();
                }
            });
        }

        [Fact]
        public void StartSystemEndsOnCancelOnly()
        {
            Sta.Run("0001", () =>
            {
                Timer login = AnswerLogin(new[] { "0002", "9" }, new[] { "0002", null });
                try
                {
                    Assert.Equal("已取消登录。", Assert.ThrowsAny<Exception>(() => SystemUtil.StartSystem("H")).Message);
                    Assert.Equal(new[] { "工号或密码错误！" }, Sta.Messages);
                }
                finally
                {
                    login.Dispose();
                    SystemUtil.EndSystem();
                }
            });
        }

        [Fact]
        public void WrongUnknownOrEmptyLoginIsRefused()
        {
            Assert.Equal("工号或密码错误！", Assert.ThrowsAny<Exception>(() => SystemUtil.Login("0001", "2")).Message);
            Assert.Equal("工号或密码错误！", Assert.ThrowsAny<Exception>(() => SystemUtil.Login("no-such-user", "1")).Message);
            Assert.Equal("请输入工号和密码！", Assert.ThrowsAny<Exception>(() => SystemUtil.Login("0001", "")).Message);
        }

        [Fact]
        public void SystemParameterIsTheStoredValueOrTheCallersDefault()
        {
            string name = "T_" + Guid.NewGuid().ToString("N").Substring(0, 20);
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values (:A, 'Y')", new OracleParameter(":A", name));
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values (:A, null)", new OracleParameter(":A", name + "0"));
            try
            {
                SystemUtil.LoadSystemParameters();
                Assert.Equal("Y", SystemUtil.GetSystemParameter(name, "N"));
                Assert.Equal("N", SystemUtil.GetSystemParameter(name + "0", "N"));
                Assert.Equal("N", SystemUtil.GetSystemParameter(name + "X", "N"));
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 in (:A, :B)", new OracleParameter(":A", name), new OracleParameter(":B", name + "0"));
            }
        }
    }
}
