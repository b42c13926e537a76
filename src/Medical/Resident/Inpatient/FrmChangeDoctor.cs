/*
 * A dialog that moves an inpatient to another doctor in the same group. On load it fills the combo
 * box from a name/value lookup filtered by oldGroupId and tries to preselect oldSxys. On confirm
 * it passes the admission id, the chosen value and its text to
 * InpatientHandler.ChangeInpatientSxys, stores the value in newSxys and closes with OK. Errors are
 * shown in a message box and logged, and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    using Common = Medical.Common;
    public partial class FrmChangeDoctor : Form
    {
        #region 构造函数

        private FrmChangeDoctor()
        {
            InitializeComponent();
        }

        private int inHospitalId = 0;
        private int oldSxys = 0;
        private int oldGroupId = 0;
        public int newSxys = 0;
        public bool BlnInGroup = false;

        /// <summary>
        /// With this constructor oldSxys and oldGroupId stay 0, so the lookup filters on group 0.
        /// </summary>
        public FrmChangeDoctor(int inHospitalId)
        {
            InitializeComponent();
            this.inHospitalId = inHospitalId;
           
        }

        public FrmChangeDoctor(int inHospitalId, int oldSxys, int oldGroupId)
        {
            InitializeComponent();
            this.inHospitalId = inHospitalId;
            this.oldSxys = oldSxys;
            this.oldGroupId = oldGroupId;
        }
        #endregion

        #region 窗口事件
        private void FrmChangeDocto_Load(object sender, EventArgs e)
        {
            try
            {
                InitOutDeptData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人转科", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Common.Util.SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 初始化变更之前主治医生列表

        private void InitOutDeptData()
        {
            // The group id is concatenated into the where clause, and rows whose YSZT00 is '3' are
            // left out.
            List<Entity.Common.NameValueEntity> ListDept = Medical.Common.Handler.CommonHandler.GetBasicDataByNameValue("VW_ZS_YSZMX0_NOGL", "", "YSXM00", "YSBH00", "where YSZID0=" + this.oldGroupId + " and YSZT00<>'3'");
            this.cmbSxys.DisplayMember = "Name";
            this.cmbSxys.ValueMember = "Value";
            this.cmbSxys.DataSource = ListDept;

            // The current doctor is matched as a decimal, so preselection depends on the list
            // values comparing equal to that type.
            this.cmbSxys.SelectedValue = Convert.ToDecimal(oldSxys);
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 切换医生
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // A missing selection, blank text or a value of 0 all count as no doctor chosen.
            if (this.cmbSxys.SelectedIndex == -1 || this.cmbSxys.Text.Trim() == "" || Convert.ToInt32(this.cmbSxys.SelectedValue) == 0)
            {
                MessageBox.Show("请选择住院医生", "病人转医生", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmbSxys.Focus();
            }
            else
            {
                // Picking the current doctor again does nothing, and the dialog stays open.
                if (oldSxys == Convert.ToInt32(this.cmbSxys.SelectedValue))
                {
                    this.cmbSxys.Focus();
                    return;
                }

                try
                {
                    Common.Handler.InpatientHandler handler = new Common.Handler.InpatientHandler();
                    handler.ChangeInpatientSxys(inHospitalId, Convert.ToInt32(this.cmbSxys.SelectedValue), this.cmbSxys.Text.Trim());
                    // newSxys is set only after the handler call succeeds. If the call throws,
                    // DialogResult stays unset and the form stays open.
                    newSxys = Convert.ToInt32(this.cmbSxys.SelectedValue);//给变更后的医生赋值
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "病人转科", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Common.Util.SystemUtil.LogError(ex, "");
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion
    }
}
