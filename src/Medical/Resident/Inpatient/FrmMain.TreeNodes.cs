/*
 * Builds the nodes of the inpatient tree and adds them under parent nodes passed in by the caller.
 * Several methods group patients under doctor-group nodes whose Tag is a DoctorGroupEntity and
 * whose label ends with a patient count. Patient leaves come from getInpatientNodeFromDataRow or
 * from handler-supplied entities, and some methods also add the leaf entities to the shared
 * inpatientListPub list. Fixed leaf factories return named, iconed nodes for per-patient pages.
 * TreeViewContains searches the finished tree and hands back the matching node through a ref
 * parameter, and menuDel_Click deletes a record and then rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Linq;

using Medical.Entity.Common;
using Medical.Common.Handler;
using Medical.Entity.Resident;
using Medical.Common.Util;

using ModuleLib;
using Medical.Common;
using Newtonsoft.Json;

namespace Medical.Resident.Inpatient
{
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// 向诊疗组添加医生结点(除已添加诊疗组医生节点外的其它节点)
        /// </summary>
        /// <param name="tn"></param>
        private void addGroupDoctorNodeNotInUserID(TreeNode tn, string isIllArea)
        {
            // The handler gets the groups for the logged-in user using the form's current
            // collection state and date window, so those fields must be set before this runs. A
            // null or empty result adds nothing and leaves tn unchanged.
            List<DoctorGroupEntity> dgList = dh.GetGroupListByNotInUserId(loginUser.UserId, inpatientCollectionState, startdate, enddate);
            if (dgList != null && dgList.Count > 0)
            {
                #region 初始化诊疗组右键菜单
                // When isIllArea is "2", the doctor-group context menu is neither rebuilt nor
                // attached. Any other value, including null, rebuilds it once before the loop.
                if (isIllArea != "2")
                {
                    InitDoctorGroupMenu();
                }

                #endregion
                for (int i = 0; i < dgList.Count; i++)
                {
                    DoctorGroupEntity dge = dgList[i];
                    // The user's execute level is looked up per group and kept on the entity
                    // stored in the node Tag, so code that later reads the Tag sees the level for
                    // that group.
                    dge.CurrentExecuteLevel = dh.GetLevelByUserIdInGroup(loginUser.UserId, dge.GroupId);
                    TreeNode groupTreeNode = new TreeNode();
                    groupTreeNode.Text = dge.GroupName;
                    groupTreeNode.Tag = dge;
                    // Both conditions must hold to attach the menu: not the "2" area and
                    // hisVersion exactly "5.0". Otherwise the group node has no context menu.
                    if (isIllArea != "2" && hisVersion == "5.0")
                    {
                        groupTreeNode.ContextMenuStrip = menuDoctorGroup;
                    }

                    // This fills groupTreeNode.Nodes with the group's patient nodes, filtered by
                    // queryDoctorId. The loop below relies on every child Tag being an
                    // InpatientEntity, because the direct cast would throw on anything else.
                    InitDoctorGroupNodeNotInUserID(groupTreeNode, queryDoctorId);
                    foreach (TreeNode tnchild in groupTreeNode.Nodes)
                    {
                        // Each patient entity is added to both shared lists, with no check for
                        // duplicates already in them.
                        InpatientEntity temp = (InpatientEntity)tnchild.Tag;
                        inpatientListPub.Add(temp);
                        inpatientListPub_Bind.Add(temp);
                    }
                    groupTreeNode.Expand();
                    groupTreeNode.ImageKey = "group";
                    // The count is taken after the children are filled. For example, "GroupA" with
                    // 3 patients becomes "GroupA(3)".
                    groupTreeNode.Text = groupTreeNode.Text + "(" + groupTreeNode.Nodes.Count + ")";
                    tn.Nodes.Add(groupTreeNode);
                    tn.Expand();
                }
            }
        }
        /// <summary>
        /// 添加申请补录的患者
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="sqdt"></param>
        private void addSqblNode(TreeNode tn, DataTable sqdt)
        {
            // A new handler is created on each call. The patient list comes from it rather than
            // from the sqdt parameter.
            InpatientHandler inpatientHandler = new InpatientHandler();

            // The parent's Tag must be a boxed int, or the unboxing cast throws. Only the -5
            // marker node gets supplementary-request patients, and any other value makes the
            // method do nothing.
            if ((int)tn.Tag == -5)
            {
                // One group node collects every patient returned, whatever group each patient
                // belongs to.
                TreeNode Group_Treenode = new TreeNode();
                // The query is scoped to the current department right and login user, plus the
                // form's collection state and date window.
                List<InpatientEntity> inpatientEntityList = inpatientHandler.GetInpatientEntityForBLSQ(SystemUtil.CurrentDeptRight.DeptId, SystemUtil.LoginUser.UserId, inpatientCollectionState, startdate, enddate);
                if (inpatientEntityList != null && inpatientEntityList.Count > 0)
                {
                    foreach (InpatientEntity temp in inpatientEntityList)
                    {
                        // Each entity is marked with WSSFSQ = "1" before it becomes a node Tag.
                        temp.WSSFSQ = "1";
                        DoctorGroupEntity dge = new DoctorGroupEntity();
                        dge.Department = new DepartmentEntity();
                        dge.GroupId = temp.DoctorGroupId;
                        dge.GroupName = temp.DoctorGroupName;
                        dge.Department.DeptId = temp.InDeptId;
                        dge.Department.DeptName = temp.InDeptName;
                        // The level is that of the logged-in user in the patient's own group,
                        // which may differ from one patient to the next.
                        dge.CurrentExecuteLevel = dh.GetLevelByUserIdInGroup(SystemUtil.LoginUser.UserId, dge.GroupId);

                        // The text is reset to the group name on each pass. The label ends as the
                        // last patient's group name with the patient count after it, and the Tag
                        // holds the last patient's group.
                        Group_Treenode.Text = dge.GroupName;
                        Group_Treenode.Tag = dge;
                        Group_Treenode.ImageKey = "group";

                        TreeNode sqnode = new TreeNode();
                        // The third label segment is the in-hospital number when sfqzyh is "Y",
                        // and the case id otherwise. For example, bed " 12", name A, "Y" and
                        // number 1001 give "12_A_1001_" followed by the in-date.
                        sqnode.Text = temp.BedNumber.Trim() + "_" + temp.Name + "_" + (sfqzyh == "Y" ? temp.InHospitalNumber : temp.CaseId) + "_" + temp.InDate;
                        sqnode.Tag = temp;
                        if (temp.MedicalRecordState == MedicalRecordState.BACK)
                        {
                            sqnode.ImageKey = "back";
                        }
                        else if (temp.MedicalRecordState == MedicalRecordState.NORMAL)
                        {
                            sqnode.ImageKey = "node";
                        }
                        else if (temp.MedicalRecordState == MedicalRecordState.TRANSFERIN)
                        {
                            sqnode.ImageKey = "transferin";
                        }
                        // The gender check runs after the record-state check and always assigns a
                        // key, so the node ends with "man" for "男" and "woman" for any other
                        // value, including empty.
                        if (temp.Gender == "男")
                        {
                            sqnode.ImageKey = "man";
                        }
                        else
                        {
                            sqnode.ImageKey = "woman";
                        }
                        Group_Treenode.Nodes.Add(sqnode);
                        Group_Treenode.Text = Group_Treenode.Text + "(" + Group_Treenode.Nodes.Count + ")";
                        Group_Treenode.Expand();
                    }
                }
                // The group node is attached only when at least one patient was added, so an empty
                // result leaves tn with no new child.
                if (Group_Treenode.Nodes.Count > 0)
                {
                    tn.Nodes.Add(Group_Treenode);
                }
            }
        }
        /// <summary>
        /// 添加会诊病人结点
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="dsHzbr"></param>
        private void addHzbrNode(TreeNode tn, DataSet dsHzbr)
        {
            // yszId holds the group id of the previous row. Starting at 0 means the first row
            // always opens a group, as long as its id is not 0, and no empty node is added before
            // it.
            int yszId = 0;

            // As with the -5 marker, the Tag must be a boxed int. Only the -3 node receives
            // consultation patients.
            if ((int)tn.Tag == -3)
            {
                TreeNode Group_Treenode = new TreeNode();
                int count = 0;
                // The rows are expected to be ordered so that each group's rows are consecutive. A
                // group id that reappears after another id produces a second node for the same
                // group.
                foreach (DataRow dr in dsHzbr.Tables[0].Rows)
                {
                    // A change of group id closes the current group: the finished node is attached
                    // to tn and a fresh node is started. The count also restarts at 0 for the new
                    // group.
                    if (Convert.ToInt32(dr["YSZID0"]) != yszId)
                    {
                        if (yszId != 0)
                        {
                            tn.Nodes.Add(Group_Treenode);
                            Group_Treenode = new TreeNode();
                        }
                        count = 0;
                        DoctorGroupEntity dge = new DoctorGroupEntity();
                        dge.Department = new DepartmentEntity();
                        dge.GroupId = Convert.ToInt32(dr["YSZID0"]);
                        dge.GroupName = Convert.ToString(dr["YSZMC0"]).Trim();
                        dge.Department.DeptId = Convert.ToInt32(dr["SSKSBH"]);
                        dge.Department.DeptName = Convert.ToString(dr["SSKSMC"]).Trim();
                        dge.GroupState = Convert.ToString(dr["YSZZT0"]).Trim();
                        // The level is looked up for the doctor in the row's HZSQYS column, not
                        // for the login user.
                        dge.CurrentExecuteLevel = dh.GetLevelByUserIdInGroup(Convert.ToInt32(dr["HZSQYS"]), dge.GroupId);

                        Group_Treenode.Text = dge.GroupName;
                        Group_Treenode.Tag = dge;
                        Group_Treenode.ImageKey = "group";
                    }
                    // The count goes up for every row, including a row whose patient is found
                    // below to be in the group already.
                    count++;
                    TreeNode hzbrTreeNode = getInpatientNodeFromDataRow(dr);
                    InpatientEntity temp = (InpatientEntity)hzbrTreeNode.Tag;
                    temp.HZKSMC = Convert.ToString(dr["HZKSMC"]);
                    temp.HZZT00 = Convert.ToString(dr["HZJSBZ"]);
                    temp.TKHZBR = true;
                    // List membership uses Contains on the new entity object. Since
                    // getInpatientNodeFromDataRow builds a fresh instance each time, the result
                    // depends on how InpatientEntity defines equality.
                    if (!inpatientListPub.Contains(temp))
                        inpatientListPub.Add(temp);
                    if (temp.Gender == "男")
                    {
                        hzbrTreeNode.ImageKey = "man";
                    }
                    else
                    {
                        hzbrTreeNode.ImageKey = "woman";
                    }

                    // A patient already in this group, matched by InHospitalId, is not added
                    // twice. Only this group's nodes are checked, so the same patient can still
                    // appear under another group.
                    bool containsHzbr = false;
                    if (Group_Treenode.Nodes.Count > 0)
                    {
                        foreach (TreeNode groupNode in Group_Treenode.Nodes)
                        {
                            InpatientEntity groupInpaEntity = (InpatientEntity)groupNode.Tag;
                            if (groupInpaEntity.InHospitalId == temp.InHospitalId)
                                containsHzbr = true;
                        }
                    }
                    if (!containsHzbr)
                        Group_Treenode.Nodes.Add(hzbrTreeNode);
                    // The count suffix is rewritten in place. At count 1, "GroupA" has no "(0)"
                    // and becomes "GroupA(1)". At count 2, "(1)" is found and replaced, giving
                    // "GroupA(2)".
                    if (Group_Treenode.Text.Contains("(" + (count - 1) + ")"))
                    {
                        Group_Treenode.Text = Group_Treenode.Text.Replace("(" + (count - 1) + ")", "(" + count + ")");
                    }
                    else
                    {
                        Group_Treenode.Text = Group_Treenode.Text + "(" + count + ")";
                    }
                    Group_Treenode.Expand();
                    // Saving the id after the row lets the next row's comparison decide whether a
                    // new group starts.
                    yszId = Convert.ToInt32(dr["YSZID0"]);
                }
                // The last open group is attached after the loop, because the loop only attaches a
                // group when the next one begins. An empty table leaves yszId at 0, and nothing is
                // added.
                if (yszId != 0)
                {
                    tn.Nodes.Add(Group_Treenode);
                }
            }
        }
        /// <summary>
        /// 添加转科病人结点节点
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="dsZkbr"></param>
        private void addZkbrNode(TreeNode tn, DataSet dsZkbr)
        {
            int yszId = 0;

            // The Tag must again be a boxed int. Only the -6 node receives transferred patients.
            if ((int)tn.Tag == -6)
            {
                TreeNode Group_Treenode = new TreeNode();
                int count = 0;
                // Grouping works as in addHzbrNode: consecutive rows with the same YSZID0 share
                // one node, a change of id attaches the previous node, and the final node is
                // attached after the loop.
                foreach (DataRow dr in dsZkbr.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["YSZID0"]) != yszId)
                    {
                        count = 0;
                        if (yszId != 0)
                        {
                            tn.Nodes.Add(Group_Treenode);
                            Group_Treenode = new TreeNode();
                        }

                        DoctorGroupEntity dge = new DoctorGroupEntity();
                        dge.Department = new DepartmentEntity();
                        dge.GroupId = Convert.ToInt32(dr["YSZID0"]);
                        dge.GroupName = Convert.ToString(dr["YSZMC0"]).Trim();
                        dge.Department.DeptId = Convert.ToInt32(dr["SSKSBH"]);
                        dge.Department.DeptName = Convert.ToString(dr["SSKSMC"]).Trim();
                        dge.GroupState = Convert.ToString(dr["YSZZT0"]).Trim();
                        // Unlike the consultation tree, the level here belongs to the logged-in
                        // user.
                        dge.CurrentExecuteLevel = dh.GetLevelByUserIdInGroup(SystemUtil.LoginUser.UserId, dge.GroupId);

                        Group_Treenode.Text = dge.GroupName;
                        Group_Treenode.Tag = dge;
                        Group_Treenode.ImageKey = "group";
                    }
                    count++;
                    TreeNode hzbrTreeNode = getInpatientNodeFromDataRow(dr);
                    InpatientEntity temp = (InpatientEntity)hzbrTreeNode.Tag;
                    // Each entity is flagged with ZKBR00 and added to inpatientListPub without any
                    // Contains check. Every row also becomes a child node, with no duplicate
                    // filter.
                    temp.ZKBR00 = true;
                    inpatientListPub.Add(temp);
                    if (temp.Gender == "男")
                    {
                        hzbrTreeNode.ImageKey = "man";
                    }
                    else
                    {
                        hzbrTreeNode.ImageKey = "woman";
                    }

                    Group_Treenode.Nodes.Add(hzbrTreeNode);
                    // The count suffix is updated the same way as in addHzbrNode: "(n-1)" is
                    // replaced by "(n)", or "(1)" is appended on the first patient of a group.
                    if (Group_Treenode.Text.Contains("(" + (count - 1) + ")"))
                    {
                        Group_Treenode.Text = Group_Treenode.Text.Replace("(" + (count - 1) + ")", "(" + count + ")");
                    }
                    else
                    {
                        Group_Treenode.Text = Group_Treenode.Text + "(" + count + ")";
                    }
                    Group_Treenode.Expand();
                    yszId = Convert.ToInt32(dr["YSZID0"]);
                }
                if (yszId != 0)
                {
                    tn.Nodes.Add(Group_Treenode);
                }
            }
        }
        /// <summary>
        /// treeView是否包含节点的Text
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="oldtn"></param>
        /// <returns></returns>
        private bool TreeViewContains(TreeView tv, ref TreeNode oldtn)
        {
            // Only the children of each root node are compared, and the roots themselves never
            // match. The first root whose subtree matches ends the search.
            foreach (TreeNode tn in tv.Nodes)
            {
                if (TreeNodeContains(tn, ref oldtn))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 結點是否包含某一结点，递归调用
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="oldtn"></param>
        /// <returns></returns>
        private bool TreeNodeContains(TreeNode tn, ref TreeNode oldtn)
        {
            // A node with no children returns false at once, which stops the recursion.
            if (tn.Nodes.Count > 0)
            {
                // All direct children are checked before any recursion, so a match at a shallow
                // depth is preferred over one deeper in an earlier sibling's subtree.
                foreach (TreeNode tempTn in tn.Nodes)
                {
                    // A match on trimmed text wins first. The found node then replaces the
                    // caller's oldtn through ref, so the caller gets the node that is actually in
                    // the tree.
                    if (tempTn.Text.Trim() == oldtn.Text.Trim())
                    {
                        oldtn = tempTn;
                        return true;
                    }
                    else if (oldtn.Tag != null && oldtn.Tag.GetType() == typeof(InpatientEntity) && tempTn.Tag != null && tempTn.Tag.GetType() == typeof(InpatientEntity))
                    {
                        if (((InpatientEntity)oldtn.Tag).InHospitalId == ((InpatientEntity)tempTn.Tag).InHospitalId)
                        {
                            oldtn = tempTn;
                            return true;
                        }
                    }
                }

                // The recursion runs depth-first over the children in order. oldtn is only
                // reassigned on a match, so a failed search leaves the caller's node untouched.
                foreach (TreeNode tempTn in tn.Nodes)
                {
                    if (TreeNodeContains(tempTn, ref oldtn))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 从DataRow中获取一个TreeNode
        /// </summary>
        /// <param name="tempRow"></param>
        private TreeNode getInpatientNodeFromDataRow(DataRow tempRow)
        {
            // The row must contain every column read below, or the indexer throws. The
            // Convert.ToInt32 calls also throw on DBNull, so those ids must not be null.
            InpatientEntity inpantientEntity = new InpatientEntity();
            inpantientEntity.Id = Convert.ToInt32(tempRow["BRID00"]);
            inpantientEntity.InHospitalId = Convert.ToInt32(tempRow["ZYID00"]);
            inpantientEntity.CaseId = Convert.ToString(tempRow["MRN000"]).Trim();
            inpantientEntity.InHospitalNumber = Convert.ToString(tempRow["ZYH000"]).Trim();
            inpantientEntity.Name = Convert.ToString(tempRow["XM0000"]).Trim();
            inpantientEntity.Gender = Convert.ToString(tempRow["XB0000"]).Trim();
            inpantientEntity.Birthday = Convert.ToString(tempRow["CSRQ00"]).Trim();
            inpantientEntity.InHospitalState = Convert.ToString(tempRow["BRZT00"]).Trim();
            inpantientEntity.MedicalRecordState = Convert.ToString(tempRow["BLZT00"]).Trim();
            inpantientEntity.CurrentDeptId = Convert.ToInt32(tempRow["DQKSBH"]);
            inpantientEntity.DoctorGroupId = Convert.ToInt32(tempRow["YSZBH0"]);
            inpantientEntity.DoctorGroupName = Convert.ToString(tempRow["YSZMC0"]).Trim();
            // Convert.ToString turns a DBNull into an empty string, so these text fields come back
            // empty rather than null when the column is null.
            inpantientEntity.MRBackReason = Convert.ToString(tempRow["THYY00"]);
            inpantientEntity.MRSubmitDate = Convert.ToString(tempRow["GDRQ00"]);
            inpantientEntity.MRSubmitTime = Convert.ToString(tempRow["GDSJ00"]);
            inpantientEntity.BedNumber = Convert.ToString(tempRow["RYCWH0"]); //床位号
            inpantientEntity.InDate = Convert.ToString(tempRow["RYRQ00"]); //入院时间	rq
            inpantientEntity.OutDate = Convert.ToString(tempRow["CYDJRQ"]); //出院登记日期
            inpantientEntity.InTime = Convert.ToString(tempRow["RYSJ00"]); //入院时间  sj
            inpantientEntity.InDiagNoses = Convert.ToString(tempRow["RYZDMC"]); //入院诊断
            inpantientEntity.InDeptId = Convert.ToInt32(tempRow["RZKS00"]);

            inpantientEntity.InDeptName = Convert.ToString(tempRow["bmmc00"]);
            inpantientEntity.MedicareTypeName = Convert.ToString(tempRow["ybmc00"]); //医保名称
            inpantientEntity.Brnl00 = Convert.ToString(tempRow["BRNL00"]);//年龄
            inpantientEntity.Rytsms = Convert.ToString(tempRow["RYTSMS"]);//入院天数
            inpantientEntity.Hljb00 = Convert.ToString(tempRow["HLJB00"]);//护理级别
            inpantientEntity.Hljbjc = Convert.ToString(tempRow["HLJBJC"]);//护理级别简称
            inpantientEntity.Zdmc00 = Convert.ToString(tempRow["ZDMC00"]);//出院诊断名称
            inpantientEntity.Ssmc00 = Convert.ToString(tempRow["SSMC00"]);//手术名称
            inpantientEntity.Sfljbr = Convert.ToString(tempRow["SFLJBR"]);

            // These three doctor columns are tested explicitly for DBNull and then set to an empty
            // string.
            if (tempRow["SXYS00"] == DBNull.Value)
            {
                inpantientEntity.Sxys00 = "";
            }
            else
            {
                inpantientEntity.Sxys00 = Convert.ToString(tempRow["SXYS00"]);//主治医师
            }
            if (tempRow["ZZYS00"] == DBNull.Value)
            {
                inpantientEntity.Zzys00 = "";
            }
            else
            {
                inpantientEntity.Zzys00 = Convert.ToString(tempRow["ZZYS00"]);//主诊医师
            }
            if (tempRow["ZRYS00"] == DBNull.Value)
            {
                inpantientEntity.Zrys00 = "";
            }
            else
            {
                inpantientEntity.Zrys00 = Convert.ToString(tempRow["ZRYS00"]);//主任医师
            }
            // The surgery day offset becomes a label. For example, 0 gives "手术当天", 3 gives
            // "术后第3天", and -2 gives "术前2天". A null column leaves the label empty.
            if (tempRow["SSTS00"] == DBNull.Value)
            {
                inpantientEntity.Sstsms = "";
            }
            else
            {
                int day = Convert.ToInt32(tempRow["SSTS00"]);
                if (day == 0)
                {
                    inpantientEntity.Sstsms = "手术当天";
                }
                else if (day > 0)
                {
                    inpantientEntity.Sstsms = "术后第" + Convert.ToString(day) + "天";
                }
                else if (Convert.ToInt32(tempRow["SSTS00"]) < 0)
                {
                    inpantientEntity.Sstsms = "术前" + Convert.ToString(-day) + "天";
                }
            }

            TreeNode bedNode = new TreeNode();
            // The clinical-path marker only appears when ZS_SFSYBYLCLJ is "y", compared without
            // regard to case, and the row's SFLJBR is "1". In all other cases the label has no
            // tags.
            if (ZS_SFSYBYLCLJ.ToLower().Equals("y"))
            {
                if (inpantientEntity.Sfljbr == "1")
                {
                    // The "[ERAS]" tag follows the entity's ERAS00 property, which this method
                    // does not fill from the row.
                    string sTemp = (inpantientEntity.ERAS00 == "1") ? "[ERAS]" : "";
                    inpantientEntity.BlnClinicalPath = true;
                    bedNode.Text = inpantientEntity.BedNumber.Trim() + "_"
                        + inpantientEntity.Name + "[CP]" + sTemp + "_"
                        + (sfqzyh == "Y" ? inpantientEntity.InHospitalNumber : inpantientEntity.CaseId) + "_"
                        + inpantientEntity.InDate;

                    // Clinical-path patients are drawn in red unless the system parameter
                    // ZS_SFXSLCLJYS is "N". The parameter falls back to "Y" when it is not set.
                    if (SystemUtil.GetSystemParameter("ZS_SFXSLCLJYS", "Y") != "N")
                    {
                        bedNode.ForeColor = Color.Red;
                    }
                }
                else
                {
                    bedNode.Text = inpantientEntity.BedNumber.Trim() + "_"
                         + inpantientEntity.Name + "_"
                         + (sfqzyh == "Y" ? inpantientEntity.InHospitalNumber : inpantientEntity.CaseId) + "_"
                         + inpantientEntity.InDate;
                }
            }
            else
            {
                bedNode.Text = inpantientEntity.BedNumber.Trim() + "_"
                    + inpantientEntity.Name + "_"
                    + (sfqzyh == "Y" ? inpantientEntity.InHospitalNumber : inpantientEntity.CaseId) + "_"
                    + inpantientEntity.InDate;
            }

            bedNode.Tag = inpantientEntity;
            // The gender key is only a starting point. Records in the BACK, NORMAL or TRANSFERIN
            // state replace it with a state key, and any other state keeps "man1" or "woman1".
            if (inpantientEntity.Gender == "男")
            {
                bedNode.ImageKey = "man1";
            }
            else
            {
                bedNode.ImageKey = "woman1";
            }
            if (inpantientEntity.MedicalRecordState == MedicalRecordState.BACK)
            {
                bedNode.ImageKey = "back";
            }
            else if (inpantientEntity.MedicalRecordState == MedicalRecordState.NORMAL)
            {
                bedNode.ImageKey = "node";
            }
            else if (inpantientEntity.MedicalRecordState == MedicalRecordState.TRANSFERIN)
            {
                bedNode.ImageKey = "transferin";
            }

            // A non-null ISPATH value turns the node blue. This runs last, so it overrides the red
            // clinical-path color. The row must have an ISPATH column.
            if (tempRow["ISPATH"] != null && tempRow["ISPATH"] != DBNull.Value)
                bedNode.ForeColor = Color.Blue;

            // Building any patient node also hides the new-inpatient menu item on the form.
            toolMINewInpatient.Visible = false;

            return bedNode;
        }

        #region 住院病人树节点信息
        /// <summary>
        /// 获取医嘱节点
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitDoctorAdviceNode(int inHospitalId)
        {
            // Unlike the other factories, this one also stores the node in the nodeDoctorAdvice
            // field, so the form keeps a reference to the most recently built advice node.
            nodeDoctorAdvice = new TreeNode("医嘱");
            nodeDoctorAdvice.Name = "DoctorAdvice";
            nodeDoctorAdvice.ImageKey = "DoctorAdvice";
            return nodeDoctorAdvice;
        }
        /// <summary>
        /// 获取临床路径节点
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitClinicPathNode(int inHospitalId)
        {
            // Each factory returns a new node that carries only its display text, its Name and its
            // ImageKey, with no Tag.
            return new TreeNode("临床路径")
            {
                Name = "ClinicPath",
                ImageKey = "YngrDjNode",
            };
        }

        /// <summary>
        /// 获取检查结果查看页面
        /// </summary>
        /// <returns></returns>
        private TreeNode InitStudyNode(int inHospitalId)
        {
            return new TreeNode("检查结果")
            {
                Name = "Exams",
                ImageKey = "Exams",
            };
        }
        /// <summary>
        /// 获取检验报告查看页面
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitObservationNode(int inHospitalId)
        {
            return new TreeNode("检验报告")
            {
                Name = "Observation",
                ImageKey = "Observation",
            };
        }
        /// <summary>
        /// 体检报告
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitCtrlExamineM(int inHospitalId)
        {
            return new TreeNode("体检报告")
            {
                Name = "CtrlExamineM",
                ImageKey = "CtrlExamineM",
            };
        }
        /// <summary>
        /// 获取医师自查节点
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitSelfCheckNode(int inHospitalId)
        {
            return new TreeNode("医师自查")
            {
                Name = "SelfCheck",
                ImageKey = "question",
            };
        }

        /// <summary>
        /// 获取质控员审核
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitDeptDirectionAuditNode(int inHospitalId)
        {
            return new TreeNode("科室质控员审核")
            {
                Name = "DeptDirectionAudit",
                ImageKey = "question",
            };
        }

        /// <summary>
        /// 获取门诊病历查看节点
        /// </summary>
        /// <returns></returns>
        private TreeNode InitOutPatientMedicalRecord()
        {
            return new TreeNode("门诊病历")
            {
                Name = "OutPatientMR",
                ImageKey = "OutPatientMR",
            };
        }
        /// <summary>
        /// 获取疾病诊断查看节点
        /// </summary>
        /// <returns></returns>
        private TreeNode GetDiagnoses()
        {

            return new TreeNode("疾病诊断")
            {
                Name = "Diagnoses",
                ImageKey = "Diagnoses",
            };
        }

        /// <summary>
        /// 获取西医首页节点
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitFirstPageNode(int inHospitalId)
        {
            return new TreeNode("西医首页")
            {
                Name = "FirstPage",
                ImageKey = "FirstPage",
            };
        }
        /// <summary>
        /// 获取中医首页(新)节点
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitNewCHFirstPageNode(int inHospitalId)
        {
            return new TreeNode("中医首页(新)")
            {
                Name = "NewCHFirstPage",
                ImageKey = "NewCHFirstPage",
            };
        }

        /// <summary>
        /// 获取中医首页节点
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitCHFirstPageNode(int inHospitalId)
        {
            return new TreeNode("中医首页")
            {
                Name = "CHFirstPage",
                ImageKey = "CHFirstPage",
            };
        }

        /// <summary>
        ///  获取历史诊疗查询节点 诊疗信息 IWB00008-P16XTRP086-历史诊疗信息
        /// </summary>
        /// <returns></returns>
        private TreeNode GetMedicalinformation()
        {

            return new TreeNode("历史诊疗查询")
            {
                Name = "Medicalinformation",
                ImageKey = "YngrbgNode"
            };
        }
        /// <summary>
        ///  获取历史住院信息 诊疗信息 IWB00008-P16XTRP086-历史诊疗信息
        /// </summary>
        /// <returns></returns>
        private TreeNode GetInHospitalHistory()
        {

            return new TreeNode("历史住院信息")
            {
                Name = "InHospitalHistory",
                ImageKey = "YngrbgNode"
            };
        }
        /// <summary>
        /// 血糖信息查询 血糖信息 IWB00008-P16XTZX026-血糖信息
        /// </summary>
        /// <returns></returns>
        private TreeNode GetBloodSugarInfo()
        {

            return new TreeNode("血糖信息查询")
            {
                Name = "BloodSugarInformation",
                ImageKey = "boolsugarNode"
            };
        }
        /// <summary>
        /// 多媒体库
        /// </summary>
        /// <returns></returns>
        private TreeNode GetMultimedia()
        {

            return new TreeNode("多媒体库")
            {
                Name = "Multimedia",
                ImageKey = "Multimedia"
            };
        }

        /// <summary>
        /// 病人基本信息
        /// </summary>
        /// <returns></returns>
        private TreeNode GetInpatientInfo()
        {

            return new TreeNode("病人基本信息")
            {
                Name = "InpatientInfo",
                ImageKey = "InpatientInfo"
            };
        }

        /// <summary>
        /// 手术申请信息
        /// </summary>
        /// <returns></returns>
        private TreeNode GetOperation()
        {
            return new TreeNode("手术申请")
            {
                Name = "OperationApply",
                ImageKey = "OperationApply"
            };
        }

        /// <summary>
        /// 跨科处置申请
        /// </summary>
        /// <returns></returns>
        private TreeNode GetCrossDeptCure()
        {
            return new TreeNode("跨科处置申请")
            {
                Name = "CtrlCrossDeptCure",
                ImageKey = "HZApply"
            };
        }

        /// <summary>
        /// 会诊申请
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <returns></returns>
        private TreeNode GetHZApply(InpatientEntity inpatientEntity)
        {
            // The consultation branch is a parent node holding a fixed request leaf. If AddWSList
            // returns a node for this stay, it is added as a second child.
            TreeNode treeHZ = new TreeNode("会诊管理");
            TreeNode tnHZ = new TreeNode("会诊申请");
            tnHZ.Name = "HZApply";
            tnHZ.ImageKey = "HZApply";
            treeHZ.Nodes.Add(tnHZ);
            // AddWSList is called with type 0 here and type 1 in the antibiotic branch. The same
            // stay id, as a string, selects the records, and a null result is skipped.
            TreeNode treeList = AddWSList(inpatientEntity.InHospitalId.ToString(), 0);
            if (treeList != null)
            {
                treeHZ.Nodes.Add(treeList);
            }
            // ExpandAll opens every level of this branch, while the antibiotic branch below only
            // calls Expand and opens just its top level.
            treeHZ.ExpandAll();
            return treeHZ;
        }

        /// <summary>
        /// 特殊使用抗菌药物
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <returns></returns>
        private TreeNode GetTSSYYWApply(InpatientEntity inpatientEntity)
        {
            TreeNode treeTSSYYW = new TreeNode("抗菌药物会诊管理");
            TreeNode tnTSSYYW = new TreeNode("特殊使用级抗菌药物申请");
            tnTSSYYW.Name = "TSSYYWApply";
            tnTSSYYW.ImageKey = "TSSYYWApply";
            treeTSSYYW.Nodes.Add(tnTSSYYW);
            TreeNode treeList = AddWSList(inpatientEntity.InHospitalId.ToString(), 1);
            if (treeList != null)
            {
                treeTSSYYW.Nodes.Add(treeList);
            }
            treeTSSYYW.Expand();
            return treeTSSYYW;
        }
        /// <summary>
        /// 肿瘤报告书写
        /// </summary>
        /// <returns></returns>
        private TreeNode GetTumour()
        {
            return new TreeNode("肿瘤报告书写")
            {
                Name = "TumourReport",
                ImageKey = "TumourReport"
            };
        }

        /// <summary>
        /// 死亡病例报告卡
        /// </summary>
        /// <returns></returns>
        private TreeNode GetDieReport()
        {
            return new TreeNode("死亡病例报告卡")
            {
                Name = "DieReport",
                ImageKey = "DieReport"
            };
        }

        /// <summary>
        /// 居民死亡医学证明（推断）书
        /// </summary>
        /// <returns></returns>
        private TreeNode GetDeathCertificate()
        {
            return new TreeNode("居民死亡医学证明（推断）书")
            {
                Name = "DeathCertificate",
                ImageKey = "DeathCertificate"
            };
        }

        /// <summary>
        /// 重症医学科质控指标统计表
        /// </summary>
        /// <returns></returns>
        private TreeNode GetQCTargetStatistics()
        {
            return new TreeNode("重症医学科质控指标统计表")
            {
                Name = "QCTargetStatistics",
                ImageKey = "QCTargetStatistics"
            };
        }

        /// <summary>
        /// 病人综合浏览
        /// </summary>
        /// <returns></returns>
        private TreeNode GetPatientPageviews()
        {
            return new TreeNode("病人综合浏览")
            {
                Name = "PatientPageviews",
                ImageKey = "PatientPageviews"
            };
        }

        /// <summary>
        /// 会诊占座页面
        /// </summary>
        /// <returns></returns>
        private TreeNode GetConsultationApply()
        {
            return new TreeNode("会诊申请")
            {
                Name = "ConsultationApply",
                ImageKey = "ConsultationApply"
            };
        }

        /// <summary>
        /// 会诊报告页面
        /// </summary>
        /// <returns></returns>
        private TreeNode GetConsultationReport()
        {
            return new TreeNode("会诊报告")
            {
                Name = "ConsultationReport",
                ImageKey = "ConsultationReport"
            };
        }

        /// <summary>
        /// 输血申请页面
        /// </summary>
        /// <returns></returns>
        private TreeNode GetCtrlBloodTransApply()
        {
            return new TreeNode("输血申请")
            {
                Name = "BloodTransApply",
                ImageKey = "BloodTransApply"
            };
        }

        /// <summary>
        /// 处方点评查阅页面
        /// </summary>
        /// <returns></returns>
        private TreeNode GetPrescriptionReview()
        {
            return new TreeNode("处方点评查阅")
            {
                Name = "PrescriptionReview",
                ImageKey = "PrescriptionReview"
            };
        }
        #endregion

        /// <summary>
        /// 医膳通
        /// </summary>
        /// <returns></returns>
        private TreeNode GetYstNode()
        {

            // This node reuses the PrescriptionReview icon key.
            return new TreeNode("医膳通")
            {
                Name = "YstNode",
                ImageKey = "PrescriptionReview"
            };
        }

        /// <summary>
        /// 删除病历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuDel_Click(object sender, EventArgs e)
        {
            // Deletion only goes ahead when the selected node holds a record entity and the
            // current patient node holds an InpatientEntity. For any other selection the click
            // does nothing.
            if (trvInpatient.SelectedNode.Tag is MedicalRecordWritEntity)
            {
                if (inpatientNode.Tag is InpatientEntity)
                {
                    MedicalRecordWritEntity mrwTemp = (MedicalRecordWritEntity)trvInpatient.SelectedNode.Tag;
                    // Cancelling the confirmation returns before anything is deleted.
                    if (MessageBox.Show("确定删除病人的" + mrwTemp.WritName.ToString() + "？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }

                    writHandler.DeleteMedicalRecordWritByWritId(mrwTemp.WritId);

                    // The tree is rebuilt after deletion so the removed record no longer shows. It
                    // is called with null sender and args.
                    RefreshTrvInpatient(null, null);
                }
            }
        }
    }
}
