/*
 * Lists the documents in the current department that are waiting for a signature and opens a
 * chosen one in the main form. BindData queries Oracle, turns each row into a ZS_BLQZTX and binds
 * the list to the grid. The radio buttons, Refresh and Retest all go through
 * radioButton_CheckedChanged, which calls BindData again with the stored group and inpatient.
 * Double-clicking a row or pressing the jump button reads the hidden ZYID00 and WSID00 cells of
 * the current row and passes them to FrmMain, so opening a document needs the FrmMain constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlRemindQZ : ResidentControl.ResidentControl
    {
        private UserEntity loginUser = SystemUtil.LoginUser;
        private InpatientHandler inHandler = new InpatientHandler();
        private MedicalRecordWritHandler writHandler = new MedicalRecordWritHandler();
        private MedicalRecordTemplateHandler handler = new MedicalRecordTemplateHandler();
        private MedicalRecordHandler mrHandler = new MedicalRecordHandler();
        private int deptId = 0;
        private int minDoctorLevel = 0;
        private int maxDoctorLevel = 0;
        private CtrlRemind2 ctrlMonitor = null;
        private MedicalRecordRemindHandler mrRemindHandler = new MedicalRecordRemindHandler();
        FrmMain frmMain = null;
        string caption = "待签章提醒";
        public CtrlRemindQZ()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only the designer columns, matched to
            // ZS_BLQZTX properties through DataPropertyName, so BRXM00 gets no column of its own.
            this.dgvRemind.AutoGenerateColumns = false;
        }
        public CtrlRemindQZ(FrmMain frm)
        {
            InitializeComponent();
            this.dgvRemind.AutoGenerateColumns = false;
            // Only this constructor sets frmMain, which BtnToWrit_Click uses to open the document.
            frmMain = frm;
        }

        private void CtrlRemindQZ_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Kept so the parameterless rebinds from the radio buttons and Refresh reuse the last
        /// values passed to BindData.
        /// </summary>
        private DoctorGroupEntity group;
        private InpatientEntity inpatient;
        private int doctorLevel;
        /// <summary>
        /// 绑定待签章数据
        /// </summary>
        public void BindData(DoctorGroupEntity group, InpatientEntity inp, string groupType)
        {
            DataTable dtWrits;
            string sql_WrRecord = string.Empty;

            // A null argument keeps the earlier stored value instead of clearing it.
            if (group != null)
            {
                this.deptId = group.Department.DeptId;
                this.group = group;
            }
            if (inp != null)
            {
                this.inpatient = inp;
            }

            List<ZS_BLQZTX> lst = new List<ZS_BLQZTX>();

            try
            {
                // Joins the sign table, the document table and the patient table on zyid00 (and
                // wsid00). It keeps patients whose brzt00 starts with '2' and sign entries whose
                // zt0000 is '0'.
                sql_WrRecord = @"select a.zyid00,c.xm0000,c.rycwh0,a.wsid00,b.wsmc00,b.BLXMBH
from ZS_BLQZGL a,zs_blws00 b,zy_brxxb0 c where a.zyid00=b.zyid00 and  a.wsid00=b.wsid00
and a.zyid00=c.zyid00 and c.brzt00 like '2%'
and a.zt0000='0'  ";
                // The department filter comes from SystemUtil.CurrentDeptRight, not from the
                // group. Single quotes are doubled so the value stays inside the SQL literal.
                sql_WrRecord += " and c.dqks00='" + Convert.ToString(SystemUtil.CurrentDeptRight.DeptId).Replace("'", "''") + "'";
                if (this.radioButton1.Checked)
                {
                    sql_WrRecord += " and a.ZDQZYS='" + Convert.ToString(SystemUtil.LoginUser.UserId).Replace("'", "''") + "'";
                }
                // If 本组 is checked but no group is known, only the department and document-state
                // filters apply.
                if (this.radioButton2.Checked && group != null)
                {
                    sql_WrRecord += " and c.yszid0='" + Convert.ToString(group.GroupId).Replace("'", "''") + "'";
                }
                sql_WrRecord += " and b.wszt00<>'3'";
                // Sorting by zyid00 puts each patient's documents next to each other, which the
                // bed-label loop below depends on.
                sql_WrRecord += " order by a.zyid00,a.wsid00 ";
                dtWrits = OracleDataAccess.ExecuteDataSet(sql_WrRecord).Tables[0];
                if (dtWrits != null && dtWrits.Rows.Count > 0)
                {
                    // Only the first row of each patient gets the bed label. For zyid00 values 5,
                    // 5, 7 the labels are "bed床 name", "", then "bed床 name".
                    int zyid = 0;
                    foreach (DataRow row in dtWrits.Rows)
                    {
                        ZS_BLQZTX entity = new ZS_BLQZTX();
                        entity.ZYID00 = Convert.ToInt32(row["zyid00"].ToString());
                        entity.WSID00 = Convert.ToInt32(row["wsid00"].ToString());
                        entity.BRXM00 = row["xm0000"].ToString();
                        if (zyid != entity.ZYID00)
                            entity.BRCH00 = row["rycwh0"].ToString() + "床 " + row["xm0000"].ToString();
                        else
                        {
                            entity.BRCH00 = "";
                        }
                        entity.WSMC00 = row["wsmc00"].ToString();
                        entity.BLXMBH = row["BLXMBH"].ToString();

                        lst.Add(entity);
                        zyid = entity.ZYID00;
                    }
                 }
                // Bound even when empty, so an empty result clears the grid.
                this.dgvRemind.DataSource = lst;
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                // Rethrown after logging, so the button handlers show the message to the user.
                throw ex;
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.radioButton_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by both radio buttons and called with null arguments by Refresh and Retest.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.BindData(group, this.inpatient, "");
        }

        #region 重试
        private void BtnRetest_Click(object sender, EventArgs e)
        {
            try
            {
                this.radioButton_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void BtnToWrit_Click(object sender, EventArgs e)
        {
            if (this.dgvRemind.SelectedRows.Count == 0)
            {
                return;
            }
            int zyid = 0;
            int wsid=0;
            string strwrID = string.Empty;
         
            // The ids come from CurrentRow. A null or empty cell leaves its id at 0.
            if (this.dgvRemind.CurrentRow != null)
            {
                if (this.dgvRemind.CurrentRow.Cells["ClmId"].Value != null && this.dgvRemind.CurrentRow.Cells["ClmId"].Value.ToString() != "")
                    zyid = Convert.ToInt32(this.dgvRemind.CurrentRow.Cells["ClmId"].Value.ToString());
                if (this.dgvRemind.CurrentRow.Cells["ClmWSID00"].Value != null && this.dgvRemind.CurrentRow.Cells["ClmWSID00"].Value.ToString() != "")
                    wsid = Convert.ToInt32(this.dgvRemind.CurrentRow.Cells["ClmWSID00"].Value.ToString());
                // The patient id is set on the main form before AddWritControl receives the
                // document id.
                frmMain.OpenSginWSInpatentID = zyid;
                frmMain.AddWritControl(wsid);
            }
        }

        private void dgvRemind_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.BtnToWrit_Click(null,null);
        }

    }
}
