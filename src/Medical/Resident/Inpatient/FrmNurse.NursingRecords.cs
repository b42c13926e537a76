/*
 * Opens nursing-record tabs for an inpatient, either from the nurse form's tree selection or from
 * a patient entity passed in. ShowNursingRecord maps a tree node name to one of the Show*Info
 * methods. Each of those builds a record control for the patient's InHospitalId and hands it to
 * AddTabs with a tab caption. When AddTabs returns false, the method takes the control already on
 * the selected tab and calls ResetInpatient on it, so the open tab switches to the current
 * patient. The parameterless variants read the patient from the shared inpatientNode field, while
 * the overloads taking an InpatientEntity ignore the tree.
 */
using System;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.PhysiqueCharacter;

namespace Medical.Resident.Inpatient
{
    public partial class FrmNurse : Form
    {

        /// <summary>
        /// Returns true when nodeName matched one of the eleven record kinds and its view was
        /// opened, and false otherwise so the caller can handle the node another way. Comparisons
        /// are exact and case-sensitive. "ClininalNursing" and "ClinicNursing" are separate keys
        /// that lead to different controls.
        /// </summary>
        private bool ShowNursingRecord(string nodeName)
        {
            if (nodeName == "ClininalNursing")
            {
                ShowClininalNursingInfo();
                return true;
            }
            if (nodeName == "ClinicNursing")
            {
                ShowClinicNursingInfo();
                return true;

            }
            if (nodeName == "NewbornNursing")
            {
                ShowNewbornNursingInfo();
                return true;
            }

            if (nodeName == "SurgeryNursing")
            {
                ShowSurgeryNursingInfo();
                return true;
            }
            if (nodeName == "InternalNursing")
            {
                ShowInternalNursingInfo();
                return true;
            }
            if (nodeName == "EmergencyNursing")
            {
                ShowEmergencyNursingInfo();
                return true;
            }
            if (nodeName == "ObstetricsNursing")
            {
                ShowObstetricsNursingInfo();
                return true;
            }
            if (nodeName == "NeonatalNursing")
            {
                ShowNeonatalNursingInfo();
                return true;
            }

            if (nodeName == "CriticalCare")
            {
                ShowCriticalCareInfo();
                return true;
            }
            if (nodeName=="NursingRecord")
            {
                ShowNursingRecordInfo();
                return true;
            }
            if (nodeName=="BloodGlucoseMonitor")
            {
                ShowBloodGlucoseMonitorInfo();
                return true;
            }
            // Reached for any name not listed above, and for a null name, since null equals none
            // of the literals.
            return false;
         
        }

