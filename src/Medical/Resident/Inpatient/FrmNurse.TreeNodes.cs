/*
 * Builds the tree nodes and context menus for the inpatient nursing form. Patient rows or entities
 * become patient nodes, each with its entity in Tag, a label of bed, name, case id and admission
 * date, and an image chosen by gender and record state. A patient's record section gets fixed
 * section nodes plus a disease-course subtree filled from the patient's writs. The disease-course
 * context menu is filtered by the doctor group's execute levels. Shared form fields
 * (inpatientCollectionState, startdate, enddate, bisIllArea, docGroupRightLevel) steer which
 * patients load and which menu entries appear, so the date handler sets them before it rebuilds
 * the group tree.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Entity.Resident;

namespace Medical.Resident.Inpatient
{
    public partial class FrmNurse : Form
    {
        /// <summary>
        /// Copies one query row into an InpatientEntity and wraps it in a patient TreeNode. Integer
        /// columns go through Convert.ToInt32, which throws on DBNull, so those columns must be
        /// non-null. String columns through Convert.ToString become "" on DBNull, and only some of
        /// them are trimmed.
        /// </summary>
        private TreeNode getInpatientNodeFromDataRow(DataRow tempRow)
        {
            InpatientEntity ipEntity = new InpatientEntity();
            ipEntity.Id = Convert.ToInt32(tempRow["BRID00"]);
            ipEntity.InHospitalId = Convert.ToInt32(tempRow["ZYID00"]);
            ipEntity.CaseId = Convert.ToString(tempRow["MRN000"]).Trim();
            ipEntity.InHospitalNumber = Convert.ToString(tempRow["ZYH000"]).Trim();
            ipEntity.Name = Convert.ToString(tempRow["XM0000"]).Trim();
            ipEntity.Gender = Convert.ToString(tempRow["XB0000"]).Trim();
            ipEntity.Birthday = Convert.ToString(tempRow["CSRQ00"]).Trim();
            ipEntity.InHospitalState = Convert.ToString(tempRow["BRZT00"]).Trim();
            ipEntity.MedicalRecordState = Convert.ToString(tempRow["BLZT00"]).Trim();
            ipEntity.CurrentDeptId = Convert.ToInt32(tempRow["DQKSBH"]);
            ipEntity.DoctorGroupId = Convert.ToInt32(tempRow["YSZBH0"]);
            ipEntity.DoctorGroupName = Convert.ToString(tempRow["YSZMC0"]).Trim();
            ipEntity.MRBackReason = Convert.ToString(tempRow["THYY00"]);
            ipEntity.MRSubmitDate = Convert.ToString(tempRow["GDRQ00"]);
            ipEntity.MRSubmitTime = Convert.ToString(tempRow["GDSJ00"]);
            ipEntity.BedNumber = Convert.ToString(tempRow["RYCWH0"]);
            ipEntity.InDate = Convert.ToString(tempRow["RYRQ00"]);
            ipEntity.OutDate = Convert.ToString(tempRow["CYDJRQ"]);
            ipEntity.InTime = Convert.ToString(tempRow["RYSJ00"]);
            ipEntity.InDiagNoses = System.Convert.ToString(tempRow["RYZDMC"]);
            ipEntity.InDeptId = Convert.ToInt32(tempRow["RZKS00"]);
            ipEntity.InDeptName = System.Convert.ToString(tempRow["bmmc00"]);
            ipEntity.MedicareTypeName = System.Convert.ToString(tempRow["ybmc00"]);
            ipEntity.Brnl00 = System.Convert.ToString(tempRow["BRNL00"]);
            ipEntity.Rytsms = System.Convert.ToString(tempRow["RYTSMS"]);
            ipEntity.Hljb00 = Convert.ToString(tempRow["HLJB00"]);
            ipEntity.Hljbjc = Convert.ToString(tempRow["HLJBJC"]);
            ipEntity.Zdmc00 = Convert.ToString(tempRow["ZDMC00"]);
            ipEntity.Ssmc00 = Convert.ToString(tempRow["SSMC00"]);

            // Turns the signed day offset in SSTS00 into a surgery-day caption and leaves it empty
            // when the column is null. For example 0 gives "手术当天" (day of surgery), 3 gives
            // "术后第3天" (postoperative day 3), and -2 gives "术前2天", negating the value so the shown
            // count is positive.
            if (tempRow["SSTS00"] == DBNull.Value)
            {
                ipEntity.Sstsms = "";
            }
            else
            {
                int i_ssts = Convert.ToInt32(tempRow["SSTS00"]);
                if (i_ssts == 0)
                {
                    ipEntity.Sstsms = "手术当天";
                }
                else if (i_ssts > 0)
                {
                    ipEntity.Sstsms = "术后第" + Convert.ToString(i_ssts) + "天";
                }
                else if (Convert.ToInt32(tempRow["SSTS00"]) < 0)
                {
                    ipEntity.Sstsms = "术前" + Convert.ToString(-i_ssts) + "天";
                }
            }

            // The label joins bed, name, case id and admission date with underscores, for example
            // "12_Name_CaseId_InDate". The bed is trimmed but the other parts are used as loaded.
            TreeNode groupNode = new TreeNode();
            groupNode.Text = ipEntity.BedNumber.Trim() + "_" 
                + ipEntity.Name + "_"
                + ipEntity.CaseId + "_"
                + ipEntity.InDate;
            //临床通路
            if (SystemUtil.GetSystemParameter("ZS_SFSYBYLCLJ") != null &&
                            SystemUtil.GetSystemParameter("ZS_SFSYBYLCLJ").ToUpper() == "Y")
            {
                string sql = "select count(*) from VW_ZY_LJZRZC_ZYDZBL where ZYID00='" + ipEntity.InHospitalId.ToString() + "' and JSFS00 = '执行中'";


                System.Data.DataSet clinicalPathDs = OracleDataAccess.ExecuteDataSet(sql);

                // A non-zero count of rows with status '执行中' (in progress) marks the entity as on
                // a clinical path, inserts "[CP]" after the name and colours the node red.
                if (clinicalPathDs.Tables[0].Rows[0][0].ToString() != "0")
                {
                    ipEntity.BlnClinicalPath = true;
                    groupNode.Text = ipEntity.BedNumber.Trim() + "_"
                                    + ipEntity.Name + "[CP]_"
                                    + ipEntity.CaseId + "_"
                                    + ipEntity.InDate;
                    groupNode.ForeColor = Color.Red;
                }
            }

            
            groupNode.Tag = ipEntity;
            // The gender image is only a default. A matching medical-record state below replaces
            // it with "back", "node" or "transferin".
            if (ipEntity.Gender == "男")
            {
                groupNode.ImageKey = "man1";
            }
            else
            {
                groupNode.ImageKey = "woman1";
            }

            if (ipEntity.MedicalRecordState == MedicalRecordState.BACK)
            {
                groupNode.ImageKey = "back";
            }
            else if (ipEntity.MedicalRecordState == MedicalRecordState.NORMAL)
            {
                groupNode.ImageKey = "node";
            }
            else if (ipEntity.MedicalRecordState == MedicalRecordState.TRANSFERIN)
            {
                groupNode.ImageKey = "transferin";
            }
           
            // A non-null ISPATH column turns the text blue and overrides the red set by the
            // clinical-path check, because it runs later.
            if (tempRow["ISPATH"] != DBNull.Value)
                groupNode.ForeColor = Color.Blue;
            groupNode.ContextMenuStrip = this.menuInpatientRight;
            // Building any node through this method hides the new-inpatient tool item.
            // InitDoctorGroupNode instead sets that item's visibility from hisVersion and
            // bisIllArea.
            toolMINewInpatient.Visible = false;

            return groupNode;
        }

        /// <summary>
        /// The fixed section nodes below (outpatient record, diagnoses, first pages, orders, exams,
        /// tests) set Name and ImageKey to the same string and attach no Tag, unlike patient and
        /// writ nodes.
        /// </summary>
        private TreeNode InitOutPatientMedicalRecord()
        {
            TreeNode tempNode = new TreeNode("门诊病历");

            tempNode.Name = "OutPatientMR";
            tempNode.ImageKey = "OutPatientMR";
            return tempNode;
        }

        private TreeNode GetDiagnoses()
        {
            TreeNode tempNode = new TreeNode("疾病诊断");

            tempNode.Name = "Diagnoses";
            tempNode.ImageKey = "Diagnoses";
            return tempNode;
        }

        private TreeNode InitFirstPageNode(int inHospitalId)
        {
            TreeNode firstPageNode = new TreeNode("西医首页");
            firstPageNode.Name = "FirstPage";
            firstPageNode.ImageKey = "FirstPage";
            return firstPageNode;
        }

        private TreeNode InitNewCHFirstPageNode(int inHospitalId)
        {
            TreeNode firstPageNode = new TreeNode("中医首页(新)");
            firstPageNode.Name = "NewCHFirstPage";
            firstPageNode.ImageKey = "NewCHFirstPage";
            return firstPageNode;
        }

        private TreeNode InitCHFirstPageNode(int inHospitalId)
        {
            TreeNode firstPageNode = new TreeNode("中医首页");
            firstPageNode.Name = "CHFirstPage";
            firstPageNode.ImageKey = "CHFirstPage";
            return firstPageNode;
        }

        /// <summary>
        /// Builds the "病程" subtree from every writ of the admission, fetched once and scanned once
        /// per group. Writs whose ItemCode equals 住院病历 hang directly under the root. Those that
        /// start with the 住院记录, 病程记录 or 其它记录 prefixes go into three folder nodes, which are always
        /// added even when empty. Writs that match none of these codes are not shown. Each writ
        /// node carries its MedicalRecordWritEntity in Tag.
        /// </summary>
        public TreeNode InitDiseaseCourseNode(int inHospitalId, DoctorGroupEntity group)
        {
            TreeNode diseaseCourseNode = new TreeNode("病程");
            // The context menu is built from the group's execute levels, so GetDiseaseCourseMenu
            // may seed the group's CurrentExecuteLevel as a side effect.
            ContextMenuStrip diseaseMenu = this.GetDiseaseCourseMenu(group);
            diseaseCourseNode.ContextMenuStrip = diseaseMenu;

            MedicalRecordHandler mrHanlder = new MedicalRecordHandler();
            MedicalRecordWritHandler mrWritHandler = new MedicalRecordWritHandler();
            List<MedicalRecordWritEntity> writListTemp = mrWritHandler.GetMedicalRecordWritListByInpatient(inHospitalId);

            foreach (MedicalRecordWritEntity temp in writListTemp)
            {
                MedicalRecordWritEntity element = temp;
                // An exact match is used here, while the folders below use prefix matching, so
                // sub-coded writs land in folders rather than at the root.
                if (element.ItemCode == MedicalRecordItemCode.住院病历)
                {
                    TreeNode item = new TreeNode(element.WritName);
                    item.Tag = element;
                    item.ImageKey = "xml";
                    diseaseCourseNode.Nodes.Add(item);
                }
            }
            TreeNode menuItem = new TreeNode("住院记录");
            menuItem.ImageKey = "folder";
            foreach (MedicalRecordWritEntity temp in writListTemp)
            {
                MedicalRecordWritEntity element = temp;
                if (element.ItemCode.StartsWith(MedicalRecordItemCode.住院记录))
                {
                    TreeNode item = new TreeNode(element.WritName);
                    item.Tag = element;
                    item.ImageKey = "xml";
                    menuItem.Nodes.Add(item);
                }
            }
            diseaseCourseNode.Nodes.Add(menuItem);

            menuItem = new TreeNode("病程记录");
            menuItem.ImageKey = "folder";
            foreach (MedicalRecordWritEntity temp in writListTemp)
            {
                MedicalRecordWritEntity element = temp;
                if (element.ItemCode.StartsWith(MedicalRecordItemCode.病程记录))
                {
                    TreeNode item = new TreeNode(element.WritName);
                    item.Tag = element;
                    item.ImageKey = "xml";
                    menuItem.Nodes.Add(item);
                }
            }
            diseaseCourseNode.Nodes.Add(menuItem);

            menuItem = new TreeNode("其它记录");
            menuItem.ImageKey = "folder";
            // Only the "其它记录" folder is reordered, by OrderMedicalRecordWritListByItemCode. The
            // first two folders keep the order the handler returned.
            ArrayList recordList = new ArrayList();
            foreach (MedicalRecordWritEntity temp in writListTemp)
            {
                MedicalRecordWritEntity element = temp;
                if (element.ItemCode.StartsWith(MedicalRecordItemCode.其它记录))
                {
                    recordList.Add(element);
                }
            }
            recordList = mrWritHandler.OrderMedicalRecordWritListByItemCode(recordList);
            for (int i = 0; i < recordList.Count; i++)
            {
                TreeNode item = new TreeNode(((MedicalRecordWritEntity)recordList[i]).WritName);
                item.Tag = (MedicalRecordWritEntity)recordList[i];
                item.ImageKey = "xml";
                menuItem.Nodes.Add(item);
            }
            diseaseCourseNode.Nodes.Add(menuItem);

            diseaseCourseNode.ImageKey = "Disease";
            return diseaseCourseNode;
        }

        private TreeNode InitDoctorAdviceNode(int inHospitalId)
        {
            TreeNode doctorAdviceNode = new TreeNode("医嘱");
            doctorAdviceNode.Name = "DoctorAdvice";
            doctorAdviceNode.ImageKey = "DoctorAdvice";
            return doctorAdviceNode;
        }

        private TreeNode InitStudyNode(int inHospitalId)
        {
            TreeNode studyNode = new TreeNode("检查");
            studyNode.Name = "Exams";
            studyNode.ImageKey = "Exams";
            return studyNode;
        }

        private TreeNode InitObservationNode(int inHospitalId)
        {
            TreeNode observationNode = new TreeNode("检验");
            observationNode.Name = "Observation";
            observationNode.ImageKey = "Observation";
            return observationNode;
        }

        /// <summary>
        /// Returns true when the patient's computed age is 1 or less, and false otherwise. Age is
        /// the current year minus the birth year, ignoring month and day. A null or empty Birthday
        /// keeps the default age of 2 and so returns false.
        /// </summary>
        private bool IsShowBabyTend(int inHospitalId)
        {
            InpatientHandler ipHandle = new InpatientHandler();

            InpatientEntity ipEntity = new InpatientEntity();
            ipEntity = ipHandle.GetInpatientByInHospitalId(inHospitalId);

            string name = ipEntity.Name;

            IFormatProvider culture = new CultureInfo("zh-CN", true);
            int age = 2;
            if (ipEntity.Birthday != null && ipEntity.Birthday != "")
            {
                DateTime now = DateTime.Now;
                int year = now.Year;
                // The birthday is parsed with a fixed format string under zh-CN culture. A value
                // that does not fit the format throws FormatException out of this method.
                now = DateTime.ParseExact(ipEntity.Birthday, "yyyymmdd", culture);
                now = DateTime.Parse(now.ToString());
                age = year - now.Year;
            }

            if (age > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Fills a doctor-group node with patient children. Parameter ZS_DLBQSFXSSYBR (default "N")
        /// chooses the source. "Y" loads the ward-wide list, and "N" loads the list of the group
        /// held in groupNode.Tag. Any other value leaves the list empty, so no children are added.
        /// </summary>
        private void InitDoctorGroupNode(TreeNode groupNode)
        {
            InpatientHandler ipHandle = new InpatientHandler();

            string blnGroup = SystemUtil.GetSystemParameter("ZS_DLBQSFXSSYBR", "N");
            List<InpatientEntity> listTemp = new List<InpatientEntity>();
            if (blnGroup == "Y")
            {
                listTemp = ipHandle.GetInpatientListForBqdl(0, inpatientCollectionState, startdate, enddate, 0, 0);
            }
            else if (blnGroup == "N")
            {
                DoctorGroupEntity group = (DoctorGroupEntity)groupNode.Tag;
                listTemp = ipHandle.GetInpatientListByDoctorGroup(group.GroupId, inpatientCollectionState, startdate, enddate, 0);
            }
            if (listTemp != null && listTemp.Count > 0)
            {
                foreach (InpatientEntity ipEntity in listTemp)
                {
                    // inpatientCollectionState filters a second time on the client. 0 keeps all
                    // patients, 1 drops patients whose InHospitalState is "3", "4" or "5", and 2
                    // keeps only those. For example, a patient in state "4" is shown only under 0
                    // or 2.
                    if (inpatientCollectionState == 0)
                    {
                        //0-all
                    }
                    else if (inpatientCollectionState == 1)
                    {
                        //1-in
                        if (ipEntity.InHospitalState == "3" || ipEntity.InHospitalState == "4" || ipEntity.InHospitalState == "5")
                        {
                            continue;
                        }
                    }
                    else if (inpatientCollectionState == 2)
                    {
                        //2-out
                        if (ipEntity.InHospitalState != "3" && ipEntity.InHospitalState != "4" && ipEntity.InHospitalState != "5")
                        {
                            continue;
                        }
                    }
                    
                    // This label and clinical-path marking match getInpatientNodeFromDataRow, so
                    // the two places must change together.
                    TreeNode node = new TreeNode();
                    node.Text = ipEntity.BedNumber.Trim() + "_"
                                + ipEntity.Name + "_"
                                + ipEntity.CaseId + "_"
                                + ipEntity.InDate;
                    //临床通路
                    if (SystemUtil.GetSystemParameter("ZS_SFSYBYLCLJ") != null &&
                                    SystemUtil.GetSystemParameter("ZS_SFSYBYLCLJ").ToUpper() == "Y")
                    {
                        string sql = "select count(*) from VW_ZY_LJZRZC_ZYDZBL where ZYID00='" + ipEntity.InHospitalId.ToString() + "' and JSFS00 = '执行中'";


                        System.Data.DataSet clinicalPathDs = OracleDataAccess.ExecuteDataSet(sql);

                        if (clinicalPathDs.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            ipEntity.BlnClinicalPath = true;
                            node.Text = ipEntity.BedNumber.Trim() + "_"
                                            + ipEntity.Name + "[CP]_"
                                            + ipEntity.CaseId + "_"
                                            + ipEntity.InDate;
                            node.ForeColor = Color.Red;
                        }
                    }
                    node.Tag = ipEntity;
                    // The image rules differ from getInpatientNodeFromDataRow. NORMAL records get
                    // "man"/"woman", and states other than BACK, NORMAL or TRANSFERIN fall back to
                    // "man1"/"woman1".
                    if (ipEntity.MedicalRecordState == MedicalRecordState.BACK)
                    {
                        node.ImageKey = "back";
                    }
                    else if (ipEntity.MedicalRecordState == MedicalRecordState.NORMAL)
                    {
                        if (ipEntity.Gender == "男")
                        {
                            node.ImageKey = "man";
                        }
                        else
                        {
                            node.ImageKey = "woman";
                        }
                    }
                    else if (ipEntity.MedicalRecordState == MedicalRecordState.TRANSFERIN)
                    {
                        node.ImageKey = "transferin";
                    }
                    else
                    {
                        if (ipEntity.Gender == "男")
                        {
                            node.ImageKey = "man1";
                        }
                        else
                        {
                            node.ImageKey = "woman1";
                        }
                    }

                    // Visibility is set once per child added, so only the final patient's pass
                    // counts. All passes compute the same value, and with an empty list the
                    // visibility is left unchanged.
                    if (hisVersion == "5.0" && !bisIllArea)
                    {
                        toolMINewInpatient.Visible = true;
                    }
                    else
                    {
                        toolMINewInpatient.Visible = false;
                    }

                    groupNode.Nodes.Add(node);
                }
            }
        }
        
        /// <summary>
        /// Creates a medical record for the patient in the inpatientNode field. The node's parent
        /// must be a doctor-group node whose Tag is a DoctorGroupEntity, and its own Tag must be an
        /// InpatientEntity. Creation is refused unless at least one of the group's execute levels
        /// is at least DoctorLevel.RESIDENT_DOCTOR. Any exception, including a null node or a wrong
        /// Tag type, is shown in a message box and logged.
        /// </summary>
        private void NewRecord()
        {
            try
            {
                TreeNode pateintNode = inpatientNode;
                TreeNode groupNode = pateintNode.Parent;

                InpatientEntity ipEntiry = (InpatientEntity)pateintNode.Tag;//取病人入院信息

                int rightLevel = 0;
                // In ward mode an empty CurrentExecuteLevel is seeded with docGroupRightLevel, so
                // the level check below has something to test. Outside ward mode the list is not
                // seeded here.
                if (bisIllArea)
                {
                    rightLevel = docGroupRightLevel;

                    if (((DoctorGroupEntity)groupNode.Tag).CurrentExecuteLevel.Count < 1)
                    {
                        ((DoctorGroupEntity)groupNode.Tag).CurrentExecuteLevel.Add(rightLevel);
                    }
                }
                else
                {
                    // Outside ward mode a doctor with no groups is stopped here. Indexing by
                    // docGroupIndex assumes that index is within DoctorGroupList.
                    if (((DoctorEntity)(object)loginUser).DoctorGroupList.Count == 0)
                    {
                        MessageBox.Show("登录科室不对");
                        return;
                    }

                    rightLevel = ((DoctorEntity)(object)loginUser).DoctorGroupList[docGroupIndex].CurrentDoctorLevel;
                }

                int state = 0;
                foreach (int i in ((DoctorGroupEntity)groupNode.Tag).CurrentExecuteLevel)
                {
                    if (i >= DoctorLevel.RESIDENT_DOCTOR)
                    {
                        state = 1;
                        break;
                    }
                }
                if (state == 0)
                {
                    MessageBox.Show("只能住院医师以上才能创建病历！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //创建medicalrecord
                MedicalRecordEntity mrEntity = new MedicalRecordEntity();
                mrEntity.InHospitalId = ipEntiry.InHospitalId;
                mrEntity.CaseId = ((PatientEntity)ipEntiry).CaseId;
                mrEntity.InHospitalNumber = ipEntiry.InHospitalNumber;
                mrEntity.CreatorId = SystemUtil.LoginUser.UserId;
                mrEntity.CreatorName = SystemUtil.LoginUser.UserName;
                mrEntity.State = "1";
                mrEntity.CurrentDeptId = ipEntiry.InDeptId;
                mrEntity.CurrentDeptName = ipEntiry.InDeptName;
                mrEntity.CurrentDoctorGroupId = ipEntiry.DoctorGroupId;
                mrEntity.CurrentDoctorGroupName = ipEntiry.DoctorGroupName;
                mrEntity.BRID00 = ((PatientEntity)ipEntiry).Id;

                FrmNewRecord frmNewRecord = new FrmNewRecord(mrEntity);
                frmNewRecord.AddNewRecord();

                //避免重新装载nodes 更新state为1
                ipEntiry.MedicalRecordState = "1";
                RefreshTrvInpatient(ipEntiry, (DoctorGroupEntity)groupNode.Tag);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Clears the patient tree and rebuilds the group tree from scratch whenever a date or the
        /// discharged checkbox changes. Checked means state 2 with the date panel shown, and
        /// unchecked means state 1 with the panel hidden. Both dates are always reformatted to
        /// yyyyMMdd, for example "20240105", before InitTrvDocGroup reads them.
        /// </summary>
        private void txtstartdate_ValueChanged(object sender, EventArgs e)
        {
            this.trvInpatient.Nodes.Clear();
            if (cBItemOut.Checked == true)
            {
                inpatientCollectionState = 2;
                panDate.Visible = true;
            }
            else
            {
                inpatientCollectionState = 1;
                panDate.Visible = false;
            }
            startdate = this.dtiCyrqStart.Value.ToString("yyyyMMdd");
            enddate = this.dtiCyrqEnd.Value.ToString("yyyyMMdd");
            InitTrvDocGroup(bisIllArea);
        }

        /// <summary>
        /// Returns a new two-item menu (delete writ, rename writ) on each call. The click handlers
        /// receive no writ of their own, so the menu has to be attached where the tree's
        /// SelectedNode is the intended writ.
        /// </summary>
        private ContextMenuStrip DeleteEntryMenu(MedicalRecordWritEntity element)
        {
            ContextMenuStrip entryMenu = new ContextMenuStrip();
            ToolStripMenuItem itemDelete = new ToolStripMenuItem("删除文书");
            ToolStripMenuItem itemChangeName = new ToolStripMenuItem("修改文书名称");
            itemDelete.Click += new EventHandler(itemDeleteEntry_Click);
            itemChangeName.Click += new EventHandler(changeWriteName_Click);
            entryMenu.Items.Add(itemDelete);
            entryMenu.Items.Add(itemChangeName);
            return entryMenu;
        }

        /// <summary>
        /// Opens the authorization dialog for the writ selected in trvInpatient and the patient
        /// selected in trvDocGroup. Only the writ's creator gets past the check. A missing
        /// selection or a Tag of another type raises an exception, which is shown and logged.
        /// </summary>
        private void addUserRight_Click(object sender, EventArgs e)
        {
            try
            {
                FrmEmpower frmEmpower = new FrmEmpower();
                frmEmpower.inpatient = (InpatientEntity)this.trvDocGroup.SelectedNode.Tag;
                frmEmpower.writEntity = (MedicalRecordWritEntity)this.trvInpatient.SelectedNode.Tag;
                if (frmEmpower.writEntity.CreatorId != SystemUtil.LoginUser.UserId)
                {
                    MessageBox.Show("对不起只有创建用户才能授权！");
                    return;
                }
                frmEmpower.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "添加授权", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void changeWriteName_Click(object sender, EventArgs e)
        {
            // TreeNode.BeginEdit throws InvalidOperationException unless the TreeView's LabelEdit
            // is true, so the flag is set first. It stays true after the edit.
            this.trvInpatient.LabelEdit = true;
            this.trvInpatient.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// Builds the "新建" context menu from the cached record-item list. In ward mode an empty
        /// CurrentExecuteLevel is first seeded with docGroupRightLevel. Outside ward mode the list
        /// is used as it is, and the local rightLevel keeps its default of -2.
        /// </summary>
        private ContextMenuStrip GetDiseaseCourseMenu(DoctorGroupEntity doctorGroup)
        {

            int rightLevel = -2;
            if (bisIllArea)
            {
                rightLevel = docGroupRightLevel;

                if (doctorGroup.CurrentExecuteLevel.Count < 1)
                {
                    doctorGroup.CurrentExecuteLevel.Add(rightLevel);
                }
            }

            DoctorHandler docHandler = new DoctorHandler();
            MedicalRecordHandler mrHanlder = new MedicalRecordHandler();
            MedicalRecordWritHandler mrWritHandler = new MedicalRecordWritHandler();

            ContextMenuStrip itemMenu = new ContextMenuStrip(components);
            ToolStripMenuItem menuItemNew = new ToolStripMenuItem("新建");

            // The item list is fetched once and stored in SystemUtil.medicalRecordItemList, so
            // later menus reuse it. Changes to items made after the first load are not seen here.
            List<MedicalRecordItemEntity> itemList = SystemUtil.medicalRecordItemList;
            if (itemList == null)
            {
                itemList = mrWritHandler.GetMedicalRecordItemList();
                SystemUtil.medicalRecordItemList = itemList;
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                MedicalRecordItemEntity itemCur = itemList[i];

                // Only one-character codes are top-level entries. A virtual one ("1") becomes a
                // submenu parent, and it is added even if no child passes the level filter.
                if (itemCur.Code.Length == 1 && itemCur.IsVirture == "1")
                {
                    ToolStripMenuItem maxMenu = new ToolStripMenuItem();
                    maxMenu.Text = itemCur.ItemName;
                    maxMenu.Tag = itemCur;

                    // Children are searched only after index i, so a child must come after its
                    // parent in the list. Any later code that starts with the parent's code
                    // qualifies, including deeper descendants.
                    for (int j = i + 1; j < itemList.Count; j++)
                    {
                        foreach (int curDeveloperLevel in doctorGroup.CurrentExecuteLevel)
                        {
                            int modeDeveloperLevel = curDeveloperLevel;

                            MedicalRecordItemEntity itemChild = itemList[j];

                            // An item is writable at a level when the level is at least
                            // WriteLevel1 and, unless WriteLevel2 is -1, at most WriteLevel2. For
                            // example, WriteLevel1 2 with WriteLevel2 -1 accepts level 3, while
                            // WriteLevel2 2 rejects it.
                            if (modeDeveloperLevel < itemChild.WriteLevel1 || 
                                (itemChild.WriteLevel2 != -1 && modeDeveloperLevel > itemChild.WriteLevel2))
                            {
                            }
                            else if (itemChild.Code.StartsWith(itemCur.Code))
                            {
                                ToolStripMenuItem menu = new ToolStripMenuItem();
                                menu.Text = itemChild.ItemName;
                                menu.Tag = itemChild;
                                menu.Click += new EventHandler(dcMenuItem_Click);
                                // Several execute levels can each accept the same child, so items
                                // are de-duplicated by display text. Two distinct items with the
                                // same name therefore show only once.
                                int state = 0;//是否添加过
                                foreach (ToolStripMenuItem item in maxMenu.DropDownItems)
                                {
                                    if (item.Text == menu.Text)
                                    {
                                        state = 1;
                                    }
                                }
                                if (state == 0)
                                {
                                    maxMenu.DropDownItems.Add(menu);
                                }
                            }
                        }
                    }
                    itemMenu.Items.Add(maxMenu);
                }
                else if (itemCur.Code.Length == 1 && itemCur.IsVirture == "0")
                {
                    if (doctorGroup.CurrentExecuteLevel == null)
                    {
                        return null;
                    }
                    foreach (int curDeveloperLevel in doctorGroup.CurrentExecuteLevel)
                    {
                        int modeDeveloperLevel = curDeveloperLevel;
                        if (modeDeveloperLevel < itemCur.WriteLevel1 ||
                            (itemCur.WriteLevel2 != -1 && modeDeveloperLevel > itemCur.WriteLevel2))
                        {
                        }
                        else
                        {
                            ToolStripMenuItem menu = new ToolStripMenuItem();
                            menu.Text = itemCur.ItemName;
                            menu.Tag = itemCur;
                            menu.Click += new EventHandler(dcMenuItem_Click);
                            int state = 0;//是否添加过
                            // The duplicate check compares against every top-level item, virtual
                            // parents included, so a direct item named like an existing parent is
                            // skipped.
                            foreach (ToolStripMenuItem item in itemMenu.Items)
                            {
                                if (item.Text == menu.Text)
                                {
                                    state = 1;
                                }
                            }
                            if (state == 0)
                            {
                                itemMenu.Items.Add(menu);
                            }
                        }
                    }

                 }
            }

            return itemMenu;
        }
    }
}
