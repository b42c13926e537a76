/*
 * Shows ward inpatients in a sortable grid with a count heading. BindData shows the whole list.
 * MoseClickBindDate narrows it to one doctor group when the clicked tree node carries a
 * DoctorGroupEntity, and otherwise falls back to BindData.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 科室病人一览：病人浏览页的表格形式（列头可排序），点医师组或医生节点时只列其病人
    /// </summary>
    public class CtrlDepInfo : ResidentControl.ResidentControl
    {
        private DataGridView dgvInpatient = new DataGridView();
        private Label lblTitle = new Label();

        public CtrlDepInfo()
        {
            this.Name = "CtrlDepInfo";
            this.Dock = DockStyle.Fill;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 24;
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            dgvInpatient.Dock = DockStyle.Fill;
            dgvInpatient.ReadOnly = true;
            dgvInpatient.AllowUserToAddRows = false;
            dgvInpatient.RowHeadersVisible = false;
            dgvInpatient.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only the columns defined below appear; each reads the InpatientEntity property named
            // in the first entry of its pair.
            dgvInpatient.AutoGenerateColumns = false;
            string[,] columns = { { "BedNumber", "床号" }, { "Name", "姓名" }, { "Gender", "性别" }, { "Brnl00", "年龄" },
                { "InHospitalNumber", "住院号" }, { "InDate", "入院日期" }, { "Rytsms", "住院天数" }, { "Hljb00", "护理级别" },
                { "InDiagNoses", "入院诊断" }, { "DoctorGroupName", "医师组" }, { "MedicareTypeName", "费别" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = columns[i, 0];
                col.HeaderText = columns[i, 1];
                // Automatic header sorting needs a bound list that supports sorting, which is why
                // a SortableBindingList is bound rather than a plain list.
                col.SortMode = DataGridViewColumnSortMode.Automatic;
                dgvInpatient.Columns.Add(col);
            }
            // The grid is added before the top title, so it fills only the space the title leaves.
            this.Controls.Add(dgvInpatient);
            this.Controls.Add(lblTitle);
        }

        /// <summary>列出科室（或当前树范围）的全部病人</summary>
        public void BindData(SortableBindingList<InpatientEntity> inpatientList)
        {
            dgvInpatient.DataSource = inpatientList;
            lblTitle.Text = "病人数：" + inpatientList.Count;
        }

        /// <summary>
        /// 点中树节点：医师组节点（Tag 为 DoctorGroupEntity）只列该组病人，其它节点列全部病人
        /// </summary>
        public void MoseClickBindDate(TreeNode node, SortableBindingList<InpatientEntity> inpatientList, string selectArea)
        {
            // A null node, or any tag other than a DoctorGroupEntity, lists every patient.
            DoctorGroupEntity group = node == null ? null : node.Tag as DoctorGroupEntity;
            if (group == null)
            {
                BindData(inpatientList);
                return;
            }
            List<InpatientEntity> list = new List<InpatientEntity>();
            foreach (InpatientEntity inp in inpatientList)
            {
                // Patients are matched on group id, not group name.
                if (inp.DoctorGroupId == group.GroupId)
                {
                    list.Add(inp);
                }
            }
            // The filtered copy is wrapped in a new SortableBindingList, so header sorting still
            // works and the caller's list is left unchanged.
            dgvInpatient.DataSource = new SortableBindingList<InpatientEntity>(list);
            lblTitle.Text = group.GroupName + "  病人数：" + list.Count;
        }
    }
}
