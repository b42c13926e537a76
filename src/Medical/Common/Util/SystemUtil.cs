/*
 * Holds the process-wide session of a subsystem: the server clock offset, the logged-in user with
 * department and hospital, the user's rights, and a cached copy of XT_XTCS00. StartSystem must run
 * first. It measures the clock and shows FrmLogin, whose button calls Login to fill the session.
 * It then hooks Application.Idle so the ModuleLoaded handlers run once the first form is idle. All
 * state is static, so every caller in the process shares one session; EndSystem clears it, and the
 * parameter cache is reloaded on its next read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using ModuleLib;

namespace Medical.Common.Util
{
    /// <summary>
    /// 系统运行环境：登录、当前用户与科室、系统参数、用户权限、日志与模板目录。
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>出院日期等"未结束"日期的取值</summary>
        private const string END_DATE = "99991231";

        /// <summary>
        /// Null until first read and again after EndSystem; the SystemParameters getter reloads it
        /// lazily.
        /// </summary>
        private static Dictionary<string, string> systemParameters;
        /// <summary>
        /// Maps each JHGNID to its GNMC00 name. It is empty before Login and is replaced as a whole
        /// by Login and EndSystem.
        /// </summary>
        private static Dictionary<string, string> userModules = new Dictionary<string, string>();
        /// <summary>
        /// Server sysdate minus the local clock, taken once in StartSystem; it is zero until then,
        /// so Now is plain local time.
        /// </summary>
        private static TimeSpan serverTimeOffset = TimeSpan.Zero;

        /// <summary>StartSystem 传入的子系统代码</summary>
        public static string SystemCode { get; private set; }
        /// <summary>当前登录用户（DoctorEntity）</summary>
        public static UserEntity LoginUser { get; private set; }
        /// <summary>当前登录科室</summary>
        public static DepartmentEntity CurrentDeptRight { get; private set; }
        /// <summary>当前医院</summary>
        public static HospitalEntity HospitalInfo { get; private set; }

        public static Form frmLoadingPub { get; set; }
        public static Thread threadPub { get; set; }
        public static ThreadStart startThreadPub { get; set; }
        public static List<MedicalRecordItemEntity> medicalRecordItemList { get; set; }
        public static List<DoctorGroupEntity> groupList { get; set; }
        public static DataTable tableJZFP { get; set; }

        /// <summary>系统参数 XT_XTCS00（NAME00 → VALUE0）</summary>
        public static Dictionary<string, string> SystemParameters
        {
            get
            {
                if (systemParameters == null) LoadSystemParameters();
                return systemParameters;
            }
        }

        /// <summary>数据库服务器的当前时间</summary>
        public static DateTime Now
        {
            // With the server 5 seconds ahead at start, a later local 11:00:00 reads as 11:00:05.
            // Clock drift after StartSystem is not corrected.
            get { return DateTime.Now + serverTimeOffset; }
        }

        /// <summary>当天日期 yyyyMMdd</summary>
        public static string BeginDate
        {
            // Built from the server-adjusted Now, not from the local clock.
            get { return Now.ToString("yyyyMMdd"); }
        }

        /// <summary>当前时间 HH:mm:ss</summary>
        public static string BeginTime
        {
            get { return Now.ToString("HH:mm:ss"); }
        }

        /// <summary>未结束的日期（如未出院的出院日期）</summary>
        public static string EndDate
        {
            get { return END_DATE; }
        }

        /// <summary>
        /// Both flags return "N" when the parameter is unset.
        /// </summary>
        public static string YS_SFDYAMJK
        {
            get { return GetSystemParameter("YS_SFDYAMJK", "N"); }
        }

        public static string YS_SFXMKQYY
        {
            get { return GetSystemParameter("YS_SFXMKQYY", "N"); }
        }

        /// <summary>外壳的 MDI 主窗口；独立运行时没有，为 null</summary>
        public static Form mainForm
        {
            get
            {
                // Scanned on every read; the first open MDI container is returned.
                foreach (Form form in Application.OpenForms)
                    if (form.IsMdiContainer) return form;
                return null;
            }
        }

        /// <summary>
        /// 启动子系统：连接数据库，在登录框中登录（工号、密码；错了可再试），载入当前用户、科室、权限和系统参数。
        /// 在登录框中取消时抛出异常，异常信息即提示。
        /// </summary>
        public static void StartSystem(string systemCode)
        {
            SystemCode = systemCode;
            // The offset is measured before the login dialog, so everything stamped during and
            // after login uses server time.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select sysdate from dual").Tables[0];
            serverTimeOffset = Convert.ToDateTime(dt.Rows[0][0]) - DateTime.Now;

            using (FrmLogin frm = new FrmLogin())
            {
                // Any result other than OK, including closing the window, throws and leaves the
                // session as it was.
                if (frm.ShowDialog() != DialogResult.OK)
                    throw new Exception("已取消登录。");
            }
            // ModuleLoaded handlers must not run before a form exists, so the call waits for
            // OnFirstIdle.
            Application.Idle += OnFirstIdle;
        }

        /// <summary>
        /// 以工号和密码登录：对照 BM_YGBM00 的 XKH000 与 KL0000（密码的 MD5），
        /// 成功后载入当前用户、科室、医院、权限和系统参数；失败抛出带提示的异常。
        /// </summary>
        public static UserEntity Login(string userCode, string password)
        {
            // Empty input is rejected before any query runs.
            if (string.IsNullOrEmpty(userCode) || string.IsNullOrEmpty(password))
                throw new Exception("请输入工号和密码！");
            DataTable dt = OracleDataAccess.ExecuteDataSet(
                "select YGBH00, XKH000, ZWXM00, KL0000, BMBH00, YSLB00 from BM_YGBM00 where XKH000 = :XKH000",
                new OracleParameter(":XKH000", userCode.Trim())).Tables[0];
            // A missing user and a wrong password give the same message. When several rows share
            // an XKH000, only the first row is used.
            if (dt.Rows.Count == 0
                || !string.Equals(Convert.ToString(dt.Rows[0]["KL0000"]), OtherTool.MD5Encrypt32(password), StringComparison.OrdinalIgnoreCase))
                throw new Exception("工号或密码错误！");

            DataRow row = dt.Rows[0];
            DoctorEntity doctor = new DoctorEntity();
            doctor.UserId = Convert.ToInt32(row["YGBH00"]);
            doctor.UserName = Convert.ToString(row["ZWXM00"]);
            doctor.CardNumber = Convert.ToString(row["XKH000"]);
            doctor.Department = new DepartmentEntity();
            // Department and doctor type are filled only when their columns are non-null; a
            // missing BM_BMBM00 or BM_YSLB00 row leaves the name unset.
            if (row["BMBH00"] != DBNull.Value)
            {
                doctor.Department.DeptId = Convert.ToInt32(row["BMBH00"]);
                DataTable dept = OracleDataAccess.ExecuteDataSet("select BMMC00 from BM_BMBM00 where BMBH00 = :BMBH00",
                    new OracleParameter(":BMBH00", doctor.Department.DeptId)).Tables[0];
                if (dept.Rows.Count > 0) doctor.Department.DeptName = Convert.ToString(dept.Rows[0]["BMMC00"]);
            }
            if (row["YSLB00"] != DBNull.Value)
            {
                doctor.DoctorType = new DoctorTypeEntity { TypeLevel = Convert.ToInt32(row["YSLB00"]) };
                DataTable type = OracleDataAccess.ExecuteDataSet("select YSLBMC from BM_YSLB00 where YSLB00 = :YSLB00",
                    new OracleParameter(":YSLB00", doctor.DoctorType.TypeLevel)).Tables[0];
                if (type.Rows.Count > 0) doctor.DoctorType.TypeName = Convert.ToString(type.Rows[0]["YSLBMC"]);
            }
            doctor.DoctorGroupList = new DoctorHandler().GetGroupListByDocotr(doctor.UserId);

            DataTable hospital = OracleDataAccess.ExecuteDataSet(
                "select YYID00, YYMC00 from BM_YYXX00 where YYID00 = (select YYID00 from BM_BMBM00 where BMBH00 = :BMBH00)",
                new OracleParameter(":BMBH00", doctor.Department.DeptId)).Tables[0];
            // When the department maps to no hospital, the one with the lowest YYID00 is used.
            // With no BM_YYXX00 rows at all, an empty HospitalEntity is kept.
            if (hospital.Rows.Count == 0)
                hospital = OracleDataAccess.ExecuteDataSet("select YYID00, YYMC00 from BM_YYXX00 order by YYID00").Tables[0];
            HospitalInfo = hospital.Rows.Count == 0 ? new HospitalEntity()
                : new HospitalEntity { Id = Convert.ToInt32(hospital.Rows[0]["YYID00"]), Name = Convert.ToString(hospital.Rows[0]["YYMC00"]) };

            Dictionary<string, string> modules = new Dictionary<string, string>();
            DataTable rights = OracleDataAccess.ExecuteDataSet("select JHGNID, GNMC00 from PT_YGGNGL where YGBH00 = :YGBH00",
                new OracleParameter(":YGBH00", doctor.UserId)).Tables[0];
            foreach (DataRow r in rights.Rows)
            {
                string id = Convert.ToString(r["JHGNID"]);
                // A right without GNMC00 is named by its own id; a repeated JHGNID keeps the last
                // row read.
                modules[id] = r["GNMC00"] == DBNull.Value ? id : Convert.ToString(r["GNMC00"]);
            }

            // User, department, rights and groups are assigned together, only after every lookup
            // has succeeded, so a failed attempt in FrmLogin leaves them as they were.
            userModules = modules;
            LoginUser = doctor;
            CurrentDeptRight = doctor.Department;
            groupList = doctor.DoctorGroupList;
            // Parameters are reloaded on each login.
            LoadSystemParameters();
            return doctor;
        }

        /// <summary>关闭子系统：清除登录信息，释放数据库连接。</summary>
        public static void EndSystem()
        {
            // Unhooking covers a shutdown before the first idle, so OnFirstIdle cannot fire for a
            // closed session.
            Application.Idle -= OnFirstIdle;
            LoginUser = null;
            CurrentDeptRight = null;
            HospitalInfo = null;
            userModules = new Dictionary<string, string>();
            // Clearing the cache makes the next parameter read query XT_XTCS00 again.
            systemParameters = null;
            MySqlConnector.MySqlConnection.ClearAllPools();
        }

        /// <summary>重新读取系统参数 XT_XTCS00；没有值的参数视为未设置。</summary>
        public static void LoadSystemParameters()
        {
            // The new dictionary is filled completely before it replaces the old one, so readers
            // never see a half-loaded cache. Rows with a null VALUE0 are left out and read as the
            // default.
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            DataTable dt = OracleDataAccess.ExecuteDataSet("select NAME00, VALUE0 from XT_XTCS00").Tables[0];
            foreach (DataRow row in dt.Rows)
                if (row["VALUE0"] != DBNull.Value)
                    parameters[Convert.ToString(row["NAME00"])] = Convert.ToString(row["VALUE0"]);
            systemParameters = parameters;
        }

        /// <summary>取系统参数；没有该参数时返回 null。</summary>
        public static string GetSystemParameter(string name)
        {
            return GetSystemParameter(name, null);
        }

        /// <summary>取系统参数；没有该参数时返回给定的默认值。</summary>
        public static string GetSystemParameter(string name, string defaultValue)
        {
            string value;
            // Reading SystemParameters triggers the first load; keys are compared exactly,
            // including case.
            return SystemParameters.TryGetValue(name, out value) ? value : defaultValue;
        }

        /// <summary>当前用户拥有的模块（PT_YGGNGL.JHGNID），返回模块名称；没有权限时为 null。</summary>
        public static string GetSystemUserModule(string moduleCode)
        {
            string name;
            // Before Login the map is empty, so every module reads as null.
            return userModules.TryGetValue(moduleCode, out name) ? name : null;
        }

        /// <summary>当前用户是否拥有该前台功能（PT_YGGNGL.JHGNID）。</summary>
        public static bool HaveFrontFunctionNameById(string functionId)
        {
            // Uses the same map as GetSystemUserModule, so everything reads as false before Login.
            return userModules.ContainsKey(functionId);
        }

        public static void LogError(Exception ex)
        {
            LogError(ex, "");
        }

        /// <summary>把异常写入程序目录 Log\Error_yyyyMMdd.log。</summary>
        public static void LogError(Exception ex, string message)
        {
            // When a message is given, it goes on its own line above the exception's full text and
            // stack trace.
            WriteLog("Error", (string.IsNullOrEmpty(message) ? "" : message + Environment.NewLine) + ex);
        }

        internal static void WriteLog(string kind, string text)
        {
            // An IOException while writing is swallowed, so logging never interrupts the caller.
            try
            {
                // There is one file per kind and day, such as Log\Error_yyyyMMdd.log under the
                // application base folder. Local time is used here, not the server-adjusted Now.
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                // Once someone is logged in, lines are tagged with LoginUser.CardNumber.
                string user = LoginUser == null ? "" : " [" + LoginUser.CardNumber + "]";
                File.AppendAllText(Path.Combine(dir, kind + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + user + " " + text + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>病历模板目录 Templet 与临时文件目录 Temp</summary>
        public static string TempletDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templet"); }
        }

        public static string TempDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp"); }
        }

        public static void CreateTempletDirectory()
        {
            // CreateDirectory does nothing for folders that already exist, so this can run at
            // every start.
            Directory.CreateDirectory(TempletDirectory);
            Directory.CreateDirectory(TempDirectory);
        }

        /// <summary>删除临时目录中七天前的文件。</summary>
        public static void PeriodicalDel()
        {
            if (!Directory.Exists(TempDirectory)) return;
            foreach (string file in Directory.GetFiles(TempDirectory, "*", SearchOption.AllDirectories))
            {
                try
                {
                    // Files in the folder and its subfolders last written more than seven days
                    // ago, by the local clock, are deleted. Files that raise IOException are left
                    // for a later run, and folders are kept.
                    if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-7)) File.Delete(file);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>为当前用户建立模板工作目录 Templet\工号。</summary>
        public static void CreateTempletFile()
        {
            // Nothing is created without a logged-in user.
            if (LoginUser != null) Directory.CreateDirectory(Path.Combine(TempletDirectory, LoginUser.CardNumber));
        }

        /// <summary>yyyyMMdd 转为 yyyy-MM-dd；无法识别时原样返回。</summary>
        public static string Format_Date(string date)
        {
            DateTime value;
            // Strings of exactly eight characters are first tried as yyyyMMdd. Anything else goes
            // to DateTime.TryParse under the current culture. A value neither can read, null
            // included, is returned unchanged.
            if (date != null && date.Length == 8
                && DateTime.TryParseExact(date, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out value))
                return value.ToString("yyyy-MM-dd");
            DateTime parsed;
            return DateTime.TryParse(date, out parsed) ? parsed.ToString("yyyy-MM-dd") : date;
        }

        /// <summary>
        /// 打开妇幼系统的页面：地址取系统参数 ZS_FYURL，其中 :TYPE、:ZYID00、:YGBH00 换成页面类型、住院ID和当前用户。
        /// </summary>
        public static void GetFyurl(string type, InpatientEntity inpatient)
        {
            string url = GetSystemParameter("ZS_FYURL", "N");
            // Unlike SetKYUrl, an unset address throws here, and its message is meant for the
            // user.
            if (url == "" || url == "N")
                throw new Exception("系统参数[ZS_FYURL]未配置！");
            // LoginUser must be set, so this works only after Login. The page type also picks the
            // browser from BrowserSetting.ini and names the log entry.
            url = url.Replace(":TYPE", type).Replace(":ZYID00", inpatient.InHospitalId.ToString())
                     .Replace(":YGBH00", LoginUser.UserId.ToString());
            OtherTool.OpenUrl(url, OtherTool.GetBrowserPath(type));
            OtherTool.IsUseUrl(url, type);
        }

        /// <summary>模块载入后的第一次空闲：调用程序中每个 IModuleLoadedHandler 的 ModuleLoaded。</summary>
        private static void OnFirstIdle(object sender, EventArgs e)
        {
            // Idle can fire before any window is shown, so waiting for an open form keeps the
            // handlers from running too early.
            if (Application.OpenForms.Count == 0) return;
            // Unhooking before the call makes the handlers run once, even if they pump messages
            // and raise Idle again.
            Application.Idle -= OnFirstIdle;
            ModuleLoaded();
        }

        /// <summary>对入口程序集和本程序集中实现 IModuleLoadedHandler 的类各建一个实例并调用 ModuleLoaded。</summary>
        public static void ModuleLoaded()
        {
            // This assembly is always scanned. The entry assembly is added unless it is the same
            // one, or null as when the process has no managed entry point.
            List<Assembly> assemblies = new List<Assembly> { typeof(SystemUtil).Assembly };
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null && !assemblies.Contains(entry)) assemblies.Add(entry);
            foreach (Assembly assembly in assemblies)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    // Only concrete classes with a public parameterless constructor qualify, and
                    // each one gets a fresh instance on every call.
                    if (!type.IsClass || type.IsAbstract || !typeof(IModuleLoadedHandler).IsAssignableFrom(type)
                        || type.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    try
                    {
                        IModuleLoadedHandler handler = (IModuleLoadedHandler)Activator.CreateInstance(type);
                        handler.ModuleLoaded();
                        IDisposable disposable = handler as IDisposable;
                        // The instance is disposed right after ModuleLoaded returns, so handlers
                        // keep no state between calls.
                        if (disposable != null) disposable.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // A failing handler is logged with its type and method name, and the
                        // remaining handlers still run.
                        LogError(ex, type.FullName + ".ModuleLoaded");
                    }
                }
            }
        }
    }
}
