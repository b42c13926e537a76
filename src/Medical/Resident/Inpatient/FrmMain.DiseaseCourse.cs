/*
 * Builds the inpatient's medical record tree and the right-click "new record" menus on the main
 * form. InitDiseaseCourseNode is the entry point and picks a layout from the ZS_XBLZCFL parameter.
 * One layout turns the department's record codes into an SQL filter and passes it to
 * GetDiseaseCourseMenuNew and CreateTreeNew, which arrange categories from ZS_BLZCFL by their
 * hierarchical FLBH00 codes. The other layout builds fixed folders by record item code, and both
 * then add merged-document and electronic request nodes. Menus list only record items whose
 * write-level range admits one of the doctor group's CurrentExecuteLevel values, and the menu
 * builders may seed that shared list from docGroupRightLevel when it is empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Common.Handler;
using Medical.Common.Data;
using System.Data;
using ModuleLib;
using Medical.Common.Util;
using System.Runtime.InteropServices;
using System.Text;
namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 应用程序主窗体
    /// </summary>
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        #region 新模板

        /// <summary>
        /// 创建病例树状图
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="idField"></param>
        /// <param name="nameField"></param>
        /// <param name="sortField"></param>
        /// <param name="whereAndOrderClause"></param>
        /// <param name="showId"></param>
        /// <param name="type"></param>
        /// <param name="root"></param>
        /// <param name="elementList"></param>
        /// <param name="group"></param>
        /// <param name="inHospitalId"></param>
        /// <param name="Str"></param>
        public void CreateTreeNew(string tableName, string idField, string nameField, string sortField, string whereAndOrderClause, bool showId, string type, ref TreeNode root, List<MedicalRecordWritEntity> elementList, DoctorGroupEntity group, int inHospitalId, string Str)
        {

                // Rebuilds root's children as a category tree. Each category row becomes a folder
                // holding the elementList records whose FLID00 matches its id. Records of
                // post-operative merge groups go into per-group subfolders inside the category
                // whose id is "2". Str must be empty or a run of " or ..." conditions, because it
                // is spliced inside the parenthesis after "t.dzblbm is null".
                StringBuilder sql = new StringBuilder();
                DataSet ds = null;
                sql.Append(@"select flid00, flmc00, flbh00 from  (select flid00, flmc00, flbh00, plxh00　from ZS_BLZCFL t where t.sfyx00 = '1' and (t.dzblbm is null " + Str + " ) ");
                // The union adds active categories that already hold a record for this stay with a
                // status other than '3'. Existing records therefore keep a folder even when the
                // department filter would hide their category. Sorting by flbh00 puts each parent
                // code before its longer child codes, which the nesting pass below relies on.
                sql.Append(@"  union select flid00, flmc00, flbh00, plxh00
                       from ZS_BLZCFL
                      where sfyx00 = '1'
                       and FLID00 in
                            (select b.flid00
                               from SD_ZS.ZS_BLWS00 t, zs_blzcxm b
                              where t.blxmbh = b.blxz00 
                                and t.zyid00 ='" + inHospitalId + "' and t.wszt00 <> '3'))  g order by flbh00, plxh00");
                // Lists the type '3' merge groups that have a record for this stay with a status
                // other than '3'. The same rows drive the exclusions in the record loop and the
                // subfolders of category "2".
                string HBWSMC = " select WSHBID,HBWSMC from zs_wshbxx where wshblx='3'   and wshbid in(select wshbid from  zs_blws00 where wszt00<>'3' and zyid00=" + inHospitalId + ") ";

            // Any error from the queries or the node building is caught below and shown in a
            // message box. A failure before the clearing step leaves root as it was.
            try
            {
                ds = OracleDataAccess.ExecuteDataSet(sql.ToString());
                DataTable dh = OracleDataAccess.ExecuteDataSet(HBWSMC).Tables[0];
                // listm holds the merge group ids whose records must not sit directly under a
                // category folder.
                List<string> listm = new List<string>();
                foreach (DataRow wp in dh.Rows)
                {
                    listm.Add(wp["WSHBID"].ToString());
                }
                // When no category rows come back, root is neither cleared nor refilled, so it
                // keeps its previous children.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataRowCollection drs = ds.Tables[0].Rows;
                    DataRow dr = null;
                    int drsCount = drs.Count;
                    string id = "";
                    string name = "";
                    string sort = "";
                    // Nodes are keyed by row index so the nesting pass can walk them in query
                    // order, which is code order.
                    Dictionary<int, TreeNode> nodeCollection = new Dictionary<int, TreeNode>();
                    for (int i = 0; i < drsCount; i++)
                    {

                        dr = drs[i];
                        id = Convert.ToString(dr[idField]).Trim();
                        name = Convert.ToString(dr[nameField]).Trim();
                        sort = Convert.ToString(dr[sortField]).Trim();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = name;
                        if (showId)
                        {
                            treeNode.Text = name + "_" + id;
                        }
                        // Name carries the hierarchical code, and the nesting pass compares Names
                        // by prefix. Putting anything else here breaks the hierarchy.
                        treeNode.Name = sort;
                        treeNode.ImageKey = type;
                        //加载右键菜单
                        treeNode.ContextMenuStrip = GetDiseaseCourseMenu(group, name, id);

                        //把病历加入目录
                        foreach (MedicalRecordWritEntity element in elementList)
                        {
                            MedicalRecordWritEntity mel = element;
                            // Records of a listed merge group are placed under their group
                            // subfolder in the id "2" branch instead. Skipping them here keeps
                            // each such record in only one place.
                            if (listm.Contains(mel.WSHBID))
                            {
                                continue;
                            }


                            // A record with no category id belongs to no folder in this layout.
                            // Otherwise its id is compared as a string with the trimmed category
                            // id.
                            if(mel.FLID00 == null)
                            {
                                continue;
                            }
                            if (id != mel.FLID00.ToString())
                            {
                                continue;
                            }


                            TreeNode node = new TreeNode(mel.WritName);
                            node.Tag = mel;


                            // Icon priority: state "2" gives lock and state "4" gives backRecord.
                            // Any other state gives audit when the upper-doctor flag is not "0",
                            // and xml otherwise. The state therefore wins over the audit flag.
                            if (mel.State == "2")
                            {
                                node.ImageKey = "lock";
                            }
                            else if (mel.State == "4")
                            {
                                node.ImageKey = "backRecord";
                            }
                            else if (mel.UpperDoctorAuditingFlag != "0")
                            {
                                node.ImageKey = "audit";
                            }
                            else
                            {
                                node.ImageKey = "xml";
                            }

                            if (mel.SFHBWS == "1" && mel.PXRQ00 != mel.CreateDate)
                            {//如果是合并文书且合并日期和创建日期不一致
                                node.ForeColor = System.Drawing.Color.Orange;
                            }
                            // The crimson colour is applied after the orange one, so it wins when
                            // both conditions hold. The system parameter is read again for every
                            // record.
                            if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && mel.QZZT00 != "1")
                            { 
                                    node.ForeColor = System.Drawing.Color.Crimson;
                            }

                            // Prefixes the creator when the name does not already contain it, e.g.
                            // creator "X" and name "Daily note" give "X_Daily note". A null
                            // CreatorName makes String.Contains throw, which lands in the catch
                            // below.
                            if (!mel.WritName.Contains(mel.CreatorName))
                            {
                                node.Text = mel.CreatorName + "_" + mel.WritName;
                            }
                            ContextMenuStrip cm = DeleteEntryMenu(mel);
                            node.ContextMenuStrip = cm;
                            treeNode.Nodes.Add(node);
                        }

                        // Category "2" gets one subfolder per merge group, in dh row order. With
                        // exactly one group the subfolder is named "术后病程记录". With three groups
                        // they are numbered "术后首次病程记录1" to "术后首次病程记录3".
                        if (id == "2")
                        {
                            int mn = 0;
                            foreach (DataRow wp in dh.Rows)
                            {
                                TreeNode node = new TreeNode();
                                ++mn;
                                if (dh.Rows.Count == 1)
                                    node.Text = "术后病程记录";
                                else
                                    node.Text = "术后首次病程记录" + mn.ToString();
                                // The subfolder copies the parent's code but is attached directly
                                // to treeNode. It is never added to nodeCollection, so the nesting
                                // pass ignores it.
                                node.Name = sort;
                                node.ImageKey = type;
                                //加载右键菜单
                                node.ContextMenuStrip = GetDiseaseCourseMenu(group, "术后病程记录", id);
                                // This node's Tag is the group id string, while record nodes carry
                                // a MedicalRecordWritEntity.
                                node.Tag = wp["WSHBID"].ToString();
                                //把病历加入目录
                                foreach (MedicalRecordWritEntity element in elementList)
                                {
                                    MedicalRecordWritEntity mel = element;
                                    // Group membership alone decides placement here, whatever the
                                    // record's FLID00. These nodes also keep the plain record
                                    // name, without the creator prefix.
                                    if (mel.WSHBID == wp["WSHBID"].ToString())
                                    {
                                        TreeNode node1 = new TreeNode(mel.WritName);
                                        node1.Tag = mel;


                                        if (mel.State == "2")
                                        {
                                            node1.ImageKey = "lock";
                                        }
                                        else if (mel.State == "4")
                                        {
                                            node1.ImageKey = "backRecord";
                                        }
                                        else if (mel.UpperDoctorAuditingFlag != "0")
                                        {
                                            node1.ImageKey = "audit";
                                        }
                                        else
                                        {
                                            node1.ImageKey = "xml";
                                        }

                                        if (mel.SFHBWS == "1" && mel.PXRQ00 != mel.CreateDate)
                                        {//如果是合并文书且合并日期和创建日期不一致
                                            node1.ForeColor = System.Drawing.Color.Orange;
                                        }
                                        if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && mel.QZZT00 != "1")
                                        {
                                            node1.ForeColor = System.Drawing.Color.Crimson;
                                        }
                                        ContextMenuStrip cm = DeleteEntryMenu(mel);
                                        node1.ContextMenuStrip = cm;
                                        node.Nodes.Add(node1);
                                    }
                                }
                               
                                treeNode.Nodes.Add(node);
                            }
                        }
                        // Every category is registered, including empty ones, so it can still act
                        // as a parent or a top-level folder.
                        nodeCollection.Add(i, treeNode);
                    }

                    // Clearing waits until every node is built, so a failure inside the row loop
                    // never leaves root empty.
                    root.Nodes.Clear();
                    // Walking from the last row back to the second, each node attaches to the
                    // nearest earlier row whose code is a prefix of its own. Example with codes
                    // 001, 001002, 003: 003 matches nothing and stays parentless, and 001002 finds
                    // 001 and goes under it. Row 0 is never attached. A row whose code equals an
                    // earlier row's also nests under it, because StartsWith is true for equal
                    // strings.
                    for (int i = drsCount - 1; i > 0; i--)
                    {
                        TreeNode node = null;
                        nodeCollection.TryGetValue(i, out node);
                        for (int j = i - 1; j >= 0; j--)
                        {
                            TreeNode parent = null;
                            nodeCollection.TryGetValue(j, out parent);
                            if (node.Name.StartsWith(parent.Name))
                            {
                                parent.Nodes.Add(node);
                                break;
                            }
                        }
                    }
                    // Nodes that found no parent become top-level folders, in query order.
                    foreach (KeyValuePair<int, TreeNode> kv in nodeCollection)
                    {
                        TreeNode node = kv.Value;

                        if (node.Parent == null)
                        {
                            root.Nodes.Add(node);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a flat context menu for one category. It lists the record items whose FLID00
        /// equals the given id and whose write-level range admits a level of the group. Each entry
        /// carries its item entity in Tag and opens through dcMenuItem_Click. recordWritSort
        /// matters only for the "3G" rule below.
        /// </summary>
        private ContextMenuStrip GetDiseaseCourseMenu(DoctorGroupEntity doctorGroup, string recordWritSort, string FLID00)
        {
            MedicalRecordHandler mrHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler mrwHandler = new MedicalRecordWritHandler();
            // The level stays -2 unless selectArea is "2" or "3". Only then is an empty level list
            // seeded with docGroupRightLevel, and that value stays in the group object for every
            // later call. With an empty list the loop below adds nothing and the menu stays empty.
            int level = -2;

            //只适用于市精，属于临时解决
            if (selectArea == "2" || selectArea == "3")
            {
                level = docGroupRightLevel;
                if (doctorGroup.CurrentExecuteLevel.Count < 1)
                {
                    doctorGroup.CurrentExecuteLevel.Add(level);
                }
            }

            ContextMenuStrip cm = new ContextMenuStrip(components);
            ToolStripMenuItem menu = new ToolStripMenuItem("新建");
            //病历项目
            IList<MedicalRecordItemEntity> elementList = mrwHandler.GetMedicalRecordItemList();
            //判断开启了术后病程记录功能菜单
            bool isSHBC = false;
            // isSHBC turns true only when ZS_QYSHBCJL is "Y" and the stay has a type '3' merge
            // group with a record not in status '3'. The stay is taken from currentInpatient, not
            // from a parameter.
            if (SystemUtil.GetSystemParameter("ZS_QYSHBCJL", "N") == "Y")
            {
                string HBWSMC = " select WSHBID,HBWSMC from zs_wshbxx where wshblx='3'   and wshbid in(select wshbid from  zs_blws00 where wszt00<>'3' and zyid00=" + currentInpatient.InHospitalId + ") ";
                DataTable dh = OracleDataAccess.ExecuteDataSet(HBWSMC).Tables[0];
                if (dh.Rows.Count > 0)
                {
                    isSHBC = true;
                }
            }
            for (int i = 0; i < elementList.Count; i++)
            {
                MedicalRecordItemEntity element = elementList[i];
                foreach (Int32 curLv in doctorGroup.CurrentExecuteLevel)
                {
                    // WriteLevel1 is an inclusive lower bound, and a WriteLevel2 of -1 means no
                    // upper bound. Example: an item with range 2..4 rejects level 1, accepts 3 and
                    // rejects 5, while a range of 2..-1 accepts 5.
                    if (curLv < element.WriteLevel1 || (element.WriteLevel2 != (-1) && curLv > element.WriteLevel2))
                    {
                        continue;
                    }
                    else
                    {
                        if (element.FLID00 == null)
                        {
                            continue;
                        }
                        if (element.FLID00 != FLID00)
                        {
                            continue;
                        }
                    ToolStripMenuItem menuItem1 = new ToolStripMenuItem();
                    menuItem1.Text = element.ItemName;
                    menuItem1.Tag = element;
                    menuItem1.Click += new EventHandler(this.dcMenuItem_Click);


                    int IsExisted = 0;
                    // While isSHBC holds, items coded "3G" are offered only in menus built for
                    // "术后病程记录", which are the group subfolders from CreateTreeNew. When isSHBC is
                    // false, "3G" behaves like any other item.
                    if (element.Code == "3G" && recordWritSort != "术后病程记录" && isSHBC)
                    {
                        continue;
                    }
                    // Entries are deduplicated by text. Several matching levels, or two items with
                    // the same name, produce one entry, and the first one is kept.
                    foreach (ToolStripMenuItem tm in cm.Items)
                    {
                            if (tm.Text == menuItem1.Text)
                            {
                                IsExisted = 1;
                            }
                        }
                    if (IsExisted == 0)
                    {
                        cm.Items.Add(menuItem1);
                        }
                    }
                }
            }

            return cm;
        }

        /// <summary>
        /// Builds the submenu for category row dr at index i of dt, listing the category's own
        /// items first and then its direct child categories. It adds that submenu to dcMenu unless
        /// an entry with the same text already sits below an existing top-level entry. Child lookup
        /// scans only later rows, so dt must be ordered by FLBH00.
        /// </summary>
        private void CreatDiseaseCourseMenuNew(DataTable dt, DataRow dr, int i, ref ContextMenuStrip dcMenu, IList<MedicalRecordItemEntity> elementList,
            DoctorGroupEntity doctorGroup)
        {
            ToolStripMenuItem mstrip = new ToolStripMenuItem();
            mstrip.Text = dr["FLMC00"].ToString();

            mstrip.Tag = dr;

            // Uses the same write-level and category filter as GetDiseaseCourseMenu, with entries
            // deduplicated by text within this submenu.
            for (int j = 0; j < elementList.Count; j++)
            {
                foreach (Int32 curLv in doctorGroup.CurrentExecuteLevel)
                {
                    MedicalRecordItemEntity element = elementList[j];
                    if (curLv < element.WriteLevel1 || (element.WriteLevel2 != (-1) && curLv > element.WriteLevel2))
                    {
                        continue;
                    }
                    else
                    {
                        if (element.FLID00 == null)
                        {
                            continue;
                        }
                        if (element.FLID00 != dr["FLID00"].ToString())
                        {
                            continue;
                        }
                        ToolStripMenuItem menuItem1 = new ToolStripMenuItem();
                        menuItem1.Text = element.ItemName;
                        menuItem1.Tag = element;
                        menuItem1.Click += new EventHandler(this.dcMenuItem_Click);
                        int IsExisted = 0;
                        foreach (ToolStripMenuItem tm in mstrip.DropDownItems)
                        {
                            if (tm.Text == menuItem1.Text)
                            {
                                IsExisted = 1;
                            }
                        }
                        if (IsExisted == 0)
                        {
                            mstrip.DropDownItems.Add(menuItem1);
                        }
                    }
                }
            }


            // A direct child is a later row whose code starts with this code, differs from it and
            // is exactly three characters longer. From "001", the code "001002" qualifies.
            // "001002003" does not qualify here and is reached through the recursion from
            // "001002", and "002" does not qualify at all.
            for (int ii = i + 1; ii < dt.Rows.Count; ii++)
            {
                if (dt.Rows[ii]["FLBH00"].ToString().StartsWith(dr["FLBH00"].ToString()) &&
                    dr["FLBH00"].ToString() != dt.Rows[ii]["FLBH00"].ToString() &&
                    dt.Rows[ii]["FLBH00"].ToString().Length == dr["FLBH00"].ToString().Length + 3)
                {
                    CreatToolStripMenuItem(dt, dt.Rows[ii], ii, ref mstrip, elementList, doctorGroup);
                }
            }

            // bl collects matches across all top-level entries. ChenkContains looks only at the
            // descendants of each entry, not at the entry's own text. When row "001002" is
            // processed on its own, it is found under "001" and not added again. Two top-level
            // categories with the same name are both added.
            bool bl = false;
            foreach (ToolStripMenuItem tm in dcMenu.Items)
            {
                ChenkContains(ref bl, tm, mstrip);
            }
            if (!bl)
            {
                dcMenu.Items.Add(mstrip);
            }


        }

        /// <summary>
        /// Searches tm's whole dropdown tree, depth first, for text equal to menuItem1.Text. It
        /// only ever sets isContains to true, so the caller starts with false and the result is an
        /// OR over every call. The walk continues through the full subtree even after a match.
        /// </summary>
        private void ChenkContains(ref bool isContains, ToolStripMenuItem tm, ToolStripMenuItem menuItem1)
        {
            for (int j = 0; j < tm.DropDownItems.Count; j++)
            {
                if (tm.DropDownItems[j].Text == menuItem1.Text)
                {
                    isContains = true;
                }
            }
            foreach (ToolStripMenuItem tt in tm.DropDownItems)
            {
                ChenkContains(ref isContains, tt, menuItem1);
            }
        }

        /// <summary>
        /// Recursive builder for a nested category. It adds row dr's direct children first and then
        /// its own items, so inside nested menus subcategories come before items, the reverse of
        /// the top level. The finished menu goes into the parent dcMenu.
        /// </summary>
        private void CreatToolStripMenuItem(DataTable dt, DataRow dr, int i, ref ToolStripMenuItem dcMenu, IList<MedicalRecordItemEntity> elementList,
            DoctorGroupEntity doctorGroup)
        {
            ToolStripMenuItem mstrip = new ToolStripMenuItem();
            mstrip.Text = dr["FLMC00"].ToString();
            mstrip.Tag = dr;
            // Same direct-child rule as the top level: the code starts with dr's code, differs
            // from it and is three characters longer.
            for (int ii = i + 1; ii < dt.Rows.Count; ii++)
            {
                if (dt.Rows[ii]["FLBH00"].ToString().StartsWith(dr["FLBH00"].ToString()) &&
                    dr["FLBH00"].ToString() != dt.Rows[ii]["FLBH00"].ToString() &&
                    dt.Rows[ii]["FLBH00"].ToString().Length == dr["FLBH00"].ToString().Length + 3)
                {
                    CreatToolStripMenuItem(dt, dt.Rows[ii], ii, ref mstrip, elementList, doctorGroup);
                }
            }

            for (int j = 0; j < elementList.Count; j++)
            {
                foreach (Int32 curLv in doctorGroup.CurrentExecuteLevel)
                {
                    MedicalRecordItemEntity element = elementList[j];
                    if (curLv < element.WriteLevel1 || (element.WriteLevel2 != (-1) && curLv > element.WriteLevel2))
                    {
                        continue;
                    }
                    else
                    {
                        if (element.FLID00 == null)
                        {
                            continue;
                        }
                        if (element.FLID00 != dr["FLID00"].ToString())
                        {
                            continue;
                        }
                        ToolStripMenuItem menuItem1 = new ToolStripMenuItem();
                        menuItem1.Text = element.ItemName;
                        menuItem1.Tag = element;
                        menuItem1.Click += new EventHandler(this.dcMenuItem_Click);
                        int IsExisted = 0;
                        foreach (ToolStripMenuItem tm in mstrip.DropDownItems)
                        {
                            if (tm.Text == menuItem1.Text)
                            {
                                IsExisted = 1;
                            }
                        }
                        if (IsExisted == 0)
                        {
                            mstrip.DropDownItems.Add(menuItem1);
                        }
                    }
                }
            }

            // The duplicate check looks only at the dropdowns of dcMenu's existing entries, one
            // level down. A direct sibling with the same text is not compared.
            bool bl = false;
            if (dcMenu.DropDownItems.Count > 0)
            {
                foreach (ToolStripMenuItem tm in dcMenu.DropDownItems)
                {
                    for (int j = 0; j < tm.DropDownItems.Count; j++)
                    {
                        if (tm.DropDownItems[j].Text == mstrip.Text)
                        {
                            bl = true;
                        }
                    }
                }
            }
            if (!bl)
            {
                dcMenu.DropDownItems.Add(mstrip);
            }


        }



        /// <summary>
        /// Root menu for the department-filtered layout, with one entry per category that is not
        /// already nested under an earlier one. Unlike GetDiseaseCourseMenu, it seeds an empty
        /// level list with docGroupRightLevel whatever selectArea is.
        /// </summary>
        private ContextMenuStrip GetDiseaseCourseMenuNew(DoctorGroupEntity doctorGroup, string Str)
        {
            DoctorHandler dh = new DoctorHandler();
            MedicalRecordHandler mrHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler mrwHandler = new MedicalRecordWritHandler();
            int level = -2;

            //只适用于市精，属于临时解决

            level = docGroupRightLevel;
            if (doctorGroup.CurrentExecuteLevel.Count < 1)
            {
                doctorGroup.CurrentExecuteLevel.Add(level);
            }
            ContextMenuStrip cm = new ContextMenuStrip(components);
            ToolStripMenuItem menu = new ToolStripMenuItem("新建");
            //病历项目
            IList<MedicalRecordItemEntity> elementList = mrwHandler.GetMedicalRecordItemList();

            // Applies the same Str filter as CreateTreeNew but lacks its union, so categories kept
            // in the tree only because of existing records get no entry here.
            string DiseaseCourseTypeSql = " select * from SD_ZS.ZS_BLZCFL t where t.sfyx00='1' and (t.dzblbm is null " + Str + ") order by flbh00, plxh00";
            DataTable GZ = OracleDataAccess.ExecuteDataSet(DiseaseCourseTypeSql).Tables[0];


            // Every row is visited in code order, and rows already built under an earlier parent
            // are dropped by the containment check. Example: codes 001, 001002 and 002 yield two
            // top-level entries, with 001002 inside 001.
            for (int i = 0; i < GZ.Rows.Count; i++)
            {
                CreatDiseaseCourseMenuNew(GZ, GZ.Rows[i], i, ref cm, elementList, doctorGroup);
            }



            return cm;
        }


        /// <summary>
        /// 初始化病程节点
        /// </summary>
        /// <returns>病历树根节点</returns>
        public TreeNode InitDiseaseCourseNode(int inHospitalId, DoctorGroupEntity group)
        {
            // Returns a new root node for the stay. blid, derived from inHospitalId, drives the
            // record lookups, while inHospitalId itself drives the category, merge group and
            // electronic request queries.
            MedicalRecordHandler mrHandler = new MedicalRecordHandler();
            MedicalRecordWritHandler mrwHandler = new MedicalRecordWritHandler();


            int blid = mrwHandler.GetBrxx01ByZyid(inHospitalId);
            List<MedicalRecordWritEntity> buildHTML = null;
            TreeNode nodeRoot = new TreeNode("病历");
            nodeRoot.ExpandAll();
            // A missing parameter, or any value other than "Y" after trimming, selects the
            // fixed-folder layout.
            if(SystemUtil.GetSystemParameter("ZS_XBLZCFL")!=null&&SystemUtil.GetSystemParameter("ZS_XBLZCFL").Trim()=="Y")
            {
                // Maps the current inpatient's department to record department codes. Single
                // quotes in the id are doubled so they stay inside the SQL literal.
                string filter = "select a.bh0000,a.* from ZS_DZBLBM a where a.bmid00 in (select t.dzbmid from ZS_BLBMDY t where t.yysjbm in('" + Convert.ToString(currentInpatient.CurrentDeptId).Replace("'", "''") + "'))";
                DataTable dsm = OracleDataAccess.ExecuteDataSet(filter).Tables[0];
                string Str = "";
                foreach (DataRow dw in dsm.Rows)
                {
                    // Each code becomes an " or instr(...) > 0" clause, so a category qualifies
                    // when its dzblbm is null or contains any mapped code. Example: codes A1 and
                    // B2 give "(t.dzblbm is null or instr(t.dzblbm, 'A1') > 0 or instr(t.dzblbm,
                    // 'B2') > 0)". With no mapped codes, Str stays empty and only categories
                    // without a code qualify.
                    Str = Str + " or instr(t.dzblbm, '" + dw["bh0000"].ToString().Replace("'", "''") + "') > 0  ";
                }
                ContextMenuStrip cm0 = GetDiseaseCourseMenuNew(group, Str);
                nodeRoot.ContextMenuStrip = cm0;
                buildHTML = mrwHandler.GetMedicalRecordWritListByInpatient(blid);
                // showId is false, so folders show the bare category name. "folder" becomes each
                // category node's icon.
                CreateTreeNew("ZS_BLZCFL", "flid00", "flmc00", "flbh00", "where sfyx00='1' and SFXS00='1'  order by flbh00,plxh00", false, "folder", ref nodeRoot, buildHTML, group, inHospitalId, Str);
                nodeRoot.ExpandAll();
            }
            else
            {
                ContextMenuStrip cm1 = GetDiseaseCourseMenu(group);
                nodeRoot.ContextMenuStrip = cm1;
                buildHTML = mrwHandler.GetMedicalRecordWritListByInpatient(blid);
                foreach (MedicalRecordWritEntity element in buildHTML)
                {
                    MedicalRecordWritEntity mel = element;
                    // Only records whose code exactly equals 住院病历 sit directly under root. They
                    // always use the xml icon, with no state icon and no colouring.
                    if (mel.ItemCode == MedicalRecordItemCode.住院病历)
                    {
                        TreeNode node = new TreeNode(mel.WritName);
                        node.Tag = mel;
                        node.ImageKey = "xml";
                        ContextMenuStrip cm = DeleteEntryMenu(mel);
                        node.ContextMenuStrip = cm;
                        nodeRoot.Nodes.Add(node);
                    }
                }
                TreeNode nodeJl = new TreeNode("住院记录");
                 // The section menus are stored in the dcMenu1 to dcMenu3 fields and are not
                 // attached to the folder nodes built here.
                 dcMenu1 = GetDiseaseCourseMenu(group,"住院记录");
                nodeJl.ImageKey = "folder";
                foreach (MedicalRecordWritEntity element in buildHTML)
                {
                    MedicalRecordWritEntity mel = element;
                    if (mel.ItemCode.StartsWith(MedicalRecordItemCode.住院记录))
                    {
                        TreeNode node = new TreeNode(mel.WritName);
                        node.Tag = mel;
                        if (mel.State == "2")
                        {
                            node.ImageKey = "lock";
                        }
                        else if (mel.State == "4")
                        {
                            node.ImageKey = "backRecord";
                        }
                        else if (mel.UpperDoctorAuditingFlag != "0")
                        {
                            node.ImageKey = "audit";
                        }
                        else 
                        {
                            node.ImageKey = "xml";
                        }
                        if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && mel.QZZT00 != "1")
                        {
                            node.ForeColor = System.Drawing.Color.Crimson;
                        }
                        ContextMenuStrip cm = DeleteEntryMenu(mel);
                        node.ContextMenuStrip = cm;
                        nodeJl.Nodes.Add(node);
                    }
                }
                nodeRoot.Nodes.Add(nodeJl);
                TreeNode nodeCcJL = new TreeNode("病程记录");
                dcMenu2 = GetDiseaseCourseMenu(group,"病程记录");
                nodeCcJL.ImageKey = "folder";
                bool bl = false;//判断 有无合并文书
                foreach (MedicalRecordWritEntity element in buildHTML)
                {
                    MedicalRecordWritEntity mel = element;
                    MedicalRecordItemEntity item = mrwHandler.GetMedicalRecordItem(mel.ItemCode);
                    // Records whose item XMFL00 is "1" or "2" are excluded here and shown in the
                    // newborn folder instead, even when their code starts with 病程记录.
                    if (mel.ItemCode.StartsWith(MedicalRecordItemCode.病程记录) && (item.XMFL00 != "1" && item.XMFL00 != "2"))
                    {
                        if (mel.SFHBWS == "1")
                            bl = true;
                        TreeNode node = new TreeNode(mel.WritName);
                        node.Tag = mel;
                        if (mel.State == "2")
                        {
                            node.ImageKey = "lock";
                        }
                        else if (mel.State == "4")
                        {
                            node.ImageKey = "backRecord";
                        }
                        else if (mel.UpperDoctorAuditingFlag != "0")
                        {
                            node.ImageKey = "audit";
                        }
                        else 
                        {
                            node.ImageKey = "xml";
                        }

                        if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && mel.QZZT00 != "1")
                        {
                            node.ForeColor = System.Drawing.Color.Crimson;
                        }

                        ContextMenuStrip cm = DeleteEntryMenu(mel);
                        node.ContextMenuStrip = cm;
                        nodeCcJL.Nodes.Add(node);
                    }
                }
                // The browser node is appended only when the folder already holds at least two
                // records and none of them is merged. The newborn folder is added later, so it
                // does not count.
                if (nodeCcJL.Nodes.Count > 1 && (!bl))
                {
                    nodeCcJL.Nodes.Add(GetBrowserDiseaseNode());
                }
                TreeNode nodeXSYE = new TreeNode("新生婴儿病程");
                nodeXSYE.ImageKey = "folder";
                bool isBabyTend = false;
                foreach (MedicalRecordWritEntity element in buildHTML)
                {
                    MedicalRecordWritEntity mel = element;
                    MedicalRecordItemEntity item = mrwHandler.GetMedicalRecordItem(mel.ItemCode);
                    // The newborn folder selects records by XMFL00 alone. A matching record whose
                    // code starts with 住院记录 or 其它记录 therefore appears in that section as well.
                    if (item.XMFL00 == "1" || item.XMFL00 == "2")
                    {
                        TreeNode node = new TreeNode(mel.WritName);
                        node.Tag = mel;
                        if (mel.State == "2")
                        {
                            node.ImageKey = "lock";
                        }
                        else if (mel.State == "4")
                        {
                            node.ImageKey = "backRecord";
                        }
                        else if (mel.UpperDoctorAuditingFlag != "0")
                        {
                            node.ImageKey = "audit";
                        }
                        else 
                        {
                            node.ImageKey = "xml";
                        }
                        if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && mel.QZZT00 != "1")
                        {
                            node.ForeColor = System.Drawing.Color.Crimson;
                        }
                        ContextMenuStrip cm = DeleteEntryMenu(mel);
                        node.ContextMenuStrip = cm;
                        nodeXSYE.Nodes.Add(node);
                        isBabyTend = true;
                    }
                }
                // The newborn folder, together with its browser node, goes under 病程记录 only when it
                // holds at least one record.
                if (isBabyTend)
                {
                    nodeXSYE.Nodes.Add(GetBrowserNeonatalNode());
                    nodeCcJL.Nodes.Add(nodeXSYE);
                }
                nodeRoot.Nodes.Add(nodeCcJL);
               
            
                TreeNode nodeQtJl = new TreeNode("其它记录");
                dcMenu3 = GetDiseaseCourseMenu(group, "其它记录");
            
                nodeQtJl.ImageKey = "folder";
                ArrayList itemCodeList = new ArrayList();
                foreach (MedicalRecordWritEntity element in buildHTML)
                {
                    MedicalRecordWritEntity mel = element;
                    if (mel.ItemCode.StartsWith(MedicalRecordItemCode.其它记录))
                    {
                        itemCodeList.Add(mel);
                    }
                }
                // Ordering is done by the handler. The list holds entities, which are cast back on
                // each use below.
                itemCodeList = mrwHandler.OrderMedicalRecordWritListByItemCode(itemCodeList);
                for (int i = 0; i < itemCodeList.Count; i++)
                {
                    TreeNode node = new TreeNode(((MedicalRecordWritEntity)itemCodeList[i]).WritName);
                    node.Tag = (MedicalRecordWritEntity)itemCodeList[i];
                    if (((MedicalRecordWritEntity)itemCodeList[i]).State == "2")
                    {
                        node.ImageKey = "lock";
                    }
                    else if (((MedicalRecordWritEntity)itemCodeList[i]).State =="4")
                    {
                        node.ImageKey = "backRecord";
                    }
                    else if (((MedicalRecordWritEntity)itemCodeList[i]).UpperDoctorAuditingFlag != "0")
                    {
                        node.ImageKey = "audit";
                    }
                    else 
                    {
                            node.ImageKey = "xml";
                    }
                    if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && ((MedicalRecordWritEntity)itemCodeList[i]).QZZT00 != "1")
                    {
                        node.ForeColor = System.Drawing.Color.Crimson;
                    }
                    ContextMenuStrip cm = DeleteEntryMenu(((MedicalRecordWritEntity)itemCodeList[i]));
                    node.ContextMenuStrip = cm;
                    nodeQtJl.Nodes.Add(node);
                }
                nodeRoot.Nodes.Add(nodeQtJl);
            
                nodeRoot.ImageKey = "Disease";
                nodeRoot.ExpandAll();
            }
            // Merged documents appear in both layouts as a flat list with no context menu. The
            // folder is attached only when the list is not empty.
            TreeNode nodeTSWSJL = new TreeNode("特殊文书浏览");
            nodeTSWSJL.ImageKey = "folder";
            IList<MedicalRecordWritEntity> mergeList = mrwHandler.GetMergeRecordWritListByInpatient(blid);
            foreach (MedicalRecordWritEntity element in mergeList)
            {
                TreeNode node = new TreeNode(element.WritName);
                node.Tag = element;
                node.Name = "BrowserMergeRecordNode";
                node.ImageKey = "xml";
                if (SystemUtil.GetSystemParameter("ZS_BLWSSFSYDJQ", "N") == "Y" && element.QZZT00 != "1")
                {
                    node.ForeColor = System.Drawing.Color.Crimson;
                }
                nodeTSWSJL.Nodes.Add(node);
            }
            if (mergeList.Count > 0)
            {
                nodeRoot.Nodes.Add(nodeTSWSJL);
            }
            //增加电子申请单
            TreeNode nodeDZSQD = new TreeNode("电子申请单");
            nodeDZSQD.ImageKey = "folder";
            DataTable dtDZSQD = mrwHandler.GetElectronicsApply(inHospitalId);
            foreach (DataRow dzsqd in dtDZSQD.Rows)
            {
                // Node text joins the QYRQ00, ZLXMJC and SQDMC0 columns with underscores, and Tag
                // carries the YZMXID string.
                TreeNode node = new TreeNode(dzsqd["QYRQ00"].ToString() + "_" + dzsqd["ZLXMJC"].ToString() + "_" + dzsqd["SQDMC0"].ToString());
                node.Tag = dzsqd["YZMXID"].ToString();
                node.Name = "ElectronicsApply";
                node.ImageKey = "xml";

                // A report menu is attached only when ZS_DZSQDSFGLBG is "Y". The request folder is
                // attached only when rows exist.
                if (SystemUtil.GetSystemParameter("ZS_DZSQDSFGLBG", "N") == "Y")
                {
                    ContextMenuStrip cm = LookReportMenu();
                    node.ContextMenuStrip = cm;
                }
                nodeDZSQD.Nodes.Add(node);


            }
            if (dtDZSQD.Rows.Count > 0)
            {
                nodeRoot.Nodes.Add(nodeDZSQD);
            }
            // Setting the icon and expansion last gives both layouts the same finish.
            nodeRoot.ImageKey = "Disease";
            nodeRoot.ExpandAll();

            return nodeRoot;
        }
        #endregion

        /// <summary>
        /// 判断婴儿是否大于1岁
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private bool IsShowBabyTend(int inHospitalId)
        {
            // Returns true when the current year minus the birth year is at most one, whatever the
            // month. Example: born in year Y, the result is true in Y+1 (difference 1) and false
            // in Y+2. An empty or null Birthday leaves iAge at 2, so the result is false. A
            // Birthday that does not fit the ParseExact pattern throws FormatException, which is
            // not caught here.
            InpatientHandler ih = new InpatientHandler();
            Medical.Entity.Common.InpatientEntity inpTemp = new Medical.Entity.Common.InpatientEntity();
            inpTemp = ih.GetInpatientByInHospitalId(inHospitalId);
            string bbName = inpTemp.Name;
            IFormatProvider dateFormat = new System.Globalization.CultureInfo("zh-CN", true);
            int iAge = 2;
            if (inpTemp.Birthday != null && inpTemp.Birthday != "")
            {
                DateTime bbBirthday = DateTime.Now;
                // The current year is read before parsing, so only the year of DateTime.Now is
                // compared.
                int curYear = bbBirthday.Year;
                bbBirthday = DateTime.ParseExact(inpTemp.Birthday, "yyyymmdd", dateFormat);
                bbBirthday = DateTime.Parse(bbBirthday.ToString());
                iAge = curYear - bbBirthday.Year;
            }
            if (iAge > 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 读取INI文件方法
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="ininame"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {

            // The INI file name is taken relative to the application's startup folder.
            string path = Application.StartupPath + @"\" + ininame;
            StringBuilder s = new StringBuilder(255);

            // Passes an empty default and a 255-character buffer, then returns whatever was
            // written into that buffer.
            GetPrivateProfileString(section, key, "", s, 255, path);
            return s.ToString();
        }
    }
}
