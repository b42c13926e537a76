/*
 * Opens nursing-record controls as docked tabs, rebinds the control in an open tab to the current
 * patient, prints a list of patients for a nursing level, and jumps to a patient chosen in a query
 * dialog. Every Show* method follows one sequence. It acts only when the node selected in
 * trvInpatient is a direct child of a root node. It builds a fresh control from the DTO in
 * inpatientNode.Tag or from currentInpatient and offers it to AddTabs under the node's text. When
 * AddTabs returns false it falls back to the control already in the selected tab, and either way
 * it rebinds that control to currentInpatient.
 */
namespace Com.Obvivio.NursingStation.Inpatient
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml;
    using Com.Obvivio.PubSystem.Common.Util;
    using com.obvivio.his.model.dto;
    using DevComponents.DotNetBar;
    using Com.Obvivio.NursingStation.Fr3printf;
    using Com.Obvivio.NursingStation.NursingRecord;
    using Com.Obvivio.NursingStation.Signs;

    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Opens or reuses a CtrlDaySurgeryRecord with code "55". The control is built from the
        /// node's DTO, but it is refreshed through RebindDate with currentInpatient, so the tab
        /// shows data from currentInpatient after this call.
        /// </summary>
        private void ShowDaySurgeryRecord()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            // Parent.Parent == null holds only when the selected node is a direct child of a root
            // node; for deeper nodes the method does nothing.
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                // inpatientNode is a field separate from the selected node; its Tag must hold a
                // Vw_bq_zybrlb_ydhlDTO or this cast throws.
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlDaySurgeryRecord record2 = new CtrlDaySurgeryRecord(dtoTag, "55");
                record2.Dock = DockStyle.Fill;
                // AddTabs receives the new control and the node text for the tab. A false result
                // is handled as meaning the wanted tab already exists and is selected, so the
                // freshly built control is dropped in favour of the one inside that tab.
                if (!this.AddTabs(record2, selectedNode.Text))
                {
                    // The cast assumes the selected tab's first control is a CtrlDaySurgeryRecord;
                    // any other control type there raises InvalidCastException, which nothing in
                    // this method catches.
                    record2 = (CtrlDaySurgeryRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                // Rebinding runs on both paths, so a reused tab is refreshed for the current
                // patient instead of keeping the data it loaded when first opened.
                record2.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlNursingRecord with code "56", built from currentInpatient rather
        /// than the node's DTO; ShowOxytocinRecord differs from this method only in passing "57".
        /// </summary>
        private void ShowCproRecord()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                CtrlNursingRecord record = new CtrlNursingRecord(currentInpatient, "56");
                record.Dock = DockStyle.Fill;
                if (!this.AddTabs(record, selectedNode.Text))
                {
                    record = (CtrlNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                record.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Same steps as ShowCproRecord with code "57". On the reuse path the existing control
        /// keeps whatever code it was built with, since only ReBindData runs on it.
        /// </summary>
        private void ShowOxytocinRecord()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                CtrlNursingRecord record = new CtrlNursingRecord(currentInpatient, "57");
                record.Dock = DockStyle.Fill;
                if (!this.AddTabs(record, selectedNode.Text))
                {
                    record = (CtrlNursingRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                record.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Uses the CtrlDaySurgeryRecord type with code "58", so this one control class serves this
        /// method, ShowDaySurgeryRecord and ShowInRiskNursing, told apart only by the code string.
        /// </summary>
        private void ShowFmRecord()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlDaySurgeryRecord record2 = new CtrlDaySurgeryRecord(dtoTag, "58");
                record2.Dock = DockStyle.Fill;
                if (!this.AddTabs(record2, selectedNode.Text))
                {
                    record2 = (CtrlDaySurgeryRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                record2.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlPainCareRecord with code "59" built from currentInpatient;
        /// ReflashOpenNursing has no branch for this type, so an open tab of it is refreshed only
        /// when this method runs again.
        /// </summary>
        private void ShowPainCareRecord()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                CtrlPainCareRecord record = new CtrlPainCareRecord(currentInpatient, "59");
                record.Dock = DockStyle.Fill;
                if (!this.AddTabs(record, selectedNode.Text))
                {
                    record = (CtrlPainCareRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                record.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Third entry backed by CtrlDaySurgeryRecord, here with code "61"; like the other two it
        /// refreshes through RebindDate.
        /// </summary>
        private void ShowInRiskNursing()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlDaySurgeryRecord record2 = new CtrlDaySurgeryRecord(dtoTag, "61");
                record2.Dock = DockStyle.Fill;
                if (!this.AddTabs(record2, selectedNode.Text))
                {
                    record2 = (CtrlDaySurgeryRecord)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                record2.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlOperationPatientTransfer with code "27", built from the node's
        /// DTO; ReflashOpenNursing also recognises this type and rebinds it with the same
        /// RebindData call.
        /// </summary>
        private void ShowOperationSafety()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlOperationPatientTransfer transfer = new CtrlOperationPatientTransfer(dtoTag, "27");
                transfer.Dock = DockStyle.Fill;
                if (!this.AddTabs(transfer, selectedNode.Text))
                {
                    transfer = (CtrlOperationPatientTransfer)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                transfer.RebindData(currentInpatient);
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlOperNursing with code "63"; this type has no branch in
        /// ReflashOpenNursing, so an open tab of it is refreshed only when this method runs again.
        /// </summary>
        private void ShowOperationNurse()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlOperNursing nursing = new CtrlOperNursing(dtoTag, "63");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlOperNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.RebindData(currentInpatient);
            }
        }

        /// <summary>
        /// CtrlNursingRecordSS takes only the DTO, with no code string, and is refreshed through
        /// RebindDate; it has no branch in ReflashOpenNursing either.
        /// </summary>
        private void ShowNursingRecord()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlNursingRecordSS rss = new CtrlNursingRecordSS(dtoTag);
                rss.Dock = DockStyle.Fill;
                if (!this.AddTabs(rss, selectedNode.Text))
                {
                    rss = (CtrlNursingRecordSS)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                rss.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlJchlNursing with code "68". The same control class also backs
        /// ShowwkNursingNJZInfo ("69"), ShowfkNursingNJZInfo ("66"), ShownkNursingNJZInfo ("65"),
        /// ShowjsbMonitorNDSKFInfo ("74") and ShowkjsbywMonitorInfo ("75"), and ReflashOpenNursing
        /// rebinds all of them through one branch.
        /// </summary>
        private void ShowgkNursingNJZInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlJchlNursing nursing = new CtrlJchlNursing(currentInpatient, "68");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlJchlNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Same steps as ShowgkNursingNJZInfo with code "69".
        /// </summary>
        private void ShowwkNursingNJZInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlJchlNursing nursing = new CtrlJchlNursing(currentInpatient, "69");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlJchlNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Same steps as ShowgkNursingNJZInfo with code "66".
        /// </summary>
        private void ShowfkNursingNJZInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlJchlNursing nursing = new CtrlJchlNursing(currentInpatient, "66");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlJchlNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Same steps as ShowgkNursingNJZInfo with code "65".
        /// </summary>
        private void ShownkNursingNJZInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlJchlNursing nursing = new CtrlJchlNursing(currentInpatient, "65");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlJchlNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// CtrlFallingBedNursing is built from the node's DTO without a code string and refreshed
        /// through RebindDate.
        /// </summary>
        private void ShowNJFallingBedNursingInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlFallingBedNursing nursing = new CtrlFallingBedNursing(dtoTag);
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlFallingBedNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.RebindDate(currentInpatient);
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlZyhlpjPatient with code "72" built from the node's DTO;
        /// ReflashOpenNursing rebinds this type as well.
        /// </summary>
        private void ShowZyNurseTelpj()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlZyhlpjPatient patient = new CtrlZyhlpjPatient(dtoTag, "72");
                patient.Dock = DockStyle.Fill;
                if (!this.AddTabs(patient, selectedNode.Text))
                {
                    patient = (CtrlZyhlpjPatient)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                patient.RebindData(currentInpatient);
            }
        }

        /// <summary>
        /// Same steps as ShowgkNursingNJZInfo with code "74".
        /// </summary>
        private void ShowjsbMonitorNDSKFInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlJchlNursing nursing = new CtrlJchlNursing(currentInpatient, "74");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlJchlNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Same steps as ShowgkNursingNJZInfo with code "75".
        /// </summary>
        private void ShowkjsbywMonitorInfo()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlJchlNursing nursing = new CtrlJchlNursing(currentInpatient, "75");
                nursing.Dock = DockStyle.Fill;
                if (!this.AddTabs(nursing, selectedNode.Text))
                {
                    nursing = (CtrlJchlNursing)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                nursing.ReBindData(currentInpatient);
            }
        }

        /// <summary>
        /// Rebinds the first control in tab ti to currentInpatient and picks the rebind call by the
        /// control's runtime type. Nothing happens unless the BQ_QHBRSFSXHLBL parameter lookup
        /// returns exactly "Y". Controls of types not tested here, such as CtrlOperNursing or
        /// CtrlDaySurgeryRecord, are left untouched.
        /// </summary>
        private void ReflashOpenNursing(TabItem ti)
        {
            if (SystemUtil.GetSystemParameter("BQ_QHBRSFSXHLBL", "N") == "Y")
            {
                // This CtrlAnimalHeatReport check stands apart from the else-if chain below, so a
                // tab matched here is still tested against the later types.
                if ((ti.AttachedControl.Controls[0] is CtrlAnimalHeatReport1) || (ti.AttachedControl.Controls[0] is CtrlAnimalHeatReport))
                {
                    // symbolType is read once from animalheatConfig.xml and cached in the field.
                    // If the file yields empty text, the file is read again on the next call.
                    if ((this.symbolType == null) || (this.symbolType == ""))
                    {
                        XmlDocument document = new XmlDocument();
                        // With XmlResolver set to null, Load does not fetch external DTDs or
                        // entities that the file refers to.
                        document.XmlResolver = null;
                        // The path is built from Application.StartupPath, so the file is read from
                        // the executable's folder whatever the working directory is.
                        document.Load(Application.StartupPath + @"\animalheatConfig.xml");
                        XmlNode node = document.SelectSingleNode("config/symboltype");
                        this.symbolType = node.InnerText;
                    }
                    // The cast follows the configured symbolType, not the control's actual type:
                    // "4" requires the tab to hold a CtrlAnimalHeatReport1, and any other value
                    // requires a CtrlAnimalHeatReport, or the cast throws.
                    if (this.symbolType == "4")
                    {
                        CtrlAnimalHeatReport1 control = (CtrlAnimalHeatReport1)ti.AttachedControl.Controls[0];
                        control.ReBind(currentInpatient);
                    }
                    else
                    {
                        CtrlAnimalHeatReport report2 = (CtrlAnimalHeatReport)ti.AttachedControl.Controls[0];
                        report2.ReBind(currentInpatient);
                    }
                }
                // Only the first matching branch runs, so if a listed type derives from a later
                // one, the earlier branch handles it.
                if (ti.AttachedControl.Controls[0] is CtrlClinicalNursingRecord)
                {
                    CtrlClinicalNursingRecord record = (CtrlClinicalNursingRecord)ti.AttachedControl.Controls[0];
                    // CtrlClinicalNursingRecord is the only type here rebound with an extra
                    // argument, the fixed code "4".
                    record.ReBindData(currentInpatient, "4");
                }
                else if (ti.AttachedControl.Controls[0] is CtrlClinicalNursing)
                {
                    CtrlClinicalNursing nursing = (CtrlClinicalNursing)ti.AttachedControl.Controls[0];
                    nursing.ReBindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlBloodGlucoseMonitor)
                {
                    CtrlBloodGlucoseMonitor monitor = (CtrlBloodGlucoseMonitor)ti.AttachedControl.Controls[0];
                    monitor.RebindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlRealTimeBloodGlucose)
                {
                    CtrlRealTimeBloodGlucose glucose = (CtrlRealTimeBloodGlucose)ti.AttachedControl.Controls[0];
                    glucose.RebindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlNeonatalClinicalObservation)
                {
                    CtrlNeonatalClinicalObservation observation = (CtrlNeonatalClinicalObservation)ti.AttachedControl.Controls[0];
                    observation.ReBindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlBradenScaleNursing)
                {
                    CtrlBradenScaleNursing nursing2 = (CtrlBradenScaleNursing)ti.AttachedControl.Controls[0];
                    nursing2.RebindDate(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is BarthelScoreNursing)
                {
                    BarthelScoreNursing nursing3 = (BarthelScoreNursing)ti.AttachedControl.Controls[0];
                    nursing3.RebindDate(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlOperationPatientTransfer)
                {
                    CtrlOperationPatientTransfer transfer = (CtrlOperationPatientTransfer)ti.AttachedControl.Controls[0];
                    transfer.RebindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlNeonatalNursingRecord)
                {
                    CtrlNeonatalNursingRecord record2 = (CtrlNeonatalNursingRecord)ti.AttachedControl.Controls[0];
                    record2.ReBindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlJchlNursing)
                {
                    CtrlJchlNursing nursing4 = (CtrlJchlNursing)ti.AttachedControl.Controls[0];
                    nursing4.ReBindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlZyhlpjPatient)
                {
                    CtrlZyhlpjPatient patient2 = (CtrlZyhlpjPatient)ti.AttachedControl.Controls[0];
                    patient2.RebindData(currentInpatient);
                }
                else if (ti.AttachedControl.Controls[0] is CtrlNursingRecord)
                {
                    CtrlNursingRecord record3 = (CtrlNursingRecord)ti.AttachedControl.Controls[0];
                    record3.ReBindData(currentInpatient);
                }
            }
        }

        /// <summary>
        /// Opens or reuses a CtrlBloodKetoneMonitor built from the node's DTO without a code
        /// string; unlike CtrlBloodGlucoseMonitor it has no branch in ReflashOpenNursing.
        /// </summary>
        private void ShowBloodKetoneMonitor()
        {
            TreeNode selectedNode = this.trvInpatient.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent.Parent == null))
            {
                Vw_bq_zybrlb_ydhlDTO dtoTag = (Vw_bq_zybrlb_ydhlDTO)this.inpatientNode.Tag;
                 CtrlBloodKetoneMonitor monitor = new CtrlBloodKetoneMonitor(dtoTag);
                monitor.Dock = DockStyle.Fill;
                if (!this.AddTabs(monitor, selectedNode.Text))
                {
                    monitor = (CtrlBloodKetoneMonitor)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                }
                monitor.RebindData(currentInpatient);
            }
        }

        /// <summary>
        /// Offers to print the patients in inpatientListPub under the nursing level name hljbmc
        /// through the fr3printf report 护理病人列表.frx. The report gets two tables: a header with one
        /// row of department name, level name and print time, and a detail table with one row per
        /// patient. Any exception raised while building or opening the report is shown in a message
        /// box instead of propagating.
        /// </summary>
        private void PrintfNurserPatient(string hljbmc)
        {
            try
            {
                // Printing is enabled for any parameter value other than exactly "N", so an empty
                // or unexpected value enables it too.
                if (SystemUtil.GetSystemParameter("BQ_ZJMSFDYHLDJBR", "N") != "N")
                {
                    // A null or empty inpatientListPub skips printing silently, before the user is
                    // asked anything.
                    if ((this.inpatientListPub != null) && (this.inpatientListPub.Count != 0))
                    {
                        // Only a No answer returns; since the box offers just Yes and No, a Yes
                        // continues to the report.
                        if (MessageBox.Show("是否打印" + hljbmc + "病人列表？", "打印", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // Detail table: one row per DTO in list order, holding XM0000 and RYCWH0,
                        // so a list of three patients gives three rows.
                        DataTable table = new DataTable();
                        table.Columns.Add("XM0000");
                        table.Columns.Add("RYCWH0");
                        foreach (Vw_bq_zybrlb_ydhlDTO ydhlDTO in this.inpatientListPub)
                        {
                            DataRow row = table.NewRow();
                            row["XM0000"] = ydhlDTO.Xm0000;
                            row["RYCWH0"] = ydhlDTO.Rycwh0;
                            table.Rows.Add(row);
                        }
                        // Header table that always holds exactly one row.
                        DataTable dataSource = new DataTable();
                        dataSource.Columns.Add("BQMC00");
                        dataSource.Columns.Add("HLDJMC");
                        dataSource.Columns.Add("SJ0000");
                        DataRow row2 = dataSource.NewRow();
                        // BQMC00 takes the login department name from the current user context.
                        row2["BQMC00"] = Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmmc00());
                        row2["HLDJMC"] = hljbmc;
                        // Print time uses a 24-hour clock with seconds in the yyyy-MM-dd HH:mm:ss
                        // pattern.
                        row2["SJ0000"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dataSource.Rows.Add(row2);
                        // The detail table has as many rows as inpatientListPub, which the earlier
                        // check made non-empty, so the report opens whenever the user answered
                        // Yes.
                        if (table.Rows.Count > 0)
                        {
                            new fr3printf("护理病人列表.frx", dataSource, table).Show();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Only the exception message is shown, under a caption naming the print action.
                MessageBox.Show(exception.Message, "打印护理等级病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens FrmQuery and, when it closes with DialogResult.Yes, selects the trvDocGroup node
        /// whose patient matches the chosen id and passes that node to SetSelectCard. Any other
        /// dialog result, OK included, does nothing.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                FrmQuery query = new FrmQuery();
                if (query.ShowDialog() == DialogResult.Yes)
                {
                    // The id comes back as a string and is compared with Zyid00.ToString(), so
                    // both must share the same text form; an id of 1024 matches only "1024", not
                    // "01024".
                    string selectZyid = query.GetSelectZyid();
                    // Only the top-level nodes of trvDocGroup are searched. Nodes whose Tag is not
                    // a Vw_bq_zybrlb_ydhlDTO, such as the trailing tmtb node, are passed over.
                    foreach (TreeNode node in this.trvDocGroup.Nodes)
                    {
                        Vw_bq_zybrlb_ydhlDTO ydhlDTO = node.Tag as Vw_bq_zybrlb_ydhlDTO;
                        if (ydhlDTO != null && ydhlDTO.Zyid00.ToString() == selectZyid)
                        {
                            this.trvDocGroup.SelectedNode = node;
                            // SetSelectCard runs after SelectedNode is set, and break stops the
                            // loop, so only the first matching node is used and later duplicates
                            // are never reached.
                            this.SetSelectCard(node);
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Here the full exception text, stack trace included, becomes the caption and the
                // message becomes the body.
                MessageBox.Show(exception.Message, exception.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
