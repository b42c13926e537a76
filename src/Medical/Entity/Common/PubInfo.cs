// Shared dialogs of the suite: the Western-diagnosis pick dialog (VW_ZS_JBZDZD_DZBL) that the diagnosis forms reuse.
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Entity.Common
{
    /// <summary>
    /// A static holder that hands out one shared diagnosis dialog.
    /// </summary>
    public static class PubInfo
    {
        private static FrmDiagnosesCategory frmDiagnosesCategory;

        /// <summary>共用的西医诊断选择窗口</summary>
        public static FrmDiagnosesCategory frmDiagnoses_Category
        {
            get
            {
                // A new dialog is made on first use and whenever the previous one has been
                // disposed. A dialog closed after Show therefore yields a fresh one, while one
                // closed after ShowDialog is reused.
                if (frmDiagnosesCategory == null || frmDiagnosesCategory.IsDisposed)
                {
                    frmDiagnosesCategory = new FrmDiagnosesCategory();
                }
                return frmDiagnosesCategory;
            }
        }
    }

    /// <summary>VW_ZS_JBZDZD_DZBL 一行</summary>
    public class VW_ZS_JBZDZD_DZBLEntity
    {
        public int JBID00 { get; set; }
        public string ICD900 { get; set; }
        public string JBMC00 { get; set; }
    }

    /// <summary>诊断选择：按名称、ICD码或拼音/五笔码查找，双击或回车选定</summary>
    public class FrmDiagnosesCategory : Form
    {
        private TextBox txtFilter = new TextBox();
        private DataGridView dgvDiagnoses = new DataGridView();

        /// <summary>"1" 表示已选定诊断</summary>
        public string flage00 { get; set; }
        /// <summary>
        /// Set only by SelectCurrent. A closing without a choice keeps the earlier pick, so callers
        /// check flage00 first.
        /// </summary>
        public VW_ZS_JBZDZD_DZBLEntity vW_ZS_JBZDZD_DZBLEntity { get; set; }

        public FrmDiagnosesCategory()
        {
            this.Text = "诊断选择";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new System.Drawing.Size(520, 420);
            this.KeyPreview = true;
            txtFilter.Dock = DockStyle.Top;
            dgvDiagnoses.Dock = DockStyle.Fill;
            dgvDiagnoses.ReadOnly = true;
            dgvDiagnoses.AllowUserToAddRows = false;
            dgvDiagnoses.RowHeadersVisible = false;
            dgvDiagnoses.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDiagnoses.MultiSelect = false;
            dgvDiagnoses.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(dgvDiagnoses);
            this.Controls.Add(txtFilter);
            // Every edit runs the query against the view again.
            txtFilter.TextChanged += delegate { BindData(); };
            dgvDiagnoses.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) SelectCurrent(); };
            this.KeyDown += FrmDiagnosesCategory_KeyDown;
            // Each showing resets the flag to "0", clears the filter and reloads, so a reused
            // dialog starts fresh.
            this.Shown += delegate { flage00 = "0"; txtFilter.Text = ""; BindData(); txtFilter.Focus(); };
        }

        private void FrmDiagnosesCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectCurrent();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && txtFilter.Focused && dgvDiagnoses.Rows.Count > 0)
            {
                // Moves the grid selection while the user types in the filter box. From no current
                // row it starts at row 0, and the result is clamped, so Up on row 0 stays there.
                int row = dgvDiagnoses.CurrentRow == null ? 0 : dgvDiagnoses.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                row = Math.Max(0, Math.Min(dgvDiagnoses.Rows.Count - 1, row));
                dgvDiagnoses.CurrentCell = dgvDiagnoses.Rows[row].Cells[0];
                e.Handled = true;
            }
        }

        private void BindData()
        {
            string sql = "SELECT JBID00, ICD900, JBMC00 FROM VW_ZS_JBZDZD_DZBL"
                + " WHERE UPPER(PYSM00) LIKE :KEY OR UPPER(WBSM00) LIKE :KEY OR UPPER(ICD900) LIKE :KEY OR JBMC00 LIKE :KEY"
                + " ORDER BY ICD900";
            // One parameter is matched against all four columns in the WHERE clause. The text is
            // trimmed, upper-cased and wrapped as a contains pattern, so an empty filter gives %%,
            // which matches any non-null value.
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":KEY", "%" + txtFilter.Text.Trim().ToUpper() + "%")).Tables[0];
            dgvDiagnoses.DataSource = dt;
            // Columns are generated from the result, so these names must appear in the SELECT
            // list; the ID column stays bound but hidden.
            dgvDiagnoses.Columns["JBID00"].Visible = false;
            dgvDiagnoses.Columns["ICD900"].HeaderText = "ICD码";
            dgvDiagnoses.Columns["JBMC00"].HeaderText = "诊断名称";
        }

        private void SelectCurrent()
        {
            // Nothing happens without a current row, so Enter on an empty grid keeps the dialog
            // open.
            if (dgvDiagnoses.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)dgvDiagnoses.CurrentRow.DataBoundItem;
            vW_ZS_JBZDZD_DZBLEntity = new VW_ZS_JBZDZD_DZBLEntity
            {
                JBID00 = Convert.ToInt32(row["JBID00"]),
                ICD900 = row["ICD900"].ToString(),
                JBMC00 = row["JBMC00"].ToString()
            };
            // "1" is the only sign of a choice. It is set before Close, so it is already in place
            // when the caller reads it after the dialog ends.
            flage00 = "1";
            this.Close();
        }
    }
}
