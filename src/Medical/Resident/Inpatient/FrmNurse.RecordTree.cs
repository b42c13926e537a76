/*
 * Builds and drives the inpatient record tree and the document editor tabs of the nurse form.
 * RefreshTrvInpatient clears and rebuilds the tree from the patient and doctor group, falling back
 * to currentInpatient and currentGroup when given null. GetDiseaseCourseMenu builds the
 * right-click menus whose items run dcMenuItem_Click. That handler checks reminders and a template
 * dialog, then opens an editor tab through NsOfficeEditorCreator and registers ctrlEntry_DoFun,
 * which retitles the selected tab and rebuilds the tree after a save. The delete handlers remove
 * data, close tabs with the matching title and rebuild the tree; closing the form asks editor tabs
 * in tabcontrol to close.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.Common;
using Medical.Resident.ResidentControl;
using ModuleLib;

#endregion

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    public partial class FrmNurse : System.Windows.Forms.Form
    {
        #region "创建文书"
        /// <summary>
        /// 创建病程 （住院记录等）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dcMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception in the whole creation path is shown to the user and logged, and no tab
            // is added.
            try
            {
                // The sender is a menu item built by GetDiseaseCourseMenu, whose Tag holds the
                // MedicalRecordItemEntity used below.
                ToolStripItem stripItem = (ToolStripItem)sender;

                // The patient comes from the inpatientNode field, not from the node that was
                // right-clicked; its Tag must be an InpatientEntity or the cast throws into the
                // catch.
                TreeNode patientTreeNode = inpatientNode;
                string menuExtend = "";

                InpatientEntity inpatient = (InpatientEntity)patientTreeNode.Tag;
                // Stores the patient in the form-level inpatientEntity field as well, so the rest
                // of the form sees the patient whose document is being created.
                inpatientEntity = inpatient;
                MedicalRecordItemEntity item = (MedicalRecordItemEntity)stripItem.Tag;
                // The tab title for a daily course record gets today's date appended as eight
                // digits, year then month then day, inside brackets; any other item uses its item
                // name.
                if (item.Code == MedicalRecordItemCode.日常病程记录)
                {
                    menuExtend = "日常病程记录【" + DateTime.Now.ToString("yyyyMMdd") + "】";
                }
                else
                {
                    menuExtend = item.ItemName;
                }
                // Only an IsOnly value of exactly "1" enforces the single-document rule; if the
                // stay already has one or more writs for this item code, creation stops here.
                if (item.IsOnly == "1" && writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, item.Code) > 0)
                {
                    MessageBox.Show("【" + item.ItemName + "】文书只能书写一次！", "住院病人", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                // The template dialog is built once but shown only on the paths that create a new
                // document; the path that opens an existing entry never shows it.
                FrmSelectRecordTemplate selectRecordTemplate = new FrmSelectRecordTemplate(item, "0", (string)null);

                // The number of reminders for this stay and item picks the path: none opens the
                // template picker directly, one uses that reminder without asking, and more than
                // one lets the user choose.
                List<MedicalRecordRemindEntity> remindList =mrRemindHandler.GetRemindListByItem(inpatient.InHospitalId, item.Code);
                if (remindList.Count ==0)
                {
                    // Cancelling the template dialog leaves nothing created and no tab added.
                    if (selectRecordTemplate.ShowDialog() == DialogResult.OK)
                    {
                        // The template id is read only after the dialog returns OK, and it is the
                        // template that gets loaded into the editor.
                        int templateId = selectRecordTemplate.templateId;
                        //创建病历编辑器显示页      
                        Control control = NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                        //定位加载窗体位置
                        SetLoadFormPoision(control);
                        //创建病历编辑控件并赋值病历文书信息
                        NsOfficeEditorCreator.Instance.GetNsOffice(control, inpatient,handler.GetMedicalRecordTemplate(selectRecordTemplate.templateId,MedicalRecordTemplateType.DocTemplate),item,null,"NEW",0,"");
                        //设置控件的Tag 在外面增加病人住院id,病历模板id
                        control.Tag = "ctrlEntry" + inpatient.InHospitalId.ToString() + templateId.ToString() + item.Code.ToString();
                        //为编辑器Button增加监听事件
                        NsOfficeEditorCreator.Instance.EMREditorDoFun(control, ctrlEntry_DoFun);

                        // Re-runs the patient node selection with the selectTreeNode field before
                        // the new tab is added.
                        SelectPatientNode(selectTreeNode, trvInpatient.Name);
                        // Adds the editor as a tab titled with menuExtend; this is the tab that
                        // ctrlEntry_DoFun renames after a save.
                        AddTabs(control, menuExtend);
                    }
                }
                else
                {
                    // With exactly one reminder, FrmItemRemind is never shown; its grid is filled
                    // and the values are read from the first row.
                    if (remindList.Count == 1)
                    {
                        FrmItemRemind frm = new FrmItemRemind();
                        frm.SetDataSource(remindList);
                        // Row 0 is read straight away; the form only serves to turn the reminder
                        // list into grid cells.
                        DataGridViewRow dvRow = frm.DgvRemindDataGridView.Rows[0];
                        // Convert.ToInt32 turns a null cell into 0, so an empty id cell gives 0
                        // and does not throw.
                        int inHospitalId = Convert.ToInt32(dvRow.Cells["clmInHospitalId"].Value);
                        int remindId = Convert.ToInt32(dvRow.Cells["clmId"].Value);
                        string name = Convert.ToString(dvRow.Cells["clmName"].Value);
                        string itemCode = Convert.ToString(dvRow.Cells["clmItemCode"].Value);
                        int entryId = Convert.ToInt32(dvRow.Cells["clmEntryId"].Value);
                        // Start date and start time are joined with '|'; for date A and time B the
                        // value is "A|B", and Split('|')[0] gives back "A" for the tab title.
                        string remindDateAndTime = Convert.ToString(dvRow.Cells["clmStartDate"].Value) + "|" + Convert.ToString(dvRow.Cells["clmStartTime"].Value);
                        // For a daily course record the title takes the reminder's start date
                        // instead of today's date.
                        if (item.Code == MedicalRecordItemCode.日常病程记录)
                        {
                            menuExtend = "日常病程记录【" + remindDateAndTime.Split('|')[0] + "】";
                        }
                        // Unlike the path with several reminders, this one passes the reminder id
                        // to the editor but an empty date-time string, and the control tag uses
                        // the stay id from the grid row.
                        if (selectRecordTemplate.ShowDialog() == DialogResult.OK)
                        {
                            // The template id is again read only after OK, so cancelling here also
                            // creates nothing.
                            int templateId = selectRecordTemplate.templateId;
                            //创建病历编辑器显示页      
                            Control control = NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                            //定位加载窗体位置
                            SetLoadFormPoision(control);
                            //创建病历编辑控件并赋值病历文书信息
                            NsOfficeEditorCreator.Instance.GetNsOffice(control, inpatient, handler.GetMedicalRecordTemplate(selectRecordTemplate.templateId, MedicalRecordTemplateType.DocTemplate),item, null,"NEW",remindId,"");
                            //设置控件的Tag 在外面增加病人住院id,病历模板id
                            control.Tag = "ctrlEntry" + inHospitalId.ToString() + templateId.ToString() + item.Code.ToString();
                            //为编辑器Button增加监听事件
                            NsOfficeEditorCreator.Instance.EMREditorDoFun(control, ctrlEntry_DoFun);

                            SelectPatientNode(selectTreeNode, trvInpatient.Name);
                            AddTabs(control, menuExtend);
                        }
                    }
                    else
                    {
                        // With several reminders, the user picks one; the selected values come
                        // from public fields of the reminder form after OK.
                        FrmItemRemind frmrminder = new FrmItemRemind();
                        frmrminder.SetDataSource(remindList);
                        if (frmrminder.ShowDialog() == DialogResult.OK)
                        {
                            // These values are only meaningful when the dialog returned OK;
                            // cancelling skips both creation branches.
                            int inHospitalId = frmrminder.inHospitalId;
                            int remindId = frmrminder.remindId;
                            string name = frmrminder.name;
                            string itemCode = frmrminder.itemCode;
                            int entryId = frmrminder.entryId;
                            string remindDateAndTime = frmrminder.remindDateAndTime;
                            // An entryId of 0 means no writ is linked to the chosen reminder yet,
                            // so a new document is built from a template; otherwise the linked
                            // writ is opened.
                            if (entryId == 0)
                            {
                                if (selectRecordTemplate.ShowDialog() == DialogResult.OK)
                                {
                                    int templateId = selectRecordTemplate.templateId;
                                    //创建病历编辑器显示页      
                                    Control control = NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                                    //定位加载窗体位置
                                    SetLoadFormPoision(control);
                                    //创建病历编辑控件并赋值病历文书信息
                                    NsOfficeEditorCreator.Instance.GetNsOffice(control, inpatient, handler.GetMedicalRecordTemplate(selectRecordTemplate.templateId, MedicalRecordTemplateType.DocTemplate), item, null, "NEW", remindId,remindDateAndTime);
                                    //设置控件的Tag 在外面增加病人住院id,病历模板id
                                    control.Tag = "ctrlEntry" + inpatient.InHospitalId.ToString() + selectRecordTemplate.templateId.ToString() + item.Code.ToString();
                                    //为编辑器Button增加监听事件
                                    NsOfficeEditorCreator.Instance.EMREditorDoFun(control, ctrlEntry_DoFun);
                                    // The date-based title is set after the editor is built but
                                    // before AddTabs reads menuExtend, so the tab still gets the
                                    // reminder's date.
                                    if (item.Code == MedicalRecordItemCode.日常病程记录)
                                    {
                                        menuExtend = "日常病程记录【" + remindDateAndTime.Split('|')[0] + "】";
                                    }
                                    SelectPatientNode(selectTreeNode, trvInpatient.Name);
                                    AddTabs(control, menuExtend);
                                }
                            }
                            else
                            {
                                // For an existing entry no template is loaded; the writ is fetched
                                // by entryId and opened in "BROWSE" mode with the reminder id and
                                // date-time.
                                Control control = NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                                //定位加载窗体位置
                                SetLoadFormPoision(control);
                                //创建病历编辑控件并赋值病历文书信息
                                NsOfficeEditorCreator.Instance.GetNsOffice(control, inpatient, null, item,writHandler.GetMedicalRecordWritById( entryId), "BROWSE", remindId, remindDateAndTime);
                                //设置控件的Tag 在外面增加病人住院id,病历模板id
                                control.Tag = "ctrlEntry" + entryId.ToString();
                                //为编辑器Button增加监听事件
                                NsOfficeEditorCreator.Instance.EMREditorDoFun(control, ctrlEntry_DoFun);

                                // The control tag for this path holds only the entry id, so it
                                // differs in form from the tags of newly created documents.
                                SelectPatientNode(selectTreeNode, trvInpatient.Name);

                                // An existing entry's tab is titled with the item name, not with
                                // the date-based title used for new daily course records.
                                AddTabs(control, item.ItemName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error, then logs it with an empty extra message.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }


        /// <summary>
        /// 事件的监听方法,病历书写界面按钮界面新建病历文书回调方法
        /// </summary>
        /// <param name="sender">Enty病历实体</param>
        /// <param name="e">事件句柄</param>
        public void ctrlEntry_DoFun(object sender, EventArgs e)
        {
            // The editor passes the saved writ entity as the sender, not a control; this method
            // has no try block, so a failed cast goes back to the editor that raised the event.
            MedicalRecordWritEntity writEntity = (MedicalRecordWritEntity)sender;

            //修改Tabs 病历名称
            changeTabText(writEntity.WritName);


            // Passing nulls makes the refresh use currentInpatient and currentGroup, so the saved
            // writ appears in the tree.
            RefreshTrvInpatient(null, null);
        }

        /// <summary>
        /// 创建后生成右键
        /// </summary>
        /// <param name="doctorGroup"></param>
        /// <returns></returns>
        private ContextMenuStrip GetDiseaseCourseMenu(DoctorGroupEntity doctorGroup, string recordWritSort)
        {
            DoctorHandler handler = new DoctorHandler();
            MedicalRecordHandler mrHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler mrWritHandler = new MedicalRecordWritHandler();

            // The level starts at -2 and is replaced by docGroupRightLevel only in ill-area mode;
            // the group's execute levels are seeded with it only when the list is empty, so
            // existing levels are kept.
            int level = -2;

            if (bisIllArea)
            {
                level = docGroupRightLevel;
                if (doctorGroup.CurrentExecuteLevel.Count < 1)
                {
                    doctorGroup.CurrentExecuteLevel.Add(level);
                }
            }
            // The menu is registered with the form's components container, so it is disposed
            // together with the form.
            ContextMenuStrip contextMenuStrip = new ContextMenuStrip(components);
            ToolStripMenuItem toolStripMenu = new ToolStripMenuItem("新建");
            //新框架
            List<MedicalRecordItemEntity> itemList = SystemUtil.medicalRecordItemList;
            // The item list is cached in the static SystemUtil.medicalRecordItemList; only the
            // first call with an empty cache loads it, and later menus reuse that same list.
            if (itemList == null)
            {
                itemList = mrWritHandler.GetMedicalRecordItemList();
                SystemUtil.medicalRecordItemList = itemList;
            }
            // The folder name maps to a one-character root code: "住院记录" to "2", "病程记录" to "3",
            // "其它记录" to "4", "护理文书" to "5"; any other name, or no name, leaves it empty.
            string readItemCode = "";
            if (recordWritSort == "住院记录")
            {
                readItemCode = "2";
            }
            if (recordWritSort == "病程记录")
            {
                readItemCode = "3";
            }
            if (recordWritSort == "其它记录")
            {
                readItemCode = "4";
            }
            if (recordWritSort == "护理文书")
            {
                readItemCode = "5";
            }
            for (int i = 0; i < itemList.Count; i++)
            {
                MedicalRecordItemEntity item = itemList[i];
                // A root must be a one-character, virtual item whose code equals readItemCode; an
                // empty readItemCode never matches, because every code tested here has length 1,
                // so that menu gets no items.
                if (item.Code.Length == 1 && item.IsVirture == "1" && item.Code == readItemCode)
                {
                    // Scans only items after the root's index, to the end of the list, and keeps
                    // codes starting with the root code; with root "3", later codes "31" and "3B"
                    // are both added.
                    for (int j = i + 1; j < itemList.Count; j++)
                    {
                        MedicalRecordItemEntity subItem = itemList[j];
                        if (subItem.Code.StartsWith(readItemCode))
                        {
                            ToolStripMenuItem dcMenu = new ToolStripMenuItem();
                            dcMenu.Text = subItem.ItemName;
                            dcMenu.Tag = subItem;
                            // Each menu item carries its item entity in Tag and runs
                            // dcMenuItem_Click, which reads that Tag back.
                            dcMenu.Click += dcMenuItem_Click;
                            //过滤
                            int angin = 0;
                            foreach (ToolStripMenuItem v in contextMenuStrip.Items)
                            {
                                if (v.Text == dcMenu.Text)
                                {
                                    angin = 1;
                                }
                            }
                            if (angin == 0)
                            {
                                contextMenuStrip.Items.Add(dcMenu);
                            }
                        }
                    }
                }
                else if (item.Code.Length == 1 && item.IsVirture == "0")
                {
                    
                    // A null list of execute levels returns a null menu rather than an empty one,
                    // so the caller's node gets no context menu at all.
                    if (doctorGroup.CurrentExecuteLevel == null) return null;
                    foreach (int l in doctorGroup.CurrentExecuteLevel)
                    {
                        //过滤问题模板
                        if (l >= item.WriteLevel1 && (item.WriteLevel2==-1 || l <= item.WriteLevel2))
                        {
                        }
                    }
                }
            }
           
            // The menu holds only the items added from the matched root; an empty menu is returned
            // when nothing matched.
            return contextMenuStrip;
        }
        #endregion

        /// <summary>
        /// 刷新病人树
        /// </summary>
        public void RefreshTrvInpatient(InpatientEntity inpatientEntity, DoctorGroupEntity doctorGroupEntity)
        {
            // Errors during the rebuild are shown and logged; nodes added before the failure stay
            // in the tree.
            try
            {
                // Null arguments fall back to the form's currentInpatient and currentGroup; every
                // call in this file passes nulls.
                if (inpatientEntity == null) { inpatientEntity = currentInpatient; }
                if (doctorGroupEntity == null) { doctorGroupEntity = currentGroup; }
                #region 核心病历树形菜单
                // The tree is cleared and rebuilt in full, and the order of the Add calls below is
                // the order in which the nodes are shown.
                trvInpatient.Nodes.Clear();
                //门诊信息
                trvInpatient.Nodes.Add(InitOutPatientMedicalRecord());
                //取首页类型配置
                string runPlat = SystemUtil.GetSystemParameter("ZS_YLLX00");
                // Only the parameter value "1" selects the InitFirstPageNode builder; any other
                // value, including a missing one, selects InitNewCHFirstPageNode.
                if (runPlat == "1")
                {
                    //首页
                    trvInpatient.Nodes.Add(InitFirstPageNode(inpatientEntity.InHospitalId));
                }
                else
                {
                    //新版首页
                    trvInpatient.Nodes.Add(InitNewCHFirstPageNode(inpatientEntity.InHospitalId));
                }
                //病程
                if (!string.IsNullOrEmpty(inpatientEntity.WSSFSQ))
                {
                    //授权文书病程
                    diseaseTempNode = InitSQBLCourseNode(inpatientEntity, doctorGroupEntity);
                }
                else
                {
                    // Without a WSSFSQ value the normal course builder is used, with the stay id
                    // and group; with one, InitSQBLCourseNode shows only the writs the logged-in
                    // user is authorised for.
                    diseaseTempNode = InitDiseaseCourseNode(inpatientEntity.InHospitalId, doctorGroupEntity);
                }
                // Whichever builder ran, its node is kept in the diseaseTempNode field as well as
                // added to the tree.
                trvInpatient.Nodes.Add(diseaseTempNode);
                //医嘱
                trvInpatient.Nodes.Add(InitDoctorAdviceNode(inpatientEntity.InHospitalId));
               
                //病历管理
                if (SystemUtil.GetSystemParameter("ZS_PTJHGNHBHQCD") == "Y")
                {
                    // When the parameter is "Y", the report nodes depend on front-function rights
                    // looked up by id; otherwise they depend on the user having the named module.
                    if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_003"))
                    {
                        //医技报告
                        trvInpatient.Nodes.Add(InitStudyNode(inpatientEntity.InHospitalId));

                    }
                    if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_004"))
                    {

                        //医嘱报告,检验等
                        trvInpatient.Nodes.Add(InitObservationNode(inpatientEntity.InHospitalId));
                    }
                }
                else
                {
                    // GetSystemUserModule returning non-null is taken as the user holding that
                    // module.
                    if (SystemUtil.GetSystemUserModule("ZS_V_JCBG") != null)
                    {
                        //医技报告
                        trvInpatient.Nodes.Add(InitStudyNode(inpatientEntity.InHospitalId));

                    }
                    if (SystemUtil.GetSystemUserModule("ZS_V_JYBG") != null)
                    {

                        //医嘱报告,检验等
                        trvInpatient.Nodes.Add(InitObservationNode(inpatientEntity.InHospitalId));
                    }

                }
                //体征信息
                trvInpatient.Nodes.Add(InitAnimalHeatNode(inpatientEntity.InHospitalId, doctorGroupEntity));
                // Vital signs get two nodes: the one built from the stay and group, and a bare
                // node with no Tag that is found by its Name.
                trvInpatient.Nodes.Add(GetInitAnimalHeat());

               

               

                // The browse and information nodes use the same two-way check as the report nodes:
                // function rights when the parameter is "Y", user modules otherwise.
                if (SystemUtil.GetSystemParameter("ZS_PTJHGNHBHQCD") == "Y")
                {
                    if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_014"))
                    {
                        trvInpatient.Nodes.Add(GetPatientPageviews());
                    }
                    if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_015"))
                    {
                        trvInpatient.Nodes.Add(GetMedicalinformation());


                    }

                }
                else
                {
                    if (SystemUtil.GetSystemUserModule("ZS_V_BRZHLL") != null)
                    {
                        trvInpatient.Nodes.Add(GetPatientPageviews());
                    }
                    if (SystemUtil.GetSystemUserModule("ZS_V_BRZLCX") != null)
                    {
                        trvInpatient.Nodes.Add(GetMedicalinformation());


                    }
                }
                #endregion

                // Every level is expanded once the tree is complete, so child writs are visible
                // straight after a refresh.
                trvInpatient.ExpandAll();
            }
            catch (Exception ex)
            {
                // Shows the error and logs it, leaving whatever part of the tree was built before
                // the failure.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #region 授权病程
        /// <summary>
        ///     初始化授权文书病程根节点
        /// </summary>
        /// <returns></returns>
        private TreeNode InitSQBLCourseNode(InpatientEntity patientEntity, DoctorGroupEntity group)
        {
            // The root node's children are authorised admission writs first, then three folders
            // for admission, course and other records.
            TreeNode node = new TreeNode("病程");
            //病程的新建文书菜单
            ContextMenuStrip context = GetDiseaseCourseMenu(group);
            node.ContextMenuStrip = context;

            //病程包含住院记录，病程，其它记录三个节点
            MedicalRecordHandler handler = new MedicalRecordHandler();
            MedicalRecordWritHandler mrWritHandler = new MedicalRecordWritHandler();

            //授权文书
            List<MedicalRecordWritEntity> writList = mrWritHandler.GetMedicalRecordWritListByInpatient(patientEntity.InHospitalId);

            // First pass: only writs whose item code equals the admission record code exactly go
            // directly under the root, and only if sqHandler confirms the login user's
            // authorisation.
            foreach (MedicalRecordWritEntity entity in writList)
            {
                MedicalRecordWritEntity mrEntity = entity;
                if (mrEntity.ItemCode == MedicalRecordItemCode.住院病历)
                {
                    //只加登录医生能看到的授权文书
                    if(sqHandler.IsZS_BLWSSQExist(mrEntity.WritId,SystemUtil.LoginUser.UserId))
                    {
                        TreeNode childNode = new TreeNode(mrEntity.WritName);
                        childNode.Tag = mrEntity;
                        childNode.ImageKey = "xml";
                        node.Nodes.Add(childNode);
                    }
                    
                }
            }
            //病程，住院记录，其它记录子节点
            TreeNode podoctornulNode = new TreeNode("住院记录");
            // The folder's menu is built for the "住院记录" sort, so its new-document items come from
            // root code "2".
            ContextMenuStrip podoctornulNodeMenu = GetDiseaseCourseMenu(group, "住院记录");
            podoctornulNode.ImageKey = "folder";
            podoctornulNode.ContextMenuStrip = podoctornulNodeMenu;
            // Authorisation is checked again for every writ in each folder pass, so sqHandler is
            // queried once per writ per pass.
            foreach (MedicalRecordWritEntity entity in writList)
            {
                MedicalRecordWritEntity mrEntity = entity;
                //只加登录医生能看到的授权文书
                if (sqHandler.IsZS_BLWSSQExist(mrEntity.WritId, SystemUtil.LoginUser.UserId))
                {
                    // Folder membership is a prefix match on the item code, so any code beginning
                    // with that record code lands in this folder.
                    if (mrEntity.ItemCode.StartsWith(MedicalRecordItemCode.住院记录))
                    {
                        TreeNode childNode = new TreeNode(mrEntity.WritName);
                        childNode.Tag = mrEntity;
                        childNode.ImageKey = "xml";
                        podoctornulNode.Nodes.Add(childNode);
                    }
                }
                
            }
            node.Nodes.Add(podoctornulNode);

            // The course record folder is built the same way, with its menu from the "病程记录" sort.
            TreeNode adminissionNode = new TreeNode("病程记录");
            ContextMenuStrip adminissionNodeNodeMenu = GetDiseaseCourseMenu(group, "病程记录");
            adminissionNode.ImageKey = "folder";
            adminissionNode.ContextMenuStrip = adminissionNodeNodeMenu;
            foreach (MedicalRecordWritEntity entity in writList)
            {
                MedicalRecordWritEntity mrEntity = entity;
                //只加登录医生能看到的授权文书
                if (sqHandler.IsZS_BLWSSQExist(mrEntity.WritId, SystemUtil.LoginUser.UserId))
                {
                    // Writs are added in the order the handler returned them; only the
                    // other-records folder is reordered.
                    if (mrEntity.ItemCode.StartsWith(MedicalRecordItemCode.病程记录))
                    {
                        TreeNode childNode = new TreeNode(mrEntity.WritName);
                        childNode.Tag = mrEntity;
                        childNode.ImageKey = "xml";
                        adminissionNode.Nodes.Add(childNode);
                    }
                }
            }
            node.Nodes.Add(adminissionNode);
            // The other-records folder's menu comes from the "其它记录" sort.
            TreeNode forinnutierNode = new TreeNode("其它记录");
            ContextMenuStrip forinnutierNodeMenu = GetDiseaseCourseMenu(group, "其它记录");
            forinnutierNode.ImageKey = "folder";
            forinnutierNode.ContextMenuStrip = forinnutierNodeMenu;
            // Matching writs are collected first so the handler can order them by item code before
            // any nodes are created.
            ArrayList forinnutierList = new ArrayList();
            foreach (MedicalRecordWritEntity entity in writList)
            {
                MedicalRecordWritEntity mrEntity = entity;
                //只加登录医生能看到的授权文书
                if (sqHandler.IsZS_BLWSSQExist(mrEntity.WritId, SystemUtil.LoginUser.UserId))
                {
                    if (mrEntity.ItemCode.StartsWith(MedicalRecordItemCode.其它记录))
                    {
                        forinnutierList.Add(mrEntity);
                    }
                }
            }
            // The ordered list replaces the collected one, so the nodes below follow item-code
            // order.
            forinnutierList = mrWritHandler.OrderMedicalRecordWritListByItemCode(forinnutierList);
            for (int i = 0; i < forinnutierList.Count; i++)
            {
                // Each leaf keeps the writ entity in Tag; itemDeleteEntry_Click relies on that Tag
                // to recognise a document.
                TreeNode childNode = new TreeNode(((MedicalRecordWritEntity)forinnutierList[i]).WritName);
                childNode.Tag = (MedicalRecordWritEntity)forinnutierList[i];
                childNode.ImageKey = "xml";
                forinnutierNode.Nodes.Add(childNode);
            }
            node.Nodes.Add(forinnutierNode);

            // The "Disease" image key marks the course root; folders use "folder" and writ leaves
            // use "xml".
            node.ImageKey = "Disease";
            return node;
        }
        #endregion

        #region "删除文书"

        /// <summary>
        ///     删除文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemDeleteEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing selection only shows a prompt; nothing is deleted.
                if (trvInpatient.SelectedNode == null)
                {
                    MessageBox.Show("请选择要删除的文书");
                    return;
                }
                // Only nodes whose Tag is a writ entity can be deleted; folders and other nodes
                // fall through to the error message.
                if (trvInpatient.SelectedNode.Tag is MedicalRecordWritEntity)
                {
                    // The patient must also be selected in trvDocGroup; if that node's Tag is not
                    // an InpatientEntity, the method returns without deleting or prompting.
                    if (trvDocGroup.SelectedNode.Tag is InpatientEntity)
                    {
                        InpatientEntity patientEntity = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
                        MedicalRecordWritEntity writEntity = (MedicalRecordWritEntity)(trvInpatient.SelectedNode.Tag);
                        // Cancelling the confirmation stops before any data or tab is touched.
                        if (
                            MessageBox.Show("确定删除病人的" + writEntity.WritName.ToString() + "？", "",
                                            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return;
                        }
                        int writId = writEntity.WritId;
                        string state = writEntity.State;
                        string upperDocAuditFlag = writEntity.UpperDoctorAuditingFlag;
                        string name = writEntity.WritName;
                        // Data is removed only when the upper-doctor audit flag is "0"; for any
                        // other value the data steps are skipped, but matching tabs are still
                        // closed and the tree is rebuilt.
                        if (upperDocAuditFlag == "0")
                        {
                            MedicalRecordWritHandler mrWritHandler = new MedicalRecordWritHandler();
                            // Reminders tied to the writ are updated before the writ itself is
                            // handled.
                            mrWritHandler.UpdateMedicalRecordReminByWrit(writId);
                            //病历操作日志记录病历的删除
                            if (blwsrzHandler.IsStartWriteLog())
                            {
                                // When operation logging is on, the delete goes through
                                // AddBLWSRZByDeleteWrite with "3" instead of the direct delete
                                // below; when logging is off, the writ is deleted directly.
                                blwsrzHandler.AddBLWSRZByDeleteWrite(writEntity, "3");
                            }
                            else
                            {
                                mrWritHandler.DeleteMedicalRecordWritByWritId(writId);
                            }
                            //如果删除的会诊申请文书目前只能再申请一个的，因为病历会诊当前没数据
                            if (writEntity.ItemCode == "3B")
                            {
                                // The consultation log is written on both the logging and the
                                // direct-delete path.
                                mrWritHandler.LogConsultationApplyRecord(writEntity.InHospitalId, writEntity.WritId);
                            }
                        }
                        //病历打开窗口
                        if (TabPatient.SelectedTab != null)
                        {
                            // tabcontrol is repointed to the inner DotNetBar TabControl of the
                            // selected patient tab, so tabs are removed from that patient's
                            // document tabs.
                            tabcontrol = (DevComponents.DotNetBar.TabControl)TabPatient.SelectedTab.AttachedControl.Controls[0];
                        }
                        // Removes every tab whose title equals the writ name; i-- keeps the index
                        // right after RemoveAt, so tabs [A, X, X] with name X become [A].
                        for (int i = 0; i < tabcontrol.Tabs.Count; i++)
                        {
                            string txtName = tabcontrol.Tabs[i].Text;

                            if (txtName == name)
                            {
                                tabcontrol.Tabs.RemoveAt(i);
                                i--;
                            }
                        }
                        // When no document tabs remain, the patient page is removed and tabcontrol
                        // is repointed to the inner control of the tab named "other"; if none is
                        // found, it keeps its old value.
                        if (tabcontrol.Tabs.Count == 0)
                        {
                            TabRemoveTabPage(true);
                            foreach (SuperTabItem o in TabPatient.Tabs)
                            {
                                if (o.Name == "other")
                                {
                                    tabcontrol = (DevComponents.DotNetBar.TabControl)o.AttachedControl.Controls[0];
                                }
                            }
                        }

                        //重新刷新病人树
                        TreeNode treeNode = trvDocGroup.SelectedNode;
                        // Rebuilds the tree for the current patient, so the deleted writ no longer
                        // appears.
                        RefreshTrvInpatient(null, null);
                    }
                }
                else
                {
                    MessageBox.Show("不是文书,请选择对应文书删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
       
      
        /// <summary>
        /// 选择病人树节点，双击打开文书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvInpatient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The node under the pointer becomes the selection before the null check, so a
                // double-click on empty space clears the selection.
                TreeNode clickNode = trvInpatient.GetNodeAt(e.X, e.Y);
                trvInpatient.SelectedNode = clickNode;
                if (clickNode == null)
                {
                    return;
                }
                // Nodes with children, such as folders, are not opened; only leaf nodes go on.
                if (clickNode.Nodes.Count > 0)
                {
                    return;
                }
               
                // Opening is handed to SelectPatientNode with the selectTreeNode field and the
                // tree's name.
                SelectPatientNode(selectTreeNode, trvInpatient.Name);
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 鼠标右键操作
        /// </summary>
        private void trvInpatient_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click selects the node under the pointer, so context-menu actions such as
            // delete work on that node and not on the earlier selection.
            if (e.Button ==MouseButtons.Right)
            {
                System.Drawing.Point ClickPoint = new System.Drawing.Point();
                ClickPoint.X = e.X;
                ClickPoint.Y = e.Y;
                TreeNode selectNode = trvInpatient.GetNodeAt(ClickPoint);

                // A right click on empty space keeps the previous selection.
                if (selectNode == null)
                    return;


                if (e.Button == MouseButtons.Right)
                {
                    trvInpatient.SelectedNode = selectNode;
                }

            }
        }

        /// <summary>
        /// 回车键展开下一级节点
        /// </summary>     
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvInpatient_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter expands only the selected node's first level of children.
            if (e.KeyCode == Keys.Enter)
            {
                TreeNode selectTreeNode = trvInpatient.SelectedNode;
                if (selectTreeNode != null)
                {
                    selectTreeNode.Expand();
                }
            }
        }

        #region 病历管理
        /// <summary>
        /// //修改Tabs 病历名称
        /// </summary>
        public void changeTabText(string txtName)
        {
            // Retitles whichever tab of tabcontrol is selected, so the editor's tab must be the
            // selected one when the save callback runs.
            string txtI = tabcontrol.SelectedTab.Text.Split('-')[0].ToString() ;
            tabcontrol.SelectedTab.Text = txtName;
          
        }

        #region 删除

        /// <summary>
        ///     删除病历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void itemDeleteRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling stops before anything is deleted for the patient.
                if (MessageBox.Show("确定删除该病人的所有病历？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                //删除病历和病历文书
                int inHospitalId = currentInpatient.InHospitalId;
                MedicalRecordHandler mrHandler = new MedicalRecordHandler();
                // The record is deleted first, using the stay id as a string, as the other delete
                // calls here do.
                mrHandler.DeleteMedicalRecordByHospitalId(inHospitalId.ToString());
                MedicalRecordWritHandler mrWritHandler = new MedicalRecordWritHandler();
                // The writ list is fetched before the writs are deleted, so the log below still
                // has the entities to record.
                List<MedicalRecordWritEntity> mrWritList = mrWritHandler.GetMedicalRecordWritListByInpatient(inHospitalId);
                mrWritHandler.DeleteMedicalRecordWritByInhospitalId(inHospitalId.ToString());
                //病历操作日志记录病历的删除
                if (blwsrzHandler.IsStartWriteLog())
                {
                    // Here the log entries are written in addition to the direct delete, unlike
                    // the single-document delete, where logging replaces it.
                    foreach (MedicalRecordWritEntity wentity in mrWritList)
                    {
                        blwsrzHandler.AddBLWSRZByDeleteWrite(wentity, "3");
                    }
                }
                //病历提醒的删除
                MedicalRecordRemindHandler mrReminderHandler = new MedicalRecordRemindHandler();
                // Reminders, evaluations and flow rows for the stay are removed after the writs.
                mrReminderHandler.DeleteMedicalRecordRemindByInhospitalId(inHospitalId.ToString());
                //病历评估
                MedicalRecordEvaluateHandler mrEvaHandler = new MedicalRecordEvaluateHandler();
                mrEvaHandler.DeleteMedicalRecordEvaluateByInhospitalId(inHospitalId.ToString());
                //病历流程
                mrHandler.DeleteMedicalRecordFlowListByInhospitalId(inHospitalId.ToString());
                // The patient tree is emptied and the doctor-group tree is rebuilt, since the
                // patient's documents are gone.
                trvInpatient.Nodes.Clear();
                InitTrvDocGroup(false);

                // If the first group has patients, the right level is taken again from the login
                // doctor's group at docGroupIndex, and the first patient is selected.
                if (trvDocGroup.Nodes[0].Nodes.Count > 0)
                {
                    // loginUser is cast to DoctorEntity; the level is read only when the doctor
                    // has at least one group.
                    if (((DoctorEntity)(loginUser)).DoctorGroupList.Count > 0)
                    {
                        docGroupRightLevel = ((DoctorEntity)(loginUser)).DoctorGroupList[docGroupIndex].CurrentDoctorLevel;
                    }
                    trvDocGroup.SelectedNode = trvDocGroup.Nodes[0].Nodes[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #endregion

        #region 刷新

        /// <summary>
        ///     刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode selTreeNode = trvDocGroup.SelectedNode;
                // Rebuilds the tree for currentInpatient and currentGroup.
                RefreshTrvInpatient(null,null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #endregion


        #endregion

        #region 关闭窗口

        /// <summary>
        /// 关闭窗口的时候检验编辑器是否可以关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {

            // One editor refusing to close cancels the form's closing; the loop still calls Close
            // on the editors checked after it.
            bool cancel = false;
            if (tabcontrol != null && tabcontrol.Tabs.Count > 0)
            {
                foreach (TabItem tab in tabcontrol.Tabs)
                {
                    // Only tabs whose Tag text equals "emreditornsofficewrite", ignoring case, are
                    // treated as editors; the check covers only the tabs of the current
                    // tabcontrol.
                    if (tab.Tag.ToString().ToLower() == "emreditornsofficewrite" )
                    {
                        Control control = tab.AttachedControl.Controls[0];
                        ResidentControl.ResidentControl residentControl = NsOfficeEditorCreator.Instance.GetForm_EMRControl(control);
                        // Close returning false is taken as the editor refusing to close.
                        if (!residentControl.Close())
                        {
                            cancel = true;
                        }
                    }
                }
            }
            if (cancel)
            {
                e.Cancel = true;
            }
        }
        #endregion
      
      
       
        #region 打开历史书写病历
        /// <summary>
        /// 打开历史书写菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the selected tab's first control is an editor according to
                // GetEMREditorType, and registers history_SetReferHide as the panel's callback.
                if (tabcontrol.SelectedTab != null)
                {
                    if (NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
                    {
                        Control control = tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        ResidentControl.ResidentControl residentControl = NsOfficeEditorCreator.Instance.GetForm_EMRControl(control);

                        NsOfficeEditorCreator.Instance.SetEMREditorPanel(residentControl, history_SetReferHide);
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
        /// 监听事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void history_SetReferHide(object sender, EventArgs e)
        {
            try
            {
                if (tabcontrol.SelectedTab != null)
                {
                    // The callback checks the selected tab again, so it works on whichever editor
                    // tab is selected when it fires.
                    if (NsOfficeEditorCreator.Instance.GetEMREditorType(tabcontrol.SelectedTab.AttachedControl.Controls[0]))
                    {
                        Control control = tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        ResidentControl.ResidentControl residentControl = NsOfficeEditorCreator.Instance.GetForm_EMRControl(control);

                        NsOfficeEditorCreator.Instance.SetEMREditorsplit(residentControl);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

      
     
     
     
      

        /// <summary>
        /// 获取生命体征节点
        /// </summary>
        /// <returns></returns>
        private TreeNode GetInitAnimalHeat()
        {
            // The node has Name and ImageKey set and no Tag, so it is identified only by its Name
            // or text.
            TreeNode node = new TreeNode("体征信息");
            node.Name = "InitAnimalHeat";
            node.ImageKey = "InitAnimalHeat";

           
            return node;
        }

        /// <summary>
        /// 手术申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetOperation()
        {
            // A leaf node for operation requests, with its Name and ImageKey set to the same key.
            TreeNode node = new TreeNode("手术申请");
            node.Name = "OperationApply";
            node.ImageKey = "OperationApply";

            return node;
        }

        /// <summary>
        /// 肿瘤报告
        /// </summary>
        /// <returns></returns>
        private TreeNode GetTumour()
        {
            // A leaf node for writing tumour reports, keyed by Name and image like the other fixed
            // nodes.
            TreeNode node = new TreeNode("肿瘤报告书写");
            node.Name = "TumourReport";
            node.ImageKey = "TumourReport";

            return node;
        }

        /// <summary>
        /// 死亡报告书写
        /// </summary>
        /// <returns></returns>
        private TreeNode GetDieReport()
        {
            // A leaf node for writing death reports, with the same Name and ImageKey.
            TreeNode node = new TreeNode("死亡报告书写");
            node.Name = "DieReport";
            node.ImageKey = "DieReport";

            return node;
        }
        /// <summary>
        /// The browse node is added by RefreshTrvInpatient only when the rights or module checks
        /// allow it.
        /// </summary>
        private TreeNode GetPatientPageviews()
        {
            TreeNode node = new TreeNode("病人综合浏览");
            node.Name = "PatientPageviews";
            node.ImageKey = "PatientPageviews";
            return node;
        }
        /// <summary>
        /// 会诊申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetConsultationApply()
        {
            // A leaf node for consultation requests, with its Name and ImageKey set to the same
            // key.
            TreeNode node = new TreeNode("会诊申请");
            node.Name = "ConsultationApply";
            node.ImageKey = "ConsultationApply";

            return node;
        }

    }
}
