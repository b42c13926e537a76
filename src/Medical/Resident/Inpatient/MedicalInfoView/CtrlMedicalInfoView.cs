/*
 * A resident page shows one inpatient's header data and two strips of cards built from YJ_YW0000.
 * The exam strip holds YJLX00 "1" and the lab strip holds "2", with one card per order date
 * (KDRQ00). BindData is the single entry point: the constructor, ResetInpatient and RefreshData
 * all go through it. It stores the patient, fills the info labels and rebuilds both strips. When
 * switching patients, the doctor group's patient list is searched before the database. The two
 * show handlers are passed unchanged to every card built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Resident.Inpatient.MedicalInfoView
{
    /// <summary>
    /// 医疗信息一览表：病人信息、按开单日期分组的检查卡片和检验卡片（医技业务 YJ_YW0000）
    /// </summary>
    public class CtrlMedicalInfoView : ResidentControl.ResidentControl
    {
        /// <summary>
        /// Rows are sorted by KDRQ00 first, which Fill depends on, because equal dates must be
        /// adjacent to form one card. Rows whose CXDJH0 is non-zero are left out; NVL counts a null
        /// CXDJH0 as 0, so those rows are kept.
        /// </summary>
        private const string SelectItems = "select YJDJH0, TXM000, ZLXMJC, KDRQ00, XMZT00, SFWJZ0, TPNR00 from YJ_YW0000"
            + " where ZYGHID = :ZYGHID and YJLX00 = :YJLX00 and NVL(CXDJH0,0) = 0 order by KDRQ00 desc, YJDJH0";

        /// <summary>
        /// May be null; ResetInpatient then goes straight to the database lookup.
        /// </summary>
        private DoctorGroupEntity group;
        private InpatientEntity inpatient;
        private ShowHandler showExams;
        private ShowJYHandler showObservation;
        private CtrlUserInfo ctrlUserInfo = new CtrlUserInfo();
        private FlowLayoutPanel panelExams = new FlowLayoutPanel();
        private FlowLayoutPanel panelObservations = new FlowLayoutPanel();

        public CtrlMedicalInfoView(DoctorGroupEntity group, InpatientEntity inpatient, ShowHandler showExams, ShowJYHandler showObservation)
        {
            this.Name = "CtrlMedicalInfoView";
            this.group = group;
            this.showExams = showExams;
            this.showObservation = showObservation;
            // The AutoSize strips grow with their cards, so the page itself scrolls.
            this.AutoScroll = true;
            ctrlUserInfo.Dock = DockStyle.Top;
            foreach (FlowLayoutPanel panel in new FlowLayoutPanel[] { panelExams, panelObservations })
            {
                panel.Dock = DockStyle.Top;
                panel.AutoSize = true;
                panel.MinimumSize = new Size(0, 40);
                panel.WrapContents = true;
            }
            // Top-docked controls stack in reverse add order. Adding bottom-up gives, from the
            // top: patient info, the 检查 caption, exams, the 检验 caption, lab results.
            this.Controls.Add(panelObservations);
            this.Controls.Add(Caption("检验"));
            this.Controls.Add(panelExams);
            this.Controls.Add(Caption("检查"));
            this.Controls.Add(ctrlUserInfo);
            BindData(inpatient);
        }

        private static Label Caption(string text)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.Dock = DockStyle.Top;
            lbl.Height = 22;
            lbl.Font = new Font(lbl.Font, FontStyle.Bold);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            return lbl;
        }

        public InpatientEntity Inpatient
        {
            get { return inpatient; }
        }

        /// <summary>
        /// 切换到医师组里的另一病人（病人ID，找不到时按住院ID）
        /// </summary>
        public override void ResetInpatient(int id)
        {
            if (group != null && group.InpatientList != null)
            {
                foreach (InpatientEntity inp in group.InpatientList)
                {
                    // The first patient whose Id or InHospitalId equals id wins.
                    if (inp.Id == id || inp.InHospitalId == id)
                    {
                        BindData(inp);
                        return;
                    }
                }
            }
            // The fallback treats id as a 住院ID only. If nothing is found, the page keeps showing
            // the current patient.
            InpatientEntity found = new InpatientHandler().GetInpatientByInHospitalId(id);
            if (found != null)
            {
                BindData(found);
            }
        }

        public override void RefreshData()
        {
            BindData(inpatient);
        }

        private void BindData(InpatientEntity inp)
        {
            // The field is set before Fill runs, because Fill reads inpatient rather than the
            // argument. A null patient clears the info bar through an empty entity and leaves both
            // strips empty.
            inpatient = inp;
            ShowUserInfo(inp ?? new InpatientEntity());
            // Both fills share one handler. If the exam query throws, the lab strip is not
            // rebuilt, but the patient has already switched.
            try
            {
                Fill(panelExams, "1");
                Fill(panelObservations, "2");
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "医疗信息一览表");
                MessageBox.Show(ex.Message, "医疗信息一览表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 病人信息栏：病人实体有的项填上，其余清空
        /// </summary>
        private void ShowUserInfo(InpatientEntity inp)
        {
            // The twenty label names pair with values by position, but values has only twelve
            // entries. Labels from lblRyfs onward (index 12 and up) are therefore always blanked.
            // Inserting a name shifts every later pairing.
            string[] names = { "lblCwh", "lblBrid", "lblZyh", "lblXm", "lblXb", "lblNl", "lblRyrq", "lblRyzd", "lblGmyw", "lblZjh", "lblFb", "lblYe", "lblRyfs", "lblCsd", "lblSf", "lblXx", "lblRh", "lblYjj", "lblZfy", "lblYbzf" };
            // An Id of 0, as on the empty entity, shows as blank rather than "0".
            string[] values = { inp.BedNumber, inp.Id == 0 ? "" : inp.Id.ToString(), inp.InHospitalNumber, inp.Name, inp.Gender, inp.Brnl00, inp.InDate, inp.InDiagNoses, inp.BRGMJL, inp.CredentialsNumber, inp.MedicareTypeName, inp.KYJE00 };
            for (int i = 0; i < names.Length; i++)
            {
                foreach (System.Windows.Forms.Control c in ctrlUserInfo.Controls.Find(names[i], true))
                {
                    // Find with true also searches nested containers. A missing label is simply
                    // skipped, and a null value shows as empty text.
                    c.Text = i < values.Length ? values[i] ?? "" : "";
                }
            }
        }

        /// <summary>
        /// 一个开单日期一张卡片（检查 1 / 检验 2）
        /// </summary>
        private void Fill(FlowLayoutPanel panel, string type)
        {
            // Layout is suspended so adding many cards causes one relayout instead of one per
            // card.
            panel.SuspendLayout();
            // The controls are copied to a list first, because disposing a control removes it from
            // panel.Controls and would break iteration over the live collection.
            foreach (System.Windows.Forms.Control c in ToList(panel.Controls))
            {
                c.Dispose();
            }
            if (inpatient != null)
            {
                // Table and P come from RecordDb through the static using.
                DataTable dt = Table(SelectItems, P("ZYGHID", inpatient.InHospitalId), P("YJLX00", type));
                List<DataRow> day = new List<DataRow>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    day.Add(dt.Rows[i]);
                    // Rows are cut into runs of equal KDRQ00 text, and the last row always closes
                    // the final run. For dates A, A, B the first card gets two rows and the second
                    // gets one. An empty table adds no cards.
                    if (i == dt.Rows.Count - 1 || Convert.ToString(dt.Rows[i + 1]["KDRQ00"]) != Convert.ToString(dt.Rows[i]["KDRQ00"]))
                    {
                        // Type "1" builds exam cards; any other type builds lab cards.
                        panel.Controls.Add(type == "1" ? (System.Windows.Forms.Control)new CtrlExamCard(day, showExams) : new CtrlObservationCard(day, showObservation));
                        // A new list is started rather than cleared, because the card just built
                        // was handed the old one.
                        day = new List<DataRow>();
                    }
                }
            }
            panel.ResumeLayout();
        }

        /// <summary>
        /// Takes a snapshot of a control collection so the caller can dispose the controls while
        /// looping.
        /// </summary>
        private static List<System.Windows.Forms.Control> ToList(System.Windows.Forms.Control.ControlCollection controls)
        {
            List<System.Windows.Forms.Control> list = new List<System.Windows.Forms.Control>();
            foreach (System.Windows.Forms.Control c in controls)
            {
                list.Add(c);
            }
            return list;
        }
    }
}
