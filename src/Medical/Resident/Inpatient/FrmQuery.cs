/*
 * A modal search dialog for inpatients of the department in SystemUtil.CurrentDeptRight. It
 * matches one keyword against name, inpatient number and bed number, and hands back the chosen
 * row's 住院ID. Query fills inpatientList and the grid in the same order, so a grid row index is
 * also an index into the list. Choose only closes the dialog with DialogResult.Yes; the caller
 * then reads GetSelectZyid or InpatientList. Pressing Enter runs Query.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 病人查询：按姓名、住院号或床号查本科室的病人（含出院），选中后返回住院ID
    /// </summary>
    public class FrmQuery : Form
    {
        private TextBox txtKey = new TextBox();
        private Button btnQuery = new Button();
        private Button btnOk = new Button();
        private DataGridView dgvInpatient = new DataGridView();
        /// <summary>
        /// Kept in step with the grid rows: row i always shows inpatientList[i], which
        /// GetSelectZyid relies on.
        /// </summary>
        private List<InpatientEntity> inpatientList = new List<InpatientEntity>();

        public FrmQuery()
        {
            Text = "病人查询";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 420);
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 32;
            Label lbl = new Label();
            lbl.Text = "姓名/住院号/床号：";
            lbl.AutoSize = true;
            lbl.Location = new Point(8, 9);
            txtKey.Location = new Point(130, 5);
            txtKey.Width = 200;
            btnQuery.Text = "查询";
            btnQuery.Location = new Point(340, 4);
            btnQuery.Click += delegate { Query(); };
            btnOk.Text = "确定";
            btnOk.Location = new Point(420, 4);
            btnOk.Click += delegate { Choose(); };
            top.Controls.AddRange(new Control[] { lbl, txtKey, btnQuery, btnOk });
            dgvInpatient.Dock = DockStyle.Fill;
            dgvInpatient.ReadOnly = true;
            dgvInpatient.AllowUserToAddRows = false;
            dgvInpatient.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInpatient.MultiSelect = false;
            dgvInpatient.RowHeadersVisible = false;
            dgvInpatient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string name in new string[] { "床号", "姓名", "性别", "年龄", "住院号", "入院日期", "出院日期", "医师组" })
            {
                dgvInpatient.Columns.Add(name, name);
            }
            // A double-click on the column header gives RowIndex -1 and must not pick a patient.
            dgvInpatient.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Choose(); };
            Controls.Add(dgvInpatient);
            // Docked controls are laid out in reverse add order. Adding the Fill grid first and
            // the Top panel last lets the panel claim its strip before the grid takes the rest.
            Controls.Add(top);
            // Enter triggers the query, not 确定.
            AcceptButton = btnQuery;
        }

        /// <summary>查询结果</summary>
        public List<InpatientEntity> InpatientList
        {
            get { return inpatientList; }
        }

        public void Query()
        {
            string key = txtKey.Text.Trim();
            // Empty or whitespace-only input is refused. Otherwise the pattern would be '%%',
            // which matches every patient in the department.
            if (key == "")
            {
                MessageBox.Show("请输入姓名、住院号或床号！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtKey.Focus();
                return;
            }
            try
            {
                List<OracleParameter> paras = new List<OracleParameter>();
                paras.Add(new OracleParameter(":DQKS00", SystemUtil.CurrentDeptRight.DeptId));
                // The key is wrapped for a contains match, so "12" becomes "%12%". The same
                // parameter serves all three LIKE tests, and any % or _ the user types stays a
                // wildcard.
                paras.Add(new OracleParameter(":GJZ000", "%" + key + "%"));
                // The column list and extra joins come from InpatientHandler. NVL joins the doctor
                // group on ZS_BLXX01's YSZBH0 when that row has one, and otherwise on the group
                // stored on ZY_BRXXB0. The newest admission comes first, then bed number.
                string sql = InpatientHandler.SELECT_COLUMNS
                    + " from ZY_BRXXB0 A left join ZS_BLXX01 B on B.ZYID00 = A.ZYID00 left join ZS_YSZ000 G on G.YSZID0 = NVL(B.YSZBH0, A.YSZID0)"
                    + InpatientHandler.JOIN_NAMES
                    + " where A.DQKS00 = :DQKS00 and (A.XM0000 like :GJZ000 or A.ZYH000 like :GJZ000 or A.RYCWH0 like :GJZ000)"
                    + " order by A.RYRQ00 desc, A.RYCWH0";
                // If the query throws, inpatientList is not replaced and the old rows stay, so
                // list and grid still agree.
                inpatientList = InpatientHandler.ToList(InpatientHandler.Query(sql, paras));
                dgvInpatient.Rows.Clear();
                foreach (InpatientEntity inp in inpatientList)
                {
                    // The cell order must follow the eight column names added in the constructor.
                    dgvInpatient.Rows.Add(inp.BedNumber, inp.Name, inp.Gender, inp.Brnl00, inp.InHospitalNumber, inp.InDate, inp.OutDate, inp.DoctorGroupName);
                }
                if (inpatientList.Count == 0)
                {
                    MessageBox.Show("没有找到符合条件的病人！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown but not rethrown, so the dialog stays open for
                // another try.
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Choose()
        {
            // CurrentRow is null when the grid is empty, for example before any query or after a
            // search with no hits.
            if (dgvInpatient.CurrentRow == null)
            {
                MessageBox.Show("请选择病人！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Setting DialogResult closes the modal dialog; callers must test for Yes, not OK.
            DialogResult = DialogResult.Yes;
        }

        /// <summary>选中病人的住院ID（未选时为空串）</summary>
        public string GetSelectZyid()
        {
            // The index check covers a current row with no matching list entry; in that case the
            // empty string is returned instead of throwing.
            if (dgvInpatient.CurrentRow == null || dgvInpatient.CurrentRow.Index >= inpatientList.Count)
            {
                return "";
            }
            return inpatientList[dgvInpatient.CurrentRow.Index].InHospitalId.ToString();
        }
    }
}
