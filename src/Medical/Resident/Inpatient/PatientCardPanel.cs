/*
 * A scrolling, wrapping container for patient cards. It installs itself into the page it is given,
 * renaming and docking that page, and on each Refill it disposes the old cards and builds new ones
 * in list order through a caller-supplied factory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 病人浏览页（医生站、护士站的 CtrlPatientCardList）放卡片的面板：停靠在页面里，按病人列表重建卡片。
    /// </summary>
    public class PatientCardPanel : FlowLayoutPanel
    {
        public PatientCardPanel(Control page)
        {
            page.Name = "CtrlPatientCardList";
            page.Dock = DockStyle.Fill;
            this.Name = "PanelContainer";
            this.Dock = DockStyle.Fill;
            this.AutoScroll = true;
            this.WrapContents = true;
            // The panel becomes the page's child here, so callers need only construct it.
            page.Controls.Add(this);
        }

        /// <summary>去掉原有卡片，为每个病人放一张 newCard 做的卡片</summary>
        public void Refill<T>(IEnumerable<T> inpatients, Func<T, Control> newCard)
        {
            this.SuspendLayout();
            List<Control> old = new List<Control>();
            foreach (Control c in this.Controls)
            {
                old.Add(c);
            }
            // The collection is cleared before the old cards are disposed, so none is disposed
            // while still in the panel's collection.
            this.Controls.Clear();
            foreach (Control c in old)
            {
                c.Dispose();
            }
            // A null list leaves the panel empty rather than throwing.
            if (inpatients != null)
            {
                foreach (T inpatient in inpatients)
                {
                    this.Controls.Add(newCard(inpatient));
                }
            }
            this.ResumeLayout();
        }
    }
}
