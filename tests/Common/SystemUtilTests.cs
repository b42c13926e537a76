using System;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Xunit;

namespace Tests.Common
{
    public class SystemUtilTests
    {
        [Fact]
        public void StartSystemLogsInTheDoctorWithDepartmentAndGroups()
        {
            Environment.SetEnvironmentVariable("HIS_USER", "0001");
            Environment.SetEnvironmentVariable("HIS_PASSWORD", "1");
            try
            {
                SystemUtil.StartSystem("Z");
                DoctorEntity doctor = Assert.IsType<DoctorEntity>(SystemUtil.LoginUser);
                Assert.Equal(1001, doctor.UserId);
                Assert.Equal("心血管内科", SystemUtil.CurrentDeptRight.DeptName);
                Assert.Contains(doctor.DoctorGroupList, g => g.GroupId == 1 && g.GroupName == "心内一组" && g.CurrentDoctorLevel == 2);
                Assert.Contains(doctor.DoctorGroupList, g => g.GroupId == 2);
                Assert.Equal("示范人民医院", SystemUtil.HospitalInfo.Name);
            }
            finally
            {
                SystemUtil.EndSystem();
                Environment.SetEnvironmentVariable("HIS_USER", null);
                Environment.SetEnvironmentVariable("HIS_PASSWORD", null);
            }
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
            SystemUtil.LoadSystemParameters();
            Assert.Equal("Y", SystemUtil.GetSystemParameter(name, "N"));
            Assert.Equal("N", SystemUtil.GetSystemParameter(name + "0", "N"));
            Assert.Equal("N", SystemUtil.GetSystemParameter(name + "X", "N"));
        }
    }
}
