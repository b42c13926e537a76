/*
 * A patient-picking dialog. On construction BindList builds a comma-separated list of doctor group
 * ids in GroupIds, queries InpatientHandler with those ids, the filter type from the combo box,
 * the filter text, the in-hospital state and the date range, and binds the result to the grid.
 * Every later text change reruns that query. A double-click or Enter copies the selected row into
 * BRID, NAME, Ysz and Cyrq and sets DialogResult to OK. Up and Down in the text box move the
 * grid's current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public partial class FrmSelect : Form
    {
        #region 公共变量
        /// <summary>
        /// Backs BRID and is filled only from grid cell 0 when a row is chosen, so it stays null
        /// until then.
        /// </summary>
        private string _ID;
        /// <summary>
        /// BindList appends to whatever this holds when the form is constructed, and each query
        /// reuses it. Setting it after construction affects only later text-change queries, not the
        /// first list.
        /// </summary>
        public string GroupIds = "";
        private UserEntity loginUser = SystemUtil.LoginUser;
        public string startdate = "2001/01/01";
        public string enddate = "2099/12/31";
        /// <summary>
        /// Passed to every query. When it is 0, BindList also adds the groups from its second
        /// lookup.
        /// </summary>
        public int inpatientCollectionState = 0;
        #endregion

        /// <summary>
        /// Read by the caller after DialogResult is OK. NAME, Ysz and Cyrq are filled at the same
        /// moment from cells 2, 9 and 10.
        /// </summary>
        public string BRID { get { return _ID; } set { _ID = value; } }

        private string _Name;
        public string NAME { get { return _Name; } set { _Name = value; } }

        private string _Cyrq;
        public string Cyrq { get { return _Cyrq; } set { _Cyrq = value; } }

        private string _Ysz;
        public string Ysz { get { return _Ysz; } set { _Ysz = value; } }

        #region 构造方法
      
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelect()
        {
            InitializeComponent();
            dgvList.DoubleClick += new EventHandler(dgvList_DoubleClick);
            this.txtSelectValue.TextChanged += new EventHandler(KeyPressValue);
            // SelectedItem is set before SelectedValueChanged is subscribed, so this first choice
            // does not fire Select_ValueChanged. It must also come before BindList, which calls
            // SelectedItem.ToString().
            this.CboxSelect.SelectedItem = "住院号";
            this.CboxSelect.SelectedValueChanged += new EventHandler(Select_ValueChanged);
            this.txtSelectValue.KeyUp += new KeyEventHandler(txtSelectValue_KeyUp);
            //绑定List
            BindList();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_inpatientCollectionState">在院状态</param>
        /// <param name="_strStartTime">开始时间</param>
        /// <param name="_strEndTime">结束时间</param>
        public FrmSelect(int _inpatientCollectionState, string _strStartTime, string _strEndTime)
        {
            InitializeComponent();
            dgvList.DoubleClick += new EventHandler(dgvList_DoubleClick);
            this.txtSelectValue.TextChanged += new EventHandler(KeyPressValue);
            this.CboxSelect.SelectedItem = "住院号";
            this.CboxSelect.SelectedValueChanged += new EventHandler(Select_ValueChanged);
            this.txtSelectValue.KeyUp += new KeyEventHandler(txtSelectValue_KeyUp);

            // These fields are set before BindList, so the first query uses the caller's state and
            // dates instead of the field defaults.
            this.inpatientCollectionState = _inpatientCollectionState;
            this.startdate = _strStartTime;
            this.enddate = _strEndTime;

            //绑定List
            BindList();
        }
        #endregion

        #region 病人列表选择
        /// <summary>
        /// 病人列表选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, for example when the grid is bound to the empty LSTable,
                // the dialog stays open and the properties keep their old values.
                if (dgvList.SelectedRows.Count == 0)
                {
                    return;
                }
                DataGridViewRow row = dgvList.SelectedRows[0];
                // The cell indices follow the designer's column order: 0 is ID (ZYID00), 2 is the
                // patient name (XM0000), 9 is ysz (YSZBH0) and 10 is cyrq (CYDJRQ). Reordering the
                // columns changes what is read.
                _ID = row.Cells[0].Value.ToString();//ID;
                _Name = row.Cells[2].Value.ToString();//Name;
                _Ysz = row.Cells[9].Value.ToString(); //医师组
                _Cyrq = row.Cells[10].Value.ToString();
                // Setting DialogResult closes the form when it is shown with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 下拉框
        /// <summary>
        /// 选择过滤条件的时候处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Select_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves the caret back to the text box so the user can type right after choosing a
                // filter type.
                this.txtSelectValue.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 过滤和上下移动
        /// <summary>
        /// 过滤按回车定位第一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSelectValue_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        {
                            // Enter reuses the double-click handler, which never reads its
                            // arguments, so passing nulls is harmless.
                            dgvList_DoubleClick(null, null);
                            break;
                        }
                    case Keys.Down:
                        {
                            if (dgvList.CurrentRow != null && dgvList.CurrentRow.Index < dgvList.Rows.Count - 1)
                            {
                                // The hidden ID column is column 0, and a hidden cell cannot
                                // become CurrentCell. The loop therefore picks the first visible
                                // cell of the next row, normally column 1, the admission number
                                // column. Setting CurrentCell also moves CurrentRow.
                                for (int i = 0; i < dgvList.Columns.Count; i++)
                                {
                                    if (dgvList[i, dgvList.CurrentRow.Index + 1].Visible)
                                    {
                                        dgvList.CurrentCell = dgvList[i, dgvList.CurrentRow.Index + 1];
                                        break;
                                    }

                                }
                            }
                            break;
                        }
                    case Keys.Up:
                        {
                            // Mirrors the Down case and stops at row 0.
                            if (dgvList.CurrentRow != null && dgvList.CurrentRow.Index > 0)
                            {
                                for (int i = 0; i < dgvList.Columns.Count; i++)
                                {
                                    if (dgvList[i, dgvList.CurrentRow.Index - 1].Visible)
                                    {
                                        dgvList.CurrentCell = dgvList[i, dgvList.CurrentRow.Index - 1];
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyPressValue(object sender, EventArgs e)
        {
            try
            {
                InpatientHandler handler = new InpatientHandler();
                // Runs on every TextChanged, so each keystroke sends a fresh query. The selected
                // combo text, for example the admission number item, tells the handler which field
                // the typed text filters on.
                DataTable dt = handler.GetInpatientDataTableByGdDoctorGroupWithConsultation(GroupIds, CboxSelect.SelectedItem.ToString(), txtSelectValue.Text, inpatientCollectionState, startdate, enddate);
                if (dt != null && dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                }
                else
                {
                    // An empty result still binds a table with the same column names, so the grid
                    // keeps its columns but shows no rows.
                    dgvList.DataSource = LSTable();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
    
        #endregion

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList()
        {
            DoctorHandler dhandler = new DoctorHandler();
            // BindList has no try/catch, so a failure here propagates out of the constructor to
            // whoever creates the form.
            List<DoctorGroupEntity> resultlist = dhandler.GetGroupListByDeptNew(SystemUtil.CurrentDeptRight.DeptId, SystemUtil.CurrentDeptRight.DeptId, loginUser.UserId, null);
            if (resultlist != null && resultlist.Count > 0)
            {
                foreach (DoctorGroupEntity blent in resultlist)
                {
                    // Every id is followed by a comma, and ids are not deduplicated across the two
                    // lookups.
                    GroupIds = GroupIds + blent.GroupId + ",";
                }
            }
            if (inpatientCollectionState == 0)
            {
                // This second lookup runs only for state 0, and its ids are appended after the
                // first ones.
                resultlist = dhandler.GetGroupListByDeptNew(-4, SystemUtil.CurrentDeptRight.DeptId, loginUser.UserId, null);
                if (resultlist != null && resultlist.Count > 0)
                {
                    foreach (DoctorGroupEntity blent in resultlist)
                    {
                        GroupIds = GroupIds + blent.GroupId + ",";
                    }
                }
            }
            // Drops the trailing comma, for example "3,7," becomes "3,7". With no groups, GroupIds
            // stays empty.
            if (!string.IsNullOrEmpty(GroupIds))
                GroupIds = GroupIds.Substring(0, GroupIds.Length - 1);

            InpatientHandler Newhandler = new InpatientHandler();
            // The text box is still empty at this point, so the first list is filtered only by the
            // group ids, the state and the dates.
            DataTable newdt = Newhandler.GetInpatientDataTableByGdDoctorGroupWithConsultation(GroupIds, CboxSelect.SelectedItem.ToString(), txtSelectValue.Text, inpatientCollectionState, startdate, enddate);
            if (newdt != null && newdt.Rows.Count > 0)
            {
                dgvList.DataSource = newdt;
            }
            else
            {
                dgvList.DataSource = LSTable();
            }

        }


        /// <summary>
        /// Builds an empty table of 11 string columns whose names match the grid's DataPropertyName
        /// values, so binding it clears the rows without breaking the column bindings.
        /// </summary>
        private DataTable LSTable()
        {
            DataTable tmpDt = new DataTable("default");
            DataColumn myCol = new DataColumn("ZYID00", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("ZYH000", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("XM0000", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("RYCWH0", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("MRN000", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("BMMC00", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("YSZMC0", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("RYRQ00", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("YSZBH0", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("CYDJRQ", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            myCol = new DataColumn("SXYSXM", System.Type.GetType("System.String"));
            tmpDt.Columns.Add(myCol);
            return tmpDt;
        }


        /// <summary>
        /// The designer sets ImeMode to Off. OtherTool.SetIme is applied once the form loads.
        /// </summary>
        private void FrmSelect_Load(object sender, EventArgs e)
        {
            Medical.Common.Util.OtherTool.SetIme(this);
        }
    }
}
