/*
 * Keeps at most one open page per control type in a static map. A page whose window is still alive
 * is brought forward and returned. Otherwise the new page fills a new 900x600 window, and closing
 * that window removes the entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Common.Util
{
    /// <summary>
    /// 护士站打开功能页面。套件外壳的页面容器不在本程序中，每个页面在自己的窗口里打开；
    /// 同一种页面已打开时激活并返回原有页面。
    /// </summary>
    public static class NursingStationSystemUtil
    {
        private static Dictionary<System.Type, Control> openPages = new Dictionary<System.Type, Control>();

        public static Control AddPage(Control page, string title)
        {
            Control open;
            // A stored page that was disposed or has left its window is treated as closed and
            // replaced by the new one.
            if (openPages.TryGetValue(page.GetType(), out open) && !open.IsDisposed && open.FindForm() != null)
            {
                open.FindForm().Activate();
                // The page passed in is then not shown; callers must use the returned control.
                return open;
            }
            Form host = new Form();
            host.Text = title;
            host.StartPosition = FormStartPosition.CenterScreen;
            host.Size = new System.Drawing.Size(900, 600);
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.FormClosed += delegate { openPages.Remove(page.GetType()); };
            openPages[page.GetType()] = page;
            host.Show();
            return page;
        }
    }
}
