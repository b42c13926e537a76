/*
 * Shows one inpatient as a small tile: bed number, name, age and gender, fee type, nursing level,
 * diagnosis, and red flags that appear from the patient's data. Load fills the labels once from
 * InpatientShow, so the caller must set that property before the control loads. Clicks and double
 * clicks on the panel and on most labels select the patient's tree node in the parent form, and
 * double clicks also open the patient there. Context-menu items are matched by item Name and
 * passed to the matching method on FrmMain or FrmNurse. The highlight on the focused tile is
 * shared through the parent form's leaveobjNurse field: Enter restores the tile stored there,
 * paints this one orange and stores itself.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 住院病人最小单位小方格
    /// </summary>
    public partial class CtrlNursePatientCardSingle : ResidentControl.ResidentControl
    {
        #region 变量
        /// <summary>
        /// Reads SystemUtil.LoginUser once, when the control is constructed.
        /// </summary>
        private UserEntity loginUser = SystemUtil.LoginUser;

        /// <summary>
        /// 显示的病人
        /// </summary>
        private InpatientEntity inpatientShow = null;

        /// <summary>
        /// 选中的小方格
        /// </summary>
        private DevComponents.DotNetBar.PanelEx selectedcard;

        #endregion

        /// <summary>
        /// 点击的面板
        /// </summary>
        public DevComponents.DotNetBar.PanelEx SelectedCard
        {
            get { return selectedcard; }
        }

        /// <summary>
        /// 构造
        /// </summary>
        public CtrlNursePatientCardSingle()
        {
            // Builds the panel, labels and context menu and wires their events; every member that
            // touches a label depends on this having run first.
            InitializeComponent();
        }
        /// <summary>
        /// 小方格
        /// </summary>
        public DevComponents.DotNetBar.PanelEx Panelx
        {
            // Gives callers the inner panel, the object that leaveobjNurse comparisons and focus
            // calls work with.
            get { return this.panelCardSingle; }
        }

        /// <summary>
        /// 显示的病人
        /// </summary>
        public InpatientEntity InpatientShow
        {
            get { return inpatientShow; }
            // Load reads this value only once, so assigning a new patient afterwards does not
            // update the labels.
            set { inpatientShow = value; }
        }

        /// <summary>
        /// 载入小方格显示
        /// </summary>
        private void CtrlNursePatientCardSingle_Load(object sender, EventArgs e)
        {
            try
            {
                // A null patient gives an empty tile: the value labels are blanked and only the
                // "费别:" and "诊断:" prefixes remain. labelZYBQ keeps its designer text, and the flag
                // labels stay hidden as set by the designer.
                if (inpatientShow == null)
                {
                    this.labelCH.Text = "";
                    this.labelXM.Text = "";
                    this.labelNL.Text = "";
                    this.labelXB.Text = "";
                    this.labelZYH.Text = "";
                    this.labelRYTS.Text = "";
                    this.labelSSTS.Text = "";
                    this.labelFBMC.Text = "费别:";
                    this.labelHLJB.Text = "";
                    this.labelZDMC.Text = "诊断:";
                }
                else
                {
                    this.labelCH.Text = inpatientShow.BedNumber;
                    this.labelXM.Text = inpatientShow.Name;
                    // Joins age and gender, so Brnl00 "45岁" with Gender "男" gives "45岁(男)".
                    this.labelNL.Text = inpatientShow.Brnl00 + "(" + inpatientShow.Gender + ")";
                    this.labelXB.Text = inpatientShow.Gender;
                    this.labelZYH.Text = inpatientShow.InHospitalNumber;
                    this.labelRYTS.Text = inpatientShow.Rytsms;
                    // Only the first character of InHospitalState is tested: "2..." gives "住院:"
                    // and anything else gives "出院:". An empty state string makes Substring throw,
                    // and the catch below handles it.
                    if (inpatientShow.InHospitalState.Substring(0, 1) == "2")
                    {
                        this.labelZYBQ.Text = "住院:";
                    }
                    else
                    {
                        this.labelZYBQ.Text = "出院:";
                    }
                    // Sstsms and Ssmc00 are joined with no separator between them.
                    this.labelSSTS.Text = inpatientShow.Sstsms + inpatientShow.Ssmc00;
                    this.labelFBMC.Text = "费别:" + inpatientShow.MedicareTypeName;
                    this.labelHLJB.Text = inpatientShow.Hljbjc;
                    this.labelZDMC.Text = "诊断:" + inpatientShow.Zdmc00;
                    // Fuchsia marks a Hljb00 that contains "一", "Ⅰ" or "特". No branch sets the
                    // colour back, so other levels keep the designer's colour.
                    if (inpatientShow.Hljb00.Contains("一") || inpatientShow.Hljb00.Contains("Ⅰ") || inpatientShow.Hljb00.Contains("特"))
                    {
                        this.labelHLJB.ForeColor = System.Drawing.Color.Fuchsia;
                    }
                    // The red "+" label appears whenever BRGMJL holds any non-empty text, whatever
                    // that text is.
                    if ((inpatientShow.BRGMJL != null)  && (inpatientShow.BRGMJL != ""))
                    {
                        this.labelPs.Visible = true;
                    }
                    else
                    {
                        this.labelPs.Visible = false;
                    }
                    // The null and blank checks must come before Convert.ToDecimal, because a
                    // blank string would throw a FormatException. For example, "0" or "-12.5"
                    // shows the label and "30" hides it. Text that is not a number still throws
                    // into the catch.
                    if ((inpatientShow.KYJE00 != null)  && (Convert.ToString(inpatientShow.KYJE00).Trim() != "")
                        &&  Convert.ToDecimal(inpatientShow.KYJE00) <= 0)
                    {
                        this.labelQfqk.Visible = true;
                    }
                    else
                    {
                        this.labelQfqk.Visible = false;
                    }
                }
                OtherTool.SetIme(this);
                // Menu visibility is set only here, at load time, so it depends on ParentForm
                // already existing when the control loads.
                initMenuRight();
            }
            catch (Exception ex)
            {
                // A failure part-way through leaves earlier labels filled and later ones at their
                // designer text; the load is not retried.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 初始化菜单（显示和隐藏）
        /// </summary>
        private void initMenuRight()
        {
            try
            {
                // The two doctor items are hidden only under FrmNurse; any other parent leaves
                // them visible. This matches the nurse branch of the item handler, which has no
                // cases for them.
                if (this.ParentForm.GetType() == typeof(FrmNurse))
                {
                    //隐藏“加入本医生”、“移除本医生”菜单。（护士端隐藏小方块菜单中的“加入本医生”、“移除本医生”菜单项）
                    this.addToDoctor.Visible = false;
                    this.removeFormDoctor.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 鼠标单击时聚焦并离开上一个聚焦
        /// </summary>
        private void panelCardSingle_Click(object sender, EventArgs e)
        {
            try
            {
                // The tree node is selected only when the parent's current patient id differs from
                // this tile's InHospitalId, so clicking the already-current patient does not
                // reselect it.
                if (((FrmNurse)this.ParentForm).GetNowPatientNodeZyid00() != this.inpatientShow.InHospitalId)
                {
                    System.Windows.Forms.TreeNode statusNode = ((FrmNurse)this.ParentForm).LocatePatientNode(this.inpatientShow.InHospitalId);
                    ((FrmNurse)this.ParentForm).SelectPatientNode(statusNode, statusNode.TreeView.Name);
                }
                // Focusing the panel raises Enter, which moves the orange highlight onto this
                // tile.
                this.panelCardSingle.Focus();
                // LeaveCard is called only when the tile stored in the parent form is a different
                // panel.
                if (((FrmNurse)this.ParentForm).leaveobjNurse.panelCardSingle != this.panelCardSingle)
                    ((FrmNurse)this.ParentForm).LeaveCard();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 双击显示病历
        /// </summary>
        private void panelCardSingle_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Set when this patient is already current, so the double click skips reselecting
                // the node and only asks the parent to open the patient.
                bool doubleselected = false;
                TreeNode doubleNode;
                // FrmMain takes the first path; any other parent is cast to FrmNurse and runs the
                // same steps.
                if (this.ParentForm.GetType() == typeof(FrmMain))
                {
                    if (((FrmMain)this.ParentForm).GetNowPatientNodeZyid00() == this.inpatientShow.InHospitalId)
                    {
                        doubleselected = true;
                    }
                    doubleNode = ((FrmMain)this.ParentForm).LocatePatientNode(this.inpatientShow.InHospitalId);
                    if (!doubleselected)
                        ((FrmMain)this.ParentForm).SelectPatientNode(doubleNode, doubleNode.TreeView.Name);
                    ((FrmMain)this.ParentForm).DoubleClickPatientNode(doubleNode);
                }
                else
                {
                    if (((FrmNurse)this.ParentForm).GetNowPatientNodeZyid00()
                        == this.inpatientShow.InHospitalId)
                    {
                        doubleselected = true;
                    }
                    doubleNode = ((FrmNurse)this.ParentForm).LocatePatientNode(
                        this.inpatientShow.InHospitalId);
                    if (!doubleselected)
                        ((FrmNurse)this.ParentForm).SelectPatientNode(doubleNode, doubleNode.TreeView.Name);
                    ((FrmNurse)this.ParentForm).DoubleClickPatientNode(doubleNode);
                }
                // Focus is given last, after the parent has handled the node, so Enter's
                // highlighting lands on this tile.
                this.panelCardSingle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 菜单项被单击
        /// </summary>
        private void menuInpatientRight_ItemClicked(object sender,
            ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Dispatch compares ClickedItem.Name with the Name values set in the designer.
                // Renaming an item there stops its action from running, and no error is raised.
                if (this.ParentForm.GetType() == typeof(FrmMain))
                {
                    // The delete check is a separate if outside the else-if chain. Item names are
                    // distinct, so each click still runs at most one action.
                    if (e.ClickedItem.Name == "toolMIDeleteRecord")
                    {
                        ((FrmMain)this.ParentForm).itemDeleteRecord_Click(sender, null);
                    }
                    if (e.ClickedItem.Name == "toolMIPrintRecord")
                    {
                        ((FrmMain)this.ParentForm).ShowPrintForm();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDept")
                    {
                        ((FrmMain)this.ParentForm).TransferDept();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDoctorGroup")
                    {
                        ((FrmMain)this.ParentForm).TransferDoctorGroup();
                    }
                    else if (e.ClickedItem.Name == "toolMIIllnessState")
                    {
                        ((FrmMain)this.ParentForm).ShowIllnessStateInfo();
                    }
                    else if (e.ClickedItem.Name == "toolMIDiagnoses")
                    {
                        ((FrmMain)this.ParentForm).ShowDiagnoses();
                    }
                    else if (e.ClickedItem.Name == "toolMISubmit")
                    {
                        ((FrmMain)this.ParentForm).SubmitRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIQueryRecord")
                    {
                        ((FrmMain)this.ParentForm).QueryRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIRefresh")
                    {
                        ((FrmMain)this.ParentForm).RefreshItem();
                    }
                    else if (e.ClickedItem.Name == "toolMINewInpatient")
                    {
                        ((FrmMain)this.ParentForm).NewInpatient();
                    }
                    else if (e.ClickedItem.Name == "addToDoctor")
                    {
                        ((FrmMain)this.ParentForm).AddToDoctorSelf();
                    }
                    else if (e.ClickedItem.Name == "removeFormDoctor")
                    {
                        ((FrmMain)this.ParentForm).RemoveFromDoctorSelf();
                    }
                }
                else if (this.ParentForm.GetType() == typeof(FrmNurse))
                {
                    // Under FrmNurse the menu is closed before the action runs. A parent that is
                    // neither FrmMain nor FrmNurse makes every item do nothing.
                    menuInpatientRight.Close();
                    // The menu strip is passed as sender, with null event args.
                    if (e.ClickedItem.Name == "toolMIDeleteRecord")
                    {
                        ((FrmNurse)this.ParentForm).itemDeleteRecord_Click(sender, null);
                    }
                    if (e.ClickedItem.Name == "toolMIPrintRecord")
                    {
                        ((FrmNurse)this.ParentForm).ShowPrintForm();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDept")
                    {
                        ((FrmNurse)this.ParentForm).TransferDept();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDoctorGroup")
                    {
                        ((FrmNurse)this.ParentForm).TransferDoctorGroup();
                    }
                    else if (e.ClickedItem.Name == "toolMIIllnessState")
                    {
                        ((FrmNurse)this.ParentForm).ShowIllnessStateInfo();
                    }
                    else if (e.ClickedItem.Name == "toolMIDiagnoses")
                    {
                        ((FrmNurse)this.ParentForm).ShowDiagnoses();
                    }
                    else if (e.ClickedItem.Name == "toolMISubmit")
                    {
                        ((FrmNurse)this.ParentForm).SubmitRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIQueryRecord")
                    {
                        ((FrmNurse)this.ParentForm).QueryRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIRefresh")
                    {
                        ((FrmNurse)this.ParentForm).RefreshItem();
                    }
                    else if (e.ClickedItem.Name == "toolMINewInpatient")
                    {
                        ((FrmNurse)this.ParentForm).NewInpatient();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// 菜单弹出后的事件
        /// </summary>
        private void menuInpatientRight_Opened(object sender, EventArgs e)
        {
            // Opening the menu runs the click logic first, so a right-clicked tile becomes the
            // current patient before any item acts. The null args are fine because the click
            // handler does not read them.
            panelCardSingle_Click(sender, null);
        }

        /// <summary>
        /// 得到焦点时
        /// </summary>
        private void panelCardSingle_Enter(object sender, EventArgs e)
        {
            // With no parent form there is no stored tile to restore and nothing to record, so the
            // handler does nothing.
            if (this.ParentForm == null) return;

            CtrlNursePatientCardSingle leaveobj = ((FrmNurse)this.ParentForm).leaveobjNurse;
            if (leaveobj != null)
            {
                // The previous tile is restored before this one is stored. When a tile is focused
                // again, it is restored and then repainted orange straight away.
                Levelobj(leaveobj);
            }

            // The orange gradient is the focused look; Levelobj is what changes it back.
            this.panelCardSingle.Style.BackColor1.Color = System.Drawing.Color.Orange;
            this.panelCardSingle.Style.BackColor2.Color = System.Drawing.Color.DarkOrange;
            ((FrmNurse)this.ParentForm).leaveobjNurse = this;
        }

        /// <summary>
        /// 失去焦点时
        /// </summary>
        private void panelCardSingle_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 患者聚焦
        /// </summary>
        /// <param name="obj"></param>
        public void Focuseobj(DevComponents.DotNetBar.PanelEx obj)
        {
            // The argument is passed only as the sender; the highlight always goes to this tile,
            // whatever panel is passed.
            panelCardSingle_Enter(obj, null);
        }

        /// <summary>
        /// 离开聚焦案例
        /// </summary>
        /// <param name="leveaobj"></param>
        public void Levelobj(CtrlNursePatientCardSingle leveaobj)
        {
            // Restores the resting colours of the previously focused tile: gray when its record
            // state is the empty string or the tile holds no patient, the designer's light-blue
            // gradient otherwise.
            if (leveaobj.InpatientShow == null || leveaobj.InpatientShow.MedicalRecordState == "")
            {
                leveaobj.panelCardSingle.Style.BackColor1.Color = System.Drawing.Color.Gray;
                leveaobj.panelCardSingle.Style.BackColor2.Color = System.Drawing.Color.DarkGray;
            }
            else
            {
                // These two values repeat the designer's Style gradient. If that gradient changes,
                // these must change too, or tiles restored here will look different from tiles
                // that were never focused.
                leveaobj.panelCardSingle.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
                leveaobj.panelCardSingle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            }
        }
    }
}
