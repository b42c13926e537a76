/*
 * Builds the nurse station's per-patient navigation tree and the context menus used to start new
 * medical record documents. RefreshTrvInpatient clears trvInpatient and re-adds top-level nodes,
 * each gated by a system parameter or patient flag, and uses InitDiseaseCourseNode to group the
 * patient's existing documents by the first character of their Blxmbh code. The
 * GetDiseaseCourseMenu overloads turn the item catalogue for a document category into menu items
 * that all route to dcMenuItem_Click. That handler asks for a template, opens an editor tab, and
 * hooks the editor's DoFun event to ctrlEntry_DoFun, which renames the tab and rebuilds the tree.
 * Shared form state includes inpatientNode, inpatientEntity, currentInpatient, diseaseTempNode and
 * the list1 to list5 fields that decide which optional nodes appear.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Inpatient;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;

using Com.Obvivio.PubSystem.Common.Exceptions;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.NsOfficeEditor;

namespace Com.Obvivio.NursingStation.Inpatient {
    public partial class FrmNurse : ResidentControl {
        /// <summary>
        /// Fetches the patient's document list once, then makes four passes over it. Blxmbh exactly
        /// "1" goes directly under the root, a "2" prefix under 住院记录, a "3" prefix under 病程记录, and
        /// a "4" prefix under 其它记录 after sorting. Codes matching none of these get no node. Every
        /// leaf's Tag holds its Zs_blws00ExtDTO so selection handlers can recover the record.
        /// </summary>
        public System.Windows.Forms.TreeNode InitDiseaseCourseNode(long inHospitalId) {
            System.Windows.Forms.TreeNode diseaseNode = new System.Windows.Forms.TreeNode("病程");

            MedicalRecordHandler medicalRecordHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler medicalRecordWritHandler = new MedicalRecordWritHandler();
            ArrayList diseaseList = medicalRecordWritHandler.GetMedicalRecordWritListByInpatient(inHospitalId);

            System.Windows.Forms.TreeNode tmpNode;

            foreach (Zs_blws00ExtDTO element in diseaseList) {
                // Equality rather than a prefix test, so a code such as "12" lands here and also
                // in none of the prefix groups below, and is not shown.
                if (element.Blxmbh == "1" ) {
                    tmpNode = new System.Windows.Forms.TreeNode(element.Wsmc00);
                    tmpNode.Tag = element;
                    tmpNode.ImageKey = "xml";
                    diseaseNode.Nodes.Add(tmpNode);
                }
            }

            //住院记录
            TreeNode firstPageNode = new System.Windows.Forms.TreeNode("住院记录");
            firstPageNode.ImageKey = "folder";
            foreach (Zs_blws00ExtDTO element in diseaseList) {
                // Prefix match: "2", "21" and "205" all land in this folder.
                if (element.Blxmbh.StartsWith("2")) {
                    tmpNode = new System.Windows.Forms.TreeNode(element.Wsmc00);
                    tmpNode.Tag = element;
                    tmpNode.ImageKey = "xml";
                    firstPageNode.Nodes.Add(tmpNode);
                }
            }
            // The folder is added even when no document matched, so the group always appears,
            // possibly empty.
            diseaseNode.Nodes.Add(firstPageNode);

            //病程
            TreeNode diseaseCourseNode = new System.Windows.Forms.TreeNode("病程记录");
            diseaseCourseNode.ImageKey = "folder";
            foreach (Zs_blws00ExtDTO element in diseaseList) {
                if (element.Blxmbh.StartsWith("3")) {
                    tmpNode = new System.Windows.Forms.TreeNode(element.Wsmc00);
                    tmpNode.Tag = element;
                    tmpNode.ImageKey = "xml";
                    diseaseCourseNode.Nodes.Add(tmpNode);
                }
            }
            diseaseNode.Nodes.Add(diseaseCourseNode);


            TreeNode otherNode = new System.Windows.Forms.TreeNode("其它记录");
            otherNode.ImageKey = "folder";
            // These items are collected first instead of becoming nodes directly, so they can be
            // reordered before the nodes are built.
            ArrayList tempList = new ArrayList();
            foreach (Zs_blws00ExtDTO element in diseaseList) {
                if (element.Blxmbh.StartsWith("4")) {
                    tempList.Add(element);
                }
            }


            //对ZS_BLWS00LIST按子项目里BLXZ00排序
            tempList = medicalRecordWritHandler.OrderMedicalRecordWritListByItemCode(tempList);


            // tempList now holds the handler's returned order, so these nodes follow that order
            // and not the order of diseaseList.
            for (int i = 0; i < tempList.Count; i++) {
                tmpNode = new System.Windows.Forms.TreeNode(((Zs_blws00ExtDTO)tempList[i]).Wsmc00);
                tmpNode.Tag = (Zs_blws00ExtDTO)tempList[i];
                tmpNode.ImageKey = "xml";
                otherNode.Nodes.Add(tmpNode);
            }

            diseaseNode.Nodes.Add(otherNode);
            // The root uses its own image key, folders use "folder" and leaves "xml". Each key is
            // looked up by name in the tree's image list.
            diseaseNode.ImageKey = "Disease";

            return diseaseNode;
        }

        /// <summary>
        /// This and the following Init*Node helpers build single placeholder nodes: display text, a
        /// Name and a matching ImageKey. Their inHospitalId argument is not read. Name gives each
        /// node a key independent of its display text, which TreeNodeCollection can look up by key.
        /// </summary>
        private System.Windows.Forms.TreeNode InitDoctorAdviceNode(long inHospitalId) {
            System.Windows.Forms.TreeNode doctorAdviceNode = new System.Windows.Forms.TreeNode("医嘱管理");
            doctorAdviceNode.Name = "DoctorAdvice";
            doctorAdviceNode.ImageKey = "DoctorAdvice";
            return doctorAdviceNode;
        }
        private System.Windows.Forms.TreeNode InitPrintAdviceExeNode(long inHospitalId) {
            System.Windows.Forms.TreeNode adviceExeNode = new System.Windows.Forms.TreeNode("医嘱执行单");
            adviceExeNode.Name = "PrintAdviceExe";
            adviceExeNode.ImageKey = "PrintAdviceExe";
            return adviceExeNode;
        }
        private System.Windows.Forms.TreeNode InitStudyNode(long inHospitalId) {
            System.Windows.Forms.TreeNode studyNode = new System.Windows.Forms.TreeNode("检查");
            studyNode.Name = "Exams";
            studyNode.ImageKey = "Exams";
            return studyNode;
        }
        private System.Windows.Forms.TreeNode InitObservationNode(long inHospitalId) {
            System.Windows.Forms.TreeNode observationNode = new System.Windows.Forms.TreeNode("检验");
            observationNode.Name = "Observation";
            observationNode.ImageKey = "Observation";
            return observationNode;
        }
        private System.Windows.Forms.TreeNode InitClinicscheNode(long inHospitalId) {
            System.Windows.Forms.TreeNode clincscheNode = new System.Windows.Forms.TreeNode("检查预约");
            clincscheNode.Name = "Clinicsche";
            clincscheNode.ImageKey = "Clinicsche";
            return clincscheNode;
        }
        private System.Windows.Forms.TreeNode InitCourseReportNode(long inHospitalId) {
            System.Windows.Forms.TreeNode courseReportNode = new System.Windows.Forms.TreeNode("病程报告");
            courseReportNode.Name = "CourseReport";
            courseReportNode.ImageKey = "CourseReport";
            return courseReportNode;
        }
        private System.Windows.Forms.TreeNode InitDayNightReportNode(long inHospitalId) {
            System.Windows.Forms.TreeNode dayNightReportNode = new System.Windows.Forms.TreeNode("病区日夜报告");
            dayNightReportNode.Name = "DayNightReport";
            dayNightReportNode.ImageKey = "DayNightReport";
            return dayNightReportNode;
        }

        /// <summary>
        /// Builds a two-item menu: delete document and rename document. The element argument is not
        /// used, so both handlers must work from the tree's current selection, as
        /// changeWriteName_Click does.
        /// </summary>
        private ContextMenuStrip DeleteEntryMenu(Zs_blws00ExtDTO element) {
            System.Windows.Forms.ContextMenuStrip entryMenu = new System.Windows.Forms.ContextMenuStrip();
            ToolStripMenuItem itemDeleteEntry = new ToolStripMenuItem("删除文书");
            ToolStripMenuItem itemChangeWriteName = new ToolStripMenuItem("修改文书名称");
            itemDeleteEntry.Click += new EventHandler(itemDeleteEntry_Click);
            itemChangeWriteName.Click += new EventHandler(changeWriteName_Click);
            entryMenu.Items.Add(itemDeleteEntry);
            entryMenu.Items.Add(itemChangeWriteName);
            return entryMenu;
        }

        //初始化医师组
        private void InitDoctorGroupNode(TreeNode groupNode) { 
            
            }
        /// <summary>
        /// Rebuilds the patient list for the chosen discharge date range. The out checkbox sets
        /// state 2 and the turn-out checkbox sets 3; both show the date panel. Otherwise the state
        /// is 1 and the panel is hidden. If both boxes are checked, out wins because it is tested
        /// first.
        /// </summary>
        private void txtstartdate_ValueChanged(object sender, EventArgs e) {
           
            
                trvInpatient.Nodes.Clear();
                if (cBItemOut.Checked == true) {
                    inpatientCollectionState = 2;
                    panDate.Visible = true;
                }
                else if (cBItemTurnOut.Checked == true) {
                    inpatientCollectionState = 3;
                    panDate.Visible = true;
                }
                else {
                    inpatientCollectionState = 1;
                    panDate.Visible = false;
                }
                // Both bounds are formatted as eight-digit year-month-day strings before
                // InitTrvDocGroup reloads the tree with them.
                startdate = dtiCyrqStart.Value.ToString("yyyyMMdd");
                enddate = dtiCyrqEnd.Value.ToString("yyyyMMdd");
                InitTrvDocGroup(true, PatientQueryType.All);


                        

        }
        private void changeWriteName_Click(object sender, EventArgs e) {
            // BeginEdit requires LabelEdit to be true, so it is switched on first; the edit then
            // applies to whichever node is selected.
            trvInpatient.LabelEdit = true;
            trvInpatient.SelectedNode.BeginEdit();
        }

        //取目前文书信息
        private ContextMenuStrip GetDiseaseCourseMenu(String ssslb, string recordWritSort) {
            // Builds a flat "new document" menu for category ssslb. A one-character code with
            // Xnjd00 "1" equal to recordWritSort acts as a group: every later catalogue row whose
            // code starts with it becomes an item, while the group itself does not. A
            // one-character code with Xnjd00 "0" is added regardless of recordWritSort. A
            // two-character code with Xnjd00 "0" whose first character equals recordWritSort is
            // added only when BQ_HSGZZSFQYHLWS is "Y". Example: recordWritSort "3" with rows
            // "3"(1), "31", "32", "4"(0) yields items for 31, 32 and 4.
            DoctorHandler doctorHandler = new DoctorHandler();
            MedicalRecordHandler medicalRecordHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler medicalRecordWrithhandler = new MedicalRecordWritHandler();
            int defaultWritSort = -2;
            ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem topItem = new ToolStripMenuItem("新建");
            Zs_blzcxmDTO dtXmDtoXm = new Zs_blzcxmDTO();
            dtXmDtoXm.Wslb00 = ssslb;
            ArrayList lshBlzcxmDto = ZS_BLZCXMHandler.GetMedicalRecordItemList(dtXmDtoXm);
            // Only the exact value "Y" enables the two-character branch further down.
            String sfqyfhlws = SystemUtil.GetSystemParameter("BQ_HSGZZSFQYHLWS", "N");
            for (int i = 0; i < lshBlzcxmDto.Count; i++) {
                Zs_blzcxmDTO dtoZs_blzcxm = (Zs_blzcxmDTO)lshBlzcxmDto[i];
                if (dtoZs_blzcxm.Blxz00.Length == 1 && dtoZs_blzcxm.Xnjd00 == "1" && dtoZs_blzcxm.Blxz00 == recordWritSort) {
                    // The scan runs to the end of the list instead of stopping when the prefix no
                    // longer matches, so related rows need not be contiguous. They only have to
                    // come after the group row.
                    for (int j = i + 1; j < lshBlzcxmDto.Count; j++) {
                        Zs_blzcxmDTO blxzItem = (Zs_blzcxmDTO)lshBlzcxmDto[j];
                        if (blxzItem.Blxz00.StartsWith(dtoZs_blzcxm.Blxz00)) {
                            ToolStripMenuItem childItem = new ToolStripMenuItem();
                            childItem.Text = blxzItem.Blxmmc;
                            childItem.Tag = blxzItem;
                            childItem.Click += new System.EventHandler(dcMenuItem_Click);
                            int count = 0;
                            // Items are deduplicated by display text, and the first item with a
                            // given name wins. This also stops a two-character row being added
                            // twice when both the group loop and the "Y" branch match it. Every
                            // item added is a ToolStripMenuItem, so the foreach cast holds.
                            foreach (ToolStripMenuItem element in menu.Items)
                            {
                                if (element.Text == childItem.Text)
                                {
                                    count = 1;
                                }
                            }
                            if (count == 0)
                            {
                                menu.Items.Add(childItem);
                            }
                           
                        }
                        
                    }
                }
                else if (dtoZs_blzcxm.Blxz00.Length == 1 && dtoZs_blzcxm.Xnjd00 == "0") {
                    ToolStripMenuItem childItem = new ToolStripMenuItem();
                    childItem.Text = dtoZs_blzcxm.Blxmmc;
                    childItem.Tag = dtoZs_blzcxm;
                    childItem.Click += new System.EventHandler(dcMenuItem_Click);
                    int count = 0;
                    foreach (ToolStripMenuItem element in menu.Items)
                    {
                        if (element.Text == childItem.Text)
                        {
                            count = 1;
                        }
                    }
                    if (count == 0)
                    {
                        menu.Items.Add(childItem);
                    }
                }
                else if (sfqyfhlws == "Y" && dtoZs_blzcxm.Blxz00.Length == 2 && dtoZs_blzcxm.Xnjd00 == "0" && dtoZs_blzcxm.Blxz00.Substring(0, 1) == recordWritSort) {
                    ToolStripMenuItem childItem = new ToolStripMenuItem();
                    childItem.Text = dtoZs_blzcxm.Blxmmc;
                    childItem.Tag = dtoZs_blzcxm;
                    childItem.Click += new System.EventHandler(dcMenuItem_Click);
                    int count = 0;
                    foreach (ToolStripMenuItem element in menu.Items)
                    {
                        if (element.Text == childItem.Text)
                        {
                            count = 1;
                        }
                    }
                    if (count == 0)
                    {
                        menu.Items.Add(childItem);
                    }

                }
            }
            return menu;
        }

        //取目前文书信息
        private ContextMenuStrip GetDiseaseCourseMenu(String ssslb) {
            // Nested variant of the menu. A one-character group row "5" with Xnjd00 "1" becomes a
            // submenu holding every later row whose code starts with "5". One-character rows with
            // Xnjd00 "0" become clickable top-level items.
            DoctorHandler doctorHandler = new DoctorHandler();
            MedicalRecordHandler medicalRecordHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler medicalRecordWrithhandler = new MedicalRecordWritHandler();
            int defaultWritSort = -2;
            ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem topItem = new ToolStripMenuItem("新建");
            Zs_blzcxmDTO dtXmDtoXm = new Zs_blzcxmDTO();
            dtXmDtoXm.Wslb00 = (string)ssslb;
            ArrayList lshBlzcxmDto = ZS_BLZCXMHandler.GetMedicalRecordItemList(dtXmDtoXm);
            for (int i = 0; i < lshBlzcxmDto.Count; i++) {
                Zs_blzcxmDTO dtoZs_blzcxm = (Zs_blzcxmDTO)lshBlzcxmDto[i];
                if (dtoZs_blzcxm.Blxz00.Length == 1 && dtoZs_blzcxm.Xnjd00 == "1" && dtoZs_blzcxm.Blxz00 == "5") {
                    // The submenu header gets no Click handler; only its children open documents.
                    ToolStripMenuItem topMenu = new ToolStripMenuItem();
                    topMenu.Text = dtoZs_blzcxm.Blxmmc;
                    topMenu.Tag = dtoZs_blzcxm;
                    for (int j = i + 1; j < lshBlzcxmDto.Count; j++) {
                        Zs_blzcxmDTO blxzItem = (Zs_blzcxmDTO)lshBlzcxmDto[j];
                        if (blxzItem.Blxz00.StartsWith(dtoZs_blzcxm.Blxz00)) {
                            ToolStripMenuItem childItem = new ToolStripMenuItem();
                            childItem.Text = blxzItem.Blxmmc;
                            childItem.Tag = blxzItem;
                            childItem.Click += new System.EventHandler(dcMenuItem_Click);
                            int count = 0;
                            // Children are deduplicated within this submenu only. The submenu
                            // itself is added without a name check, so a second group row "5"
                            // would add a second submenu.
                            foreach (ToolStripMenuItem element in topMenu.DropDownItems) {
                                if (element.Text == childItem.Text) {
                                    count = 1;
                                }
                            }
                            if (count == 0) {
                                topMenu.DropDownItems.Add(childItem);
                            }
                        }
                    }
                    menu.Items.Add(topMenu);
                }
                else if (dtoZs_blzcxm.Blxz00.Length == 1 && dtoZs_blzcxm.Xnjd00 == "0") {
                    ToolStripMenuItem topMenu = new ToolStripMenuItem();
                    topMenu.Text = dtoZs_blzcxm.Blxmmc;
                    topMenu.Tag = dtoZs_blzcxm;
                    topMenu.Click += new System.EventHandler(dcMenuItem_Click);
                    int count = 0;
                    // Plain top-level items are checked against every item already in the menu,
                    // including submenu headers, so a plain item named like a group is dropped.
                    foreach (ToolStripMenuItem element in menu.Items) {
                        if (element.Text == topMenu.Text) {
                            count = 1;
                        }
                    }
                    if (count == 0) {
                        menu.Items.Add(topMenu);
                    }
                }
            }

            return menu;
        }
        /// <summary>
        /// The clicked item's Tag is the catalogue row set by the menu builders. The patient comes
        /// from the Tag of the node held in inpatientNode and is also stored in inpatientEntity for
        /// later use. Once a template is chosen, a new editor is created and opened as a tab.
        /// </summary>
        private void dcMenuItem_Click(object sender, EventArgs e) {
            try {
                //获得当前点击的内容
                ToolStripItem menuItem = (ToolStripItem)sender;
                TreeNode inpatientNode = this.inpatientNode;
                //开始
                string strText = "";
                Vw_bq_zybrlb_ydhlDTO inpatientEntity =( Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                this.inpatientEntity = inpatientEntity;
                Zs_blzcxmDTO writ = (Zs_blzcxmDTO)menuItem.Tag;
                // Code "32" gets a generated tab title with today's date in year-month-day form;
                // every other code uses the catalogue item name.
                if (writ.Blxz00 == "32") {
                    strText = "日常病程记录【" + System.DateTime.Now.ToString("yyyyMMdd") + "】";
                }
                else {
                    strText = writ.Blxmmc;
                }
                //弹出选择模版的窗口
                FrmSelectRecordTemplate frmSelRecTemp = new FrmSelectRecordTemplate(writ, "0",this.arrListZs_SelectPatientWrite);
                // Cancelling the template dialog ends the handler without opening anything.
                if (frmSelRecTemp.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    int templateId = frmSelRecTemp.templateId;
                    try {
                        // Started here and closed in the finally block, so the indicator is
                        // dismissed even if loading the template or creating the editor throws.
                        SystemUtil.threadPub.Start();
                        EMREditorNsOfficeWrite ctrlEntry = new EMREditorNsOfficeWrite();
                        ctrlEntry.inpatient = inpatientEntity;
                        Zs_blmb01ExtDTO templFilter = new Zs_blmb01ExtDTO();
                        templFilter.Mbid00 = templateId;
                        ctrlEntry.template = ZS_BLMB01Handler.GetWriteTemplateHaveMbnr(templFilter);
                        // No existing entry plus the "NEW" state tells the editor to create a
                        // document from the template.
                        ctrlEntry.entry = null;
                        ctrlEntry.editorState = "NEW";
                        ctrlEntry.remindId = 0;
                        ctrlEntry.remindDate = "";
                        // The Tag concatenates patient id, template id and item code without
                        // separators. For example, Zyid00 1001, template 25 and code "32" give
                        // "ctrlEntry10012532".
                        ctrlEntry.Tag = "ctrlEntry" + inpatientEntity.Zyid00.ToString() + templateId.ToString() + writ.Blxz00.ToString(); ;
                        // DoFun later calls ctrlEntry_DoFun, which renames the tab and rebuilds
                        // the tree.
                        ctrlEntry.DoFun += new EventHandler(ctrlEntry_DoFun);
                        this.SelectPatientNode(selectTreeNode, trvInpatient.Name);
                        AddTabs(ctrlEntry, strText);
                    }
                    finally {
                        SystemUtil.CloseLoadingHandle();
                    }
                }
            }
            catch (Exception ex) {
                // Any failure, including from the template lookup or the dialog, is shown to the
                // user and logged rather than propagated.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex,"");
            }
        }

        public void ctrlEntry_DoFun(object sender, EventArgs e) {
            // The editor raises DoFun with the saved document DTO as sender, not with the control
            // itself, so the cast expects that object.
            Zs_blws00ExtDTO blws = (Zs_blws00ExtDTO)sender;

            this.changeTabText(blws.Wsmc00);
            // Passing null makes RefreshTrvInpatient fall back to currentInpatient rather than the
            // patient whose document was edited.
            RefreshTrvInpatient(null);
        }
        /// <summary>
        /// 刷新住院病人树
        /// </summary>
        public void RefreshTrvInpatient(Vw_bq_zybrlb_ydhlDTO inpatientEntity) {
            // A null argument falls back to currentInpatient. Parameters compared with "N" add
            // their node only when set to "N"; those compared with "Y" add it only when set to
            // "Y". The order of the checks is the order of the top-level nodes.
            try {
                if (inpatientEntity == null) {
                    inpatientEntity = currentInpatient;
                }
                // Collects the distinct HLDLB0 values for this patient. The patient id is appended
                // to the where clause as text, and the Name of each result goes into Hldlblist for
                // InitAnimalHeatNode.
                ArrayList allRecord = CommonHandler.getComboxList(@"distinct HLDLB0","HLDLB0","BQ_BRTZXX A,BQ_TZLB00 B"," where A.TZLBID = B.TZLBID and ZYID00 =" + inpatientEntity.Zyid00, null, null);
                ArrayList Hldlblist = new ArrayList();
                for (int i = 0; i < allRecord.Count; i++)
                {
                    NameValueEntity hldlb = (NameValueEntity)allRecord[i];
                    Hldlblist.Add(hldlb.Name);
                }
                // The tree is cleared before anything is added, so an exception part way leaves a
                // partial tree.
                trvInpatient.Nodes.Clear();
                if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSBASY", "N") == "N") {
                    // BQ_BASYXSZYHSXY picks the front-page node or nodes: "0" for one kind, "1"
                    // for the other, and "2" for both with the InitCHFirstPageNode one first. Any
                    // other value adds neither.
                    if (SystemUtil.GetSystemParameter("BQ_BASYXSZYHSXY", "0") == "0") trvInpatient.Nodes.Add(InitCHFirstPageNode(Convert.ToInt32(inpatientEntity.Zyid00)));
                    else if (SystemUtil.GetSystemParameter("BQ_BASYXSZYHSXY", "0") == "1") trvInpatient.Nodes.Add(InitFirstPageNode(Convert.ToInt32(inpatientEntity.Zyid00)));
                    else if (SystemUtil.GetSystemParameter("BQ_BASYXSZYHSXY", "0") == "2")
                    {
                        trvInpatient.Nodes.Add(InitCHFirstPageNode(Convert.ToInt32(inpatientEntity.Zyid00)));
                        trvInpatient.Nodes.Add(InitFirstPageNode(Convert.ToInt32(inpatientEntity.Zyid00)));
                    }
                }
                if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSYSBL", "N") == "N")
                {
                    // The node is also kept in diseaseTempNode. When this parameter hides it, the
                    // field is not reassigned and keeps whatever it held before.
                    diseaseTempNode = InitDiseaseCourseNode(inpatientEntity.Zyid00);
                    trvInpatient.Nodes.Add(diseaseTempNode);
                }
                // One parameter gates the whole advice group: advice, execution sheet, the
                // optional course and day-night reports, and the clinical path node. The clinical
                // path node also requires Sfljbr "1".
                if (SystemUtil.GetSystemParameter("BQ_SFZXSHLWS", "N") == "N")
                {
                    trvInpatient.Nodes.Add(InitDoctorAdviceNode(inpatientEntity.Zyid00));
                    trvInpatient.Nodes.Add(InitPrintAdviceExeNode(inpatientEntity.Zyid00));
                    if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSBCBG", "N") == "N")
                    {
                        trvInpatient.Nodes.Add(InitCourseReportNode(inpatientEntity.Zyid00));
                    }

                    if (SystemUtil.GetSystemParameter("BQ_SFQYBQRYBG", "N") == "Y")
                    {
                        trvInpatient.Nodes.Add(InitDayNightReportNode(inpatientEntity.Zyid00));
                    }
                    if (inpatientEntity.Sfljbr == "1") trvInpatient.Nodes.Add(InitClinicPathNode(inpatientEntity.Zyid00));
                }
                if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSJCBG", "N") == "N")
                {
                    trvInpatient.Nodes.Add(InitStudyNode(inpatientEntity.Zyid00));
                }
                if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSJYBG", "N") == "N")
                {
                    trvInpatient.Nodes.Add(InitObservationNode(inpatientEntity.Zyid00));
                }
                if (SystemUtil.GetSystemParameter("BQ_HSZSFXSJCYY", "N") == "Y") {
                    trvInpatient.Nodes.Add(InitClinicscheNode(inpatientEntity.Zyid00));
                }
                if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSTZWH", "N") == "N")
                {
                    trvInpatient.Nodes.Add(GetInitAnimalHeat());

                }
                if (SystemUtil.GetSystemParameter("BQ_HSZSFBXSZLCJ", "N") == "N")
                {
                    trvInpatient.Nodes.Add(GetMedicalinformation());
                }
                if (SystemUtil.GetSystemParameter("ZS_XMKQYYUSE", "N") == "Y")
                {
                    trvInpatient.Nodes.Add(Create360ViewNode());
                }


                // Zrzybz "1" or "2" suppresses all nursing document nodes. Otherwise the
                // temperature node is always added, and each further node needs its list field to
                // be non-null and non-empty.
                if (inpatientEntity.Zrzybz != "1" && inpatientEntity.Zrzybz != "2" && SystemUtil.GetSystemParameter("BQ_HSZSFBXSHLWSXG", "N") == "N")
                {
                    trvInpatient.Nodes.Add(InitAnimalHeatNode(inpatientEntity.Zyid00, Hldlblist));
                    if (list5 != null && list5.Count >0) {
                        trvInpatient.Nodes.Add(InitCmNursingNode(inpatientEntity.Zyid00, null));
                    }
                    if (list1 != null && list1.Count > 0) {
                        trvInpatient.Nodes.Add(InitHemodialysisNode(inpatientEntity.Zyid00));
                    }
                    if (list2 != null && list2.Count > 0) {
                        trvInpatient.Nodes.Add(InitICUHemodialysisNode(inpatientEntity.Zyid00));
                    }
                    if (list3 != null && list3.Count > 0) {
                        trvInpatient.Nodes.Add(InitTreatmentRecordNode(inpatientEntity.Zyid00));
                    }
                    if (list4 != null && list4.Count > 0) {
                        trvInpatient.Nodes.Add(InitDayNiCareRecordNode(inpatientEntity.Zyid00));
                    }
                }


                // Expanding after all nodes are added shows every level at once.
                trvInpatient.ExpandAll();
            }
            catch (ServiceException ex) {
                // Both catch blocks hand the error to the same handler. The ServiceException one
                // must stay first, because a general Exception catch placed before it would make
                // it unreachable.
                ExceptionHandler.handler(ex, true, "住院病人");
            }
            catch (Exception ex) {
                ExceptionHandler.handler(ex, true, "住院病人");
            }
        }
    }
}
