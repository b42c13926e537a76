/*
 * Builds and refreshes the inpatient's navigation tree and reacts to callbacks from the
 * record-entry control. ctrlEntry_DoFun looks at what the sender is and then does one of several
 * things: it rebuilds the doctor-group tree, toggles the single-disease button, shows allergy
 * text, or retitles the current tab and rebuilds the tree. RefreshTrvInpatient clears trvInpatient
 * and re-adds every top-level node in display order. Configuration parameters, user modules and
 * function rights decide which nodes appear, and the vertical scroll position is kept across the
 * rebuild. InitSQBLCourseNode builds the course branch from documents the logged-in user is
 * authorized for, and GetDiseaseCourseMenu builds the per-folder "new document" menus from the
 * item list and the doctor group's execute levels.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar; 

using System.Collections.Generic;


using xml = Medical.Entity.Resident;
using Util = Medical.Common.Util;
using Medical.Entity.Common;
namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, ModuleLib.IModuleShowMessageHandler
    {
        /// <summary>
        /// Callback raised by the entry control. The sender picks the action: null, one of three
        /// command strings, or a MedicalRecordWritEntity for every other value.
        /// </summary>
        public void ctrlEntry_DoFun(object sender, EventArgs e)
        {
            // A null sender only refreshes the reminders and rebuilds the tree. Passing nulls
            // makes RefreshTrvInpatient use currentInpatient and currentGroup.
            if (sender == null)//不需要级联刷新
            {

                this.unRefreshShowRemindInfo();
                RefreshTrvInpatient(null, null);
            }

            else
            {
                if (sender is string && sender.ToString() == "InitTrvDocGroup")
                {
                    // Rebuilds the doctor-group tree for the selected area, then selects the first
                    // tab whose text is "医嘱管理". If no tab has that text, the selected tab stays as
                    // it is.
                    InitTrvDocGroup(selectArea);
                    for (int i = 0; i < tabcontrol.Tabs.Count; i++)
                    {
                        String nodeName = tabcontrol.Tabs[i].Text;
                        if (nodeName == "医嘱管理")
                        {
                            tabcontrol.SelectedTab = tabcontrol.Tabs[i];
                            break;
                        }

                    }
                }
                else if (sender is string && sender.ToString() == "EnterSingleDisease")
                {
                    // Without a selected patient node there is no entity to read, so the command
                    // is ignored.
                    if (inpatientNode == null)
                    {
                        return;
                    }
                    // The patient node's Tag holds the InpatientEntity. A non-empty DBZMC0 chooses
                    // the exit label or hides the button below.
                    Medical.Entity.Common.InpatientEntity temp = (Medical.Entity.Common.InpatientEntity)inpatientNode.Tag;

                    //受临床路径的模版 多病种都不能设置
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_DZBLDBZJKQYSQM", "N") == "Y")
                    {
                        // The button is hidden when the second parameter is "Y" and DBZMC0 is
                        // non-empty. Otherwise it is shown, and its Text records the state that
                        // the check below reads.
                        if (Util.SystemUtil.GetSystemParameter("ZS_DBZLJBNYCTC", "N") == "Y" && temp.DBZMC0 != "")
                        {
                            tsSingleDisease.Visible = false;
                        }
                        else
                        {
                            tsSingleDisease.Visible = true;
                            if (temp.DBZMC0 != "")
                            {
                                tsSingleDisease.Text = "退出单病种";
                            }
                            else
                            {
                                tsSingleDisease.Text = "转入单病种";
                                if (Util.SystemUtil.GetSystemParameter("ZS_QYXDBZLC", "N") == "Y")
                                    tsSingleDisease.Text = "单病种管理";
                            }
                        }
                        
                    }
                    // This reads the button label, so when the outer parameter is not "Y" the
                    // label left from earlier decides the outcome. From this path
                    // EnterSingleDisease is called only when the label contains "退出".
                    if (tsSingleDisease.Text.IndexOf("退出") >= 0)
                    {
                        EnterSingleDisease();
                    }
                   
                    
                }
                else
                {
                    if (sender is string && sender.ToString() == "InpatientMsg")
                    {
                        // Builds a single query whose first cell of the first row becomes the
                        // allergy text shown on labelpsyxxx.
                        StringBuilder sql1 = new StringBuilder();
                        //公用的过敏示踪
                        if (Util.SystemUtil.GetSystemParameter("XT_GMSTYQZ", "N") == "Y")
                        {
                            // In shared tracking mode a single database function returns the whole
                            // text in one cell. It is called with "0" and the patient Id, not the
                            // admission id.
                            sql1.AppendFormat(" select SF_XT_BRGMJL_DZBL('{0}','{1}') from dual", "0",currentInpatient.Id);
                            

                        }
                        else
                        {
                            //病人过敏信息
                            sql1.Append("select to_char(WM_CONCAT(gms000)) gms000 from (select gms000 from zs_blwsmx where zyid00=" + currentInpatient.InHospitalId + " and gms000 is not null and length(gms000)>1 ");

                            //获得脱敏后的过敏信息
                            string ysql = "select rtrim(SF_ZS_BRSFGM_ZYDZBL('" + currentInpatient.Id.ToString() + "',''),',') from dual";
                            // Gets the desensitized allergy drug ids as one comma-separated value;
                            // rtrim strips trailing commas so the value can go straight into an IN
                            // list.
                            DataSet ds = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(ysql);
                            // The drug-name branch is added only when the list is non-empty,
                            // because an empty IN () list is not valid SQL.
                            if (ds.Tables[0].Rows[0][0].ToString() != "")
                            {
                                sql1.Append(" union all ");
                                sql1.Append(" select to_char(WM_CONCAT(YPMC00))  gms000 from BM_YD0000  where YPNM00 in (" + ds.Tables[0].Rows[0][0].ToString() + ")");
                            }
                            sql1.Append(" union all ");
                            // The closing parenthesis ends the subquery opened by the first
                            // select. The outer WM_CONCAT then joins the rows of every union
                            // branch into one value.
                            sql1.Append(" select mc0000 gms000 from BM_BRGMXX where mzbz00='1' and  jlfl00 in('3','6','5') and  sfyx00='Y'  and  brid00=" + currentInpatient.Id + ") ");
                        }


                        // Only the first cell of the first row is used, in both query modes.
                        DataTable table1 = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql1.ToString()).Tables[0];
                        if (table1 != null && table1.Rows.Count > 0 && table1.Rows[0][0].ToString() != "")
                        {
                            this.labelpsyxxx.Visible = true;
                            this.labelpsyxxx.Width = 250;
                            // The label shows the text without any trailing full-width comma. The
                            // tooltip repeats the text in case the 250-pixel width cuts it off.
                            this.labelpsyxxx.Text = "过敏信息：" + table1.Rows[0][0].ToString().TrimEnd(new char[] { '，' });
                            this.labelpsyxxx.ForeColor = Color.Red;
                            // By default Tag holds the admission id. In shared tracking mode it is
                            // replaced with the patient Id, the same id the query used.
                            this.labelpsyxxx.Tag = currentInpatient.InHospitalId;
                            toolTip3.SetToolTip(labelpsyxxx, labelpsyxxx.Text);
                            // The Click handler is detached in every case. DoubleClick is removed
                            // before it is added so that repeated refreshes attach it only once;
                            // removing a handler that is not attached does nothing.
                            this.labelpsyxxx.Click -= new System.EventHandler(this.labelpsyxxx_Click);
                            if (Medical.Common.Util.SystemUtil.GetSystemParameter("XT_GMSTYQZ", "N") == "Y")
                            {
                                this.labelpsyxxx.DoubleClick -= new System.EventHandler(this.labelpsyxxx_DoubleClick);
                                this.labelpsyxxx.Tag = currentInpatient.Id;
                                this.labelpsyxxx.DoubleClick += new System.EventHandler(this.labelpsyxxx_DoubleClick);
                            }


                        }
                        else
                        {
                            // Hiding and clearing the label stops the previous patient's allergy
                            // text from staying on screen.
                            this.labelpsyxxx.Visible = false;
                            this.labelpsyxxx.Text = string.Empty;

                        }
                    }
                    else
                    {
                        // Every other sender must be a MedicalRecordWritEntity; any other type,
                        // including an unrecognized string, makes this cast throw
                        // InvalidCastException.
                        Entity.Resident.MedicalRecordWritEntity temp = (Entity.Resident.MedicalRecordWritEntity)sender;
                        // SFHBWS "0" titles the tab with WritName. Any other value uses HBWSMC.
                        if (temp.SFHBWS == "0")
                        {
                            changeTabText(temp.WritName);
                        }
                        else
                        {
                            changeTabText(temp.HBWSMC);
                        }


                        // After the retitle the reminders and the tree are rebuilt. When
                        // ZS_BLWSSFSYDJQ is "Y", the doctor-group tree is also refreshed and the
                        // tab-strip click handler runs with null arguments.
                        this.unRefreshShowRemindInfo();
                        RefreshTrvInpatient(null, null);
                        if (Util.SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y")
                        {
                            RefreshTrvDocGroup();
                            TabPatient_TabStripMouseClick(null, null);
                        }

                    }
                    
                }

            }

        }

        /// <summary>
        /// 获得病程菜单
        /// </summary>
        /// <param name="doctorGroup"></param>
        /// <param name="recordWritSort"></param>
        /// <returns></returns>
        private ContextMenuStrip GetDiseaseCourseMenu(Medical.Entity.Common.DoctorGroupEntity doctorGroup, string recordWritSort)
        {
            Medical.Common.Handler.DoctorHandler docHandler = new Medical.Common.Handler.DoctorHandler();
            Medical.Common.Handler.MedicalRecordHandler recHandler = new Medical.Common.Handler.MedicalRecordHandler();
            Medical.Common.Handler.MedicalRecordWritHandler writHandler = new Medical.Common.Handler.MedicalRecordWritHandler();
            // -2 is the starting level. For areas "2" and "3" the group right level is used
            // instead, and it is added to CurrentExecuteLevel when that list is empty so the level
            // loop below has at least one entry.
            int docGroupExecLevel = -2;
            if (selectArea == "2" || selectArea == "3")
            {
                docGroupExecLevel = docGroupRightLevel;
                if (doctorGroup.CurrentExecuteLevel.Count < 1)
                {
                    doctorGroup.CurrentExecuteLevel.Add(docGroupExecLevel);
                }
            }
            // The menu is registered with the form's components container.
            ContextMenuStrip dcMenu = new ContextMenuStrip(components);
            ToolStripMenuItem tmenu = new ToolStripMenuItem("新建");
            
            List<xml.MedicalRecordItemEntity> items = writHandler.GetMedicalRecordItemList();
            // Maps the folder name to a one-character root code: "住院记录" to "2", "病程记录" to "3",
            // "其它记录" to "4". Any other name leaves code empty, no root can match, and an empty
            // menu is returned.
            String code = "";
            if (recordWritSort == "住院记录")
            {
                code = "2";
            }
            if (recordWritSort == "病程记录")
            {
                code = "3";
            }
            if (recordWritSort == "其它记录")
            {
                code = "4";
            }
            for (int i = 0; i < items.Count; i++)
            {
                Medical.Entity.Resident.MedicalRecordItemEntity rec = items[i];
                // The root must be a one-character virtual item equal to code. Every item after it
                // in list order is then scanned, and items before it are never considered.
                if (rec.Code.Length == 1 && rec.IsVirture == "1" && rec.Code == code)
                {
                    for (int j = i + 1; j < items.Count; j++)
                    {
                        foreach (int doctorGroupLevel in doctorGroup.CurrentExecuteLevel)
                        {
                            int execLevel = doctorGroupLevel;
                            Medical.Entity.Resident.MedicalRecordItemEntity recCode = items[j];
                            // An item is allowed for a level when WriteLevel1 <= level and, if
                            // WriteLevel2 is not -1, level <= WriteLevel2. Example: with levels
                            // {1,3} and an item with WriteLevel1=2 and WriteLevel2=-1, level 1 is
                            // skipped and level 3 admits the item.
                            if (execLevel < recCode.WriteLevel1 || (recCode.WriteLevel2 != -1 && execLevel > recCode.WriteLevel2))
                            {
                                continue;
                            }
                            // Children are matched by code prefix, so with code "3" an item coded
                            // "301" qualifies. A later root such as "4" does not.
                            if (recCode.Code.StartsWith(code))
                            {
                                ToolStripMenuItem temp = new ToolStripMenuItem();
                                temp.Text = recCode.ItemName;
                                temp.Tag = recCode;
                                // Each entry's Tag carries its item entity, and every entry shares
                                // the dcMenuItem_Click handler.
                                temp.Click += new EventHandler(dcMenuItem_Click);
                                // Duplicates are found by text because several levels can admit
                                // the same item. Example: an item with levels 0..5 passes for both
                                // 1 and 3 but is added once.
                                int exists = 0;
                                foreach (ToolStripMenuItem tMenu in dcMenu.Items)
                                {
                                    if (tMenu.Text == temp.Text)
                                    {
                                        exists = 1;
                                    }
                                }
                                if (exists == 0)
                                {
                                    dcMenu.Items.Add(temp);
                                }
                            }
                        }

                    }
                }
                else
                {
                    // For a one-character non-virtual root, the method returns null as soon as the
                    // group has no level list.
                    if (rec.Code.Length == 1 && rec.IsVirture == "0")
                    {
                        //表的根目录 下一级就是项目
                        if (doctorGroup.CurrentExecuteLevel == null)
                            return null;
                        foreach (int doctorGroupLevel in doctorGroup.CurrentExecuteLevel)
                        {

                            int execLevel = doctorGroupLevel;
                            if (execLevel < rec.WriteLevel1 || (rec.WriteLevel2 != -1 && execLevel > rec.WriteLevel2))
                            {
                                continue;
                            }
                        }

                    }
                }

            }
            // Holds one entry per distinct allowed child name, in item-list order. The menu is
            // empty when nothing matched.
            return dcMenu;
        }


        /// <summary>
        /// Rebuilds every top-level node of trvInpatient for one admission. Null arguments fall
        /// back to currentInpatient and currentGroup.
        /// </summary>
        public void RefreshTrvInpatient(Medical.Entity.Common.InpatientEntity inpatientEntity, Medical.Entity.Common.DoctorGroupEntity doctorGroupEntity)
        {
            try
            {
                // Reads the vertical scroll position (bar 1 is the vertical bar in Win32) before
                // the tree is cleared, so it can be restored at the end.
                int vertValue = GetScrollPos((int)trvInpatient.Handle, 1);

                // Keeps the current top node in _currentTopNode before the nodes are discarded.
                this._currentTopNode = this.trvInpatient.TopNode;
                if (inpatientEntity == null)
                {
                    inpatientEntity = currentInpatient;
                }
                if (doctorGroupEntity == null)
                    doctorGroupEntity = currentGroup;

                // Everything below is added again, and the order of the Add calls is the order the
                // user sees.
                trvInpatient.Nodes.Clear();


                // Fetches the patient's admission list; later a non-empty result adds the history
                // node.
                List<InpatientEntity> lstInpatient = new Medical.Common.Handler.InpatientHandler().GetInpatientListByInpatientId(inpatientEntity.Id, inpatientEntity.InHospitalId);


                // "Y" makes node visibility depend on function rights, and null or "N" makes it
                // depend on user modules. Any other value skips both branches here and further
                // down, leaving only the shared nodes.
                if (strSFQYPTCD != null && strSFQYPTCD == "Y")
                {
                    this.trvInpatient.Nodes.Add(GetDiagnoses());//诊断
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_001"))
                    {
                        this.trvInpatient.Nodes.Add(InitFirstPageNode(inpatientEntity.InHospitalId));
                    }
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_002"))
                    {
                        // ZS_XBASY "Y" picks InitNewCHFirstPageNode; otherwise InitCHFirstPageNode
                        // is used.
                        if (Util.SystemUtil.GetSystemParameter("ZS_XBASY") != null && Util.SystemUtil.GetSystemParameter("ZS_XBASY") == "Y")
                        {
                            this.trvInpatient.Nodes.Add(InitNewCHFirstPageNode(inpatientEntity.InHospitalId));
                        }
                        else
                        {
                            this.trvInpatient.Nodes.Add(InitCHFirstPageNode(inpatientEntity.InHospitalId));
                        }
                    }
                }
                else if (strSFQYPTCD == null || strSFQYPTCD == "N")
                {
                    // The diagnosis node is left out for records in BACK state. It is shown unless
                    // ZS_SFXSJBZD is explicitly "N".
                    if (inpatientEntity.MedicalRecordState != Entity.Resident.MedicalRecordState.BACK)//bug 单病种回退
                    {
                        if (Util.SystemUtil.GetSystemParameter("ZS_SFXSJBZD", "Y") != "N")
                        {
                            this.trvInpatient.Nodes.Add(GetDiagnoses());//诊断
                        }
                    }
                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_Xysy") != null)
                    {
                        this.trvInpatient.Nodes.Add(InitFirstPageNode(inpatientEntity.InHospitalId));
                    }
                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_Zysy") != null)
                    {
                        this.trvInpatient.Nodes.Add(InitNewCHFirstPageNode(inpatientEntity.InHospitalId));
                    }
                }
                //病程
                if (!string.IsNullOrEmpty(inpatientEntity.WSSFSQ))
                {
                    diseaseTempNode = InitSQBLCourseNode(inpatientEntity, doctorGroupEntity);
                }
                else
                {
                    diseaseTempNode = InitDiseaseCourseNode(inpatientEntity.InHospitalId, doctorGroupEntity);
                }
                //书写病历
                if (Util.SystemUtil.GetSystemParameter("ZS_SFSYBLWS", "Y") != "N")
                {
                    this.trvInpatient.Nodes.Add(diseaseTempNode);
                }

                // The doctor-advice node is always added. The clinical-path node is added only
                // when BlnClinicalPath is true.
                this.trvInpatient.Nodes.Add(InitDoctorAdviceNode(inpatientEntity.InHospitalId));
                if (inpatientEntity.BlnClinicalPath) this.trvInpatient.Nodes.Add(InitClinicPathNode(inpatientEntity.InHospitalId));
                if (Util.SystemUtil.GetSystemParameter("ZS_SFSYBLWS", "Y") != "N")
                {
                    //护理文书是否有第三方的软件
                    string hlurl = Util.SystemUtil.GetSystemParameter("ZS_HLWSURL", "N");
                    // ZS_HLWSURL empty or "N" adds the temperature node, and "Y" adds no nursing
                    // node. Any other value adds a childless node named "HuLiWenShuXing".
                    if (!string.IsNullOrEmpty(hlurl) && hlurl != "N")
                    {
                        if (hlurl != "Y")
                        {
                            TreeNode nodeHLWS = new TreeNode("护理文书");
                            nodeHLWS.Name = "HuLiWenShuXing";
                            nodeHLWS.ImageKey = "Document";
                            this.trvInpatient.Nodes.Add(nodeHLWS);
                        }
                    }
                    else
                    {
                        this.trvInpatient.Nodes.Add(InitAnimalHeatNode(inpatientEntity.InHospitalId));
                    }
                    // The self-check node is tied to the same ZS_SFSYBLWS switch as the nursing
                    // node.
                    this.trvInpatient.Nodes.Add(InitSelfCheckNode(inpatientEntity.InHospitalId));
                }
                if (strSFQYPTCD != null && strSFQYPTCD == "Y")
                {
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_003"))
                    {
                        this.trvInpatient.Nodes.Add(InitStudyNode(inpatientEntity.InHospitalId));//检查报告
                    }
                    //pacs 预约查询
                    if (Util.SystemUtil.GetSystemParameter("ZS_JCYYCXURL", "N") != "N")
                    {
                        // Added whenever ZS_JCYYCXURL has any value other than "N".
                        this.trvInpatient.Nodes.Add(GetClinicsche()); 
                    }
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_004"))
                    {
                        this.trvInpatient.Nodes.Add(InitObservationNode(inpatientEntity.InHospitalId));
                    }

                    InitLinkCall();

                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_007"))
                    {
                        this.trvInpatient.Nodes.Add(InitInfectiousDiseaseNode(inpatientEntity));
                    }

                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_005"))
                    {
                        this.trvInpatient.Nodes.Add(InitDeptDirectionAuditNode(inpatientEntity.InHospitalId));
                    }
                    //手术申请
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_006"))
                    {
                        this.trvInpatient.Nodes.Add(GetOperation());
                    }
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_031"))
                    {
                        this.trvInpatient.Nodes.Add(GetCtrlBloodTransApply());
                    }
                    #region 处方点评查阅
                    // This node depends on dictionary rows under "处方点评查阅" rather than on a right
                    // or module.
                    if (Medical.Common.Handler.DoctorHandler.GetBM_TYZD00("处方点评查阅").Rows.Count > 0)
                    {
                        this.trvInpatient.Nodes.Add(GetPrescriptionReview());
                    }
                    #endregion
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_029"))
                    {
                        this.trvInpatient.Nodes.Add(GetHZApply(inpatientEntity));
                    }
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_030"))
                    {
                        this.trvInpatient.Nodes.Add(GetTSSYYWApply(inpatientEntity));
                    }
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_013"))
                    {
                        this.trvInpatient.Nodes.Add(GetAnamnesis());
                    }
                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_014"))
                    {
                        this.trvInpatient.Nodes.Add(GetPatientPageviews());
                    }

                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_015"))
                    {
                        this.trvInpatient.Nodes.Add(GetMedicalinformation());
                    }
                    // The history node is added only when the admission list is non-null and
                    // non-empty.
                    if (lstInpatient != null && lstInpatient.Count > 0)
                    {
                        this.trvInpatient.Nodes.Add(GetInHospitalHistory());
                    }

                    if (Util.SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_023"))
                    {
                        this.trvInpatient.Nodes.Add(GetInpatientInfo());
                    }
                    if (Util.SystemUtil.GetSystemParameter("ZS_BLGLQYBLPF", "N") == "Y") this.trvInpatient.Nodes.Add(InitCtrlEvaluation());
                    //如果配置了云手套，就显示
                    if (Util.SystemUtil.GetSystemParameter("ZS_YSTURL", "N").Length > 1)
                    {
                        this.trvInpatient.Nodes.Add(GetYstNode());
                    }
                }
                else if (strSFQYPTCD == null || strSFQYPTCD == "N")
                {
                    //检查报告
                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_JCBG") != null)
                    {
                        this.trvInpatient.Nodes.Add(InitStudyNode(inpatientEntity.InHospitalId));
                    }
                    //环状关联病历
                    InitLinkCall();
                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_BLGD") != null)
                    {
                        // The batch-submit toolbar item follows the ZS_V_BLGD module, and only in
                        // the module-based branch.
                        this.toolMISubmit.Visible = true;//批量提交
                    }
                    else
                    {
                        this.toolMISubmit.Visible = false;//批量提交
                    }

                    // The lab section is allowed when the parameter is missing or equals "Y" after
                    // trimming. The ZS_V_JYBG module is still required.
                    if (Util.SystemUtil.GetSystemParameter("ZS_SFXSJYJG") == null || Util.SystemUtil.GetSystemParameter("ZS_SFXSJYJG").Trim() == "Y")
                    {
                        //化验报告
                        if (Util.SystemUtil.GetSystemUserModule("ZS_V_JYBG") != null)
                        {
                            this.trvInpatient.Nodes.Add(InitObservationNode(inpatientEntity.InHospitalId));
                        }
                    }

                    if (Util.SystemUtil.GetSystemParameter("ZS_Observation") == "M")
                    {
                        // Added only when ZS_Observation is exactly "M".
                        this.trvInpatient.Nodes.Add(InitCtrlExamineM(inpatientEntity.InHospitalId));
                    }

                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_KSZKSH") != null)
                    {
                        this.trvInpatient.Nodes.Add(InitDeptDirectionAuditNode(inpatientEntity.InHospitalId));
                    }

                    //手术申请
                    if (Medical.Common.Util.SystemUtil.GetSystemUserModule("ZS_V_SSSQ") != null)
                    {
                        this.trvInpatient.Nodes.Add(GetOperation());
                    }
                    //麻醉记录
                    if (Util.SystemUtil.GetSystemParameter("ZS_MZJLURL", "N") != "N")
                    {
                        this.trvInpatient.Nodes.Add(GetAnesthesiaRecords());
                    }
                    // The infectious-disease node is always built, but in this branch it is added
                    // only when it has child nodes.
                    TreeNode tnode = InitInfectiousDiseaseNode(inpatientEntity);
                    if (tnode.Nodes.Count > 0)
                    {

                        this.trvInpatient.Nodes.Add(tnode);
                    }
                    //输血申请
                    if (Medical.Common.Util.SystemUtil.GetSystemUserModule("ZS_V_SXSQ") != null)
                    {
                        this.trvInpatient.Nodes.Add(GetCtrlBloodTransApply());
                    }
                    #region 处方点评查阅
                    if (Medical.Common.Handler.DoctorHandler.GetBM_TYZD00("处方点评查阅").Rows.Count > 0)
                    {
                        this.trvInpatient.Nodes.Add(GetPrescriptionReview());
                    }
                    #endregion
                    //血糖单
                    if (Medical.Common.Util.SystemUtil.GetSystemUserModule("ZS_V_XTXXCX") != null)
                    {
                        this.trvInpatient.Nodes.Add(GetBloodSugarInfo());
                    }
                    //既往病史
                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_JWJBS") != null)
                    {
                        this.trvInpatient.Nodes.Add(GetAnamnesis());
                    }

                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_BRZHLL") != null)
                    {
                        this.trvInpatient.Nodes.Add(GetPatientPageviews());
                    }

                    if (Util.SystemUtil.GetSystemUserModule("ZS_V_BRZLCX") != null)
                    {
                        this.trvInpatient.Nodes.Add(GetMedicalinformation());
                    }
                    if (lstInpatient != null && lstInpatient.Count > 0)
                    {
                        this.trvInpatient.Nodes.Add(GetInHospitalHistory());
                    }
                    if (Medical.Common.Util.SystemUtil.GetSystemParameter("ZS_BLGLQYBLPF", "N") == "Y") this.trvInpatient.Nodes.Add(InitCtrlEvaluation());
                }
                // These five nodes go last in both branches when ZS_XMKQYYUSE is "Y".
                if (Util.SystemUtil.GetSystemParameter("ZS_XMKQYYUSE", "N") == "Y")
                {
                    this.trvInpatient.Nodes.Add(CreateHealthNode());
                    this.trvInpatient.Nodes.Add(CreateVideoNode());
                    this.trvInpatient.Nodes.Add(Create360ViewNode());
                    this.trvInpatient.Nodes.Add(CreateAmaesthesiaSheet());
                    this.trvInpatient.Nodes.Add(CreateCriticalClosed());
                }
                // Restores the saved vertical position on the rebuilt tree. This step does not run
                // when an exception occurs.
                SetScrollPos(trvInpatient.Handle, 1, vertValue, true);

            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text in a message box. The tree keeps
                // whatever nodes were added before the failure.
                Medical.Common.MessageShow.CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "RefreshTrvInpatient");
            }


        }
        /// <summary>
        /// 影像资料
        /// </summary>
        /// <returns></returns>
        private TreeNode CreateVideoNode()
        {
            // Each of these leaf nodes has only text, a Name and the shared "AnamnesisNode" icon,
            // with no Tag or children, so its Name is its only key.
            TreeNode node = new TreeNode("调阅区域影像");
            node.Name = "VideoNode";
            node.ImageKey = "AnamnesisNode";
            return node;
        }
        /// <summary>
        /// 健康检查检验
        /// </summary>
        /// <returns></returns>
        private TreeNode CreateHealthNode()
        {
            // Same shape as the video node; the Name is "HealthyNode".
            TreeNode node = new TreeNode("健康检查检验");
            node.Name = "HealthyNode";
            node.ImageKey = "AnamnesisNode";
            return node;
        }
        /// <summary>
        /// 360患者视图
        /// </summary>
        /// <returns></returns>
        private TreeNode Create360ViewNode()
        {
            // Same shape; the Name is "360ViewNode".
            TreeNode node = new TreeNode("360患者视图");
            node.Name = "360ViewNode";
            node.ImageKey = "AnamnesisNode";
            return node;
        }
        /// <summary>
        /// 麻醉记录单
        /// </summary>
        /// <returns></returns>
        private TreeNode CreateAmaesthesiaSheet()
        {
            // Same shape; the Name is "AmaesthesiaSheet".
            TreeNode node = new TreeNode("麻醉记录单");
            node.Name = "AmaesthesiaSheet";
            node.ImageKey = "AnamnesisNode";
            return node;
        }

        /// <summary>
        /// 危急值闭环
        /// </summary>
        /// <returns></returns>
        private TreeNode CreateCriticalClosed()
        {
            // Same shape; the Name is "CriticalClosed".
            TreeNode node = new TreeNode("危急值闭环");
            node.Name = "CriticalClosed";
            node.ImageKey = "AnamnesisNode";
            return node;
        }
        /// <summary>
        ///病程节点
        /// </summary>
        /// <returns></returns>
        private TreeNode InitSQBLCourseNode(Medical.Entity.Common.InpatientEntity patientEntity, Medical.Entity.Common.DoctorGroupEntity group)
        {
            // Returns a "病程" root whose direct children are the authorized "住院病历" documents,
            // followed by three folders: "住院记录", "病程记录" and "其它记录".
            TreeNode diseaseCourseNode = new TreeNode("病程");
            ContextMenuStrip cms = GetDiseaseCourseMenu(group);
            Medical.Common.Handler.MedicalRecordHandler recHandler = new Medical.Common.Handler.MedicalRecordHandler();
            Medical.Common.Handler.MedicalRecordWritHandler writHandler = new Medical.Common.Handler.MedicalRecordWritHandler();
            // All documents for the admission are fetched once, and each loop below filters that
            // same list.
            List<Entity.Resident.MedicalRecordWritEntity> recordWrits = writHandler.GetMedicalRecordWritListByInpatient(patientEntity.InHospitalId);

            //住院病历
            foreach (Entity.Resident.MedicalRecordWritEntity record in recordWrits)
            {
                // Only documents whose ItemCode equals "住院病历" exactly go directly under the root.
                // Each one must also pass the authorization check for the logged-in user.
                if (record.ItemCode == Entity.Resident.MedicalRecordItemCode.住院病历)
                {
                    if (sqHandler.IsZS_BLWSSQExist(record.WritId, Medical.Common.Util.SystemUtil.LoginUser.UserId))
                    {
                        TreeNode node = new TreeNode(record.WritName);
                        node.Tag = record;
                        node.ImageKey = "xml";
                        // Each document node gets its own context menu built by DeleteEntryMenu
                        // for that record.
                        ContextMenuStrip tempRcms = DeleteEntryMenu(record);
                        node.ContextMenuStrip = tempRcms;
                        diseaseCourseNode.Nodes.Add(node);
                    }
                }
            }

            TreeNode ss = new TreeNode("住院记录");
            // The "new document" menus for the three folders are kept in dcMenu1, dcMenu2 and
            // dcMenu3, not assigned to the folder nodes.
            dcMenu1 = GetDiseaseCourseMenu(group, "住院记录");
            ss.ImageKey = "folder";
            foreach (Entity.Resident.MedicalRecordWritEntity record in recordWrits)
            {
                if (sqHandler.IsZS_BLWSSQExist(record.WritId, Medical.Common.Util.SystemUtil.LoginUser.UserId))
                {
                    // Folder membership is decided by ItemCode prefix, so child item codes land in
                    // the matching folder.
                    if (record.ItemCode.StartsWith(Entity.Resident.MedicalRecordItemCode.住院记录))
                    {
                        TreeNode node = new TreeNode(record.WritName);
                        node.Tag = record;
                        node.ImageKey = "xml";
                        ContextMenuStrip tempRcms = DeleteEntryMenu(record);
                        node.ContextMenuStrip = tempRcms;
                        ss.Nodes.Add(node);
                    }
                }
            }
            diseaseCourseNode.Nodes.Add(ss);

            TreeNode bc = new TreeNode("病程记录");
            dcMenu2 = GetDiseaseCourseMenu(group, "病程记录");
            bc.ImageKey = "folder";
            foreach (Entity.Resident.MedicalRecordWritEntity record in recordWrits)
            {
                if (sqHandler.IsZS_BLWSSQExist(record.WritId, Medical.Common.Util.SystemUtil.LoginUser.UserId))
                {
                    if (record.ItemCode.StartsWith(Entity.Resident.MedicalRecordItemCode.病程记录))
                    {
                        TreeNode node = new TreeNode(record.WritName);
                        node.Tag = record;
                        node.ImageKey = "xml";
                        ContextMenuStrip tempRcms = DeleteEntryMenu(record);
                        bc.Nodes.Add(node);
                    }
                }
            }
            diseaseCourseNode.Nodes.Add(bc);
            TreeNode qt = new TreeNode("其它记录");
            dcMenu3 = GetDiseaseCourseMenu(group, "其它记录");
            qt.ImageKey = "folder";
            // The other-record documents are collected in an ArrayList because the ordering helper
            // takes and returns one.
            ArrayList recordWrit = new ArrayList();//用于排序
            foreach (Entity.Resident.MedicalRecordWritEntity wrecord in recordWrits)
            {
                if (sqHandler.IsZS_BLWSSQExist(wrecord.WritId, Medical.Common.Util.SystemUtil.LoginUser.UserId))
                {
                    if (wrecord.ItemCode.StartsWith(Entity.Resident.MedicalRecordItemCode.其它记录))
                    {
                        recordWrit.Add(wrecord);
                    }
                }
            }
            // Only this folder is sorted, by item code. The two earlier folders keep the order in
            // which the documents were fetched.
            recordWrit = writHandler.OrderMedicalRecordWritListByItemCode(recordWrit);
            for (int i = 0; i < recordWrit.Count; i++)
            {
                TreeNode node = new TreeNode(((Entity.Resident.MedicalRecordWritEntity)recordWrit[i]).WritName);
                node.Tag = (Entity.Resident.MedicalRecordWritEntity)recordWrit[i];
                node.ImageKey = "xml";
                ContextMenuStrip tempRcms = DeleteEntryMenu((Entity.Resident.MedicalRecordWritEntity)recordWrit[i]);
                qt.Nodes.Add(node);
            }
            diseaseCourseNode.Nodes.Add(qt);
            // The root gets the "Disease" icon and is returned for RefreshTrvInpatient to store in
            // diseaseTempNode.
            diseaseCourseNode.ImageKey = "Disease";
            return diseaseCourseNode;
        }
    }
}
