/*
 * Builds the per-doctor-group patient tree and handles several context-menu actions on patient and
 * document nodes. The two Init methods load a group's patients, filter them by
 * `inpatientCollectionState`, and add one labelled, iconed node per patient under the group node.
 * Each patient entity goes into the node's Tag and into the group's InpatientList. Later handlers
 * read those Tags back through the `inpatientNode` field and `trvInpatient.SelectedNode`.
 * `txtstartdate_ValueChanged` resets the filter state and date range and then rebuilds the whole
 * tree through `InitTrvDocGroup`. `NewRecord`, `DeleteEntryMenu` and the click handlers act on
 * whichever patient or document node is current, so they assume the tree has already been built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.MessageShow;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Resident.ResidentControl;
using ModuleLib;
using MedicalMessageEntity = Medical.Entity.Resident.MedicalMessageEntity;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region Function

        #region InitDoctorGroupNode
        /// <summary>
        /// 初始化患者节点
        /// </summary>
        /// <param name="groupNode"></param>
        /// <param name="userId"></param>
        private void InitDoctorGroupNode(TreeNode groupNode, int userId)
        {

            // This local handler is used only to load the list; the per-patient flag lookups
            // further down go through the `inpatientHandler` and `writHandler` fields instead.
            InpatientHandler handler = new InpatientHandler();

            // The group node's Tag must hold a `DoctorGroupEntity`, otherwise this cast throws.
            // That entity also supplies the doctor level and receives every patient that is added
            // below.
            DoctorGroupEntity entity = (DoctorGroupEntity)groupNode.Tag;

            #region 取得病人列表
            string glsss = "";
            List<InpatientEntity> inpatientList = new List<InpatientEntity>();

            // The group name is compared with the `MZKSMC` key in `MZKSMC.ini`. Only a matching
            // group takes the MZ query, and that query is given the extra `GLSSS` value read from
            // the same file.
            if (entity.GroupName == ReadValue("MZKSMC", "MZKSMC", "MZKSMC.ini"))
            {
                glsss = ReadValue("MZKSMC", "GLSSS", "MZKSMC.ini");
                inpatientList = handler.GetMZInpatientListByDoctorGroup(entity.GroupId, inpatientCollectionState, startdate, enddate, userId, glsss);
            }
            else
            {
                // For every other group, two lists are merged. Inserting the HIS list at index 0
                // places those patients before the ones from the first query in the tree.
                inpatientList = handler.GetInpatientListByDoctorGroup(entity.GroupId, inpatientCollectionState, startdate, enddate, userId);
                List<InpatientEntity> inpatientListFromHis = handler.GetInpatientListByDoctorGroupFromHis(entity, inpatientCollectionState, startdate, enddate, userId);
                inpatientList.InsertRange(0, inpatientListFromHis);
            }
            #endregion

            #region 绑定患者节点
            if (inpatientList != null && inpatientList.Count > 0)
            {
                // Caches the VTE colour configuration for the rest of this call. If the query
                // finds nothing, the cache stays empty and is queried again for the next VTE
                // patient.
                string zllxzz = "";
                foreach (InpatientEntity inpatient in inpatientList)
                {
                    // State 0 keeps every patient. State 1 drops InHospitalState "3", "4" and "5",
                    // and state 2 keeps only those three. Any other state keeps all patients, so a
                    // patient in state "4" shows only under 0 or 2.
                    if (inpatientCollectionState == 0)
                    {

                    }
                    else if (inpatientCollectionState == 1)
                    {
                        if (inpatient.InHospitalState == "3" || inpatient.InHospitalState == "4" || inpatient.InHospitalState == "5")
                        {
                            continue;
                        }
                    }
                    else if (inpatientCollectionState == 2)
                    {
                        if (inpatient.InHospitalState != "3" && inpatient.InHospitalState != "4" && inpatient.InHospitalState != "5")
                        {
                            continue;
                        }
                    }

                    TreeNode node = new TreeNode();
                    // The default label is bed_name_id_indate, where the id is InHospitalNumber
                    // when `sfqzyh` is "Y" and CaseId otherwise. The tooltip is the same text with
                    // the current sick-area name in front.
                    node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                    node.ToolTipText = inpatient.CurrentSickAreaName + "_" + inpatient.BedNumber.Trim() + "_" + inpatient.Name + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                    // Collects bracketed tags in a fixed order. They reach the label only inside
                    // the `ZS_SFSYBYLCLJ` branch further down; otherwise the label keeps its
                    // default text even though the tag lookups still run.
                    string strDZBL = "";
                    inpatient.DoctorLevel = entity.CurrentExecuteLevel;
                    // "[单]" needs both a non-empty DBZMC0 and the `ZS_DZBLDBZJKQYSQM` parameter
                    // set to "Y".
                    if ((inpatient.DBZMC0 != null && inpatient.DBZMC0 != "") && SystemUtil.GetSystemParameter("ZS_DZBLDBZJKQYSQM", "N") == "Y")
                    {
                        strDZBL = "[单]";
                    }
                    // "[日间]" and "[择日]" exclude each other: the ZRZYBZ check runs only when the
                    // day-surgery lookup returns false, and a ZRZYBZ of "0" counts as unset.
                    if (inpatientHandler.isRJSSBZ(inpatient.InHospitalId.ToString()))
                    {
                        strDZBL += "[日间]";
                    }
                    else
                    {
                        if (inpatient.ZRZYBZ != null && inpatient.ZRZYBZ != "" && inpatient.ZRZYBZ != "0")
                            strDZBL += "[择日]";
                    }

                    // "[一日制]" is checked separately, so it can appear together with "[日间]" or
                    // "[择日]".
                    if (inpatientHandler.isYRZBZ0(inpatient.InHospitalId.ToString()))
                    {
                        strDZBL += "[一日制]";
                    }

                    // Only the first character of the parameter is compared, and case is ignored,
                    // so any value starting with "y" or "Y" enables the marker.
                    if (SystemUtil.GetSystemParameter("YS_DKTSBRTS", "N").Substring(0, 1).ToUpper() == "Y")
                    {
                        if (inpatient.JZFPBS)
                        {
                            // The tag text comes from FPXSBS and falls back to "扶", giving "[扶]"
                            // when FPXSBS is empty.
                            string jzfpxsbs = string.IsNullOrEmpty(inpatient.FPXSBS) ? "扶" : inpatient.FPXSBS;
                            strDZBL = strDZBL + "[" + jzfpxsbs + "]";
                        }
                    }
                    // Any parameter value other than "N" enables "[转诊]", as long as SFZZBR is "1".
                    if ((SystemUtil.GetSystemParameter("ZS_SXZZJKDD", "N") != "N") && inpatient.SFZZBR == "1")
                    {
                        strDZBL += "[转诊]";
                    }
                    // When enabled, this makes one signature check per listed patient. "[未签]" is
                    // added when `isMedicalRecordAllSign` returns false.
                    if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y")
                    {
                        if (writHandler.isMedicalRecordAllSign(inpatient.InHospitalId, 0) == false)
                        {
                            strDZBL += "[未签]";
                        }
                    }
                    // Only the exact values "高危" and "中危" get a tag. Any other non-blank VTEFX0
                    // value gets no tag but can still be coloured below.
                    if (inpatient.VTEFX0 != null && inpatient.VTEFX0.Trim() != "")
                    {
                        if (inpatient.VTEFX0 == "高危")
                        {
                            strDZBL += "[高VTE]";
                        }
                        else if (inpatient.VTEFX0 == "中危")
                        {
                            strDZBL += "[中VTE]";
                        }

                        #region VTE病人文字颜色设置
                        // The parameter here only switches colouring on. The colour map itself is
                        // read as the raw MRZ000 column of the same parameter row.
                        if (SystemUtil.GetSystemParameter("ZS_SFXSVTEYS", "N") == "Y")
                        {

                            if (zllxzz == "")
                            {
                                string strsql = "select MRZ000 from XT_XTCS00 where name00 = 'ZS_SFXSVTEYS'";
                                DataTable dt = OracleDataAccess.ExecuteDataSet(strsql).Tables[0];
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    zllxzz = dt.Rows[0][0] + "";
                                }
                            }
                            if (zllxzz != "")
                            {
                                // The configuration is a comma-separated list of entries, each
                                // holding a risk text and a colour after "|". The first entry
                                // containing the patient's risk text wins, so with
                                // "高危|#FF0000,中危|Blue" a "高危" patient gets #FF0000.
                                // `ColorTranslator.FromHtml` accepts both hex and named colours.
                                string[] zz = zllxzz.Split(',');
                                foreach (string r in zz)
                                {
                                    if (r.Contains(inpatient.VTEFX0) && r.Contains("|"))
                                    {
                                        string[] color = r.Split('|');
                                        node.ForeColor = ColorTranslator.FromHtml(color[1]);

                                        break;
                                    }
                                }
                            }

                        }
                        #endregion


                    }


                    // The flag is compared case-insensitively. Only inside this branch does the
                    // label get "[CP]", "[ERAS]" and the collected tags; the tags sit between the
                    // name and the id.
                    if (ZS_SFSYBYLCLJ.ToLower() == "y")
                    {
                        string fastPath = inpatient.ERAS00 == "1" ? "[ERAS]" : "";

                        // Sfljbr "1" also sets BlnClinicalPath on the entity. It colours the node
                        // red unless `ZS_SFXSLCLJYS` is "N", which replaces any VTE colour set
                        // above.
                        if (inpatient.Sfljbr == "1")
                        {
                            inpatient.BlnClinicalPath = true;
                            node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + "[CP]" + fastPath + strDZBL + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                            if (SystemUtil.GetSystemParameter("ZS_SFXSLCLJYS", "Y") != "N")
                            {
                                node.ForeColor = Color.Red;
                            }
                        }
                        else if (inpatient.BlnClinicalPath)
                        {
                            node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + "[CP]" + fastPath + strDZBL + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                        }
                        else
                        {
                            // Patients not on a clinical path still get their collected tags here,
                            // but no "[CP]" and no "[ERAS]".
                            node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + strDZBL + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                        }
                        // Blue is applied last, so it overrides a VTE colour for day or scheduled
                        // patients. Patients with ZRZYBZ "3" and those with Sfljbr "1" are
                        // excluded, so the latter stay red.
                        if ((strDZBL.Contains("择日") || strDZBL.Contains("日间")) && inpatient.ZRZYBZ != "3" && inpatient.Sfljbr != "1")
                        {
                            node.ForeColor = Color.Blue;
                        }
                    }

                    // The entity stored in Tag is what `NewRecord`, `addUserRight_Click` and
                    // `LookReport_Click` later cast back from the patient node.
                    node.Tag = inpatient;
                    // Icon choice: BACK uses "back". NORMAL uses "man" or "woman". TRANSFERIN uses
                    // the gender icon only when the patient's current department equals the login
                    // department right, and "transferin" otherwise. Every other state uses "man1"
                    // or "woman1". Any gender other than "男", including empty, gets a woman icon.
                    if (inpatient.MedicalRecordState == MedicalRecordState.BACK)
                    {
                        node.ImageKey = "back";
                    }
                    else if (inpatient.MedicalRecordState == MedicalRecordState.NORMAL)
                    {
                        if (inpatient.Gender == "男")
                        {
                            node.ImageKey = "man";
                        }
                        else
                        {
                            node.ImageKey = "woman";
                        }
                    }
                    else if (inpatient.MedicalRecordState == MedicalRecordState.TRANSFERIN)
                    {
                        if (inpatient.CurrentDeptId == SystemUtil.CurrentDeptRight.DeptId)
                        {
                            if (inpatient.Gender == "男")
                            {
                                node.ImageKey = "man";
                            }
                            else
                            {
                                node.ImageKey = "woman";
                            }
                        }
                        else
                        {
                            node.ImageKey = "transferin";
                        }
                    }
                    else
                    {
                        if (inpatient.Gender == "男")
                        {
                            node.ImageKey = "man1";
                        }
                        else
                        {
                            node.ImageKey = "woman1";
                        }
                    }

                    node.ContextMenuStrip = menuInpatientRight;
                    // This sets the shared menu item for every listed patient, but the condition
                    // does not depend on the patient. Its visibility therefore changes only when
                    // at least one patient passes the filter.
                    if (hisVersion == "5.0" && selectArea != "2")
                    {
                        toolMINewInpatient.Visible = true;
                    }
                    else
                    {
                        toolMINewInpatient.Visible = false;
                    }
                    // The group's InpatientList is only appended to in this method, never cleared.
                    entity.InpatientList.Add(inpatient);

                    groupNode.Nodes.Add(node);
                }
            }
            #endregion

        }
        #endregion

        #region InitDoctorGroupNodeNotInUserID
        /// <summary>
        /// 初始化患者节点
        /// </summary>
        /// <param name="groupNode"></param>
        /// <param name="userId"></param>
        private void InitDoctorGroupNodeNotInUserID(TreeNode groupNode, int userId)
        {
            // This variant uses the NotInDoctorGroup query for non-MZ groups with no HIS merge.
            // Its labels carry no tooltip, no bracketed tags other than "[CP]" and "[ERAS]", no
            // VTE colour and no blue marking.
            InpatientHandler handler = new InpatientHandler();
            DoctorGroupEntity entity = (DoctorGroupEntity)groupNode.Tag;
            string glsss = "";
            #region 取得病人列表
            List<InpatientEntity> inpatientList = new List<InpatientEntity>();
            if (entity.GroupName == ReadValue("MZKSMC", "MZKSMC", "MZKSMC.ini"))
            {
                glsss = ReadValue("MZKSMC", "GLSSS", "MZKSMC.ini");
                // The MZ group takes the same query and `GLSSS` value as in `InitDoctorGroupNode`.
                inpatientList = handler.GetMZInpatientListByDoctorGroup(entity.GroupId, inpatientCollectionState, startdate, enddate, userId, glsss);
            }
            else
            {
                inpatientList = handler.GetInpatientListByNotInDoctorGroup(entity.GroupId, inpatientCollectionState, startdate, enddate, userId);
            }
            #endregion

            #region 绑定患者节点
            if (inpatientList != null && inpatientList.Count > 0)
            {
                foreach (InpatientEntity inpatient in inpatientList)
                {
                    // The filter rules are the same as in `InitDoctorGroupNode`: 0 keeps all, 1
                    // drops InHospitalState "3", "4" and "5", and 2 keeps only those.
                    if (inpatientCollectionState == 0)
                    {

                    }
                    else if (inpatientCollectionState == 1)
                    {
                        if (inpatient.InHospitalState == "3" || inpatient.InHospitalState == "4" || inpatient.InHospitalState == "5")
                        {
                            continue;
                        }
                    }
                    else if (inpatientCollectionState == 2)
                    {
                        if (inpatient.InHospitalState != "3" && inpatient.InHospitalState != "4" && inpatient.InHospitalState != "5")
                        {
                            continue;
                        }
                    }

                    TreeNode node = new TreeNode();
                    node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;

                    // Only clinical-path patients get a new label here; every other patient keeps
                    // the default label built just above.
                    if (ZS_SFSYBYLCLJ.ToLower() == "y")
                    {
                        string fastPath = inpatient.ERAS00 == "1" ? "[ERAS]" : "";

                        if (inpatient.Sfljbr == "1")
                        {
                            inpatient.BlnClinicalPath = true;
                            node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + "[CP]" + fastPath + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                            if (SystemUtil.GetSystemParameter("ZS_SFXSLCLJYS", "Y") != "N")
                            {
                                node.ForeColor = Color.Red;
                            }
                        }
                        else if (inpatient.BlnClinicalPath)
                        {
                            node.Text = inpatient.BedNumber.Trim() + "_" + inpatient.Name + "[CP]" + fastPath + "_" + (sfqzyh == "Y" ? inpatient.InHospitalNumber : inpatient.CaseId) + "_" + inpatient.InDate;
                        }
                    }

                    // The Tag and icon rules match `InitDoctorGroupNode`, so handlers that read
                    // patient nodes work the same for both kinds of group.
                    node.Tag = inpatient;
                    if (inpatient.MedicalRecordState == MedicalRecordState.BACK)
                    {
                        node.ImageKey = "back";
                    }
                    else if (inpatient.MedicalRecordState == MedicalRecordState.NORMAL)
                    {
                        if (inpatient.Gender == "男")
                        {
                            node.ImageKey = "man";
                        }
                        else
                        {
                            node.ImageKey = "woman";
                        }
                    }
                    else if (inpatient.MedicalRecordState == MedicalRecordState.TRANSFERIN)
                    {
                        if (inpatient.CurrentDeptId == SystemUtil.CurrentDeptRight.DeptId)
                        {
                            if (inpatient.Gender == "男")
                            {
                                node.ImageKey = "man";
                            }
                            else
                            {
                                node.ImageKey = "woman";
                            }
                        }
                        else
                        {
                            node.ImageKey = "transferin";
                        }
                    }
                    else
                    {
                        if (inpatient.Gender == "男")
                        {
                            node.ImageKey = "man1";
                        }
                        else
                        {
                            node.ImageKey = "woman1";
                        }
                    }

                    node.ContextMenuStrip = menuInpatientRight;
                    // As in `InitDoctorGroupNode`, the shared item's visibility depends only on
                    // `hisVersion` and `selectArea`, not on the patient.
                    if (hisVersion == "5.0" && selectArea != "2")
                    {
                        toolMINewInpatient.Visible = true;
                    }
                    else
                    {
                        toolMINewInpatient.Visible = false;
                    }

                    // Appends to the group entity's list just as `InitDoctorGroupNode` does.
                    entity.InpatientList.Add(inpatient);
                    groupNode.Nodes.Add(node);
                }
            }
            #endregion

        }
        #endregion

        #region NewRecord
        /// <summary>
        /// 创建新病历

        /// </summary>
        /// <returns></returns>
        private bool NewRecord()
        {
            // Stays false on every early return and whenever `AddNewRecord` reports failure.
            bool result = false;

            try
            {
                // Relies on the `inpatientNode` field, whose parent must be a group node tagged
                // with a `DoctorGroupEntity` and whose own Tag must be an `InpatientEntity`.
                TreeNode inpatientNode = this.inpatientNode;

                #region 获取DeptHandler
                TreeNode deptGroupNode = inpatientNode.Parent;

                DoctorGroupEntity deptGroup = (DoctorGroupEntity)deptGroupNode.Tag;
                #endregion

                #region 根据病人获取InpatientEntity
                InpatientEntity inpatient = (InpatientEntity)inpatientNode.Tag;
                #endregion

                int level = 0;


                // For area "2" or "3", the level comes from `docGroupRightLevel` and is added to
                // the group's CurrentExecuteLevel when that list is empty. This lets the level
                // check below see it.
                if (selectArea == "2" || selectArea == "3")
                {
                    level = docGroupRightLevel;
                    if (((DoctorGroupEntity)deptGroupNode.Tag).CurrentExecuteLevel.Count < 1)
                    {
                        ((DoctorGroupEntity)deptGroupNode.Tag).CurrentExecuteLevel.Add(level);
                    }
                }
                else
                {
                    // In other areas, the login user must be a `DoctorEntity` with at least one
                    // doctor group, otherwise the "登录科室不对" message ends the call.
                    if (((DoctorEntity)loginUser).DoctorGroupList.Count == 0)
                    {
                        MessageBox.Show("登录科室不对");
                        return result;
                    }

                    // Any exception while indexing with `docGroupIndex`, such as an index out of
                    // range, falls back to the first group's level.
                    try
                    {
                        level = ((DoctorEntity)loginUser).DoctorGroupList[docGroupIndex].CurrentDoctorLevel;
                    }
                    catch (Exception)
                    {
                        level = ((DoctorEntity)loginUser).DoctorGroupList[0].CurrentDoctorLevel;
                    }
                }

                //判断医生等级是否满足EMR权限
                int i = 0;
                // The check passes when any entry in the group's CurrentExecuteLevel is at least
                // RESIDENT_DOCTOR. An empty list, or one with only lower levels, blocks record
                // creation with a message.
                foreach (int item in ((DoctorGroupEntity)deptGroupNode.Tag).CurrentExecuteLevel)
                {
                    if (item >= DoctorLevel.RESIDENT_DOCTOR)
                    {
                        i = 1;
                        break;
                    }
                }

                if (i == 0)
                {
                    MessageBox.Show("当前科室医生等级不足，不能创建病历！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return result;
                }

                // The department comes from the tree's group node, while the doctor group comes
                // from the patient entity itself. The creator is the logged-in user, and the state
                // starts at "1".
                MedicalRecordEntity entity = new MedicalRecordEntity();
                entity.InHospitalId = inpatient.InHospitalId;
                entity.CaseId = inpatient.CaseId;
                entity.InHospitalNumber = inpatient.InHospitalNumber;
                entity.CreatorId = SystemUtil.LoginUser.UserId;
                entity.CreatorName = SystemUtil.LoginUser.UserName;
                entity.State = "1";
                entity.CurrentDeptId = deptGroup.Department.DeptId;
                entity.CurrentDeptName = deptGroup.Department.DeptName;
                entity.CurrentDoctorGroupId = inpatient.DoctorGroupId;
                entity.CurrentDoctorGroupName = inpatient.DoctorGroupName;
                entity.BRID00 = inpatient.Id;

                FrmNewRecord form = new FrmNewRecord(entity);
                // `result` takes the dialog's outcome. The patient's state is still set to "1" and
                // the tree refreshed whatever that outcome is.
                result = form.AddNewRecord();

                inpatient.MedicalRecordState = "1";
                RefreshTrvInpatient(inpatient, (DoctorGroupEntity)deptGroupNode.Tag);
            }
            catch (Exception ex)
            {
                // Any exception is reported, and the method then returns whatever `result` held at
                // that point.
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "NewRecord");
            }

            return result;
        }
        #endregion

        #region txtstartdate_ValueChanged
        /// <summary>
        /// 出诊时段

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtstartdate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the tree first, because `InitTrvDocGroup` below repopulates it from
                // scratch.
                trvInpatient.Nodes.Clear();
                
                // When the checkbox is ticked, collection state 2 is used and the date panel is
                // shown; otherwise state 1 is used. The Init methods use these values to filter
                // patients.
                if (this.cBItemOut.Checked == true)
                {
                    inpatientCollectionState = 2;
                    panDate.Visible = true;
                }
                else
                {
                    inpatientCollectionState = 1;
                    panDate.Visible = false;
                
                }
                // Dates become eight-digit year-month-day strings, which are passed unchanged to
                // the patient list queries.
                startdate = this.dtiCyrqStart.Value.ToString("yyyyMMdd");
                enddate = this.dtiCyrqEnd.Value.ToString("yyyyMMdd");

                InitTrvDocGroup(selectArea);
                tabControlBRXX.SelectedTab = tabItem1;

                #region 刷新院区信息
                DevComponents.DotNetBar.TabControl tabArea = null;

                // Looks for the super-tab item named "other". Its attached control's first child
                // must be a DotNetBar TabControl, otherwise the cast throws.
                foreach (SuperTabItem item in TabPatient.Tabs)
                {
                    if (item.Name == "other")
                    {
                        tabArea = (DevComponents.DotNetBar.TabControl)item.AttachedControl.Controls[0];
                        break;
                    }
                }

                // Without an "other" tab the reminder reset is skipped; the tree has already been
                // rebuilt by then.
                if (tabArea == null)
                {
                    return;
                }

                CtrlRemind2 ucRemind = null;

                // The first inner tab whose first child control is named "CtrlRemind2" is reset.
                // If none is found, nothing happens.
                foreach (TabItem currentInfo in tabArea.Tabs)
                {
                    System.Windows.Forms.Control control = currentInfo.AttachedControl.Controls[0];

                    if (control.Name == "CtrlRemind2")
                    {
                        ucRemind = (CtrlRemind2)currentInfo.AttachedControl.Controls[0];
                        break ;
                    }
                }

                if (ucRemind != null)
                {
                    ucRemind.Reset();
                }
                #endregion

            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "txtstartdate_ValueChanged");
            }
        }
        #endregion

        #region DeleteEntryMenu
        /// <summary>
        /// 删除文书的菜单
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private ContextMenuStrip DeleteEntryMenu(MedicalRecordWritEntity element)
        {
            ContextMenuStrip menu = new ContextMenuStrip();

            // Only the document's creator gets menu items. Every other user receives an empty
            // menu.
            if (element.CreatorId == loginUser.UserId)
            {
                ToolStripMenuItem itemDelete = new ToolStripMenuItem("删除文书");
                ToolStripMenuItem itemRenameW = new ToolStripMenuItem("修改文书名称");
                itemDelete.Click += new EventHandler(this.itemDeleteEntry_Click);
                itemRenameW.Click += new EventHandler(this.changeWriteName_Click);
                menu.Items.Add(itemDelete);
                // The release item and the rename item are added only when `ZS_GBWSJCZY` is null
                // or not "Y". The rename item is created earlier but stays unused otherwise.
                if (SystemUtil.GetSystemParameter("ZS_GBWSJCZY") == null || SystemUtil.GetSystemParameter("ZS_GBWSJCZY").ToUpper() != "Y")
                {
                    ToolStripMenuItem itemChangeYS = new ToolStripMenuItem("解除文书使用");
                    itemChangeYS.Click += new EventHandler(this.changeWriteDQDKYS_Click);
                    menu.Items.Add(itemChangeYS);
                    menu.Items.Add(itemRenameW);
                }
                if (element != null)
                {
                    // The grant item appears only when UpperDoctorAuditingFlag is "0".
                    if (element.UpperDoctorAuditingFlag == "0")
                    {
                        ToolStripMenuItem additemAddUserRight = new ToolStripMenuItem("添加授权用户");
                        additemAddUserRight.Click += new EventHandler(this.addUserRight_Click);
                        menu.Items.Add(additemAddUserRight);
                    }
                }

                // 文书修改申请
                if (SystemUtil.GetSystemParameter("ZS_SFQYBLSPLC", "N") == "Y")
                {

                    // The modification-request item applies only to a discharge record in state
                    // "2". It reads the newest request status, ordered by the concatenated review
                    // date and time, with "0" used when no request exists.
                    try
                    {
                        //当前文书状态为已签 且 是出院记录时
                        if (string.Equals(element.ItemCode, MedicalRecordItemCode.出院记录) && string.Equals(element.State, "2"))
                        {
                            string strState = "0";
                            string strSql = "select ZT0000 from ZS_BLXGSQ where WSID00='" + element.WritId + "'  order by SHRQ00||SHSJ00 desc";
                            DataTable dataTable = OracleDataAccess.ExecuteDataSet(strSql).Tables[0];
                            if (dataTable == null || dataTable.Rows.Count <= 0)
                            {
                                // 未申请
                                strState = "0";
                            }
                            else
                            {
                                strState = dataTable.Rows[0]["ZT0000"].ToString();
                            }

                            // The item is offered unless the newest status is "1". Its Tag carries
                            // that status for `itemEditEntry_Click`.
                            if (strState != "1")
                            {
                                ToolStripMenuItem itemSPLCModify = new ToolStripMenuItem("文书修改申请");
                                itemSPLCModify.Tag = strState;
                                itemSPLCModify.Click += new EventHandler(this.itemEditEntry_Click);
                                menu.Items.Add(itemSPLCModify);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            return menu;
        }
        #endregion

        #region
        /// <summary>
        /// 查看报告菜单
        /// </summary>
        /// <returns></returns>
        private ContextMenuStrip LookReportMenu()
        {
            // Builds a one-item menu whose click opens the report for the selected order node.
            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem itemLookR = new ToolStripMenuItem("查看报告");
            itemLookR.Click += new EventHandler(this.LookReport_Click);
            menu.Items.Add(itemLookR);

            return menu;
        }
        #endregion

        #region
        void addUserRight_Click(object sender, EventArgs e)
        {

            try
            {
                // The patient comes from the `inpatientNode` field, and the document from the
                // currently selected node. Only the document's creator gets to the modal dialog.
                FrmEmpower form = new FrmEmpower();
                form.inpatient = (InpatientEntity)inpatientNode.Tag;
                form.writEntity = (MedicalRecordWritEntity)trvInpatient.SelectedNode.Tag;
                if (form.writEntity.CreatorId != SystemUtil.LoginUser.UserId)
                {
                    MessageBox.Show("对不起只有创建用户才能授权！");
                    return;
                }
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "添加授权", ex, "addUserRight_Click");
            }
        }

        /// <summary>
        /// 查看检查检验报告
        /// </summary>
        private void LookReport_Click(object sender, EventArgs e)
        {
            // This local variable shadows the field; the selected node's Tag is treated as the
            // order detail id, while the patient comes from `this.inpatientNode`.
            TreeNode inpatientNode = this.trvInpatient.SelectedNode;
            if (inpatientNode == null)
            {
                return;
            }

            try
            {
                InpatientEntity inpatient = (InpatientEntity)this.inpatientNode.Tag;
                string yzmxid = inpatientNode.Tag.ToString();

                // Single quotes in the inpatient number and id are doubled before being placed in
                // the SQL. The subquery fetches the matching YJDJH0 when one exists.
                string strsql0 = @"select YZLB00,TZRQ00,ZLXMID,(select YJDJH0 from YJ_YW0000 where SQID00=B.SQID00 and ZYHGHH='" + (inpatient.InHospitalNumber + "").Replace("'", "''") + "') YJDJH0 from BQ_YJYZ00 A,YS_XMSQD0 B where to_char(A.YZMXID)=B.YZMXID and A.YZMXID='" + (yzmxid + "").Replace("'", "''") + "'";

                DataTable dt = OracleDataAccess.ExecuteDataSet(strsql0).Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // YZLB00 "3" opens the "检查结果" tab and "4" opens the "检验报告" tab. Rows with any
                    // other value, and an empty result, do nothing.
                    if (dt.Rows[0]["YZLB00"].ToString() == "3")
                    {

                        bool blnFlag = false;
                        // `blnFlag` is true only when `XT_HISXTDBB` is exactly "9.0".
                        if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "N").ToUpper() == "9.0")
                        {
                            blnFlag = true;
                        }
                        ResidentControl.ResidentControl ctrl = ExamsCreator.Instance.GetFormCtrlExams(inpatient.CredentialsNumber, blnFlag);
                        // When `AddTabs` returns true, the control actually used is taken from the
                        // selected tab rather than the one just created.
                        if (this.AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "检查结果"))
                        {
                            ctrl = ExamsCreator.Instance.GetForm_CtrlExams(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                        }

                        // If a YJDJH0 is present, the control is pointed at it directly; otherwise
                        // it binds by inpatient number and patient id.
                        if (dt.Rows[0]["YJDJH0"].ToString() != "")
                        {
                            ExamsCreator.Instance.Set_CtrlExams_Yjdjh0(ctrl, dt.Rows[0]["YJDJH0"].ToString());
                        }
                        else
                        {
                            ExamsCreator.Instance.Invoke_CtrlExams_Bind(ctrl, inpatient.InHospitalNumber, inpatient.Id);
                        }
                    }
                    else if (dt.Rows[0]["YZLB00"].ToString() == "4")
                    {
                        ResidentControl.ResidentControl ctrl = NsOfficeEditorCreator.Instance.GetForm_CheckOut(inpatient);
                        NsOfficeEditorCreator.Instance.SetCheckOutEvent(ctrl, new EventHandler(Check_Btn_Quote));
                        // When `AddTabs` returns false and the selected tab holds the checkout
                        // type, that tab's control is reused. In every case the report is then set
                        // from TZRQ00 and ZLXMID.
                        if (!AddTabs(Convert.ToString(inpatient.InHospitalId), ctrl, "检验报告"))
                        {
                            if (tabcontrol.SelectedTab.AttachedControl.Controls[0].GetType() == NsOfficeEditorCreator.Instance.GetCheckOut_Type())
                            {
                                ctrl = NsOfficeEditorCreator.Instance.GetForm_CheckOut(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
                            }
                        }
                        NsOfficeEditorCreator.Instance.SetCheckPrintVisible(ctrl);
                        NsOfficeEditorCreator.Instance.SetReport(ctrl, dt.Rows[0]["TZRQ00"].ToString(), dt.Rows[0]["ZLXMID"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Turns on label editing for the whole tree and starts editing the selected document node.
        /// </summary>
        private void changeWriteName_Click(object sender, EventArgs e)
        {
            trvInpatient.LabelEdit = true;
            trvInpatient.SelectedNode.BeginEdit();
                
        }
        private void changeWriteDQDKYS_Click(object sender, EventArgs e)
        {
            TreeNode writNode = trvInpatient.SelectedNode;
            if (writNode == null)
            {
                return;
            }
            try
            {
                MedicalRecordWritEntity writEntity = (MedicalRecordWritEntity)writNode.Tag;
                // Reads the unlock configuration from a dictionary table. A value of "2" skips
                // both the ownership check and the confirmation for merged documents.
                string strShifou = "select mc0000 from bm_tyzd00 where zdmc00='病历文书解除占用配置' and yxbz00='1'";
                string strShiwhzt = "";
                DataTable dt1 = OracleDataAccess.ExecuteDataSet(strShifou).Tables[0];
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    strShiwhzt = dt1.Rows[0][0].ToString();
                }

                // For merged documents (SFHBWS "1"), the open merged record decides who may
                // unlock. If no such record exists, the unlock goes ahead without asking.
                if (writEntity.SFHBWS == "1")
                {
                    MedicalRecordWritEntity ManagerEntity = writHandler.GetExistOpenMergerMedicalRecordByInpatient(writEntity.InHospitalId, writEntity.ItemCode);
                    if (ManagerEntity != null)
                    {
                        if (strShiwhzt != "2")
                        {
                            // Only the doctor recorded as DQDKYS may unlock. Anyone else is told
                            // that doctor's department, name and the machine (DKIP00) holding the
                            // document.
                            DoctorEntity ysEntity = dh.GetDoctorById(ManagerEntity.DQDKYS);
                            if (ysEntity.UserId != loginUser.UserId)
                            {
                                MessageBox.Show("当前文书正由" + ysEntity.Department.DeptName + "的用户\"" + ysEntity.UserName + "\"(电脑:" + ManagerEntity.DKIP00 + ")使用中，您无权解除，请通知该医生关闭这文书", "文书解除使用");
                                return;
                            }

                            if (MessageBox.Show("确定要解除(电脑:" + ManagerEntity.DKIP00 + ")【" + writEntity.WritName.ToString() + "】的使用，请确定该文书已经关闭，否则可能丢失病历？", "文书解除使用", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }

                }
                else
                {

                    // A non-merged document always asks for confirmation, with no ownership check.
                    if (MessageBox.Show("确定要解除(电脑:" + writEntity.DKIP00 + ")【" + writEntity.WritName.ToString() + "】的使用，请确定该文书已经关闭，否则可能丢失病历？"
                        , "文书解除使用", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // The release is logged before the lock is cleared. Calling
                // `UpdateLockMedicalRecord` with 0 unlocks the document, which the user must then
                // reopen.
                writHandler.AddRecordRemoveLog(writEntity);
                writHandler.UpdateLockMedicalRecord(0, writEntity.InHospitalId, writEntity.ItemCode, writEntity.WritId);
                MessageBox.Show("解除成功，请重新打开！");
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.ToString(), "文书解除使用", ex, "changeWriteDQDKYS_Click");
            }
        }
        #endregion







    }
}
