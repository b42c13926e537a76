/*
 * Declares FrmMain's shared state, a message result type and the delegate signatures the form
 * uses. The patient, group, tab control, thread and lock fields are static, so every FrmMain
 * instance in the process sees and replaces the same values. The patient and group fields start as
 * empty entities rather than null, so reads made before any selection get default values. The tab
 * control and thread stay null until some other code assigns them. The single static lock object
 * is shared across all instances.
 */
using System.Threading;
using System.Windows.Forms;

using Medical.Entity.Common;
using ModuleLib;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {

        /// <summary>
        /// 当前正在操作的病人实体
        /// </summary>
        static InpatientEntity currentInpatient = new InpatientEntity();
        /// <summary>
        /// 当前医疗小组
        /// </summary>
        static DoctorGroupEntity currentGroup = new DoctorGroupEntity();
        /// <summary>
        /// 线程锁
        /// </summary>
        private static object objLock = new object();
        #region 定义窗体用到的变量
        /// <summary>
        /// 窗体主面板
        /// </summary>
        static DevComponents.DotNetBar.TabControl tabcontrol = null;
        /// <summary>
        /// 线程
        /// </summary>
        static Thread thread = null;
        #endregion

        #region 转科提醒等功能
        /// <summary>
        /// 信使服务检验返回对象
        /// </summary>
        public class ReturnJson
        {
            /// <summary>
            /// 请求是否成功
            /// </summary>
            private int _code;

            /// <summary>
            /// 失败原因
            /// </summary>
            private string _message;

            /// <summary>
            /// 病案浏览界面
            /// </summary>
            private string _url;
            /// <summary>
            /// 系统名
            /// </summary>
            private string _sysName;

            /// <summary>
            /// All four properties pass values straight through to their private fields with no
            /// checks. A fresh instance therefore reports code 0 and null for message, url and
            /// sysName.
            /// </summary>
            public int code
            {
                get
                {
                    return _code;
                }

                set
                {
                    _code = value;
                }
            }

            public string message
            {
                get
                {
                    return _message;
                }

                set
                {
                    _message = value;
                }
            }

            public string url
            {
                get
                {
                    return _url;
                }

                set
                {
                    _url = value;
                }
            }

            public string sysName
            {
                get
                {
                    return _sysName;
                }

                set
                {
                    _sysName = value;
                }
            }
        }

        #endregion
        #region 多系统通用
        #region 委托
        /// <summary>
        /// Each of these delegates either takes no arguments or takes one TreeNode, and returns
        /// void or a TreeNode. That shape means a matching method can be wrapped and passed to
        /// Control.Invoke or BeginInvoke.
        /// </summary>
        private delegate void CloseFrm();

        /// <summary>
        /// 委托界面接受最新消息
        /// </summary>
        /// <returns></returns>
        private delegate TreeNode GetNewestMsg();

        /// <summary>
        /// 委托更新界面
        /// </summary>
        private delegate void ResetTreeViewDocAdv();


        /// <summary>
        /// 委托添加消息节点
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private delegate void AppendMsgNode(TreeNode node);
        #endregion
        #endregion
    }
}
