/*
 * Shows the borderless list that a SelectBox opens below itself: a filter box, a grid of matching
 * rows and a count label. Each edit of the filter is copied back to the box and runs
 * SelectBox.Search again. Enter or a click hands the row to SelectBox.Pick, while Esc or losing
 * activation closes the form; the box then notices the close only through IsDisposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 选择框弹出的下拉列表：上面是查询内容，下面是匹配的行（FieldList 的列、标题和宽度）。
    /// 上下键移动，回车或单击选中，Esc 或离开关闭。
    /// </summary>
    internal class FrmSelector : Form
    {
        private readonly SelectBox box;
        private readonly TextBox txtFilter;
        private readonly DataGridView dgvList;
        private readonly Label lblCount;

        public FrmSelector(SelectBox box, string text)
        {
            this.box = box;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;

            txtFilter = new TextBox();
            txtFilter.Dock = DockStyle.Top;
            txtFilter.Text = text;
            // The handler is attached after the initial text is set, so construction runs no query
            // and the first load waits for OnShown. SetSearchText writes through SelectBox.Text,
            // whose guard keeps the box from opening a second popup.
            txtFilter.TextChanged += delegate { box.SetSearchText(txtFilter.Text); LoadRows(); };

            lblCount = new Label();
            lblCount.Dock = DockStyle.Bottom;
            lblCount.Height = 18;

            dgvList = new DataGridView();
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.AllowUserToResizeRows = false;
            dgvList.RowHeadersVisible = false;
            dgvList.MultiSelect = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.BackgroundColor = SystemColors.Window;
            dgvList.CellClick += dgvList_CellClick;
            SelectSettingEntity setting = box.Setting;
            // Only when FieldList is empty does the grid create a column for every result column;
            // otherwise just the configured columns appear.
            dgvList.AutoGenerateColumns = setting.FieldList.Count == 0;
            foreach (FieldEntity field in setting.FieldList)
            {
                if (field == null || string.IsNullOrEmpty(field.FieldName)) continue;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // Upper-cased to match the column names of the result table, the same form Pick
                // uses for its keys.
                col.Name = field.FieldName.ToUpper();
                col.DataPropertyName = field.FieldName.ToUpper();
                col.HeaderText = string.IsNullOrEmpty(field.Caption) ? field.FieldName : field.Caption;
                if (field.Width > 0) col.Width = field.Width;
                dgvList.Columns.Add(col);
            }

            // The filling grid is added first so that the top box and the bottom label take their
            // edges and the grid gets the space between them.
            Controls.Add(dgvList);
            Controls.Add(lblCount);
            Controls.Add(txtFilter);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoadRows();
            txtFilter.Focus();
            txtFilter.SelectionStart = txtFilter.Text.Length;
        }

        private void LoadRows()
        {
            // Failures, database errors included, empty the grid and put the message in the count
            // label instead of escaping as an exception.
            try
            {
                DataTable table = SelectBox.Search(box.Setting, txtFilter.Text);
                dgvList.DataSource = table;
                lblCount.Text = "共 " + table.Rows.Count + " 条";
            }
            catch (Exception ex)
            {
                dgvList.DataSource = null;
                lblCount.Text = ex.Message;
            }
        }

        private DataRow CurrentRow()
        {
            if (dgvList.Rows.Count == 0) return null;
            // When the grid has no current row, Enter picks the first match.
            DataGridViewRow row = dgvList.CurrentRow ?? dgvList.Rows[0];
            DataRowView view = row.DataBoundItem as DataRowView;
            return view == null ? null : view.Row;
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView view = dgvList.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // byEnter is false here, so a click raises OnValueChanged but not OnKeyEnterDown.
            if (view != null) box.Pick(view.Row, false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These keys are handled before the focused filter box sees them. Returning true
            // swallows the key, including Enter on an empty grid.
            switch (keyData)
            {
                case Keys.Escape:
                    Close();
                    return true;
                case Keys.Enter:
                    DataRow row = CurrentRow();
                    if (row != null) box.Pick(row, true);
                    return true;
                case Keys.Up:
                case Keys.Down:
                    if (dgvList.Rows.Count > 0)
                    {
                        int i = dgvList.CurrentRow == null ? -1 : dgvList.CurrentRow.Index;
                        // From no current row (i = -1), both Up and Down land on row 0. At either
                        // end the index is clamped; for example, Down on the last of 5 rows stays
                        // at index 4.
                        i = keyData == Keys.Up ? Math.Max(0, i - 1) : Math.Min(dgvList.Rows.Count - 1, i + 1);
                        // A hidden cell cannot become the current cell, so the first visible
                        // column is used.
                        dgvList.CurrentCell = dgvList.Rows[i].Cells[FirstVisibleColumn()];
                    }
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private int FirstVisibleColumn()
        {
            foreach (DataGridViewColumn col in dgvList.Columns)
            {
                if (col.Visible) return col.Index;
            }
            return 0;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // The check is deferred until activation has moved. The popup stays open only if focus
            // is still inside it, and the IsDisposed test covers a Pick that has already closed
            // it.
            BeginInvoke(new MethodInvoker(delegate { if (!IsDisposed && !ContainsFocus) Close(); }));
        }
    }
}
