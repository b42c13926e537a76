/*
 * Shows a grid of the nursing reminders that apply today, for one of three scopes: a doctor
 * group's patients, the whole ward, or a single inpatient. BindData picks the scope from its
 * arguments. Each scope fetches reminders patient by patient through NursingRemindHandler and
 * pools them. ArrayRemindList then moves each patient's reminders next to each other and sorts
 * every patient's block with ListSort. BindRemind clears the grid and writes one row per reminder
 * whose date range contains today. The fields doctor, inpatient, inpatientList and deptId are
 * overwritten on every BindData call.
 */
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Medical.Resident.Common;
using Medical.Entity.Resident;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using DevComponents.DotNetBar;

//护理提醒control
namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 护理提醒类 
    /// </summary>
    public class CtrlNursingRemind : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 登录用户
        /// </summary>
        private UserEntity loginUser = SystemUtil.LoginUser;

        /// <summary>
        /// 医生组实体类
        /// </summary>
        private DoctorGroupEntity doctor = null; 

        /// <summary>
        /// 住院病人实体类
        /// </summary>
        private InpatientEntity inpatient = null;

        /// <summary>
        /// 住院病人处理类
        /// </summary>
        private InpatientHandler inpatientHandler = new InpatientHandler();
        /// <summary>
        /// 护理提醒类 
        /// </summary>
        private Medical.Common.NursingRemindHandler nursingRemindHandler = new Medical.Common.NursingRemindHandler();

        /// <summary>
        /// 护理提醒记录
        /// </summary>
        private List<NursingRemindEntity> remindList = new List<NursingRemindEntity>();

        /// <summary>
        /// Set by BindRemind to the name of the patient whose block was last started, so after a
        /// bind it holds the last listed patient's name.
        /// </summary>
        public string pName = "";

        private DevComponents.DotNetBar.SuperTabControl TabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem TabItemRemindToday;
        private System.Windows.Forms.Panel panel1;   
        DevComponents.DotNetBar.Controls.DataGridViewX dgvRemind; 
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmInHospitalId;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmId;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmBed;
        private DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn ClmContent;
        /// <summary>
        /// 医生权限
        /// </summary>
        private int doctorLevel;

        /// <summary>
        /// 科室
        /// </summary>
        int deptId;

        /// <summary>
        /// Start and end dates passed as the date bounds to both patient-list queries.
        /// </summary>
        private string startdate = "2001/01/01";
        private string enddate = "2099/12/31";

        private InpatientHandler ph = new InpatientHandler();
        /// <summary>
        /// Replaced by each group or ward bind with the list that was just fetched.
        /// </summary>
        private List<InpatientEntity> inpatientList = new List<InpatientEntity>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlNursingRemind()
        {
            this.InitializeComponent();
            // Turned off so the grid keeps only the four designer columns, which BindRemind fills
            // by column name.
            this.dgvRemind.AutoGenerateColumns = false;
            // Read once at construction, so a later change to the login user's level is not seen
            // here.
            doctorLevel = loginUser.DoctorType.TypeLevel;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is only disposed when called from Dispose() and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="doctor">医生组实体类</param>
        /// <param name="inpatient">住院病人实体类</param>
        /// <param name="isInpatient">是否在病人列表内提醒</param>
        public void BindData(DoctorGroupEntity doctor, InpatientEntity inpatient,bool isInpatient)
        {
            // Stored before branching so the scope methods read them from fields rather than
            // parameters.
            this.doctor = doctor;
            this.inpatient = inpatient;
            //当医师组不为空，没有点选病人时
            if (inpatient == null && doctor != null && !isInpatient)//绑定该医师组下所有病人
            {
                this.BindDgvRemindByGroup();
            }
            else if (inpatient == null && doctor == null && !isInpatient)//绑定专科所有病人
            {
                this.BindDgvRemindByIllArea();
            }
            else if (inpatient != null && isInpatient)           //绑定单个病人
            {
                this.BindDgvRemindByInpatient();
            }
        }

        /// <summary>
        /// 绑定某医师组下所有在床住院病人的护理提醒
        /// </summary>
        private void BindDgvRemindByGroup()
        {
            try
            {
                List<NursingRemindEntity> thisRemindList = new List<NursingRemindEntity>();
                List<NursingRemindEntity> remindLists = null;
                //获取医师组下所有在床病人
                inpatientList = null;
                // Group patients are fetched by the group's GroupId, and their reminders below are
                // looked up under the group's own department.
                inpatientList = ph.GetInpatientListByDoctorGroup(doctor.GroupId, 1, startdate, enddate, 0);
                if (inpatientList != null)
                {
                    foreach (InpatientEntity item in inpatientList)//循环病人列表
                    {
                        remindLists = nursingRemindHandler.GetNursingRemindByInpatient(item, doctor.Department.DeptId);
                        thisRemindList.AddRange(remindLists);
                    }

                    // Pooled reminders arrive in patient order only by chance, so they are
                    // regrouped and sorted before binding.
                    thisRemindList = this.ArrayRemindList(thisRemindList);
                    this.BindRemind(thisRemindList);
                }
            }
            catch (Exception e)
            {
                // An error is logged, shown in a message box and swallowed, so the grid keeps
                // whatever it held before.
                SystemUtil.LogError(e, "");
                MessageBox.Show(e.Message, "护理时限提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// 绑定单行住院病人的护理提醒
        /// </summary>
        private void BindDgvRemindByInpatient()
        {
            // The department comes from the doctor group when one was given, otherwise from the
            // current department right.
            if (doctor != null)
            {
                deptId = doctor.Department.DeptId;
            }
            else
            {
                deptId = SystemUtil.CurrentDeptRight.DeptId;
            }
            // This path has no try/catch, so unlike the group and ward binds an exception here
            // reaches the caller.
            List<NursingRemindEntity> thisRemindList = nursingRemindHandler.GetNursingRemindByInpatient(inpatient, deptId);
            List<NursingRemindEntity> remindList = new List<NursingRemindEntity>();
            //排序整理
            remindList = this.ArrayRemindList(thisRemindList);
            this.BindRemind(remindList);
        }

        /// <summary>
        /// 绑定本病区所有在床住院病人的护理提醒
        /// </summary>
        private void BindDgvRemindByIllArea()
        {
            try
            {
                inpatientList = null;
                inpatientList = ph.GetInpatientListForBqdl(0, 1, startdate, enddate, 0, 0);
                List<NursingRemindEntity> thisRemindList = new List<NursingRemindEntity>();
                List<NursingRemindEntity> remindLists = null;
                if (inpatientList != null)
                {
                    foreach (InpatientEntity item in inpatientList)//循环病人列表
                    {
                        // Every ward patient's reminders are looked up under the current
                        // department right, whatever group the patient belongs to.
                        remindLists = nursingRemindHandler.GetNursingRemindByInpatient(item, SystemUtil.CurrentDeptRight.DeptId);
                        thisRemindList.AddRange(remindLists);
                    }

                    thisRemindList = this.ArrayRemindList(thisRemindList);
                    this.BindRemind(thisRemindList);
                }
            }
            catch (Exception e)
            {
                SystemUtil.LogError(e, "");
                MessageBox.Show(e.Message, "护理时限提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    
        /// <summary>
        /// 整理相邻病人
        /// </summary>
        /// <param name="remindList"></param>
        private List<NursingRemindEntity> ArrayRemindList(List<NursingRemindEntity> remindList)
        {
            // Returns a new list, but the first pass also reorders the caller's list in place.
            // Empty input yields an empty list.
            List<NursingRemindEntity> list = new List<NursingRemindEntity>();
          
            if (remindList.Count > 0)
            {
                // For each position i, the first later item with the same InHospitalId is swapped
                // into i+1, which grows each patient's run one item at a time. Example with ids
                // A,B,A,C,B: at i=0 the A at index 2 swaps to index 1, giving A,A,B,C,B. At i=2
                // the B at index 4 swaps to index 3, giving A,A,B,B,C.
                for (int i = 0; i < remindList.Count; i++)
                {
                    NursingRemindEntity entity1 = remindList[i];
                    for (int j = i + 1; j < remindList.Count; j++)
                    {
                        NursingRemindEntity entity2 = remindList[j];
                        if (entity2.InpatientInfo.InHospitalId == entity1.InpatientInfo.InHospitalId)
                        {
                            // When the match is already adjacent, no swap is needed and the search
                            // simply stops.
                            if (j != i+1)
                            {
                                NursingRemindEntity temp = remindList[j];
                                remindList[j] = remindList[i + 1];
                                remindList[i + 1] = temp;
                            }
                            break;
                        }
                    }
                }

                // Second pass: walk the now-grouped list, gathering one patient's run in
                // tempEntities until the InHospitalId changes.
                List<NursingRemindEntity> tempEntities = new List<NursingRemindEntity>();
                tempEntities.Add(remindList[0]);
                NursingRemindEntity lastEntity = remindList[0];

                for (int i = 1; i < remindList.Count; i++)
                {
                    if (lastEntity.InpatientInfo.InHospitalId == remindList[i].InpatientInfo.InHospitalId)
                    {
                        tempEntities.Add(remindList[i]);
                        lastEntity = remindList[i];
                    }
                    else
                    {
                        // Each finished run is sorted by NurseType and then by PhysicalSignId
                        // before being appended, so runs keep their order and only rows inside a
                        // run move.
                        tempEntities = this.ListSort("NurseType", "asc", tempEntities);
                        tempEntities = this.ListSort("PhysicalSignId", "asc", tempEntities);
                        for (int j = 0; j < tempEntities.Count; j++)
                        {
                            list.Add(tempEntities[j]);
                        }
                        tempEntities.Clear();
                        lastEntity = remindList[i];
                        tempEntities.Add(remindList[i]);
                    }
                }
                // The final run never meets a change of id inside the loop, so it is sorted and
                // flushed here.
                tempEntities = this.ListSort("NurseType", "asc", tempEntities);
                tempEntities = this.ListSort("PhysicalSignId", "asc", tempEntities);
                for (int j = 0; j < tempEntities.Count; j++)
                {
                    list.Add(tempEntities[j]);
                }

            }


            return list;
        }

        #region 根据属性排序
        /// <summary>
        /// 泛型类排序
        /// </summary>
        /// <param name="field">属性</param>
        /// <param name="rule">排序：ASC和DESC</param>
        /// <param name="list">待排序的集合</param>
        /// <returns>排序后的集合</returns>
        private List<NursingRemindEntity> ListSort(string field, string rule, List<NursingRemindEntity> list)
        {
            // Sorts the passed list itself and returns the same instance, not a copy.
            List<NursingRemindEntity> _list = list;
            // Any rule other than "asc" or "desc", in any letter case, leaves the list unsorted
            // and shows a message.
            if (!string.IsNullOrEmpty(rule) && (rule.ToLower().Equals("desc") || rule.ToLower().Equals("asc")))
            {
                try
                {
                    _list.Sort(delegate(NursingRemindEntity info1, NursingRemindEntity info2)
                    {
                        Type t = typeof(NursingRemindEntity);

                        System.Reflection.PropertyInfo f1 = t.GetProperty(field);
                        // Property values are compared as strings, so numbers order by text: "10"
                        // sorts before "9".
                        return rule.ToLower().Equals("asc") ? f1.GetValue(info1, null).ToString().CompareTo(f1.GetValue(info2, null).ToString()) : f1.GetValue(info2, null).ToString().CompareTo(f1.GetValue(info1, null).ToString());
                    });
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                MessageBox.Show("排序设置错误");
            }
            return _list;
        }
        #endregion

        /// <summary>
        /// 绑定护理提醒列表
        /// </summary>
        /// <param name="remindList"></param>
        private void BindRemind(List<NursingRemindEntity> remindList)
        {
            // Only the date part is kept, so a reminder is shown on every day from StartDate
            // through EndDate inclusive.
            DateTime dt = System.DateTime.Now.Date;
            // The data source is cleared before Rows.Clear, because WinForms does not allow
            // clearing rows of a data-bound grid.
            this.dgvRemind.DataSource = null;
            this.dgvRemind.Rows.Clear();
            NursingRemindEntity lastRemind = null;
            foreach (NursingRemindEntity remind in remindList)
            {
                // Reminders outside today's range are skipped without a row.
                if (DateTime.Compare(dt, Convert.ToDateTime(remind.StartDate)) >= 0
                    && DateTime.Compare(dt, Convert.ToDateTime(remind.EndDate)) <= 0)//当前日期在提醒日期之内
                {
                    int rowIndex = this.dgvRemind.Rows.Add();
                    DataGridViewRow row = this.dgvRemind.Rows[rowIndex];
                    row.Cells["ClmId"].Value = remind.RuleId;
                    row.Cells["ClmInHospitalId"].Value = remind.InpatientInfo.InHospitalId;
                    // The bed and name appear only on the first row of each run of one patient.
                    // This depends on ArrayRemindList having made each patient's rows adjacent.
                    // A new run starts whenever the InHospitalId changes.
                    if (lastRemind == null || remind.InpatientInfo.InHospitalId != lastRemind.InpatientInfo.InHospitalId)
                    {
                        // This runs only at the start of a new patient block, so lastRemind always
                        // holds the first reminder of the current block.
                        lastRemind = remind;
                        pName = remind.InpatientInfo.Name;
                        row.Cells["ClmBed"].Value = remind.InpatientInfo.BedNumber + "床：" + remind.InpatientInfo.Name;
                    }
                    // The content starts with a line break and the rule name. A further break is
                    // added after the characters at indexes 80, 160 and so on. For example, a
                    // 200-character text is broken after its 81st and 161st characters.
                    string content = "\n\r" + remind.RuleName;
                    for (int i = 0; i < remind.RemindContent.Length; i++)
                    {
                        content += remind.RemindContent[i];
                        if(i!= 0&&i%80 == 0)
                        {
                            content += "\n\r";
                        }
                    }
                    row.Cells["ClmContent"].Value = content;
                    // The whole entity is kept in the cell's Tag, so code handling the row can
                    // reach the reminder itself.
                    row.Cells["ClmContent"].Tag = remind;
                }
            }
            dgvRemind.Refresh();
        }

        public void FindInpatientNodeInMainProc(int inhospitalId)
        {
        }

        /// <summary>
        /// Builds one left-aligned tab titled "今日提醒" holding the reminder grid below an empty top
        /// panel. The InHospitalId and Id columns are hidden. Wrapping cells and displayed-cell row
        /// sizing let the line breaks added in BindRemind show as taller rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.TabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgvRemind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmInHospitalId = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ClmId = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ClmBed = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ClmContent = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TabItemRemindToday = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl2)).BeginInit();
            this.TabControl2.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemind)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl2
            // 
            // 
            // 
            // 
            this.TabControl2.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            // 
            // 
            // 
            this.TabControl2.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            // 
            // 
            // 
            this.TabControl2.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.TabControl2.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabControl2.ControlBox.CloseBox.Name = "";
            this.TabControl2.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // 
            // 
            this.TabControl2.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.TabControl2.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabControl2.ControlBox.MenuBox.Name = "";
            this.TabControl2.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.TabControl2.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.TabControl2.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.TabControl2.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.TabControl2.ControlBox.Name = "";
            this.TabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabControl2.ControlBox.MenuBox,
            this.TabControl2.ControlBox.CloseBox});
            this.TabControl2.Controls.Add(this.superTabControlPanel2);
            this.TabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl2.Location = new System.Drawing.Point(0, 0);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.ReorderTabsEnabled = true;
            this.TabControl2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.TabControl2.SelectedTabIndex = 0;
            this.TabControl2.Size = new System.Drawing.Size(741, 468);
            this.TabControl2.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.TabControl2.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabControl2.TabIndex = 2;
            this.TabControl2.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.TabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.TabItemRemindToday});
            this.TabControl2.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.TabControl2.Text = "superTabControl1";
            this.TabControl2.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel2.Controls.Add(this.dgvRemind);
            this.superTabControlPanel2.Controls.Add(this.panel1);
            this.superTabControlPanel2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(741, 440);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.TabItemRemindToday;
            // 
            // dgvRemind
            // 
            this.dgvRemind.AllowUserToAddRows = false;
            this.dgvRemind.AllowUserToDeleteRows = false;
            this.dgvRemind.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRemind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmInHospitalId,
            this.ClmId,
            this.ClmBed,
            this.ClmContent});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemind.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRemind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvRemind.Location = new System.Drawing.Point(0, 32);
            this.dgvRemind.MultiSelect = false;
            this.dgvRemind.Name = "dgvRemind";
            this.dgvRemind.RowHeadersVisible = false;
            this.dgvRemind.RowTemplate.Height = 23;
            this.dgvRemind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemind.Size = new System.Drawing.Size(741, 408);
            this.dgvRemind.TabIndex = 1;
            // 
            // ClmInHospitalId
            // 
            this.ClmInHospitalId.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.ClmInHospitalId.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmInHospitalId.HeaderText = "住院病人ID";
            this.ClmInHospitalId.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmInHospitalId.Name = "ClmInHospitalId";
            this.ClmInHospitalId.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmInHospitalId.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmInHospitalId.Visible = false;
            this.ClmInHospitalId.Width = 10;
            // 
            // ClmId
            // 
            this.ClmId.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.ClmId.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmId.HeaderText = "";
            this.ClmId.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmId.Name = "ClmId";
            this.ClmId.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmId.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmId.Visible = false;
            this.ClmId.Width = 10;
            // 
            // ClmBed
            // 
            this.ClmBed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmBed.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.ClmBed.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmBed.HeaderText = "床号";
            this.ClmBed.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmBed.Name = "ClmBed";
            this.ClmBed.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmBed.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmBed.Width = 150;
            // 
            // ClmContent
            // 
            this.ClmContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmContent.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.ClmContent.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ClmContent.HeaderText = "内容";
            this.ClmContent.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmContent.Name = "ClmContent";
            this.ClmContent.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ClmContent.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ClmContent.Width = 800;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 32);
            this.panel1.TabIndex = 0;
            // 
            // TabItemRemindToday
            // 
            this.TabItemRemindToday.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.TabItemRemindToday.AttachedControl = this.superTabControlPanel2;
            this.TabItemRemindToday.GlobalItem = false;
            this.TabItemRemindToday.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.TabItemRemindToday.Name = "TabItemRemindToday";
            this.TabItemRemindToday.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.TabItemRemindToday.Text = "今日提醒";
            // 
            // CtrlNursingRemind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl2);
            this.Name = "CtrlNursingRemind";
            this.Size = new System.Drawing.Size(741, 468);
            this.Load += new System.EventHandler(this.CtrlNursingRemind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl2)).EndInit();
            this.TabControl2.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemind)).EndInit();
            this.ResumeLayout(false);

        }

        private void CtrlNursingRemind_Load(object sender, EventArgs e)
        {
            // Runs once when the control loads, passing the whole control to OtherTool.SetIme.
            OtherTool.SetIme(this);
        }
    }
}
