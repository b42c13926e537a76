/*
 * Gives UI code the current login through one static UserService that holds a single UserContext.
 * Every context getter reads the shared Medical.Common.Util.SystemUtil login state at call time,
 * so nothing is cached here and values follow that state immediately.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>界面取当前登录用户的入口。</summary>
    public static class CommonUIUtil
    {
        /// <summary>
        /// Created by the static initialiser, so all callers share this instance and its one
        /// context.
        /// </summary>
        private static UserService userService = new UserService();

        public static UserService GetUserService()
        {
            return userService;
        }

        public static UserContext GetCurUserContext()
        {
            return userService.getUserContext();
        }
    }

    public class UserService
    {
        private UserContext context = new UserContext();

        public UserContext getUserContext()
        {
            return context;
        }
    }

    /// <summary>
    /// 当前登录的护士与病区。护士站与医生站同一次登录：员工取 SystemUtil.LoginUser，
    /// 病区（登录部门）取 SystemUtil.CurrentDeptRight。
    /// </summary>
    public class UserContext
    {
        /// <summary>登录病区编号（BM_BMBM00.BMBH00）</summary>
        public string getLoginBmbh00()
        {
            // Requires a completed login, because every getter dereferences CurrentDeptRight or
            // LoginUser directly.
            return Convert.ToString(Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId);
        }

        /// <summary>登录病区名称</summary>
        public string getLoginBmmc00()
        {
            return Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptName;
        }

        /// <summary>员工编号（BM_YGBM00.YGBH00）</summary>
        public long getBm_ygbm00_ygbh00()
        {
            return Convert.ToInt64(Medical.Common.Util.SystemUtil.LoginUser.UserId);
        }

        /// <summary>员工姓名</summary>
        public string getBm_ygbm00_zwxm00()
        {
            return Medical.Common.Util.SystemUtil.LoginUser.UserName;
        }

        /// <summary>员工胸卡号</summary>
        public string getBm_ygbm00_xkh000()
        {
            return Convert.ToString(Medical.Common.Util.SystemUtil.LoginUser.CardNumber);
        }
    }
}
