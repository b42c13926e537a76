/*
 * Opens nursing-record, assessment and report screens as tabs in the main form for the patient
 * stored in inpatientNode.Tag. Most Show methods build a docked control and pass it to AddTabs,
 * keyed by the in-hospital id. When AddTabs returns false, they fall back to the control already
 * in the selected tab and point it at the patient. The Get...Node methods build tree entries for
 * report screens, and a group of handlers fill system-parameter format strings with patient or
 * user identifiers and launch the result with Process.Start. CheckZrBrIsHasWs builds an Oracle
 * query from system parameters, the record item and the current department to collect template
 * ids, quoting text through EscapeSqlText.
 */
namespace Medical.Resident.Inpatient
{
    using System;
    using System.Windows.Forms;
    using Medical.Common.Handler;
    using Medical.Common.MessageShow;
    using Medical.Common.Util;
    using Medical.Entity.Common;
    using Medical.Entity.Resident;
    using Medical.Resident.PhysiqueCharacter;
    using Medical.Common.Data;
    using ModuleLib;

    /// <summary>
    /// 住院医生站
    /// </summary>
    public partial class FrmMain : Form,IModuleShowMessageHandler
    {
        #region 左侧双击记录单
        /// <summary>
        /// 常规新生儿查看护理记录单
        /// </summary>
        /// <param name="ctrlName">"CtrlNeonatalNursing","CtrlSurgeryNursing","CtrlInternalNursing","CtrlEmergencyNursing","CtrlObstetricsNursing","CtrlClinicNursing"</param>
        private void ShowCommon2NursingInfo(string ctrlName)
        {
            // The method goes on only when the selected node's grandparent is null, that is, when
            // the node sits directly under a top-level node. For a deeper node it returns without
            // opening anything.
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                // The patient is taken from inpatientNode.Tag, not from the selected node, so the
                // sheet opens for whichever patient that field holds at the moment.
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;

                // ctrlName chooses one of six control types by exact, case-sensitive string
                // comparison. A value that matches none of them leaves the method without creating
                // a tab.
                if (ctrlName == "CtrlNeonatalNursing")
                {
                    //儿科护理记录单
                    CtrlNeonatalNursing page = new CtrlNeonatalNursing(currInpatient.InHospitalId.ToString(),true);
                    page.Dock = DockStyle.Fill;
                    // AddTabs receives the in-hospital id as key and the sheet title as caption.
                    // On a false return the code treats the selected tab as already holding this
                    // sheet. The new control is then not used, and the existing one is reloaded
                    // for the patient.
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "儿科护理记录单"))
                    {
                        // The cast expects the first child of the selected tab's attached panel to
                        // be a CtrlNeonatalNursing. Any other control there would throw
                        // InvalidCastException.
                        page = (CtrlNeonatalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.ResetInpatient(currInpatient.InHospitalId.ToString());
                    }
                }
                else if (ctrlName == "CtrlSurgeryNursing")
                {
                    //外科护理记录单
                    CtrlSurgeryNursing page = new CtrlSurgeryNursing(currInpatient.InHospitalId.ToString(), true);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "外科护理记录单"))
                    {
                        page = (CtrlSurgeryNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.ResetInpatient(currInpatient.InHospitalId.ToString());
                    }
                }
                else if (ctrlName == "CtrlInternalNursing")
                {
                    //内科护理记录单
                    CtrlInternalNursing page = new CtrlInternalNursing(currInpatient.InHospitalId.ToString(), true);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "内科护理记录单"))
                    {
                        page = (CtrlInternalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.ResetInpatient(currInpatient.InHospitalId.ToString());
                    }
                }
                else if (ctrlName == "CtrlEmergencyNursing")
                {
                    //重症护理记录单
                    CtrlEmergencyNursing page = new CtrlEmergencyNursing(currInpatient.InHospitalId.ToString(), true, currInpatient);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "重症护理记录单"))
                    {
                        page = (CtrlEmergencyNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.ResetInpatient(currInpatient.InHospitalId.ToString(), currInpatient);
                    }
                }
                else if (ctrlName == "CtrlObstetricsNursing")
                {
                    //产科护理记录单
                    CtrlObstetricsNursing page = new CtrlObstetricsNursing(currInpatient.InHospitalId.ToString(), true);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "产科护理记录单"))
                    {
                        page = (CtrlObstetricsNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.ResetInpatient(currInpatient.InHospitalId.ToString());
                    }
                }
                else if (ctrlName == "CtrlClinicNursing")
                {
                    //临床护理记录单
                    CtrlClinicNursing page = new CtrlClinicNursing(currInpatient.InHospitalId.ToString(), true, currInpatient);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "临床护理记录单"))
                    {
                        page = (CtrlClinicNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.ResetInpatient(currInpatient.InHospitalId.ToString(), currInpatient);
                    }
                }
            }
        }

        /// <summary>
        /// 查看危重患者护理记录单
        /// </summary>
        private void ShowCriticalCareInfo()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // CtrlCriticalCare takes the in-hospital id as an int rather than as the string
                // used by the controls in ShowCommon2NursingInfo.
                CtrlCriticalCare page = new CtrlCriticalCare(currInpatient.InHospitalId, true);
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "危重患者护理记录单"))
                {
                    page = (CtrlCriticalCare)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    page.ResetInpatient(currInpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// 查看一般护理记录单
        /// </summary>
        private void ShowNursingRecordInfo()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // The sheet captioned 一般护理记录单 is hosted by CtrlAnimalHeatInput, built with the int
                // in-hospital id and a true flag.
                CtrlAnimalHeatInput page = new CtrlAnimalHeatInput(currInpatient.InHospitalId, true);
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "一般护理记录单"))
                {
                    page = (CtrlAnimalHeatInput)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    page.ResetInpatient(currInpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// 查看临床护理记录单
        /// </summary>
        private void ShowClininalNursingInfo()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                CtrlClininalNursing page = new CtrlClininalNursing(currInpatient.InHospitalId, true);
                page.Dock = DockStyle.Fill;
                // The caption is the same as the CtrlClinicNursing branch of
                // ShowCommon2NursingInfo, but the control is CtrlClininalNursing, built with the
                // int id.
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "临床护理记录单"))
                {
                    page = (CtrlClininalNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    page.ResetInpatient(currInpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// 双击左侧一次性使用医疗用品登记表或 日间手术记录登记表
        /// </summary>
        private void ShowFmRecord()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // CtrlDaySurgeryRecord is built from the entity and the code "58". The caption
                // comes from the selected node's text, so any tree entry routed here gets its own
                // label.
                CtrlDaySurgeryRecord page = new CtrlDaySurgeryRecord(currInpatient, "58");
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                    page =
                        (Medical.Resident.PhysiqueCharacter.CtrlDaySurgeryRecord)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];

                // Without braces only the reassignment is conditional. RebindDate runs for both a
                // new and a reused control, and it is given the currentInpatient field rather than
                // the local currInpatient.
                page.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// 查看婴儿护理记录单
        /// </summary>
        private void ShowNewbornNursingInfo()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                CtrlNewbornNursing page = new CtrlNewbornNursing(currInpatient.InHospitalId, true);
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "婴儿护理记录单"))
                {
                    page = (CtrlNewbornNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    page.ResetInpatient(currInpatient.InHospitalId);
                }
            }
        }

        /// <summary>
        /// 查看压疮危险评估和预防记录
        /// </summary>
        private void ShowBradenScaleNursing()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // The system parameter, read with "PRIRAVIA" as fallback, chooses between two
                // pressure-ulcer controls. Only the value "TALLALIO" picks CtrlBradenScaleNursing.
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "TALLALIO")
                {
                    CtrlBradenScaleNursing page = new CtrlBradenScaleNursing(currInpatient);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "压疮危险评估和预防记录"))
                    {
                        page = (CtrlBradenScaleNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        // These pressure-ulcer controls are refreshed through RebindDate with the
                        // whole entity, not through ResetInpatient with an id.
                        page.RebindDate(currInpatient);
                    }
                }
                else
                {
                    BradenScaleNursing page = new BradenScaleNursing(currInpatient);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "压疮危险评估和预防记录"))
                    {
                        page = (BradenScaleNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.RebindDate(currInpatient);
                    }
                }
            }
        }

        /// <summary>
        /// 查看住院病人健康宣教评估单
        /// </summary>
        private void ShowFirstNursingRecord()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                // There are three outcomes. If ZS_HLDSSYYMC equals "PRIRAVIA", CtrlFirstNursing
                // opens as 入院评估单. Otherwise, if BQ_HLDSSYYMC equals "TALLALIO",
                // CtrlFirstNursingRecord opens. Failing both, CtrlFirstNursing opens as 首次护理记录单.
                // With neither parameter set, the fallbacks "N" and "PRIRAVIA" fail both tests,
                // giving the last case.
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;

                //入院评估单专用界面
                if (SystemUtil.GetSystemParameter("ZS_HLDSSYYMC", "N") == "PRIRAVIA")
                {
                    CtrlFirstNursing page = new CtrlFirstNursing(currInpatient, "0");
                    page.Dock = DockStyle.Fill;
                    // This branch and the final else both use CtrlFirstNursing with "0". They
                    // differ only in the tab caption.
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "入院评估单"))
                    {
                        page = (CtrlFirstNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        page.RebindDate(currInpatient);
                    }
                }
                else
                {
                    //首次护理记录自定义界面
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "TALLALIO")
                    {
                        CtrlFirstNursingRecord page = new CtrlFirstNursingRecord(currInpatient);
                        page.Dock = DockStyle.Fill;
                        if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "首次护理记录单"))
                        {
                            page = (CtrlFirstNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                            page.RebindDate(currInpatient);
                        }
                    }
                    else
                    {
                        CtrlFirstNursing page = new CtrlFirstNursing(currInpatient, "0");
                        page.Dock = DockStyle.Fill;
                        if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, "首次护理记录单"))
                        {
                            page = (CtrlFirstNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                            page.RebindDate(currInpatient);
                        }
                    }
                   
                }
            }
        }

        /// <summary>
        /// 查看住院病人BarthelIndex指数评分
        /// </summary>
        private void ShowBarthelScoreNursing()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                BarthelScoreNursing page = new BarthelScoreNursing(currInpatient);
                page.Dock = DockStyle.Fill;
                // The caption is the selected node's text. On reuse the existing
                // BarthelScoreNursing is rebound to the local patient entity.
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                {
                    page = (BarthelScoreNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    page.RebindDate(currInpatient); ;
                }
            }
        }

        /// <summary>
        /// 双击左侧住院患者护理满意度评价表
        /// </summary>
        private void ShowZyNurseTelpj()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // CtrlZyhlpjPatient is built with the entity and the code "72".
                var page = new CtrlZyhlpjPatient(currInpatient, "72");
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                    page =
                        (Medical.Resident.PhysiqueCharacter.CtrlZyhlpjPatient)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];

                // RebindData runs for both a new and a reused control, using the local
                // currInpatient.
                page.RebindData(currInpatient);
            }
        }

        /// <summary>
        /// 输液反应登记表
        /// </summary>
        /// <returns></returns>
        private TreeNode GetSyfydjbNode()
        {
            // The node's text is its visible label. Name lets TreeNodeCollection lookups by key
            // find it, and ImageKey chooses its icon from the tree's ImageList by the same key.
            return new TreeNode("输液反应登记表")
            {
                Name = "SyfydjbNode",
                ImageKey = "SyfydjbNode"
            };
        }

        /// <summary>
        /// 双击左侧输液反应登记表
        /// </summary>
        private void ShowSyfydjbNode()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            // Unlike the nursing sheets, there is no check on the selected node's depth. The form
            // opens for the current patient whatever node is selected.
            InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
            // The report form comes from the TumourReportWriteCreator singleton, which receives
            // baogao_TabStripMouseDoubleClick. AddTabs' result is ignored, so there is no fallback
            // to an existing tab.
            AddTabs(Convert.ToString(currInpatient.InHospitalId), TumourReportWriteCreator.Instance.GetForm_FrmTransfusionReport(currInpatient, this.baogao_TabStripMouseDoubleClick), "输液反应登记表");
        }

        /// <summary>
        /// -多重耐药菌报告卡
        /// </summary>
        /// <returns></returns>
        private TreeNode GetDcnybgkNode()
        {
            // Builds the tree entry for the multidrug-resistant organism report card, with Name
            // and ImageKey sharing one key.
            return new TreeNode("多重耐药菌报告卡")
            {
                Name = "DcnybgkNode",
                ImageKey = "DcnybgkNode"
            };
        }

        /// <summary>
        /// -ApacheII评分表
        /// </summary>
        /// <returns></returns>
        private TreeNode GetAPACHEIINode()
        {
            // Builds the tree entry for the ApacheII score sheet, with Name and ImageKey sharing
            // one key.
            return new TreeNode("ApacheII评分表")
            {
                Name = "APACHEIINode",
                ImageKey = "APACHEIINode"
            };
        }

        /// <summary>
        /// 双击左侧ApacheII评分表
        /// </summary>
        private void ShowAPACHEII()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
            // CtrlApache is built from the patient entity and docked to fill its tab.
            CtrlApache ctrApache = new CtrlApache(currInpatient);
            ctrApache.Dock = DockStyle.Fill;
            if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), ctrApache, "ApacheII评分表"))
            {
                // On a false return the existing CtrlApache is only fetched from the selected tab.
                // No rebind or reset call follows.
                ctrApache = (CtrlApache)tabcontrol.SelectedTab.AttachedControl.Controls[0];
            }
        }

        /// <summary>
        /// 双击左侧多重耐药菌报告卡
        /// </summary>
        private void ShowDcnybgkNode()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
            // Mirrors ShowSyfydjbNode: no depth check, a form from TumourReportWriteCreator wired
            // to baogao_TabStripMouseDoubleClick, and AddTabs' result unused.
            AddTabs(Convert.ToString(currInpatient.InHospitalId), TumourReportWriteCreator.Instance.GetForm_FrmMultidrugReport(currInpatient, this.baogao_TabStripMouseDoubleClick), "多重耐药菌报告卡");
        }

        /// <summary>
        /// -药品不良反应报告
        /// </summary>
        /// <returns></returns>
        private TreeNode GetBlfyBgNode()
        {
            // The node text carries the "(新)" suffix, and ShowBlfyBgNode uses that exact string as
            // the tab caption.
            return new TreeNode("药品不良反应报告(新)")
            {
                Name = "BlfyBgNode",
                ImageKey = "BlfyBgNode"
            };
        }

        /// <summary>
        /// 双击左侧药品不良
        /// </summary>
        private void ShowBlfyBgNode()
        {
            // Any exception from building or adding the report is caught and shown in full, stack
            // trace included, in a plain MessageBox.
            try
            {
                TreeNode selectNode = this.trvInpatient.SelectedNode;
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;

                Medical.Resident.ResidentControl.ResidentControl residentControl
    = HospitalInfectionCreator.Instance.GetYpblfy(currInpatient);
                // The tab-strip double-click handler is attached to the control before it is added
                // as a tab.
                HospitalInfectionCreator.Instance.SetYpblfyTabStripMouseDoubleClick(residentControl, this.baogao_TabStripMouseDoubleClick);
                AddTabs(Convert.ToString(currInpatient.InHospitalId), residentControl, "药品不良反应报告(新)");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// This overload goes on only when the selected node has no parent, that is, a top-level
        /// node. It adds the same report control without attaching the double-click handler and
        /// without a try/catch.
        /// </summary>
        private void ShowBlfyBgNode(DevComponents.DotNetBar.TabControl tabcontrol)
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;

                Medical.Resident.ResidentControl.ResidentControl residentControl
                    = HospitalInfectionCreator.Instance.GetYpblfy(currInpatient);
                AddTabs(Convert.ToString(currInpatient.InHospitalId), residentControl, "药品不良反应报告(新)");

            }
        }

        /// <summary>
        /// 住院患者-卡式跌倒评估记录
        /// </summary>
        private void ShowKFFirstNursingRecord()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // CtrlKFFirstNursingRecord is built from the entity alone. The caption again comes
                // from the selected node's text.
                var page = new CtrlKFFirstNursingRecord(currInpatient);
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                    page =
                        (Medical.Resident.PhysiqueCharacter.CtrlKFFirstNursingRecord)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];

                // RebindDate runs on both paths, with the currentInpatient field.
                page.RebindDate(currentInpatient);
            }
        }
        /// <summary>
        /// 住院患者-卡式健康宣教记录
        /// </summary>
        /// <param name="type">评估单类型</param>
        private void ShowHealthEduNursingInfo(string type)
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                // Only type "2" is handled. Any other value returns without creating a tab.
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;

                //入院健康宣教评估记录
                if (type.Equals("2"))
                {
                    var page = new CtrlKFHealthEduNursing(currInpatient);
                    page.Dock = DockStyle.Fill;
                    if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                        page =
                            (Medical.Resident.PhysiqueCharacter.CtrlKFHealthEduNursing)
                            tabcontrol.SelectedTab.AttachedControl.Controls[0];

                    // Runs whether the control was new or reused, with the currentInpatient field.
                    page.RebindDate(currentInpatient);
                }
            }
        }

        /// <summary>
        /// 高危患者防范坠床跌倒登记表/住院手术患者坠床跌倒预防记录表
        /// </summary>
        private void ShowFallingBedNursing()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // The same control serves both captions named in the summary, since the tab text
                // is taken from the selected node.
                CtrlFallingBedNursing page = new CtrlFallingBedNursing(currInpatient);
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                {
                    page = (CtrlFallingBedNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                    page.RebindDate(currInpatient);
                }
            }
        }
        
        /// <summary>
        /// 手术患者转运交接记录单
        /// </summary>
        private void ShowOperationPatientTransfer()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // The transfer handover sheet uses the single-argument constructor of
                // CtrlOperationPatientTransfer.
                var page = new CtrlOperationPatientTransfer(currInpatient);
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                    page =
                        (Medical.Resident.PhysiqueCharacter.CtrlOperationPatientTransfer)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];

                // RebindData runs on both paths, with the currentInpatient field.
                page.RebindData(currentInpatient);
            }
        }
        
        /// <summary>
        /// 患者安全评估护理记录单
        /// </summary>
        private void ShowOperationSafety()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // The same control type as the transfer sheet, built with the extra code "27", so
                // the reuse cast below matches either screen.
                var page = new CtrlOperationPatientTransfer(currInpatient, "27");
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                    page =
                        (Medical.Resident.PhysiqueCharacter.CtrlOperationPatientTransfer)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];

                page.RebindData(currentInpatient);
            }
        }

        /// <summary>
        /// 手术巡回记录护理记录单
        /// </summary>
        private void ShowOperationNurse()
        {
            TreeNode selectNode = this.trvInpatient.SelectedNode;
            if (selectNode != null && selectNode.Parent.Parent == null)
            {
                InpatientEntity currInpatient = (InpatientEntity)this.inpatientNode.Tag;
                // CtrlOperNursing is built with the entity and the code "63". The reuse path casts
                // back to that type.
                CtrlOperNursing page = new CtrlOperNursing(currInpatient, "63");
                page.Dock = DockStyle.Fill;
                if (!AddTabs(Convert.ToString(currInpatient.InHospitalId), page, selectNode.Text))
                    page =
                        (Medical.Resident.PhysiqueCharacter.CtrlOperNursing)
                        tabcontrol.SelectedTab.AttachedControl.Controls[0];

                page.RebindData(currentInpatient);
            }
        }
        #endregion

        /// <summary>
        /// 体温表
        /// </summary>
        private void tsThermometer_Click(object sender, System.EventArgs e)
        {
            Medical.Entity.Common.InpatientEntity currInpatient = (Medical.Entity.Common.InpatientEntity)this.inpatientNode.Tag;
            // The ward id and the in-hospital number are turned into strings and become format
            // arguments {0} and {1}.
            string trerapy_type_code = currInpatient.CurrentSickAreaId.ToString(); //病区代码
            string admission_code = currInpatient.InHospitalNumber.ToString(); //住院号代码
            // Reading with fallback "N" turns the parameter into an on/off switch. If it is
            // missing or equals "N", nothing happens.
            string systemParaValue = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKTWDINFO", "N");

            /*****体温单URL*******************/
            if (systemParaValue != "N")
            {
                // The parameter is read again without a fallback to get the actual format
                // template.
                systemParaValue = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKTWDINFO");
                // For a template "...{0}...{1}", ward 12 and number 3456 produce "...12...3456". A
                // template with more placeholders than arguments would throw FormatException here,
                // outside the try.
                string url = string.Format(systemParaValue, trerapy_type_code, admission_code);
                try
                {
                    // Process.Start launches the formatted string. A launch failure is reported
                    // through CustomerMessageBox with the method name and a title.
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception ex)
                {
                    Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "体温单", ex, "tsThermometer_Click", "体温单");
                }
            }
        }

        /// <summary>
        /// 院内感染登记
        /// </summary>
        private void YngrdjQuery()
        {
            // The logged-in user's card number is the only value filled into this template, as
            // {0}.
            string cardNumber = Medical.Common.Util.SystemUtil.LoginUser.CardNumber;
            // The fallback "N" doubles as the off switch. The real template is read again below
            // without a fallback.
            string url = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKYNGRDJINFO", "N");
            if (url!= "N")
            {
                url = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKYNGRDJINFO");
                string purls = string.Format(url, cardNumber);
                try
                {
                    // OtherTool.IsUseUrl is called only after Process.Start returns without
                    // throwing.
                    System.Diagnostics.Process.Start(purls);
                    //网页
                    Medical.Common.Util.OtherTool.IsUseUrl(purls,"院内感染登记");
                }
                catch (Exception ex)
                {
                    // Failures from launching or from IsUseUrl are shown through
                    // CustomerMessageBox.
                    Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "查看院内感染登记", ex, "YngrdjQuery", "院内感染登记");
                }
            }
        }

        /// <summary>
        /// 院感上传
        /// </summary>
        private void tsYgxt_Click(object sender, System.EventArgs e)
        {
            Medical.Entity.Common.InpatientEntity currInpatient = (Medical.Entity.Common.InpatientEntity)this.inpatientNode.Tag;
            // The patient is reloaded through inpatientHandler by in-hospital id, and
            // InHospitalCount is read from that copy rather than from the tree tag. The lookup
            // runs before the parameter is checked.
            Medical.Entity.Common.InpatientEntity inpatientEntity = this.inpatientHandler.GetInpatientByInHospitalId(currInpatient.InHospitalId);
            string cardNumber = Medical.Common.Util.SystemUtil.LoginUser.CardNumber;
            int id = inpatientEntity.InHospitalId;
            int inHCount = inpatientEntity.InHospitalCount;
            string url = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKYGXTGN", "N");
            if (url != "N")
            {
                url = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKYGXTGN");
                // Format arguments are {0} card number, {1} in-hospital id and {2} in-hospital
                // count. With card "A1", id 10 and count 2, "...{0}/{1}/{2}" becomes "...A1/10/2".
                string purls = string.Format(url, cardNumber, id, inHCount);
                try
                {
                    System.Diagnostics.Process.Start(purls);
                    //网页
                    Medical.Common.Util.OtherTool.IsUseUrl(purls, "院感上传");
                }
                catch (Exception ex)
                {
                    Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "院感上传", ex, "tsYgxt_Click", "院感上传");
                }
            }
        }

        /// <summary>
        /// 手术麻醉模式患者术前术后记录单
        /// </summary>
        private void SmwsQuery()
        {
            Medical.Entity.Common.InpatientEntity currInpatient = (Medical.Entity.Common.InpatientEntity)this.inpatientNode.Tag;
            Medical.Entity.Common.InpatientEntity inpatientEntity = this.inpatientHandler.GetInpatientByInHospitalId(currInpatient.InHospitalId);
            // The Id is read through a cast to PatientEntity and becomes {0}. InHospitalCount from
            // the reloaded entity becomes {1}.
            int id = ((Medical.Entity.Common.PatientEntity)inpatientEntity).Id;
            int inHCount = inpatientEntity.InHospitalCount;
            string url = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKSMWSINFO", "N");
            if (url != "N")
            {
                url = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_CKSMWSINFO");
                string purls = string.Format(url, id, inHCount); 
                try
                {
                    System.Diagnostics.Process.Start(purls);
                    // Runs only if Process.Start did not throw. Both calls share the catch below.
                    Medical.Common.Util.OtherTool.IsUseUrl(purls, "查看手麻文书");
                }
                catch (Exception ex)
                {
                    Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "查看手麻文书", ex, "SmwsQuery", "查看手麻文书");
                }
            }
        }

        /// <summary>
        /// 判断转入病人是否书写记录单
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        string CheckZrBrIsHasWs(Medical.Entity.Resident.MedicalRecordItemEntity item)
        {
            // The parameter is upper-cased before the test, so "n", "N" or a missing value all
            // make the method return null at once.
            if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_ZRZYBRWSWH", "N").ToUpper() == "N")
            {
                return null;
            }

            // ZS_SFXSTYMB controls whether electronic-record category templates join the match
            // (xsYmb "Y"). ZS_WSSFKQSHMBXS controls whether the shzt00 status filter may apply.
            string xsYmb = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_SFXSTYMB");
            string xsFSHRecord = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_WSSFKQSHMBXS");
            // A missing ZS_SFXSTYMB counts as "Y".
            if (xsYmb == null)
            {
                xsYmb = "Y";
            }
            // The same parameter that enabled the check also lists template names, separated by
            // commas.
            string[] xsFsh = Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_ZRZYBRWSWH").Split(',');
            string xsFshStr = null;
            foreach (var s in xsFsh)
            {
                // Each name is escaped and wrapped in quotes with a trailing comma. For "A,B'C"
                // the loop builds "'A','B''C',".
                xsFshStr = xsFshStr + "'" + EscapeSqlText(s) + "',";
            }
            // Split on a string always yields at least one element, so after the loop xsFshStr is
            // not null whenever this point is reached.
            if (xsFshStr != null)
            {
                // Dropping the last character removes the trailing comma, so "'A','B''C'," becomes
                // "'A','B''C'" for the IN list.
                xsFshStr = xsFshStr.Substring(0, xsFshStr.Length - 1);
                // WM_CONCAT folds the matching MBID00 values into one comma-joined string. Rows
                // must be valid (SFYX00='1'), have content, and belong to the escaped item code.
                string mbSql =
                    "select WM_CONCAT(A.MBID00) MBID00\r\n                          from ZS_BLMB01 a,ZS_BLMBLB01 b  \r\n                         where a.MBLBID=b.MBLBID and a.MBNR01 IS NOT NULL and a.SFYX00='1' and a.XMBH00='"+EscapeSqlText(item.Code)+"' ";
                mbSql += "  and A.mbmc00 in (" + xsFshStr + ") ";
                // The shzt00='1' filter is added only when the item's MBXYSH is "1" and
                // ZS_WSSFKQSHMBXS is "Y" or contains the current department id as text.
                if (xsFSHRecord != null && (xsFSHRecord == "Y" || xsFSHRecord.ToLower().Contains(Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId.ToString())))
                {
                    if (item.MBXYSH == "1")
                    {
                        mbSql += "  and shzt00='1' ";
                    }
                }
                // When category templates are excluded, rows tied to an electronic-record code or
                // a record nature are filtered out.
                if (xsYmb != "Y")
                {
                    mbSql += " and b.dzblbh is null  and b.blxz00 is null ";
                }
                // This opens a parenthesised OR group of ownership rules. The department id is
                // inserted unquoted, as its ToString text.
                mbSql += " and ((b.MBGS00='0' and b.SYMBYS=" + Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId + ")";

                // The rules are: MBGS00 '0' with the department in SYMBYS, '2' without a record
                // nature, or '1' with the department in SYMBKS.
                mbSql += " or (b.MBGS00='2' and b.blxz00 is null)";
                if (xsYmb == "Y")
                {
                    // Added only when xsYmb is "Y": category templates whose dzblbh is '0' and
                    // that have a record nature.
                    mbSql += " or (b.dzblbh = '0' and b.blxz00 is not null)";
                }
                mbSql += " or (b.MBGS00='1' AND b.SYMBKS=" + Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId + ")";
                if (xsYmb == "Y")
                {
                    // Added only when xsYmb is "Y": templates whose dzblbh maps, through
                    // ZS_BLBMDY, to the current department.
                    mbSql += "  or b.dzblbh in (select bh0000  from zs_dzblbm c where exists (select 1 from ZS_BLBMDY e where e.yysjbm='" +
                             Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId + "' and c.bmid00=e.dzbmid))";
                }
                // The closing parenthesis ends the OR group. Without it the OR branches would
                // bypass the AND filters on item code, name list and validity.
                mbSql += ")  order by a.plxh00,b.MBGS00, a.mbid00,a.MBMC00";
                System.Data.DataTable resutl =
                    Medical.Common.Data.OracleDataAccess.ExecuteDataSet(mbSql).Tables[0];
                if (resutl != null && resutl.Rows.Count > 0)
                {
                    // The first cell of the first row is returned as text: the concatenated
                    // template ids.
                    return resutl.Rows[0][0].ToString();
                }
            }
            // Reached when no row comes back. The caller gets null, the same as when the feature
            // is switched off.
            return null;
        }

        /// <summary>
        /// SQL文本转义单引号
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            // Doubling each single quote keeps the value inside a quoted Oracle literal, so "a'b"
            // becomes "a''b". Convert.ToString turns a null object into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
