/*
 * Lists the quality feedback sheets for a set of inpatients in the top pane, and loads the
 * selected patient's feedback detail control into the bottom pane. BindData queries the sheets and
 * rebuilds the grid. The grid's SelectionChanged event then drives the detail pane, with
 * shownInhospitalId recording which patient is on display so the detail is built only once per
 * patient. The review stage passed to the detail control comes from From, narrowed by the sheet's
 * state when From lists several stages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.Inpatient;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Entity.Resident.Interface
{
    /// <summary>
    /// 病历质量反馈单列表（ZS_DPFKD0）：选中一张反馈单时，在下方显示该病人的反馈单（CtrlCommentFeedbackDoc）
    /// </summary>
    public class CtrlCommentFeedbackDocList : UserControl
    {
        private FrmMain frmMain;
        private string qcType;
        private Medical.Resident.ResidentControl.ResidentControl owner;
        private SplitContainer split = new SplitContainer();
        private DataGridView dgvDoc = new DataGridView();
        private int shownInhospitalId;

        public CtrlCommentFeedbackDocList(FrmMain frmMain, string from, string qcType, Medical.Resident.ResidentControl.ResidentControl owner)
        {
            this.frmMain = frmMain;
            this.From = from;
            this.qcType = qcType;
            this.owner = owner;
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            dgvDoc.Dock = DockStyle.Fill;
            dgvDoc.ReadOnly = true;
            dgvDoc.AllowUserToAddRows = false;
            dgvDoc.RowHeadersVisible = false;
            dgvDoc.MultiSelect = false;
            dgvDoc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDoc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvDoc.SelectionChanged += new EventHandler(dgvDoc_SelectionChanged);
            split.Panel1.Controls.Add(dgvDoc);
            Controls.Add(split);
        }

        /// <summary>审核环节：0 医师自查、1 医师组、2 科室质控员、23 主任审核 ...</summary>
        public string From { get; set; }

        /// <summary>列出这些病人的反馈单（未发出和已作废的不列）</summary>
        public void BindData(List<InpatientEntity> inpatientList)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ZYID00", typeof(int)); dt.Columns.Add("ZT0000"); dt.Columns.Add("反馈单号"); dt.Columns.Add("床号"); dt.Columns.Add("姓名");
                dt.Columns.Add("质控类型"); dt.Columns.Add("状态"); dt.Columns.Add("处理医师"); dt.Columns.Add("处理日期");
                if (inpatientList != null && inpatientList.Count > 0)
                {
                    List<OracleParameter> ps = new List<OracleParameter>();
                    // The patient ids go through InList, which is handed ps, and the QC type
                    // parameter is appended to the same list afterwards, so the query runs with
                    // one combined parameter array.
                    string ids = InList("Z", inpatientList.Select(p => p.InHospitalId), ps);
                    string sql = @"select b.ID0000, b.ZYID00, c.RYCWH0, c.XM0000, b.ZKLX00, b.ZT0000, b.CLYSXM, b.CLRQ00
 from ZS_DPFKD0 b join ZY_BRXXB0 c on b.ZYID00 = c.ZYID00 where b.ZT0000 not in ('0','5') and b.ZYID00 in (" + ids + ")";
                    // A null or "0" QC type adds no filter, so sheets of every type are listed.
                    if (qcType != null && qcType != "0")
                    {
                        sql += " and b.ZKLX00 = :ZKLX00";
                        ps.Add(P("ZKLX00", qcType));
                    }
                    foreach (DataRow r in Table(sql + " order by c.RYCWH0, b.ID0000", ps.ToArray()).Rows)
                    {
                        // ZKLX00 "2" shows as cross QC; any other value, including empty, shows as
                        // department QC.
                        dt.Rows.Add(Int(r, "ZYID00"), Str(r, "ZT0000"), Str(r, "ID0000"), Str(r, "RYCWH0"), Str(r, "XM0000"), Str(r, "ZKLX00") == "2" ? "交叉质控" : "科室质控",
                            StateName(Str(r, "ZT0000")), Str(r, "CLYSXM"), Str(r, "CLRQ00"));
                    }
                }
                // Reset before binding, so the selection raised by the new data source loads the
                // detail again, even for the patient shown before the refresh.
                shownInhospitalId = 0;
                split.Panel2.Controls.Clear();
                dgvDoc.DataSource = dt;
                // The raw id and state columns stay in the table for the selection handler but are
                // hidden from view; they exist only after DataSource generates the columns.
                dgvDoc.Columns["ZYID00"].Visible = false;
                dgvDoc.Columns["ZT0000"].Visible = false;
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "病历反馈单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unknown state codes are shown unchanged rather than blanked.
        /// </summary>
        private static string StateName(string state)
        {
            switch (state)
            {
                case "1": return "待医师组处理";
                case "2": return "待科室审核";
                case "3": return "待质控审核";
                case "4": return "已确认";
                case "6": return "已办结";
                default: return state;
            }
        }

        private void dgvDoc_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDoc.CurrentRow == null)
            {
                return;
            }
            int inhospitalId = Convert.ToInt32(dgvDoc.CurrentRow.Cells["ZYID00"].Value);
            // Several sheets of one patient share the same detail, so moving between them does not
            // rebuild it.
            if (inhospitalId == shownInhospitalId)
            {
                return;
            }
            try
            {
                // 多环节（如 "23"）时按反馈单状态取本环节：状态 1 由医师组（2）、状态 2 由科室质控员（3）处理
                string state = Convert.ToString(dgvDoc.CurrentRow.Cells["ZT0000"].Value);
                // Example: From "23" with state "1" gives stage "2", which From contains, so "2"
                // is passed. State "4" gives "1", which is not contained, so "23" itself is
                // passed. A single-character From is always passed unchanged.
                string stage = state == "1" ? "2" : state == "2" ? "3" : "1";
                // When no main form was given, the hosting form is used if it is an FrmMain.
                CtrlCommentFeedbackDoc doc = new CtrlCommentFeedbackDoc(frmMain ?? FindForm() as FrmMain, From != null && From.Length > 1 && From.Contains(stage) ? stage : From);
                doc.Dock = DockStyle.Fill;
                split.Panel2.Controls.Clear();
                split.Panel2.Controls.Add(doc);
                doc.BindData(inhospitalId);
                // Recorded only after the detail has bound without error, so a failed load is
                // retried the next time that patient is selected.
                shownInhospitalId = inhospitalId;
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "病历反馈单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
