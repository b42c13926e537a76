/*
 * A modal picker that lists MedicalRecordRemindEntity rows in a grid with fixed columns. A
 * double-click or 确定 copies the chosen row into the public fields and closes the dialog with
 * DialogResult.OK. Callers set the rows with SetDataSource, show the dialog, and read
 * inHospitalId, remindId, itemCode, entryId, name and remindDateAndTime after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Medical.Entity.Resident;

namespace Medical.Resident.ResidentControl
{
    /// <summary>一个病历项目有多条未完成提醒时，选出要书写的那一条。</summary>
    public class FrmItemRemind : Form
    {
        private readonly DataGridView dgvRemind = new DataGridView();

        /// <summary>
        /// These fields are meaningful only after OK; until a choice is made they keep their
        /// defaults (0 or null).
        /// </summary>
        public int inHospitalId;
        public int remindId;
        public int entryId;
        public string name;
        public string itemCode;
        public string remindDateAndTime;

        public DataGridView DgvRemindDataGridView
        {
            get { return dgvRemind; }
        }

        public FrmItemRemind()
        {
            Text = "选择提醒";
            Width = 640;
            Height = 320;
            StartPosition = FormStartPosition.CenterParent;
            dgvRemind.Dock = DockStyle.Fill;
            dgvRemind.ReadOnly = true;
            dgvRemind.AllowUserToAddRows = false;
            dgvRemind.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With auto-generation off, only the AddColumn columns appear, each bound by
            // DataPropertyName to an entity property. The hidden columns still carry the values
            // Choose reads.
            dgvRemind.AutoGenerateColumns = false;
            AddColumn("clmId", "Id", "ID", false);
            AddColumn("clmInHospitalId", "InHospitalId", "住院ID", false);
            AddColumn("clmItemCode", "ItemCode", "项目", false);
            AddColumn("clmEntryId", "EntryId", "文书", false);
            AddColumn("clmName", "Name", "提醒", true);
            AddColumn("clmInpatientName", "InpatientName", "病人", true);
            AddColumn("clmStartDate", "StartDate", "开始日期", true);
            AddColumn("clmStartTime", "StartTime", "开始时间", true);
            AddColumn("clmEndDate", "EndDate", "截止日期", true);
            dgvRemind.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // Header double-clicks give RowIndex -1 and are ignored.
                if (e.RowIndex >= 0) Choose(dgvRemind.Rows[e.RowIndex]);
            };
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.Click += delegate
            {
                // With no current row the button does nothing and the dialog stays open.
                if (dgvRemind.CurrentRow != null) Choose(dgvRemind.CurrentRow);
            };
            Controls.Add(dgvRemind);
            Controls.Add(btnOk);
        }

        private void AddColumn(string name, string property, string header, bool visible)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Visible = visible;
            dgvRemind.Columns.Add(column);
        }

        public void SetDataSource(List<MedicalRecordRemindEntity> remindList)
        {
            dgvRemind.DataSource = remindList;
            // The grid is bound through the form's own BindingContext.
            dgvRemind.BindingContext = BindingContext;
        }

        private void Choose(DataGridViewRow row)
        {
            // Cells are read by column name, not index. A null cell becomes 0 and non-numeric text
            // throws.
            inHospitalId = Convert.ToInt32(row.Cells["clmInHospitalId"].Value);
            remindId = Convert.ToInt32(row.Cells["clmId"].Value);
            name = Convert.ToString(row.Cells["clmName"].Value);
            itemCode = Convert.ToString(row.Cells["clmItemCode"].Value);
            entryId = Convert.ToInt32(row.Cells["clmEntryId"].Value);
            // The date and time texts are joined with "|", so D and T give "D|T". A null part
            // becomes empty, so two nulls give "|".
            remindDateAndTime = Convert.ToString(row.Cells["clmStartDate"].Value) + "|" + Convert.ToString(row.Cells["clmStartTime"].Value);
            DialogResult = DialogResult.OK;
        }
    }
}
