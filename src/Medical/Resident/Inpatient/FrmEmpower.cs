/*
 * Shows and edits the grants for one inpatient, and optionally one writ, in a grid bound to a
 * DataTable from ZS_BLWSSQHandler. On load, the combo-box columns get their lists first. Then the
 * table is bound and given a sequence-number hook for new rows. Starting to edit the group cell
 * stamps patient, writ, operator and time data into hidden columns. Clicking a cell or changing a
 * value narrows that row's doctor list to the chosen group. Save checks each row, writes the whole
 * table back, and then calls UpdateZS_BLWS00_ZHZBH0. Delete removes the selected row in the
 * database, calls the same update, and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Common.Data;
using Medical.Entity.Resident;
using Medical.Common;
using Medical.Common.Handler;
using Medical.Entity.Common;


namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 模 块 名:授权信息
    /// 功能描述:授权信息
    /// </summary>
    public partial class FrmEmpower : Form
    {
        public FrmEmpower()
        {
            InitializeComponent();
        }

        #region 变量声明
        DoctorHandler dh = new DoctorHandler();
        /// <summary>
        /// sqHandler both loads the grid's table and saves or deletes it. The grid's DataSource is
        /// always the table it returned.
        /// </summary>
        ZS_BLWSSQHandler sqHandler = new ZS_BLWSSQHandler(); 
        #endregion

        /// <summary>
        /// 绑定病案信息
        /// </summary>
        public InpatientEntity inpatient = null;
        /// <summary>
        /// 授权文书信息
        /// </summary>
        public MedicalRecordWritEntity writEntity = null;

        #region 初始化
        /// <summary>
        /// SetComBox runs before DataBind, so the combo columns already have their lists when the
        /// bound values arrive. Any failure is shown and logged, and the form stays open.
        /// </summary>
        private void FrmEmpower_Load(object sender, EventArgs e)
        {
            try
            {
                SetComBox();
                DataBind(); 
                OtherTool.SetIme(this);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "用户授权", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err);
            }

        } 
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void DataBind()
        {
            // The rows are filtered by writEntity and inpatient, and writEntity may be null. A
            // repeat call, as after a delete, replaces the DataSource with a fresh table and drops
            // unsaved edits.
            DataTable dt = sqHandler.GetZS_BLWSSQDataSet(writEntity, inpatient);  
            dgvEmpower.DataSource = dt; 
            // TableNewRow fires when the grid creates the DataRow behind a user-added row. Each
            // such row therefore has an ID0000 from the sequence before it is saved.
            dt.TableNewRow += delegate(object s, DataTableNewRowEventArgs a) { a.Row["ID0000"] = CommonHandler.NextSequenceNumber("SQ_ZS_BLWSSQ_ID0000"); };
        }

        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion

        #region 设置下拉列表
        /// <summary>
        /// 设置下拉列表
        /// </summary>
        private void SetComBox()
        {
            #region 设置是否有效 1--是,0--否
            // The choices are the strings "1" and "0". CheckDgvData rejects a row whose SFYX00 is
            // empty.
            NameValueEntity[] SQLX = new[]
                                         {
                                             new NameValueEntity("是", "1"),
                                             new NameValueEntity("否", "0")
                                         };
            SFYX00.DataSource = SQLX;
            SFYX00.DisplayMember = "Name";
            SFYX00.ValueMember = "Value"; 
            #endregion

            #region 设置授权类型 0--查看,1--修改
            NameValueEntity[] SFZT = new[]
                                         {
                                             new NameValueEntity("查看", "0"),
                                             new NameValueEntity("修改", "1")
                                         };
            SQLX00.DataSource = SFZT;
            SQLX00.DisplayMember = "Name";
            SQLX00.ValueMember = "Value";
            #endregion
           
            #region 授权医师组
            //----绑定医师组
            string strSql = @"SELECT YSZID0,YSZMC0,SSKSBH,SSKSMC,YSZZT0 FROM ZS_YSZ000 WHERE YSZZT0 in ('1','2') order by decode(SSKSBH," + SystemUtil.CurrentDeptRight.DeptId + ",0,SSKSBH) ";
            DataTable tableYSZ = OracleDataAccess.ExecuteDataSet(strSql).Tables[0];
            SQYSZ0.DataSource = tableYSZ;
            SQYSZ0.DisplayMember = "YSZMC0";
            SQYSZ0.ValueMember = "YSZID0";
            #endregion

            #region 授权医师  
            // The column-wide list holds active doctors from every group. The per-cell lists set
            // in CellClick and CellValueChanged are narrowed to one group. If there are no rows,
            // the column keeps no DataSource.
            strSql = @"SELECT YSZID0,YSBH00,YSXM00 FROM ZS_YSZMX0 where YSZT00 in ('1','2')";
            DataSet ds = OracleDataAccess.ExecuteDataSet(strSql);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataTable table = ds.Tables[0];
            SQYSBH.DataSource = table;
            SQYSBH.DisplayMember = "YSXM00";
            SQYSBH.ValueMember = "YSBH00"; 
            #endregion
        }

        #endregion

        #region 单元格事件
        private void dgvEmpower_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The placeholder new row is skipped. Rows that already exist get a sequence
                // number only when ID0000 is null or 0.
                if (dgvEmpower.Rows[e.RowIndex].IsNewRow) return; // 新行在建出数据行时（TableNewRow）取号
                if (dgvEmpower["ID0000", e.RowIndex].Value == null || Convert.ToInt32(dgvEmpower["ID0000", e.RowIndex].Value) == 0)
                {
                    dgvEmpower["ID0000", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_ZS_BLWSSQ_ID0000");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "用户授权", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err);
            }
        }

        private void dgvEmpower_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // This runs after any cell in a row changes, and it always rebinds that row's
                    // SQYSBH cell to the doctors of the group in SQYSZ0.
                    DataGridViewComboBoxCell cell = dgvEmpower.Rows[e.RowIndex].Cells["SQYSBH"] as DataGridViewComboBoxCell;
                    string id = dgvEmpower["SQYSZ0", e.RowIndex].Value + "";
                    long groupId;
                    // A blank group, or one that does not parse as a long, is replaced with the
                    // fixed fallback id. Only digits therefore reach the SQL text, and the query
                    // still runs.
                    if (id == "" || !long.TryParse(id, out groupId))
                    {
                        id = "88888888888";
                    }
                    string strSql = @"SELECT YSZID0,YSBH00,YSXM00 FROM ZS_YSZMX0 WHERE YSZT00 in ('1','2') and YSZID0=" + id;
                    DataSet ds =OracleDataAccess.ExecuteDataSet(strSql);
                    cell.DataSource = ds.Tables[0];
                    cell.DisplayMember = "YSXM00";
                    cell.ValueMember = "YSBH00";
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "用户部门权限", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckDgvData also sets ErrorText on each failing cell, so the grid shows which
                // cells are missing.
                if (!CheckDgvData())
                {
                    MessageBox.Show("数据不完整！");
                    return;
                }  

                DataTable dt = (DataTable) dgvEmpower.DataSource;
                //保存
                sqHandler.UpdateZS_BLWSSQEntity((DataTable)dgvEmpower.DataSource);
               
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row's WSID00 is passed. A null value becomes "-1".
                    sqHandler.UpdateZS_BLWS00_ZHZBH0(dt.Rows[0]["WSID00"] == null ? "-1" : dt.Rows[0]["WSID00"]+"");
                }
                MessageBox.Show("保存成功！");
            }
            catch (Exception err)
            {

                MessageBox.Show(err.Message, "授权保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err);
            }
        }

        /// <summary>
        /// 删除授权
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvEmpower.SelectedRows.Count > 0)
                {
                    // The delete goes straight to the database by ID0000 and acts only on the
                    // first selected row.
                    int id = Convert.ToInt32(dgvEmpower.SelectedRows[0].Cells["ID0000"].Value);
                    sqHandler.DeleteZS_BLWSSQEntity(id);
                    sqHandler.UpdateZS_BLWS00_ZHZBH0(dgvEmpower.SelectedRows[0].Cells["WSID00"].Value == null ? "-1" : dgvEmpower.SelectedRows[0].Cells["WSID00"].Value + "");
                    MessageBox.Show("删除成功！");
                }

                // The reload runs whether or not a row was deleted, so unsaved edits are lost
                // either way.
                DataBind();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "授权删除", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err);
            }
        }
        #endregion

        #region 验证数据
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool CheckDgvData()
        {
            bool blOk = true;
            // EndEdit commits the value in the open editor, so the checks below see it.
            dgvEmpower.EndEdit();
            // Moving the current cell to SQYSZ0 of the last grid row takes focus off the row being
            // edited. With no rows at all, the index is -1 and the call throws, which
            // btnSave_Click catches.
            dgvEmpower.CurrentCell = dgvEmpower["SQYSZ0", dgvEmpower.Rows.Count - 1];
            //循环最后一个不加载
            foreach (DataGridViewRow dr in dgvEmpower.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }

                // A null Value also fails, because Convert.ToString(null) returns "". SQLX00
                // additionally rejects "-1". For example, a row with SQLX00 "-1" and the other
                // cells filled makes the method return false.
                if (dr.Cells["SQYSZ0"].Value == DBNull.Value || Convert.ToString(dr.Cells["SQYSZ0"].Value).Trim() == "")
                {
                    dr.Cells["SQYSZ0"].ErrorText = "请选择医师组";
                    blOk = false;
                }
                if (dr.Cells["SQYSBH"].Value == DBNull.Value || Convert.ToString(dr.Cells["SQYSBH"].Value).Trim() == "")
                {
                    dr.Cells["SQYSBH"].ErrorText = "请选择医生姓名";
                    blOk = false;
                }
                if (dr.Cells["SQLX00"].Value == DBNull.Value || Convert.ToString(dr.Cells["SQLX00"].Value).Trim() == "" || Convert.ToString(dr.Cells["SQLX00"].Value).Trim() == "-1")
                {
                    dr.Cells["SQLX00"].ErrorText = "请选择操作权限";
                    blOk = false;
                }
                if (dr.Cells["SFYX00"].Value == DBNull.Value || Convert.ToString(dr.Cells["SFYX00"].Value).Trim() == "")
                {
                    dr.Cells["SFYX00"].ErrorText = "请选择是否有效";
                    blOk = false;
                }
            }
            return blOk;
        }
        #endregion

        /// <summary>
        /// Leaving this handler empty stops the grid's default error dialog, for example when a
        /// bound value is not in a combo-box list.
        /// </summary>
        private void dgvEmpower_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        } 

        /// <summary>
        /// 编辑医师组时填充授权行信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmpower_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Entering edit mode in the group column fills the hidden and read-only columns of the
            // current row. A new row thus gets its key data before it is saved.
            if (dgvEmpower.Columns["SQYSZ0"].Index == dgvEmpower.CurrentCell.ColumnIndex)
            {
                if (writEntity != null)
                {
                    dgvEmpower["WSMC00", dgvEmpower.CurrentRow.Index].Value = writEntity.WritName;
                    dgvEmpower["WSID00", dgvEmpower.CurrentRow.Index].Value = writEntity.WritId;
                }
                dgvEmpower["SQCZY0", dgvEmpower.CurrentRow.Index].Value = SystemUtil.LoginUser.UserId;
                dgvEmpower["zyid00", dgvEmpower.CurrentRow.Index].Value = inpatient.InHospitalId;
                // The date is stored as yyyyMMdd and the time as HH:mm:ss, both taken from
                // SystemUtil.Now.
                dgvEmpower["SQRQ00", dgvEmpower.CurrentRow.Index].Value = SystemUtil.Now.ToString("yyyyMMdd");
                dgvEmpower["SQSJ00", dgvEmpower.CurrentRow.Index].Value = SystemUtil.Now.ToString("HH:mm:ss");
                dgvEmpower["BRXM00", dgvEmpower.CurrentRow.Index].Value = inpatient.Name;
                // Without a writ, the row gets type "1" (病案首页). With a writ, it gets type "0"
                // (普通文书).
                if (writEntity == null)
                {
                    dgvEmpower["WSLX00", dgvEmpower.CurrentRow.Index].Value = "1";
                    dgvEmpower["WSLXMC", dgvEmpower.CurrentRow.Index].Value = "病案首页";
                }
                else
                {
                    dgvEmpower["WSLX00", dgvEmpower.CurrentRow.Index].Value = "0";
                    dgvEmpower["WSLXMC", dgvEmpower.CurrentRow.Index].Value = "普通文书";
                }
            }
        }

        private void dgvEmpower_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                DataGridViewComboBoxCell cell = dgvEmpower.Rows[e.RowIndex].Cells["SQYSBH"] as DataGridViewComboBoxCell;
                string id = dgvEmpower["SQYSZ0", e.RowIndex].Value + "";
                long groupId;
                // This uses the same fallback as in CellValueChanged when the group is blank or
                // not numeric.
                if (id == "" || !long.TryParse(id, out groupId))
                {
                    id = "88888888888";
                }
                string strSql = @"SELECT YSZID0,YSBH00,YSXM00 FROM ZS_YSZMX0 WHERE YSZT00 in ('1','2') and YSZID0=" + id;
                DataSet ds = OracleDataAccess.ExecuteDataSet(strSql);
                cell.DataSource = ds.Tables[0];
                // Unlike CellValueChanged, this also replaces the column-wide list, so the SQYSBH
                // column then offers only the doctors of the last clicked row's group. This
                // handler has no try/catch.
                SQYSBH.DataSource = ds.Tables[0];
                cell.DisplayMember = "YSXM00";
                cell.ValueMember = "YSBH00";
            }
        }
    }
}
