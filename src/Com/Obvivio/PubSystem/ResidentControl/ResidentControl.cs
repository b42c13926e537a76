/*
 * Base page control with a veto hook: pages that do not override Close always return true and can
 * be closed, and subclasses assign tabcontrol themselves.
 */
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.ResidentControl
{
    /// <summary>
    /// 工作站模块（页面）的基类：宿主把它放进标签页，关闭标签前先问 Close()。
    /// </summary>
    public class ResidentControl : UserControl
    {
        /// <summary>当前显示模块页面的内层标签控件</summary>
        protected DevComponents.DotNetBar.TabControl tabcontrol;

        /// <summary>页面关闭前调用；返回 false 时宿主不关闭页面。</summary>
        public virtual bool Close()
        {
            return true;
        }
    }
}
