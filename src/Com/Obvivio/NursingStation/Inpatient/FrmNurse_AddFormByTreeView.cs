/*
 * Opens nursing record and assessment screens for the chosen inpatient as tabs in the form's tab
 * control, with one method per screen. Each method acts only on a selected second-level node of
 * trvInpatient. It reads the patient DTO from inpatientNode.Tag, builds the screen's user control
 * docked to fill, and hands it to AddTabs with a title. When AddTabs returns false, the method
 * uses the first child of the selected tab as the open control in place of the new one, then
 * refreshes whichever control it holds through that control's rebind method. A few screens choose
 * between two classes by system parameter, search the tabs by type, or replace the open control
 * outright.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.Signs;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse
    {
        /// <summary>
        /// Opens the renal therapy record. Both the constructor and RebindData receive the DTO
        /// taken from inpatientNode.Tag, whereas most screens below rebind with the
        /// currentInpatient field.
        /// </summary>
        private void ShowRenalTherapyRecord()
        {
            // Nothing happens when no node is selected in the tree.
            if (trvInpatient.SelectedNode != null)
            {
                // Only a second-level node gets past this check, because its parent must be a
                // top-level node. A node three or more levels deep returns here without opening a
                // tab.
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                // The patient comes from inpatientNode.Tag, not from the selected node. The
                // explicit cast throws InvalidCastException if Tag holds another type.
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                Com.Obvivio.NursingStation.NursingRecord.CtrlRenalTherapyRecord control = new Com.Obvivio.NursingStation.NursingRecord.CtrlRenalTherapyRecord(inpatient);
                control.Dock = DockStyle.Fill;
                // The node's text becomes the tab title. On a false result the new control is
                // dropped, and the selected tab's first child is cast to this class as the screen
                // already open. That cast throws if the selected tab hosts some other control.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (Com.Obvivio.NursingStation.NursingRecord.CtrlRenalTherapyRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                // Rebinding runs on both paths, so a reused tab is reloaded with the given patient
                // rather than keeping what it showed before.
                control.RebindData(inpatient);
            }
        }

        /// <summary>
        /// 显示手术病人转出交接班记录
        /// </summary>
        private void ShowOperationPatientTransferRecord()
        {
            // Follows the renal therapy flow exactly, including passing the Tag DTO to both the
            // constructor and ReBindData.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                Com.Obvivio.NursingStation.NursingRecord.CtrlOperationPatientTransferRecord control = new Com.Obvivio.NursingStation.NursingRecord.CtrlOperationPatientTransferRecord(inpatient);
                control.Dock = DockStyle.Fill;
                // On the reuse path the selected tab must host a
                // CtrlOperationPatientTransferRecord at index 0, or the cast fails.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (Com.Obvivio.NursingStation.NursingRecord.CtrlOperationPatientTransferRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(inpatient);
            }
        }

        /// <summary>
        /// Builds and refreshes CtrlClinicalNursing from the currentInpatient field, with "4" as
        /// the constructor's second argument.
        /// </summary>
        private void ShowClinicalNursingInfo()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlClinicalNursing control
                    = new CtrlClinicalNursing(currentInpatient, "4");
                control.Dock = DockStyle.Fill;
                // The open control is reused only through the selected tab, so it keeps whatever
                // second argument it was first built with, while ReBindData swaps in the patient.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlClinicalNursing)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }
        /// <summary>
        /// Uses the CtrlClininalNursing class from the NursingRecord namespace, which is a
        /// different type from CtrlClinicalNursing above. Both still receive currentInpatient and
        /// "4".
        /// </summary>
        private void ShowClininalNursingInfo()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                Com.Obvivio.NursingStation.NursingRecord.CtrlClininalNursing control
                    = new Com.Obvivio.NursingStation.NursingRecord.CtrlClininalNursing(currentInpatient, "4");
                control.Dock = DockStyle.Fill;
                // The cast below requires the reused tab to hold a CtrlClininalNursing, so a
                // CtrlClinicalNursing tab under the same title would not match.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                {
                    control = (Com.Obvivio.NursingStation.NursingRecord.CtrlClininalNursing)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                control.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Neonatal clinical observation screen, built from currentInpatient with "22" as its
        /// second argument.
        /// </summary>
        private void ShowNeonatalClinicalObservationInfo()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlNeonatalClinicalObservation control
                    = new CtrlNeonatalClinicalObservation(currentInpatient, "22");
                control.Dock = DockStyle.Fill;
                // If the title is already open, the freshly built control is discarded and the
                // hosted one is refreshed in its place.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlNeonatalClinicalObservation)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Obstetrics screen built with "23". It follows the same reuse-then-ReBindData order as
        /// the neighbouring methods.
        /// </summary>
        private void ShowObstetricsNursingInfo()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlObstetricsNursing control
                    = new CtrlObstetricsNursing(currentInpatient, "23");
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlObstetricsNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Neonatal nursing record built with "24". The control is constructed and rebound from
        /// currentInpatient.
        /// </summary>
        private void ShowNeonatalNursingRecordInfo()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                SignsHander signsHandler = new SignsHander();
                CtrlNeonatalNursingRecord control
                    = new CtrlNeonatalNursingRecord(currentInpatient, "24");
                control.Dock = DockStyle.Fill;
                // The reuse cast expects CtrlNeonatalNursingRecord at index 0 of the selected tab.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlNeonatalNursingRecord)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Operation nursing screen built from currentInpatient with "5".
        /// </summary>
        private void ShowOperationNursingInfo()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlOperationNursing control
                    = new CtrlOperationNursing(currentInpatient, "5");
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlOperationNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// 监护护理情况
        /// </summary>
        private void ShowIntenCareUnitNursingInfo()
        {

            // Builds CtrlIntensiveNursing with "2". ShowIntenInOutRecordInfo builds the same class
            // with "49", so the two screens differ only in that argument and in the title taken
            // from the node.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlIntensiveNursing control
                    = new CtrlIntensiveNursing(currentInpatient, "2");
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlIntensiveNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                // ReBindData passes only the patient, so a reused control keeps the "2" or "49" it
                // was created with.
                control.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// 健康教育护理情况
        /// </summary>
        private void ShowHealthEduNursingInfo(string type)
        {

            // The same node and depth checks apply before type is looked at.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                // A type of "1" selects CtrlHealthEduNursing and "2" selects
                // CtrlKFHealthEduNursing. Any other value leaves without opening a tab. type must
                // be non-null, since Equals is called on it.
                if (type.Equals("1"))
                {
                    // The constructor takes the Tag DTO, while RebindDate below takes
                    // currentInpatient.
                    CtrlHealthEduNursing control
                        = new CtrlHealthEduNursing(inpatient);
                    control.Dock = DockStyle.Fill;
                    if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                        control = (CtrlHealthEduNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    control.RebindDate(currentInpatient);
                }
                else if (type.Equals("2"))
                {
                    // Same steps as the "1" branch but with the KF class. A tab reused under this
                    // title must hold a CtrlKFHealthEduNursing.
                    CtrlKFHealthEduNursing control
                        = new CtrlKFHealthEduNursing(inpatient);
                    control.Dock = DockStyle.Fill;
                    if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                        control = (CtrlKFHealthEduNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    control.RebindDate(currentInpatient);
                }
            }
        }

        /// <summary>
        /// 初练护理情况
        /// </summary>
        private void ShowFirstNursingInfo(string type)
        {

            // Opens CtrlFirstNursing with the caller's type string.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                // type is given only to the constructor. On the reuse path the open control keeps
                // the type it was built with, because RebindDate receives just the patient.
                CtrlFirstNursing control
                    = new CtrlFirstNursing(inpatient, type);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlFirstNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// Opens the Braden scale in one of two control classes. Only the local for the chosen
        /// branch is assigned, and the other stays null.
        /// </summary>
        private void ShowBradenScaleNursingInfo()
        {

            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlBradenScaleNursing control = null;
                BradenScaleNursing bsControl = null;
                // CtrlBradenScaleNursing is used when BQ_HLDSSYYMC equals "TALLALIO" or BQ_YCFXGXMS
                // equals "Y". If both parameters are missing, the defaults "PRIRAVIA" and "N"
                // select BradenScaleNursing. If the parameter changes while a tab is open, reusing
                // that tab under the same title can make the cast fail.
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "TALLALIO" ||
                        SystemUtil.GetSystemParameter("BQ_YCFXGXMS", "N") == "Y")
                {
                    // The || short-circuits, so with BQ_HLDSSYYMC at "TALLALIO" the second
                    // parameter is never read. For example, "PRIRAVIA" with "Y" fails the first
                    // test, passes the second, and lands here.
                    control = new CtrlBradenScaleNursing(inpatient);
                    control.Dock = DockStyle.Fill;
                    if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                        control = (CtrlBradenScaleNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    control.RebindDate(currentInpatient);
                }
                else
                {
                    // Reached when neither test holds, for example "PRIRAVIA" with "N". The reuse
                    // cast then expects a BradenScaleNursing.
                    bsControl = new BradenScaleNursing(inpatient);
                    bsControl.Dock = DockStyle.Fill;
                    if (!AddTabs(bsControl, trvInpatient.SelectedNode.Text))
                        bsControl = (BradenScaleNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    bsControl.RebindDate(currentInpatient);
                }
            }
        }

        /// <summary>
        /// 风险评估单
        /// </summary>      
        private void ShowRiskAssessmentChokingInfo(string Xmlbid)
        {     
            // Opens RiskAssessmentChoking with Xmlbid passed to its constructor.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                RiskAssessmentChoking control
                    = new RiskAssessmentChoking(inpatient, Xmlbid);
                control.Dock = DockStyle.Fill;
                // On reuse the existing control keeps the Xmlbid it was built with, since
                // RebindDate takes only the patient.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (RiskAssessmentChoking)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// 坠床评分表
        /// </summary>
        private void ShowFallingBedNursingInfo()
        {

            // Fall-from-bed scale. CtrlFallingBedNursing is used only when BQ_HLDSSYYMC equals
            // "TALLALIO"; otherwise FallingBedNursing is used. BQ_YCFXGXMS has no effect here,
            // unlike the Braden scale.
            if (trvInpatient.SelectedNode != null)
            {
                // Depth check as elsewhere; a node below the second level returns before any
                // parameter is read.
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlFallingBedNursing control = null;
                FallingBedNursing _control = null;
                // Unlike the Braden scale, a single parameter read decides the class here.
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "TALLALIO")
                {
                    control
                        = new CtrlFallingBedNursing(inpatient);
                    control.Dock = DockStyle.Fill;
                    // Both branches run the same reuse-then-RebindDate steps and differ only in
                    // the control class they build and cast to.
                    if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    {
                        control = (CtrlFallingBedNursing)
                            tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    }
                    control.RebindDate(currentInpatient);
                }
                else
                {
                    // Any value other than "TALLALIO", including the default "PRIRAVIA" when the
                    // parameter is missing, takes this branch.
                    _control = new FallingBedNursing(inpatient);
                    _control.Dock = DockStyle.Fill;
                    if (!AddTabs(_control, trvInpatient.SelectedNode.Text))
                    {
                        _control = (FallingBedNursing)
                            tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    }
                    _control.RebindDate(currentInpatient);
                }
            }
        }

       
        /// <summary>
        /// 病危病重护理出入量记录
        /// </summary>
        private void ShowIntenInOutRecordInfo()
        {

            // Intake-and-output record for critical patients, shown through CtrlIntensiveNursing.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                // "49" is the only difference from the intensive care screen's construction.
                CtrlIntensiveNursing control
                    = new CtrlIntensiveNursing(currentInpatient, "49");
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlIntensiveNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }

      
        /// <summary>
        /// 巴氏评分记录
        /// </summary>	
        private void ShowBarthelScoreNursing()
        {
            // Barthel score screen. The constructor gets the Tag DTO and RebindDate gets
            // currentInpatient.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                BarthelScoreNursing control
                    = new BarthelScoreNursing(inpatient);
                control.Dock = DockStyle.Fill;
                // A reused tab must host a BarthelScoreNursing at index 0.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (BarthelScoreNursing)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// 住院病人护理风险评估单
        /// </summary>
        private void ShowInRiskEvaluaNursingInfo()
        {

            // Inpatient nursing risk evaluation screen, with the same guard, build, reuse and
            // RebindDate order.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlInRiskEvaluaNursing control
                    = new CtrlInRiskEvaluaNursing(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                {
                    control = (CtrlInRiskEvaluaNursing)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                control.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// 血糖监测
        /// </summary>
        private void ShowBloodGlucoseMonitor()
        {

            // Blood glucose monitor. Its refresh method is RebindData, unlike the RebindDate used
            // by several neighbouring screens.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlBloodGlucoseMonitor control
                    = new CtrlBloodGlucoseMonitor(inpatient);
                control.Dock = DockStyle.Fill;
                // On a false result the open CtrlBloodGlucoseMonitor is refreshed and the new one
                // is dropped.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                {
                    control = (CtrlBloodGlucoseMonitor)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                control.RebindData(currentInpatient);
            }
        }

        /// <summary>
        /// Real-time blood glucose screen, built from the Tag DTO and refreshed with
        /// currentInpatient through RebindData.
        /// </summary>
        private void ShowRealTimeBloodGlucoseMonitor()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlRealTimeBloodGlucose control
                    = new CtrlRealTimeBloodGlucose(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                {
                    control = (CtrlRealTimeBloodGlucose)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                control.RebindData(currentInpatient);
            }
        }


        /// <summary>
        /// First nursing record. The constructor takes only the patient DTO, with no type argument,
        /// unlike ShowFirstNursingInfo.
        /// </summary>
        private void ShowFirstNursingRecord()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlFirstNursingRecord control
                    = new CtrlFirstNursingRecord(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlFirstNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindDate(currentInpatient);
            }
        }

       

        /// <summary>
        /// KF variant of the first nursing record, following the same steps with its own control
        /// class.
        /// </summary>
        private void ShowKFFirstNursingRecord()
        {
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlKFFirstNursingRecord control
                    = new CtrlKFFirstNursingRecord(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlKFFirstNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// 手术病人转出交接班记录
        /// </summary>
        private void ShowOperationPatientTransferTallalio()
        {
            // Operation patient transfer screen using CtrlOperationPatientTransfer, a different
            // class from the one ShowOperationPatientTransferRecord builds.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlOperationPatientTransfer control
                    = new CtrlOperationPatientTransfer(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlOperationPatientTransfer)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindData(currentInpatient);
            }
        }       
        
        /// <summary>
        /// 临床护理记录单-护理记录
        /// </summary>
        private void ShowClininalNursingRecordNJInfo(string hldlb0)
        {
            // Clinical nursing record. It finds an open control by type instead of by the selected
            // node's title.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;

                CtrlClinicalNursingRecord control = null;
                bool tabitem = false;
                // Every tab is scanned, and the first whose hosted control is a
                // CtrlClinicalNursingRecord is reused whatever its title.
                foreach (TabItem tb in tabcontrol.Tabs)
                {
                    // Controls[0] is read for every tab visited before a match, so each of those
                    // tabs must host at least one control.
                    if (tb.AttachedControl.Controls[0] is CtrlClinicalNursingRecord)
                    {
                        control = (CtrlClinicalNursingRecord)tb.AttachedControl.Controls[0];
                        tabitem = true;
                        break;
                    }

                }
                if (!tabitem)
                {
                    // A new control is built only when no open tab matched.
                    control = new CtrlClinicalNursingRecord(currentInpatient, hldlb0);
                }
                control.Dock = DockStyle.Fill;
                // The title is fixed rather than taken from the node, and the AddTabs result is
                // ignored. The found or new control is handed over either way.
                AddTabs(control, "护理记录单");
                // hldlb0 reaches ReBindData as well as the constructor, so a reused control also
                // picks up the new value.
                control.ReBindData(currentInpatient, hldlb0);
            }
        }

        /// <summary>
        /// 入转护理记录单
        /// </summary>
        private void ShowPatientAdmissionNursingRecordInfo(string hldlb0)
        {
            // Admission nursing record screen, which takes hldlb0 from the caller.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlPatientAdmissionNursingRecord control
                    = new CtrlPatientAdmissionNursingRecord(currentInpatient, hldlb0);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlPatientAdmissionNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                // Passing hldlb0 again here means a reused tab is refreshed with both the patient
                // and the new hldlb0, not only the patient.
                control.ReBindData(currentInpatient, hldlb0);
            }
        }

        /// <summary>
        /// Pain record. The control has no rebind step, so when its tab is already open the old
        /// control is replaced there by the new one, loaded for the chosen patient.
        /// </summary>
        private void ShowPainRecordInfo()
        {
            // Pain record, built from the Tag DTO.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                
                CtrlPainRecord control
                    = new CtrlPainRecord(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                {
                    // The old control is cast before removal, so the selected tab must host a
                    // CtrlPainRecord at index 0.
                    CtrlPainRecord previous = (CtrlPainRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    // It is removed from the tab's collection first and disposed afterwards, so it
                    // is no longer a child when Dispose runs.
                    tabcontrol.SelectedTab.AttachedControl.Controls.Remove(previous);
                    previous.Dispose();
                    // The replacement is already docked to fill, so it occupies the same space the
                    // old control had.
                    tabcontrol.SelectedTab.AttachedControl.Controls.Add(control);
                }
            }
        }


        /// <summary>
        /// 深静脉血栓风险评估单
        /// </summary>
        private void ShowRiskOfDeepVeinThrombosis()
        {
            // Deep vein thrombosis risk assessment screen, with the usual guard, build, reuse and
            // RebindDate order.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                
                CtrlRiskOfDeepVeinThrombosis control
                    = new CtrlRiskOfDeepVeinThrombosis(inpatient);
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlRiskOfDeepVeinThrombosis)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.RebindDate(currentInpatient);
            }
        }

        //ZYDCCHECK_LIST:入区考评表
        private void ShowZydccheck()
        {
            // Builds CtrlNursingRecord with "52" from currentInpatient.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlNursingRecord control
                    = new CtrlNursingRecord(currentInpatient, "52");
                control.Dock = DockStyle.Fill;
                // The reuse cast accepts any CtrlNursingRecord, so it also matches the one
                // ShowZlrecord builds if that control sits in the selected tab.
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                control.ReBindData(currentInpatient);
            }
        }

        //ZLRECORD_LIST:转科交接班
        private void ShowZlrecord()
        {
            // Same class as ShowZydccheck but built with "54". Only the constructor argument and
            // the node's title separate the two screens.
            if (trvInpatient.SelectedNode != null)
            {
                if (trvInpatient.SelectedNode.Parent.Parent != null)
                    return;
                com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient
                    = (com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                CtrlNursingRecord control
                    = new CtrlNursingRecord(currentInpatient, "54");
                control.Dock = DockStyle.Fill;
                if (!AddTabs(control, trvInpatient.SelectedNode.Text))
                    control = (CtrlNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                // ReBindData receives just the patient, so a reused control keeps the "52" or "54"
                // it was created with.
                control.ReBindData(currentInpatient);
            }
        }
    }
}