        /// <summary>
        /// Opens or refreshes the critical-care record tab for the patient held in inpatientNode.
        /// Unlike the clinical variants, no RebindPatientData follows the reset, so a newly created
        /// control relies only on the id given to its constructor.
        /// </summary>
        private void ShowCriticalCareInfo()
        {
            // Nothing happens when no tree node is selected.
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                // Proceeds only when the selected node's parent is a top-level node, that is when
                // the selection sits on the second level of the tree. Deeper selections are
                // ignored.
                if (SelectedNode.Parent.Parent == null)
                {
                    // The patient comes from the inpatientNode field, not from the selected node.
                    // inpatientNode must already refer to a node whose Tag is an InpatientEntity,
                    // or the cast throws.
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlCriticalCare(selectedInHospitalId, false);
                    newControl.Dock = DockStyle.Fill;
                    // AddTabs returns true when it added the new control as a tab. False means a
                    // matching tab was already open, and the control built above is then
                    // discarded.
                    var result = AddTabs(newControl, "危重患者护理记录单");
                    if (!result)
                    {
                        // Relies on AddTabs having made the existing tab the selected one, with
                        // its first hosted control being a CtrlCriticalCare. If that control is
                        // another type, the cast throws InvalidCastException.
                        newControl = ((CtrlCriticalCare)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        // Points the reused control at the current patient, so opening the same
                        // record type for a second patient reuses one tab instead of adding
                        // another.
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                }
            }

        }

        /// <summary>
        /// Same pattern for the general nursing record, which is hosted by CtrlAnimalHeatInput. As
        /// with critical care, no rebind follows the reset.
        /// </summary>
        private void ShowNursingRecordInfo()
        {
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlAnimalHeatInput(selectedInHospitalId, false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "一般护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlAnimalHeatInput)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                }
            }
        }


        /// <summary>
        /// Opens the clinical nursing record for the tree's current patient. Unlike the two methods
        /// above, RebindPatientData runs after either branch, so both a fresh tab and a reused tab
        /// reload the patient's data.
        /// </summary>
        private void ShowClininalNursingInfo()
        {

            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlClininalNursing(selectedInHospitalId, false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "临床护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlClininalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                    // Runs on the new control and on the reused one. In the reused case it comes
                    // after ResetInpatient, so the patient switch happens before the data reload.
                    newControl.RebindPatientData(selectedInHospitalId);
                }
            }
        }
        /// <summary>
        /// Counterpart of ShowClininalNursingInfo that does not use the tree: the caller supplies
        /// the patient, and a null entity leaves the tabs unchanged.
        /// </summary>
        private void ShowClininalNursingInfo2(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlClininalNursing(tempInpatient.InHospitalId, false);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "临床护理记录单");
                if (!result)
                {
                    newControl = ((CtrlClininalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.RebindPatientData(tempInpatient.InHospitalId);
            }
        }


        /// <summary>
        /// Opens the newer clinical nursing tab. This control takes both the id as a string and the
        /// full InpatientEntity.
        /// </summary>
        private void ShowClinicNursingInfo()
        {
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {

                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInpatient = ((InpatientEntity)inpatientNode.Tag);
                    // InHospitalId is converted to a string for this constructor. The reuse branch
                    // below passes the raw id to a different ResetInpatient overload.
                    var newControl = new CtrlClinicNursing(Convert.ToString(selectedInpatient.InHospitalId), false, selectedInpatient);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "临床护理记录单(新)");
                    if (!result)
                    {
                        newControl = ((CtrlClinicNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInpatient.InHospitalId);
                    }
                    // This string-plus-entity overload runs in both branches. A freshly built
                    // control is reset with the same id and entity it was constructed with, and a
                    // reused one is reset twice in a row: first by raw id, then by string and
                    // entity.
                    newControl.ResetInpatient(Convert.ToString(selectedInpatient.InHospitalId), selectedInpatient);

                }
            }
        }


