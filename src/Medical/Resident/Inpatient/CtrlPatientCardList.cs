/*
 * Keeps the list of inpatients to show and, on refresh, passes it to Refill on a PatientCardPanel
 * that is created with this control as its owner. Refill also receives a factory delegate that
 * builds one CtrlPatientCardSingle per patient. PanelMainWidth stores any width but resizes the
 * control only for positive values.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 病人浏览页：每个住院病人一张卡片。卡片直接放在 PanelContainer 里，
    /// 卡片经 PanelContainer、本控件、标签页找到 FrmMain（ParentForm）。
    /// </summary>
    public class CtrlPatientCardList : ResidentControl.ResidentControl
    {
        private PatientCardPanel panelContainer;
        private List<InpatientEntity> inpatientListShow = new List<InpatientEntity>();
        private int panelMainWidth;

        public CtrlPatientCardList()
        {
            panelContainer = new PatientCardPanel(this);
        }

        /// <summary>放病人卡片的面板</summary>
        public Panel PanelContainer
        {
            get { return panelContainer; }
        }

        /// <summary>可用的宽度（像素）：卡片按此宽度换行，直到控件停靠到标签页里</summary>
        public int PanelMainWidth
        {
            get { return panelMainWidth; }
            set
            {
                panelMainWidth = value;
                // A zero or negative width is stored but leaves Width unchanged.
                if (value > 0)
                {
                    this.Width = value;
                }
            }
        }

        /// <summary>要显示的病人（与 FrmMain 的病人列表是同一个 List，刷新时读其当前内容）</summary>
        public List<InpatientEntity> InpatientListShow
        {
            get { return inpatientListShow; }
            set { inpatientListShow = value; }
        }

        /// <summary>按当前病人列表重建卡片</summary>
        public void RefreshPatientCardList()
        {
            // Each card gets its patient before the delegate returns it to Refill.
            panelContainer.Refill(inpatientListShow, delegate(InpatientEntity inpatient)
            {
                CtrlPatientCardSingle card = new CtrlPatientCardSingle();
                card.InpatientShow = inpatient;
                return card;
            });
        }
    }
}
