/*
 * Shows one inpatient as a card and routes the user's clicks on it to whichever host form it sits
 * in, FrmMain or FrmNurse. Load copies fields of the InpatientEntity assigned through
 * InpatientShow into the labels, so the patient must be assigned before the control loads. Click,
 * double-click and every context-menu command are forwarded to the parent form, first keeping the
 * form's patient tree selection on this card's patient. Highlighting is shared across cards
 * through the parent form's leaveobj field: Enter restores the previously recorded card's colors
 * via Levelobj, paints this card orange and records itself as leaveobj. Opening the context menu
 * runs the click logic first, so the form selects this patient before any command runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Resident.ResidentControl;
using Medical.Common;
using Medical.Entity.Common;
using Medical.Common.Util;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlPatientCardSingle : ResidentControl.ResidentControl
    {
        /// <summary>
        /// Read once when the card is constructed; the click handler compares its UserId with the
        /// patient's three doctor ids to choose between the add and remove menu items.
        /// </summary>
        UserEntity loginUser = SystemUtil.LoginUser;
        /// <summary>
        /// Null means an empty card: Load then blanks the labels. The click, double-click and
        /// Levelobj paths read members of this entity, so they expect a patient to have been
        /// assigned.
        /// </summary>
        InpatientEntity inpatientShow = null;

        public CtrlPatientCardSingle()
        {
            InitializeComponent();
        }

        public PanelEx Panelx
        {
            get
            {
                return panelCardSingle;
            }
        }

        /// <summary>
        /// The setter only stores the entity; labels are filled in Load, so assigning a new patient
        /// after the control has loaded does not change what the card shows.
        /// </summary>
        public InpatientEntity InpatientShow
        {
            get { return inpatientShow; }
            set
            {
                inpatientShow = value;
            }
        }

        private void CtrlPatientCardSingle_Load(object sender, EventArgs e)
        {
            try
            {
                // Only these nine labels are cleared; labelZYBQ, labelZDMC and the caption labels
                // keep their designer text.
                if (inpatientShow == null)
                {
                    labelCH.Text = "";
                    labelXM.Text = "";
                    labelNL.Text = "";
                    labelXB.Text = "";
                    labelZYH.Text = "";
                    labelRYTS.Text = "";
                    labelSSTS.Text = "";
                    labelFBMC.Text = "";
                    labelHLJB.Text = "";
                }
                else
                {
                    labelCH.Text = inpatientShow.BedNumber;
                    labelXM.Text = inpatientShow.Name;
                    labelNL.Text = inpatientShow.Brnl00;
                    labelXB.Text = inpatientShow.Gender;
                    labelZYH.Text = inpatientShow.InHospitalNumber;
                    labelRYTS.Text = inpatientShow.Rytsms;

                    // Only the first character of InHospitalState is tested: "2" gives the
                    // in-hospital caption, anything else the discharged caption. An empty state
                    // string makes Substring throw, which the catch below reports in a message box
                    // and logs, leaving the remaining labels unfilled.
                    if (inpatientShow.InHospitalState.Substring(0, 1) == "2")
                    {
                        labelZYBQ.Text = "住院:";
                    }
                    else
                    {
                        labelZYBQ.Text = "出院:";
                    }

                    // Two entity fields are joined with no separator, so both must already carry
                    // whatever spacing the display needs.
                    labelSSTS.Text = inpatientShow.Sstsms + inpatientShow.Ssmc00;
                    labelFBMC.Text = inpatientShow.MedicareTypeName;
                    labelHLJB.Text = inpatientShow.Hljbjc;
                    labelZDMC.Text = inpatientShow.Zdmc00;

                    // The care-level label turns fuchsia when Hljb00 contains 一, Ⅰ or 特; otherwise
                    // ForeColor is left untouched and keeps the designer default.
                    if (inpatientShow.Hljb00.Contains("一") || inpatientShow.Hljb00.Contains("Ⅰ") || inpatientShow.Hljb00.Contains("特"))
                    {
                        labelHLJB.ForeColor = Color.Fuchsia;
                    }
                }

                OtherTool.SetIme(this);

                // Runs after the labels are filled and needs ParentForm, which Load can read
                // because the card is already on its form.
                initMenuRight();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 初始化菜单
        /// </summary>
        private void initMenuRight()
        {
            try
            {
                // The FrmNurse branch of menuInpatientRight_ItemClicked has no cases for the add
                // and remove items, so they are hidden on that form.
                if (this.ParentForm.GetType() == typeof(FrmNurse))
                {
                    addToDoctor.Visible = false;
                    removeFormDoctor.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #region Select Function
        /// <summary>
        /// 点击一次
        /// </summary>
        private void panelCardSingle_Click(object sender, EventArgs e)
        {
            try
            {
                // The tree node is re-selected only when the form's current patient id differs, so
                // clicking the card of the already selected patient does not select the node
                // again.
                if (this.ParentForm.GetType() == typeof(FrmMain))
                {
                    if (((FrmMain)this.ParentForm).GetNowPatientNodeZyid00() != inpatientShow.InHospitalId)
                    {
                        TreeNode tnPatient = ((FrmMain)this.ParentForm).LocatePatientNode(inpatientShow.InHospitalId);
                        ((FrmMain)this.ParentForm).SelectPatientNode(tnPatient, tnPatient.TreeView.Name);
                    }
                    // Focusing the panel raises its Enter event, which highlights this card and
                    // records it in the form's leaveobj.
                    panelCardSingle.Focus();
                    // When the form records a different card as leaveobj, the form's LeaveCard is
                    // called; the null check skips this when no card has been recorded yet.
                    if (((FrmMain)this.ParentForm).leaveobj != null && ((FrmMain)this.ParentForm).leaveobj.panelCardSingle != panelCardSingle)
                    {
                        ((FrmMain)this.ParentForm).LeaveCard();
                    }

                    // Rebuilt on every click and on every menu open: if the login user matches
                    // none of Sxys00, Zzys00 or Zrys00, only the add item is shown; a match on any
                    // one shows only the remove item. The ids are compared as strings, so
                    // UserId.ToString() must match the stored text exactly.
                    if (inpatientShow.Sxys00 != loginUser.UserId.ToString() &&
                        inpatientShow.Zzys00 != loginUser.UserId.ToString() &&
                        inpatientShow.Zrys00 != loginUser.UserId.ToString())
                    {          
                        addToDoctor.Visible = true;
                        removeFormDoctor.Visible = false;
                    }
                    else
                    {
                        addToDoctor.Visible = false;
                        removeFormDoctor.Visible = true;
                    }
                }
                else
                {
                    // Any parent that is not FrmMain is treated as FrmNurse; the cast throws for
                    // other form types and the catch reports it.
                    if (((FrmNurse)this.ParentForm).GetNowPatientNodeZyid00() != inpatientShow.InHospitalId)
                    {
                        TreeNode tnPatient = ((FrmNurse)this.ParentForm).LocatePatientNode(inpatientShow.InHospitalId);
                        ((FrmNurse)this.ParentForm).SelectPatientNode(tnPatient, tnPatient.TreeView.Name);
                    }
                    panelCardSingle.Focus();
                    if (((FrmNurse)this.ParentForm).leaveobj.panelCardSingle != panelCardSingle)
                    {
                        ((FrmNurse)this.ParentForm).LeaveCard();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 双击进入病历
        /// </summary>
        private void panelCardSingle_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // flag records whether the tree already has this patient selected; the node is
                // looked up either way because DoubleClickPatientNode needs it.
                bool flag = false;

                if (this.ParentForm.GetType() == typeof(FrmMain))
                {
                    if (((FrmMain)this.ParentForm).GetNowPatientNodeZyid00() == inpatientShow.InHospitalId)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }

                    TreeNode tnPatient = ((FrmMain)this.ParentForm).LocatePatientNode(inpatientShow.InHospitalId);
                    // Selection is skipped when the patient is already current, then the form's
                    // double-click action runs on the node.
                    if (!flag)
                        ((FrmMain)this.ParentForm).SelectPatientNode(tnPatient, tnPatient.TreeView.Name);
                    ((FrmMain)this.ParentForm).DoubleClickPatientNode(tnPatient);
                }
                else
                {
                    if (((FrmNurse)this.ParentForm).GetNowPatientNodeZyid00() == inpatientShow.InHospitalId)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }

                    TreeNode tnPatient = ((FrmNurse)this.ParentForm).LocatePatientNode(inpatientShow.InHospitalId);
                    if (!flag)
                        ((FrmNurse)this.ParentForm).SelectPatientNode(tnPatient, tnPatient.TreeView.Name);
                    ((FrmNurse)this.ParentForm).DoubleClickPatientNode(tnPatient);
                }
                // Focus is set after the form has acted, so Enter highlights this card afterwards.
                panelCardSingle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        private void menuInpatientRight_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (this.ParentForm.GetType() == typeof(FrmMain))
                {
                    #region 删除病历

                    // A separate if, outside the else-if chain below; item names are distinct, so
                    // at most one branch runs per click. The menu is passed as sender with null
                    // event arguments.
                    if (e.ClickedItem.Name == "toolMIDeleteRecord")
                        ((FrmMain)ParentForm).itemDeleteRecord_Click(sender, null);

                    #endregion

                    #region 打印病历

                    // Items are matched by their designer Name strings, so renaming an item in the
                    // designer silently stops its command from running.
                    if (e.ClickedItem.Name == "toolMIPrintRecord")
                    {
                        ((FrmMain)ParentForm).ShowPrintForm();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDept")
                    {
                        ((FrmMain)ParentForm).TransferDept();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDoctorGroup")
                    {
                        ((FrmMain)ParentForm).TransferDoctorGroup();
                    }
                    else if (e.ClickedItem.Name == "toolMIIllnessState")
                    {
                        ((FrmMain)ParentForm).ShowIllnessStateInfo();
                    }
                    else if (e.ClickedItem.Name == "toolMIDiagnoses")
                    {
                        ((FrmMain)ParentForm).ShowDiagnoses();
                    }
                    else if (e.ClickedItem.Name == "toolMISubmit")
                    {
                        ((FrmMain)ParentForm).SubmitRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIQueryRecord")
                    {
                        ((FrmMain)ParentForm).QueryRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIRefresh")
                    {
                        ((FrmMain)ParentForm).RefreshItem();
                    }
                    else if (e.ClickedItem.Name == "toolMINewInpatient")
                    {
                        ((FrmMain)ParentForm).NewInpatient();
                    }
                    else if (e.ClickedItem.Name == "addToDoctor")
                    {
                        ((FrmMain)ParentForm).AddToDoctorSelf();
                    }
                    else if (e.ClickedItem.Name == "removeFormDoctor")
                    {
                        ((FrmMain)ParentForm).RemoveFromDoctorSelf();
                    }
                    #endregion
                }
                else if (this.ParentForm.GetType() == typeof(FrmNurse))
                {
                    #region 删除病历

                    // This chain has no cases for addToDoctor and removeFormDoctor, which
                    // initMenuRight hides on this form. A parent of any other type falls through
                    // both branches and the click does nothing.
                    if (e.ClickedItem.Name == "toolMIDeleteRecord")
                        ((FrmNurse)ParentForm).itemDeleteRecord_Click(sender, null);

                    #endregion

                    #region 打印病历

                    if (e.ClickedItem.Name == "toolMIPrintRecord")
                    {
                        ((FrmNurse)ParentForm).ShowPrintForm();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDept")
                    {
                        ((FrmNurse)ParentForm).TransferDept();
                    }
                    else if (e.ClickedItem.Name == "toolMITransferDoctorGroup")
                    {
                        ((FrmNurse)ParentForm).TransferDoctorGroup();
                    }
                    else if (e.ClickedItem.Name == "toolMIIllnessState")
                    {
                        ((FrmNurse)ParentForm).ShowIllnessStateInfo();
                    }
                    else if (e.ClickedItem.Name == "toolMIDiagnoses")
                    {
                        ((FrmNurse)ParentForm).ShowDiagnoses();
                    }
                    else if (e.ClickedItem.Name == "toolMISubmit")
                    {
                        ((FrmNurse)ParentForm).SubmitRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIQueryRecord")
                    {
                        ((FrmNurse)ParentForm).QueryRecord();
                    }
                    else if (e.ClickedItem.Name == "toolMIRefresh")
                    {
                        ((FrmNurse)ParentForm).RefreshItem();
                    }
                    else if (e.ClickedItem.Name == "toolMINewInpatient")
                    {
                        ((FrmNurse)ParentForm).NewInpatient();
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        private void menuInpatientRight_Opened(object sender, EventArgs e)
        {
           // The menu is passed as sender and EventArgs as null; the click handler reads neither,
           // so opening the menu selects this patient and sets add/remove visibility before an
           // item is chosen.
           panelCardSingle_Click(sender,null);
        }

        private void panelCardSingle_Enter(object sender, EventArgs e)
        {
            // Returns when the card is not yet on a form, because the highlight state lives on the
            // parent form.
            if (this.ParentForm == null)
                return;

            CtrlPatientCardSingle leaveobj = new CtrlPatientCardSingle();

            if (this.ParentForm.GetType() == typeof(FrmMain))
            {
                // Order matters: the previous card is restored before leaveobj is overwritten with
                // this card. When the previous card is this same card, Levelobj resets it first
                // and the orange below is applied again.
                leaveobj = ((FrmMain)(this.ParentForm)).leaveobj;
                if (leaveobj != null)
                {
                    Levelobj(leaveobj);
                }
                panelCardSingle.Style.BackColor1.Color = Color.Orange;
                panelCardSingle.Style.BackColor2.Color = Color.DarkOrange;
                ((FrmMain)(this.ParentForm)).leaveobj = this;
            }
            else
            {
                leaveobj = ((FrmNurse)(this.ParentForm)).leaveobj;
                if (leaveobj != null)
                {
                    Levelobj(leaveobj);
                }
                panelCardSingle.Style.BackColor1.Color = Color.Orange;
                panelCardSingle.Style.BackColor2.Color = Color.DarkOrange;
                ((FrmNurse)(this.ParentForm)).leaveobj = this;
            }
        }

        private void panelCardSingle_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets a caller highlight this card through the Enter logic without the panel gaining
        /// focus; obj is only passed on as sender, which that logic never reads.
        /// </summary>
        public void Focuseobj(PanelEx obj)
        {
            panelCardSingle_Enter(obj, null);
        }

        /// <summary>
        /// Restyles the card passed in, not this one: gray when its MedicalRecordState is the empty
        /// string, otherwise the same blue gradient the designer sets as the panel's default.
        /// </summary>
        public void Levelobj(CtrlPatientCardSingle leveaobj)
        {
            if (leveaobj.InpatientShow.MedicalRecordState == "")
            {
                leveaobj.panelCardSingle.Style.BackColor1.Color = Color.Gray;
                leveaobj.panelCardSingle.Style.BackColor2.Color = Color.DarkGray;
            }
            else
            {
                leveaobj.panelCardSingle.Style.BackColor1.Color = Color.FromArgb(227, 239, 255);
                leveaobj.panelCardSingle.Style.BackColor2.Color = Color.FromArgb(135, 173, 228);
            }
        }

        public PanelEx SelectedCard
        {
            get { return selectedcard; }
        }
    }
}
