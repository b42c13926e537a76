/*
 * Holds a PatientCardPanel created with this control as its owner, plus the patient list it draws
 * from. RefreshPatientCardList hands that list and a factory to Refill. The factory creates one
 * CtrlNursePatientCardSingle per patient, carrying that patient and a reference to the whole list.
 * Cards show whatever the list holds at refresh time, so its owner must refresh after changing it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>
    /// 病人浏览页：病区每张床一张床头卡。卡片直接放在 PanelContainer 里，
    /// 卡片经 PanelContainer、本控件、标签页逐级找到 FrmNurse。
    /// </summary>
    public class CtrlPatientCardList : ResidentControl
    {
        private Medical.Resident.Inpatient.PatientCardPanel panelContainer;
        /// <summary>
        /// Starts empty; the setter swaps the reference, so later edits through the owner's list
        /// show on the next refresh.
        /// </summary>
        private List<Vw_bq_zybrlb_ydhlDTO> inpatientListShow = new List<Vw_bq_zybrlb_ydhlDTO>();
        private int panelMainWidth;

        public CtrlPatientCardList()
        {
            panelContainer = new Medical.Resident.Inpatient.PatientCardPanel(this);
        }

        /// <summary>放床头卡的面板</summary>
        public Panel PanelContainer
        {
            get { return panelContainer; }
        }

        /// <summary>可用的宽度（像素）</summary>
        public int PanelMainWidth
        {
            get { return panelMainWidth; }
            // Only stored here; nothing in this class reads it.
            set { panelMainWidth = value; }
        }

        /// <summary>要显示的病人（与 FrmNurse 的病人列表是同一个 List，刷新时读其当前内容）</summary>
        public List<Vw_bq_zybrlb_ydhlDTO> InpatientListShow
        {
            get { return inpatientListShow; }
            set { inpatientListShow = value; }
        }

        /// <summary>按当前病人列表重建床头卡</summary>
        public void RefreshPatientCardList()
        {
            panelContainer.Refill(inpatientListShow, delegate(Vw_bq_zybrlb_ydhlDTO inpatient)
            {
                CtrlNursePatientCardSingle card = new CtrlNursePatientCardSingle();
                card.InpatientShow = inpatient;
                // Every card shares this same list reference rather than a copy.
                card.AllInpatientList = inpatientListShow;
                return card;
            });
        }
    }
}
