/*
 * Builds the context menu for creating inpatient medical-record documents, and handles both
 * picking an entry from it and closing a document's editor tab. GetDiseaseCourseMenu reads the
 * record item list and keeps items whose write-level range admits one of the doctor group's
 * current levels. Each leaf entry carries its MedicalRecordItemEntity in Tag and is wired to
 * dcMenuItem_Click. The click handler runs permission, ordering, uniqueness and occupancy checks,
 * any of which can stop it early, then lets the user pick a template and opens an editor in a tab
 * named and tagged by document kind. ctrlEntry_CloseTabClick is registered on that editor and
 * removes the matching tab once the editor agrees to close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Medical.Common;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Resident.ResidentControl;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Common.Data;
using Medical.Common.MessageShow;
using DevComponents.DotNetBar;
using EditorSaaS.VersionControl.Common.ExecFunc;


namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 住院病人管理主界面,中间界面的左上角树状图部分
    /// </summary>
    public partial class FrmMain : Form, ModuleLib.IModuleShowMessageHandler
    {
        #region 生成文书模板菜单
        /// <summary>
        /// 生成文书模板菜单
        /// </summary>
        /// <returns></returns>
        private ContextMenuStrip GetDiseaseCourseMenu(DoctorGroupEntity doctorGroup)
        {
            MedicalRecordWritHandler recordWritHandler = new MedicalRecordWritHandler();
            int rightLevel = -2;
            // For selectArea "2" or "3", an empty CurrentExecuteLevel list is seeded with
            // docGroupRightLevel so the level filters below have something to test. The list
            // belongs to the passed group and is changed in place, so later calls with the same
            // group see the seeded level.
            if (selectArea == "2" || selectArea == "3")
            {
                rightLevel = docGroupRightLevel;
                if (doctorGroup.CurrentExecuteLevel.Count < 1)
                {
                    doctorGroup.CurrentExecuteLevel.Add(rightLevel);
                }
            }

            ContextMenuStrip menu = new ContextMenuStrip(components);
            // The loop depends on list order. A one-character code heads a category, and its
            // children are found by scanning forward for codes that start with that character. A
            // child placed before its head is never attached.
            List<MedicalRecordItemEntity> itemList = recordWritHandler.GetMedicalRecordItemList();
            for (int index = 0; index < itemList.Count; index++)
            {
                MedicalRecordItemEntity item = itemList[index];
                // Only one-character codes become top-level entries. IsVirture "1" makes a submenu
                // holder with no click handler. IsVirture "0" makes a directly clickable entry.
                // Longer codes appear only as children of a virtual head.
                if (item.Code.Length == 1 && item.IsVirture == "1")
                {
                    // 虚拟分类：收集其下当前级别可书写的文书
                    ToolStripMenuItem groupItem = new ToolStripMenuItem();
                    groupItem.Text = item.ItemName;
                    groupItem.Tag = item;
                    // The scan runs to the end of the list, not just to the next head. A child
                    // with code "3B" under head "3" is taken, and "4A" is skipped by the prefix
                    // test below.
                    for (int childIndex = index + 1; childIndex < itemList.Count; childIndex++)
                    {
                        foreach (int level in doctorGroup.CurrentExecuteLevel)
                        {
                            MedicalRecordItemEntity child = itemList[childIndex];
                            // An item is writable at a level when WriteLevel1 <= level and, unless
                            // WriteLevel2 is -1 (no upper bound), level <= WriteLevel2. Example:
                            // WriteLevel1 2 and WriteLevel2 -1 rejects level 1 and accepts level
                            // 5. With WriteLevel2 3, level 5 is rejected.
                            if (level < child.WriteLevel1 || (child.WriteLevel2 != -1 && level > child.WriteLevel2))
                            {
                                continue;
                            }
                            if (!child.Code.StartsWith(item.Code))
                            {
                                continue;
                            }
                            ToolStripMenuItem childItem = new ToolStripMenuItem();
                            childItem.Text = child.ItemName;
                            childItem.Tag = child;
                            childItem.Click += new EventHandler(dcMenuItem_Click);
                            // With several current levels, the same child can pass more than once.
                            // Comparing display text keeps one submenu entry per name, so two
                            // items that share a name also collapse into one.
                            bool exists = false;
                            foreach (ToolStripMenuItem existing in groupItem.DropDownItems)
                            {
                                if (existing.Text == childItem.Text)
                                {
                                    exists = true;
                                }
                            }
                            if (!exists)
                            {
                                groupItem.DropDownItems.Add(childItem);
                            }
                        }
                    }
                    // The head is added even when no child passed the filters, which leaves it
                    // with an empty submenu.
                    menu.Items.Add(groupItem);
                }
                else if (item.Code.Length == 1 && item.IsVirture == "0")
                {
                    // Returning here discards the whole menu, including entries already built, so
                    // the caller receives null.
                    if (doctorGroup.CurrentExecuteLevel == null)
                    {
                        return null;
                    }
                    foreach (int level in doctorGroup.CurrentExecuteLevel)
                    {
                        if (level < item.WriteLevel1 || (item.WriteLevel2 != -1 && level > item.WriteLevel2))
                        {
                            continue;
                        }
                        ToolStripMenuItem writItem = new ToolStripMenuItem();
                        writItem.Text = item.ItemName;
                        writItem.Tag = item;
                        writItem.Click += new EventHandler(dcMenuItem_Click);
                        bool exists = false;
                        // Duplicates are checked against every top-level entry, virtual heads
                        // included, by text only.
                        foreach (ToolStripMenuItem existing in menu.Items)
                        {
                            if (existing.Text == writItem.Text)
                            {
                                exists = true;
                            }
                        }
                        if (!exists)
                        {
                            menu.Items.Add(writItem);
                        }
                    }
                }
            }
            return menu;
        }
        #endregion

        /// <summary>
        /// 新建文书
        /// </summary>
        private void dcMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from the checks, queries or editor setup is caught at the end and
            // shown through CustomerMessageBox, so a failure ends this click without propagating.
            try
            {
                ToolStripItem menuItem = (ToolStripItem)sender;
                string zrWritCheck = null;
                string tabName = "";
                // The patient comes from the selected tree node, while the record item comes from
                // the clicked menu entry's Tag.
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                // brxx01 is used only for the write-once count below. The other document counts
                // are keyed by InHospitalId.
                int brxx01 = writHandler.GetBrxx01ByZyid(inpatient.InHospitalId);
                MedicalRecordItemEntity item = (MedicalRecordItemEntity)menuItem.Tag;
                // Repeatable course records (code starting "3", IsOnly "0") get the current date
                // in yyyyMMdd form, in 【】 brackets, appended to the tab name. This lets same-kind
                // documents from different days be told apart.
                if (item.Code.StartsWith("3") && item.IsOnly == "0")
                {
                    tabName = item.ItemName + "【" + SystemUtil.Now.ToString("yyyyMMdd") + "】";
                }
                else
                {
                    tabName = item.ItemName;
                }

                string sql;
                DataTable table;
                // A record in BACK state can take new documents only when a ZS_BLGDTH row for this
                // admission has SHHTNR containing "-1". Otherwise the user is told to apply
                // through the rollback request and nothing is created.
                if (inpatient.MedicalRecordState == MedicalRecordState.BACK)
                {
                    sql = "select * from ZS_BLGDTH where instr(SHHTNR,'-1')>0 and ZYID00 = " + inpatient.InHospitalId.ToString();
                    table = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    if (table.Rows.Count <= 0)
                    {
                        MessageBox.Show("病历已经归档，请从【病历回退申请】选择【新建各类记录】重新提交申请");
                        return;
                    }
                }

                // Only code "3B" is gated here. When strSFQYPTCD is "Y", the front-function
                // permission decides. Otherwise the ZS_V_HZSQ user module decides.
                if (strSFQYPTCD != null && strSFQYPTCD == "Y")
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("V_FRONT_ZLGL_0002") && item.Code == "3B")
                    {
                        MessageBox.Show("没有此权限，请与管理员联系", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else if (SystemUtil.GetSystemUserModule("ZS_V_HZSQ") == null && item.Code == "3B")
                {
                    MessageBox.Show("没有此权限，请与管理员联系", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // For code "3C", with the fee parameter on and at least one consultation advice
                // row, the user may open the fee dialog. Answering No or closing that dialog does
                // not stop creation.
                if (SystemUtil.GetSystemParameter("ZS_HZBCQYHZSF", "N").ToUpper() == "Y" && item.Code == "3C")
                {
                    if (ProjectMedicalHandle.GetConsultationAdvice(inpatient.InHospitalId.ToString()).Count > 0)
                    {
                        if (MessageBox.Show("当前正在写会诊意见记录，是否需要收会诊费？", "会诊收费", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            FrmConsultationProject frmProject = new FrmConsultationProject(inpatient.InHospitalId.ToString());
                            frmProject.ShowDialog();
                        }
                    }
                }

                // ZRZYBZ "1" or "2" runs CheckZrBrIsHasWs for every item except the first course
                // and admission records. Its result is passed to the template selector. For "3", a
                // reminder is shown when remindZrzybr reports one is due.
                if ((inpatient.ZRZYBZ == "1" || inpatient.ZRZYBZ == "2")
                    && item.Code != MedicalRecordItemCode.首次病程记录
                    && item.Code != MedicalRecordItemCode.入院记录)
                {
                    zrWritCheck = CheckZrBrIsHasWs(item);
                }
                else if (inpatient.ZRZYBZ == "3")
                {
                    if (writHandler.remindZrzybr(inpatient.InHospitalId))
                    {
                        MessageBox.Show(" 该病人为择日入院病人，现已转正式入院，请及时完善相关病历资料", "择日入院病人提醒");
                        writHandler.remindZrzybrUpdate(inpatient.InHospitalId);
                    }
                }

                // This reminder does not block creation.
                if (item.Code == MedicalRecordItemCode.首次病程记录 && SystemUtil.GetSystemParameter("ZS_CJSCQTSQZ", "N").ToLower() == "y")
                {
                    MessageBox.Show("请确认病人已签字【入院告知和委托书】！", "住院病人");
                }

                int writCount;
                // With ZS_SFXCJSCBC set to "y" in any case, an admission record can be started
                // only after at least one first course record exists.
                if (SystemUtil.GetSystemParameter("ZS_SFXCJSCBC") != null && SystemUtil.GetSystemParameter("ZS_SFXCJSCBC").ToLower() == "y")
                {
                    if (item.Code == MedicalRecordItemCode.入院记录)
                    {
                        writCount = writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, MedicalRecordItemCode.首次病程记录);
                        if (writCount == 0)
                        {
                            MessageBox.Show("先撰写首次病程记录再撰写入院记录", "住院病人");
                            return;
                        }
                    }
                }

                // IsOnly "1" allows a single document of this item per patient, counted through
                // brxx01.
                if (item.IsOnly == "1" && writHandler.GetMedicalRecordWritCountByItem(brxx01, item.Code) > 0)
                {
                    MessageBox.Show("【" + item.ItemName + "】文书只能书写一次！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A missing transfer-out record only asks for confirmation, and No cancels. The
                // handover check below follows the same pattern.
                if (item.Code == MedicalRecordItemCode.转入记录)
                {
                    writCount = writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, MedicalRecordItemCode.转出记录);
                    if (writCount == 0)
                    {
                        if (MessageBox.Show("该病人的转出记录尚未撰写或者尚未被上级医师审签，是否继续？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                if (item.Code == MedicalRecordItemCode.接班记录)
                {
                    writCount = writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, MedicalRecordItemCode.交班记录);
                    if (writCount == 0)
                    {
                        if (MessageBox.Show("该病人的交班记录未撰写，是否继续？", "住院病人", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                // Only when ZS_SFCJCFJL is "n": superior rounds require a first course record and
                // a non-empty IsExitWrite result. Rounds and daily records also get a non-blocking
                // warning when IsSxjl is true and no "3K" document exists.
                if (SystemUtil.GetSystemParameter("ZS_SFCJCFJL") != null && SystemUtil.GetSystemParameter("ZS_SFCJCFJL").ToLower() == "n")
                {
                    if (item.Code == MedicalRecordItemCode.上级医师查房记录)
                    {
                        writCount = writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, MedicalRecordItemCode.首次病程记录);
                        string admissionWrit = writHandler.IsExitWrite(inpatient.InHospitalId);
                        if (writCount == 0 || admissionWrit == "")
                        {
                            MessageBox.Show("入院记录或首次病程记录未撰写", "住院病人");
                            return;
                        }
                    }
                    if (item.Code == MedicalRecordItemCode.上级医师查房记录 || item.Code == MedicalRecordItemCode.日常病程记录)
                    {
                        writCount = writHandler.GetMedicalRecordWritCountByItem(inpatient.InHospitalId, "3K");
                        if (IsSxjl(inpatient.InHospitalId) && writCount == 0)
                        {
                            MessageBox.Show("病人有输血情况，但未写输血记录");
                        }
                    }
                }

                // 文书占用检查
                MedicalRecordWritEntity openWrit = writHandler.GetExistOpenMergerMedicalRecordByInpatient(inpatient.InHospitalId, item.Code);
                // writOccupied ends false only when the idle-timeout branch is reached. Every
                // other path sets it true. With openWrit null, the block below is skipped
                // regardless.
                bool writOccupied = false;
                if (openWrit != null && item.IsSinglePage == "0"
                    && SystemUtil.GetSystemParameter("ZS_SFKQFZDKBJ") != null
                    && SystemUtil.GetSystemParameter("ZS_SFKQFZDKBJ").ToUpper() == "Y")
                {
                    // The parameter holds minutes. "30" gives a 1800-second threshold, so an
                    // editor last active 40 minutes ago (2400 s) counts as stale, and one active
                    // 20 minutes ago (1200 s) counts as occupied.
                    string timeoutMinutes = SystemUtil.GetSystemParameter("ZS_DCSJPDWSGB");
                    if (timeoutMinutes != null && timeoutMinutes.ToString() != "0")
                    {
                        DataSet writSet = writHandler.GetWritByItemCodeAndWritID(inpatient.InHospitalId, item.Code, openWrit.WritId);
                        // idleSeconds stays 0 when JSRQSJ is empty, and 0 fails the > 0 test
                        // below, so a missing timestamp is treated as occupied.
                        double idleSeconds = 0d;
                        if (writSet.Tables[0].Rows.Count > 0)
                        {
                            DataRow writRow = writSet.Tables[0].Rows[0];
                            if (writRow["JSRQSJ"].ToString() != "")
                            {
                                DateTime lastActive = Convert.ToDateTime(writRow["JSRQSJ"].ToString());
                                TimeSpan idle = SystemUtil.Now - lastActive;
                                idleSeconds = idle.TotalSeconds;
                            }
                            if (idleSeconds > 0d && idleSeconds >= Convert.ToInt32(timeoutMinutes) * 60)
                            {
                                int doctorId = 0;
                                if (int.TryParse(writRow["DQDKYS"].ToString(), out doctorId))
                                {
                                    DoctorEntity doctor = dh.GetDoctorById(doctorId);
                                    // The prompt appears only when another user or another IP
                                    // holds the document. The same user on the same machine passes
                                    // straight through as not occupied, as does an unparsable
                                    // DQDKYS.
                                    if (doctor.UserId != SystemUtil.LoginUser.UserId || writRow["DKIP00"].ToString() != OtherTool.GetIPAddress())
                                    {
                                        if (MessageBox.Show(string.Concat(new object[] { "当前文书可能被", doctor.Department.DeptName, "的", doctor.UserName, "（电脑：", writRow["DKIP00"], "）非正常关闭，点“是”解除占用，但请再次确认该电脑上已关闭此文书，否则可能丢失！" }), "文书占用", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                        // The lock is cleared only for repeatable items. For
                                        // write-once items, answering Yes still lets creation
                                        // proceed without that update.
                                        if (item.IsOnly == "0")
                                        {
                                            writHandler.UpdateLockMedicalRecord(0, inpatient.InHospitalId, item.Code, 0);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                writOccupied = true;
                            }
                        }
                        else
                        {
                            writOccupied = true;
                        }
                    }
                    else
                    {
                        writOccupied = true;
                    }
                }
                else
                {
                    writOccupied = true;
                }

                // Setting ZS_SFQXBLWSZYXZ to exactly "Y" (case-sensitive here) lets creation go
                // ahead even when another user holds the document.
                if (writOccupied && openWrit != null && SystemUtil.GetSystemParameter("ZS_SFQXBLWSZYXZ", "N") != "Y")
                {
                    DoctorEntity doctor = dh.GetDoctorById(openWrit.DQDKYS);
                    MessageBox.Show("当前文书正由" + doctor.Department.DeptName + "的用户\"" + doctor.UserName + "\"(电脑:" + openWrit.DKIP00 + ")使用中,只允许查看。如要创建，请先在该电脑关闭此文书，然后在本机重新打开。", "住院病人");
                    return;
                }

                // Cancelling the template dialog ends the click without creating an editor.
                FrmSelectRecordTemplate frmSelect = new FrmSelectRecordTemplate(item, "0", zrWritCheck);
                frmSelect.currents = currentInpatient;
                if (frmSelect.ShowDialog() == DialogResult.OK)
                {
                    int templateId = frmSelect.templateId;
                    // The editor is prepared before the post-operative time check. A stop at that
                    // check therefore adds no tab.
                    System.Windows.Forms.Control editor = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMREditorNsOfficeWrite1();
                    SetLoadFormPoision(editor);
                    // For codes "48" and "71", the tab is named after the chosen template instead
                    // of the item, which replaces any date suffix.
                    if (item.Code == "48" || item.Code == "71")
                    {
                        tabName = handler.GetMedicalRecordTemplate(frmSelect.templateId, MedicalRecordTemplateType.Writ).Name;
                    }
                    ModuleLib.NsOfficeEditorCreator.Instance.GetNsOfficefrmSRT(editor, frmSelect.CFYSXM, frmSelect.CFYS00, frmSelect.CFDJBH, frmSelect.CFDJMC, frmSelect.HZID00, frmSelect.SSDH00);
                    ModuleLib.NsOfficeEditorCreator.Instance.GetNsOffice(editor, inpatient, handler.GetMedicalRecordTemplate(frmSelect.templateId, MedicalRecordTemplateType.Writ), item, null, "NEW", 0, "");
                    // The default Tag joins "ctrlEntry", admission id, template id and item code.
                    // Admission 1001, template 25 and code "3A" give "ctrlEntry1001253A". The
                    // merged-tab branches below overwrite it with their own prefixes.
                    editor.Tag = "ctrlEntry" + inpatient.InHospitalId.ToString() + templateId.ToString() + item.Code;
                    // Three editor events are wired here. The last one routes close requests to
                    // ctrlEntry_CloseTabClick.
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorDoFun(editor, new EventHandler(ctrlEntry_DoFun));
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorRecord(editor, new EventHandler(ctrl_OpenMedicalRecord));
                    ModuleLib.NsOfficeEditorCreator.Instance.EMREditorClick(editor, new EventHandler(ctrlEntry_CloseTabClick));
                    SelectPatientNode(selectTreeNode, trvInpatient.Name);

                    if (item.Code == MedicalRecordItemCode.术后首次病程记录)
                    {
                        if (SystemUtil.GetSystemParameter("ZS_SFCJSHXJ") != null && SystemUtil.GetSystemParameter("ZS_SFCJSHXJ").ToLower() == "y")
                        {
                            sql = "SELECT SSQSRQ,SSQSSJ FROM SS_YW0000 WHERE ZYGHID='" + inpatient.InHospitalId + "'AND  BASYXS='0' ORDER BY SSQSRQ DESC,SSQSSJ DESC";
                            table = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                            if (table != null && table.Rows.Count > 0)
                            {
                                string operationDate = table.Rows[0]["SSQSRQ"].ToString();
                                string operationTime = table.Rows[0]["SSQSSJ"].ToString();
                                // SSQSRQ is read as year, month and day from its first eight
                                // characters, joined with SSQSSJ. A shorter value makes Substring
                                // throw, which the outer catch reports.
                                DateTime operationStart = Convert.ToDateTime(operationDate.Substring(0, 4) + "-" + operationDate.Substring(4, 2) + "-" + operationDate.Substring(6, 2) + " " + operationTime);
                                if (operationStart > DateTime.Now)
                                {
                                    MessageBox.Show("不能在手术之前创建术后记录信息！", "术后记录");
                                    return;
                                }
                            }
                        }
                    }

                    // item is the same entity stored in the menu entry's Tag, so XMFL00 and WSHBID
                    // set here persist on it for later clicks from that menu. A tagged tree node
                    // supplies the merge id under category "3".
                    if (SystemUtil.GetSystemParameter("ZS_QYSHBCJL", "N") == "Y")
                    {
                        TreeNode selectedNode = trvInpatient.SelectedNode;
                        if (selectedNode.Tag != null)
                        {
                            item.XMFL00 = "3";
                            item.WSHBID = selectedNode.Tag.ToString();
                        }
                        else if (item.Code == MedicalRecordItemCode.术后首次病程记录)
                        {
                            item.XMFL00 = "3";
                        }
                    }
                    else
                    {
                        item.WSHBID = item.WSHBID == null ? "0" : item.WSHBID;
                        item.XMFL00 = item.XMFL00 == null ? "0" : item.XMFL00;
                    }

                    // A document gets its own tab named tabName when it is single-page, when
                    // GetExistMedicalRecordByInpatient is true, or when the merge region is not
                    // started. Otherwise XMFL00 "1"/"2" and "3" get their own shared tab names,
                    // and everything else goes to the "病程记录" tab that the close handler searches
                    // for.
                    if (item.IsSinglePage == "1" || writHandler.GetExistMedicalRecordByInpatient(inpatient.InHospitalId) || !writHandler.IsStartMergerRegion())
                    {
                        AddTabs(Convert.ToString(inpatient.InHospitalId), editor, tabName);
                    }
                    else if (item.IsSinglePage == "0" && (item.XMFL00 == "1" || item.XMFL00 == "2"))
                    {
                        editor.Tag = "ctrlEntryXSEWSHB" + inpatient.InHospitalId.ToString() + templateId.ToString() + item.Code;
                        AddTabs(Convert.ToString(inpatient.InHospitalId), editor, "新生儿病程记录" + item.XMFL00);
                    }
                    else if (item.IsSinglePage == "0" && item.XMFL00 == "3")
                    {
                        string mergeId = "";
                        // A WSHBID of "0" adds nothing to the Tag, though the tab text still ends
                        // with it.
                        if (item.WSHBID != "0")
                        {
                            mergeId = item.WSHBID;
                        }
                        editor.Tag = "ctrlEntrySHBCJL" + inpatient.InHospitalId.ToString() + templateId.ToString() + item.Code + mergeId;
                        AddTabs(Convert.ToString(inpatient.InHospitalId), editor, "术后首次病程记录" + Convert.ToString(item.WSHBID));
                    }
                    else
                    {
                        editor.Tag = "ctrlEntryWSHB" + inpatient.InHospitalId.ToString() + templateId.ToString() + item.Code;
                        AddTabs(Convert.ToString(inpatient.InHospitalId), editor, "病程记录");
                    }
                }
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "dcMenuItem_Click");
            }
        }

        /// <summary>
        /// 关闭文书所在的页签
        /// </summary>
        public void ctrlEntry_CloseTabClick(object sender, EventArgs e)
        {
            // The handler stops when either tab collection has nothing to search. Note that the
            // two checks look at TabPatient and tabcontrol respectively.
            if (TabPatient.Tabs == null)
            {
                return;
            }
            if (tabcontrol.Tabs.Count == 0)
            {
                return;
            }
            foreach (SuperTabItem patientTab in TabPatient.Tabs)
            {
                // sender is the writ entity raised by the editor, not a control. Any other sender
                // type throws here, and this handler has no catch.
                MedicalRecordWritEntity writ = (MedicalRecordWritEntity)sender;
                // Patient tabs are matched by InHospitalId from their Tag, and tabs without an
                // InpatientEntity tag are skipped.
                InpatientEntity tabInpatient = (InpatientEntity)patientTab.Tag;
                if (tabInpatient == null || writ.InHospitalId != tabInpatient.InHospitalId)
                {
                    continue;
                }
                string tabText = "";
                // Merged course records ("3" codes, SFHBWS not "0") share the "病程记录" tab, so that
                // is the name searched for; other documents are found by their own name.
                if (writ.ItemCode.StartsWith("3") && writ.SFHBWS != "0")
                {
                    tabText = "病程记录";
                }
                else
                {
                    tabText = writ.WritName;
                }
                // The patient tab's first child control is taken to be the inner document
                // TabControl.
                DevComponents.DotNetBar.TabControl writTabs = (DevComponents.DotNetBar.TabControl)patientTab.AttachedControl.Controls[0];
                for (int index = 0; index < writTabs.Tabs.Count; index++)
                {
                    if (writTabs.Tabs[index].Text != tabText)
                    {
                        continue;
                    }
                    // Only the first same-named tab that holds an editor is closed. If Close
                    // returns false, the whole handler returns, leaving the tab and skipping the
                    // remaining patient tabs. The break after RemoveAt keeps the loop from running
                    // over shifted indices.
                    ResidentControl.ResidentControl editorControl = ModuleLib.NsOfficeEditorCreator.Instance.GetForm_EMRControl(writTabs.Tabs[index].AttachedControl.Controls[0]);
                    if (editorControl != null)
                    {
                        if (!editorControl.Close())
                        {
                            return;
                        }
                        writTabs.Tabs.RemoveAt(index);
                        break;
                    }
                }
            }
        }
    }
}
