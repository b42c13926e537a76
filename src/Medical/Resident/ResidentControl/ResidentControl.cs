/*
 * The base class for the resident station's pages. It carries the record ID and open mode a page
 * was opened with, and offers do-nothing hooks that pages override to switch patients, reload,
 * confirm closing and update tab titles.
 */
using System.Windows.Forms;

namespace Medical.Resident.ResidentControl
{
    /// <summary>医生站各页面（标签页中的控件）的基类。</summary>
    public class ResidentControl : UserControl
    {
        /// <summary>页面打开的记录ID</summary>
        public int id0000 { get; set; }
        /// <summary>页面的打开方式（如 "1" 为查看已有记录）</summary>
        public string type { get; set; }

        /// <summary>切换到另一病人（住院ID）。</summary>
        public virtual void ResetInpatient(int inHospitalId)
        {
        }

        /// <summary>重新读取并显示页面数据。</summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>页面关闭前调用；返回 false 时不关闭所在标签页。</summary>
        public virtual bool Close()
        {
            // By default the tab may close.
            return true;
        }

        /// <summary>按页面当前内容更新所在标签页的标题。</summary>
        public virtual void UpdateTabItemTitle()
        {
        }
    }
}