        /// <summary>
        /// Overload that takes the patient directly. It uses the same two-step reset as the tree
        /// version, and a null entity does nothing.
        /// </summary>
        private void ShowClinicNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlClinicNursing(Convert.ToString(tempInpatient.InHospitalId), false, tempInpatient);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "临床护理记录单(新)");
                if (!result)
                {
                    newControl = ((CtrlClinicNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.ResetInpatient(Convert.ToString(tempInpatient.InHospitalId), tempInpatient);

            }
        }
        /// <summary>
        /// Emergency nursing tab. It follows the same order as ShowClinicNursingInfo: construct,
        /// AddTabs, reuse on false, then the string-plus-entity reset, with the entity passed to
        /// the control.
        /// </summary>
        private void ShowEmergencyNursingInfo()
        {
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {

                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInpatient = ((InpatientEntity)inpatientNode.Tag);
                    var newControl = new CtrlEmergencyNursing(Convert.ToString(selectedInpatient.InHospitalId), false, selectedInpatient);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "重症护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlEmergencyNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInpatient.InHospitalId);
                    }
                    // Runs for new and reused controls alike, after the raw-id reset when the tab
                    // was reused.
                    newControl.ResetInpatient(Convert.ToString(selectedInpatient.InHospitalId), selectedInpatient);

                }
            }
        }
        /// <summary>
        /// Entity-based counterpart of the method above, skipped when tempInpatient is null.
        /// </summary>
        private void ShowEmergencyNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlEmergencyNursing(Convert.ToString(tempInpatient.InHospitalId), false, tempInpatient);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "重症护理记录单");
                if (!result)
                {
                    newControl = ((CtrlEmergencyNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.ResetInpatient(Convert.ToString(tempInpatient.InHospitalId), tempInpatient);

            }
        }

        /// <summary>
        /// Obstetrics tab. The control takes only the id as a string, and the final ResetInpatient
        /// uses the string overload with no entity.
        /// </summary>
        private void ShowObstetricsNursingInfo()
        {
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlObstetricsNursing(Convert.ToString(selectedInHospitalId), false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "产科护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlObstetricsNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                    // Applied in both branches; in the reuse branch it follows the raw-id reset.
                    newControl.ResetInpatient(Convert.ToString(selectedInHospitalId));

                }
            }
        }

        /// <summary>
        /// Version with a caller-supplied patient; a null input leaves the tabs as they are.
        /// </summary>
        private void ShowObstetricsNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlObstetricsNursing(Convert.ToString(tempInpatient.InHospitalId), false);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "产科护理记录单");
                if (!result)
                {
                    newControl = ((CtrlObstetricsNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.ResetInpatient(Convert.ToString(tempInpatient.InHospitalId));
            }
        }
        /// <summary>
        /// Neonatal tab. It uses the same string-id construction and trailing string reset as the
        /// obstetrics record.
        /// </summary>
        private void ShowNeonatalNursingInfo()
        {
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlNeonatalNursing(Convert.ToString(selectedInHospitalId), false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "儿科护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlNeonatalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                    newControl.ResetInpatient(Convert.ToString(selectedInHospitalId));

                }
            }
        }

        /// <summary>
        /// Entity-based neonatal variant; it takes no action for a null entity.
        /// </summary>
        private void ShowNeonatalNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlNeonatalNursing(Convert.ToString(tempInpatient.InHospitalId), false);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "儿科护理记录单");
                if (!result)
                {
                    newControl = ((CtrlNeonatalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.ResetInpatient(Convert.ToString(tempInpatient.InHospitalId));
            }
        }

        /// <summary>
        /// Newborn tab. It passes the raw id like the clinical record and finishes with
        /// RebindPatientData instead of a second reset.
        /// </summary>
        private void ShowNewbornNursingInfo()
        {

            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlNewbornNursing(selectedInHospitalId, false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "婴儿护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlNewbornNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                    // Reloads data for both the new and the reused control.
                    newControl.RebindPatientData(selectedInHospitalId);
                }
            }
        }

        /// <summary>
        /// Newborn variant for a given patient; a null entity is ignored.
        /// </summary>
        private void ShowNewbornNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlNewbornNursing(tempInpatient.InHospitalId, false);
                newControl.Dock = DockStyle.Fill;
                // AddTabs reuses an open tab whose control has the same name, and its control is
                // then taken as a CtrlNewbornNursing.
                var result = AddTabs(newControl, "婴儿护理记录单");
                if (!result)
                {
                    newControl = ((CtrlNewbornNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.RebindPatientData(tempInpatient.InHospitalId);
            }
        }

        /// <summary>
        /// Surgery tab. It follows the same string-id pattern and trailing string reset as the
        /// obstetrics and neonatal records.
        /// </summary>
        private void ShowSurgeryNursingInfo()
        {

            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlSurgeryNursing(Convert.ToString(selectedInHospitalId), false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "外科护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlSurgeryNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                    newControl.ResetInpatient(Convert.ToString(selectedInHospitalId));

                }
            }
        }

        /// <summary>
        /// Entity-based surgery variant; a null input does nothing.
        /// </summary>
        private void ShowSurgeryNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlSurgeryNursing(Convert.ToString(tempInpatient.InHospitalId), false);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "外科护理记录单");
                if (!result)
                {
                    newControl = ((CtrlSurgeryNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.ResetInpatient(Convert.ToString(tempInpatient.InHospitalId));
            }
        }

        /// <summary>
        /// Internal-medicine tab. Its flow matches the surgery record; only the control type and
        /// caption differ.
        /// </summary>
        private void ShowInternalNursingInfo()
        {
            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {

                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    var newControl = new CtrlInternalNursing(Convert.ToString(selectedInHospitalId), false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "内科护理记录单");
                    if (!result)
                    {
                        newControl = ((CtrlInternalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(selectedInHospitalId);
                    }
                    newControl.ResetInpatient(Convert.ToString(selectedInHospitalId));

                }
            }
        }

        /// <summary>
        /// Entity-based internal-medicine variant; a null input does nothing.
        /// </summary>
        private void ShowInternalNursingInfo(InpatientEntity tempInpatient)
        {
            if (tempInpatient != null)
            {
                var newControl = new CtrlInternalNursing(Convert.ToString(tempInpatient.InHospitalId), false);
                newControl.Dock = DockStyle.Fill;
                var result = AddTabs(newControl, "内科护理记录单");
                if (!result)
                {
                    newControl = ((CtrlInternalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                    newControl.ResetInpatient(tempInpatient.InHospitalId);
                }
                newControl.ResetInpatient(Convert.ToString(tempInpatient.InHospitalId));
            }
        }
        /// <summary>
        /// Opens the blood glucose tab and picks between two control types by a setting read on
        /// every call. Editing the ini file therefore changes which control later openings create,
        /// without a restart.
        /// </summary>
        private void ShowBloodGlucoseMonitorInfo()
        {

            TreeNode SelectedNode = trvInpatient.SelectedNode;
            if (SelectedNode != null)
            {
                if (SelectedNode.Parent.Parent == null)
                {
                    var selectedInHospitalId = ((InpatientEntity)inpatientNode.Tag).InHospitalId;
                    // The settings file is looked up in the application's startup directory;
                    // Application.StartupPath has no trailing separator, so the slash is added
                    // here.
                    var strFileName = Application.StartupPath + "/BloodGlucoseMonitorInput.ini";
                    // Reads key Mode from section UserDefined of that file; the last argument,
                    // "M", is the same value tested just below.
                    var Mode = OtherTool.ReadValueFromIniFile("UserDefined", "Mode", strFileName, "M");
                    // Only the exact value "M" selects CtrlBloodGlucoseMonitor. Any other value,
                    // including a lowercase "m", selects CtrlBloodGlucoseMonitor1.
                    if (Mode == "M")
                    {
                        var newControl = new CtrlBloodGlucoseMonitor(selectedInHospitalId, false);
                        newControl.Dock = DockStyle.Fill;
                        // No RebindPatientData follows here, unlike the entity-based version
                        // below, so a reused tab is only reset.
                        var result = AddTabs(newControl, "患者血糖监测记录单");
                        if (!result)
                        {
                            newControl = ((CtrlBloodGlucoseMonitor)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                            newControl.ResetInpatient(selectedInHospitalId);
                        }
                    }
                    else
                    {
                        // Both branches use the same caption, so whichever control type is chosen
                        // shares one tab title.
                        var newControl = new CtrlBloodGlucoseMonitor1(selectedInHospitalId, false);
                        newControl.Dock = DockStyle.Fill;
                        var result = AddTabs(newControl, "患者血糖监测记录单");
                        if (!result)
                        {
                            newControl = ((CtrlBloodGlucoseMonitor1)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                            newControl.ResetInpatient(selectedInHospitalId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Glucose variant that does not use the tree. It reads the same Mode setting and, unlike
        /// the tree version, calls RebindPatientData after either branch; a null entity does
        /// nothing.
        /// </summary>
        private void ShowBloodGlucoseMonitorInfo2(InpatientEntity tempInpatient)
        {

            if (tempInpatient != null)
            {
                var strFileName = Application.StartupPath + "/BloodGlucoseMonitorInput.ini";
                var Mode = OtherTool.ReadValueFromIniFile("UserDefined", "Mode", strFileName, "M");
                if (Mode == "M")
                {
                    var newControl = new CtrlBloodGlucoseMonitor(tempInpatient.InHospitalId, false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "患者血糖监测记录单");
                    if (!result)
                    {
                        newControl = ((CtrlBloodGlucoseMonitor)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(tempInpatient.InHospitalId);
                    }
                    // Runs for new and reused controls, after ResetInpatient when the tab was
                    // reused.
                    newControl.RebindPatientData(tempInpatient.InHospitalId);
                }
                else
                {
                    var newControl = new CtrlBloodGlucoseMonitor1(tempInpatient.InHospitalId, false);
                    newControl.Dock = DockStyle.Fill;
                    var result = AddTabs(newControl, "患者血糖监测记录单");
                    if (!result)
                    {
                        newControl = ((CtrlBloodGlucoseMonitor1)tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        newControl.ResetInpatient(tempInpatient.InHospitalId);
                    }
                    // Same reload step for the alternate control type.
                    newControl.RebindPatientData(tempInpatient.InHospitalId);
                }

            }
        }

        /// <summary>
        /// Refresh button handler. It empties the patient labels, rebuilds the tree through
        /// InitTrvDocGroup(true), and only then raises the bShowPantientCard flag.
        /// </summary>
        private void  btnReflesh_Click(object sender, EventArgs e)
        {
            // Labels are cleared first, so the previous patient's details are gone before the tree
            // reloads.
            this.clearLableBrxx();
            InitTrvDocGroup(true);
            bShowPantientCard = true;
        }

        /// <summary>
        /// Blanks the seven patient-information labels in the header.
        /// </summary>
        private void clearLableBrxx( )
        {
            lblinfo.Text = "";
            labelZYH.Text = "";
            labelRYTS.Text = "";
            labelSSTS.Text = "";
            labelFBMC.Text = "";
            labelHLJB.Text = "";
            lblbrzd.Text = "";
        }

        /// <summary>
        /// Form disposal: the designer component container is released only when disposing is true,
        /// and base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
