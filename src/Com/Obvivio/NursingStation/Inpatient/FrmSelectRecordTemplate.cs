using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Entity.Constant;
using Com.Obvivio.NursingStation.Entity.Resident;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.Inpatient
{
    /// <summary>
    /// 选择模板
    /// </summary>
    public partial class FrmSelectRecordTemplate : Form
    {
        private int userId = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00());
        private string userName = CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_zwxm00();
        private int deptId = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getLoginBmbh00());
        private NameValueEntity[] belongTos = new NameValueEntity[]{  
         new NameValueEntity("个人","0"),new NameValueEntity("科室","1"),new NameValueEntity("全院","2")};
        //保存当前模板id
        public int templateId = 0;
        //当前病人
        public InpatientEntity currents = null;
        MedicalRecordTemplateHandler th = new MedicalRecordTemplateHandler();
        ArrayList TemplateArrayList;//全部模板数据
        //作者trle数据
        public List<MedicalRecordTemplateEntity> AuthorTemplateLists;
        //当前选择
        public ArrayList TemplateListSelect;
        /// <summary>
        /// 构造
        /// </summary>
        private FrmSelectRecordTemplate()
        {
            InitializeComponent();
            txtname.Focus();
        }
        /// <summary>
        /// 当前选择的病历项目
        /// </summary>
        private Zs_blzcxmDTO selectedItem;
        /// <summary>
        /// 当前选择的病历项目
        /// </summary>
        public Zs_blzcxmDTO SelectedItem
        {
            get
            {
                return selectedItem;
            }
        }
        ArrayList arrListZs_SelectPatientWrite;
        string from = "";
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="itemCode"></param>
        public FrmSelectRecordTemplate(Zs_blzcxmDTO item, string from, ArrayList arrListZs_SelectPatientWrite)//新
        {
            InitializeComponent();
            selectedItem = item;
            this.from = from;
            this.arrListZs_SelectPatientWrite = arrListZs_SelectPatientWrite;
            this.dgvTemplate.AutoGenerateColumns = false;

            this.label1.Text = "你要创建的是【" + item.Blxmmc + "】，请选择模板：";
            InitCmbItemData(item.Blxz00, item.Blxmmc);
            this.CmbItem.SelectedIndexChanged += new EventHandler(CmbItem_SelectedIndexChanged);
            CmbItem_SelectedIndexChanged(null, null);
            txtname.Focus();
        }
        /// <summary>
        /// 初始化病历项目
        /// </summary>
        /// <param name="itemCode"></param>
        private void InitCmbItemData(string itemCode, string itemName)
        {
            MedicalRecordWritHandler th = new MedicalRecordWritHandler();
            List<Zs_blzcxmDTO> l;
            if (from == "1")
            {

                l = new List<Zs_blzcxmDTO>();
                l.Add(selectedItem);
                this.CmbItem.DataSource = l;
                this.CmbItem.DisplayMember = "ItemName";
                this.CmbItem.ValueMember = "Code";
                this.CmbItem.SelectedIndex = 0;
            }
            else
            {

                l = new List<Zs_blzcxmDTO>();
                l.Add(selectedItem);
                this.CmbItem.DataSource = l;
                this.CmbItem.DisplayMember = "Blxmmc";
                this.CmbItem.ValueMember = "Blxz00";
                this.CmbItem.SelectedIndex = 0;
            }


        }
        /// <summary>
        /// 初始化模板
        /// </summary>
        /// <param name="itemCode"></param>
        private void InitDgvTemplateData(string itemCode)
        {
            InitTreeData();

            Zs_blmb01ExtDTO zb = new Zs_blmb01ExtDTO();
            zb.Xmbh00 = itemCode;
            zb.Symbks = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getLoginBmbh00());
            zb.Symbys = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00());
            TemplateArrayList = ZS_BLMB01Handler.GetWriteTemplateNoMbnr(zb);//查询病程类别下的所有模板信息
            dgvTemplate.DataSource = TemplateArrayList;
            TemplateListSelect = TemplateArrayList;//TemplateList 为下面过滤右键使用


        }

        /// <summary>
        /// 初始化模板树
        /// <param name="itemCode"></param>
        /// </summary>
        private void InitTrvTemplateData()
        {
        }

        /// <summary>
        /// 添加病历模板
        /// </summary>
        /// <param name="node"></param>
        private void AddTempNode(TreeNode node)
        {

            if (node.Nodes.Count == 0)
            {
                if (node.Level <= 1)
                    return;
                else
                {
                    TreeNode Temp = new TreeNode("无模板");
                    Temp.Name = "TempTemplate";
                    node.Nodes.Add(Temp);
                }
            }
            else
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    AddTempNode(childNode);
                }
            }
        }

        /// <summary>
        /// 加载病历模板
        /// </summary>
        /// <param name="sortNode"></param>
        private void GetTemplateNodes(TreeNode sortNode)
        {
            IList<MedicalRecordTemplateEntity> li = null;
            string k = GetNodeBelongType(sortNode);
            li = th.GetMedicalRecordTemplateListBySort(Convert.ToInt32(sortNode.Tag), MedicalRecordTemplateType.Sections);

            if (li == null)
                return;
            sortNode.Nodes.Clear();
            foreach (MedicalRecordTemplateEntity newEntity in li)
            {
                TreeNode nodeTemp = new TreeNode(newEntity.Name);
                nodeTemp.Tag = newEntity;
                sortNode.Nodes.Add(nodeTemp);
            }

        }
        /// <summary>
        /// 获得同行p
        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        private TreeNode GetParent(int level, TreeNode node)
        {
            int i = node.Level;
            int j = node.Level - level;
            TreeNode nodeTemp = node;
            if (j != 0)
            {
                nodeTemp = GetParent(level, nodeTemp.Parent);
            }

            return nodeTemp;


        }



        /// <summary>
        /// 获得下面节点
        /// </summary>
        /// <param name="?"></param>
        /// <returns></returns>
        private string GetAllNodeText(TreeNodeCollection tnc)
        {
            string str = "";

            foreach (TreeNode node in tnc)
            {
                if (node.Nodes.Count != 0)

                    str = str + GetAllNodeText(node.Nodes);
                str = str + "'" + node.Tag.ToString() + "'";
            }
            return str;

        }

        /// <summary>
        /// 获取医生所在组
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        private string DoctorGroup(string userid)
        {
            return "";
        }
        #region//Event    ﻿

        /// <summary>
        /// 项目改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Zs_blzcxmDTO Z = (Zs_blzcxmDTO)CmbItem.SelectedItem;
                label1.Text = "你要创建的是【" + Z.Blxmmc + "】，请选择模板：";
                InitDgvTemplateData(Z.Blxz00);
                selectedItem = Z;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 模板双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvTemplate_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgvTemplate_DoubleClick(null, null);
        }

        /// <summary>
        /// 树节点展开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvTemplate_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Level <= 1)
                    return;
                if (e.Node.Nodes.Count == 1 && e.Node.FirstNode.Name == "TempTemplate")
                {
                    GetTemplateNodes(e.Node);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 模板列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTemplate_DoubleClick(object sender, EventArgs e)
        {
            if (((Zs_blzcxmDTO)CmbItem.SelectedItem).Blxz00 == "-1")
            {
                MessageBox.Show("请选择病历项目！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CmbItem.DroppedDown = true;
                return;
            }
            if (dgvTemplate.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择模板！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DataGridViewRow row = dgvTemplate.SelectedRows[0];
            try
            {

                if (SystemUtil.GetSystemParameter("BQ_SFXZWSSXYC", "N") == "Y")
                {
                    foreach (Zs_blws00ExtDTO z in arrListZs_SelectPatientWrite)
                    {
                        if (z.Wsmc00 == row.Cells[clmName.Index].Value.ToString())
                        {
                            MessageBox.Show("【" + row.Cells[clmName.Index].Value + "】文书只能书写一次！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                    }

                }
                this.templateId = Convert.ToInt32(row.Cells["clmId"].Value);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }


        /// <summary>
        /// 名称查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyCode;

                if (key == Keys.Return)
                {
                    dgvTemplate_DoubleClick(null, null);
                    return;
                }
                else if (key == Keys.Down)
                {
                    if (dgvTemplate.CurrentRow != null
                        && dgvTemplate.CurrentRow.Index < dgvTemplate.Rows.Count - 1)
                    {
                        for (int i = 0; i < dgvTemplate.Columns.Count; i++)
                        {
                            if (dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1].Visible)
                            {
                                dgvTemplate.CurrentCell = dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1];
                                break;
                            }
                        }
                    }

                    return;
                }
                else if (key == Keys.Up)
                {
                    if (dgvTemplate.CurrentRow != null && dgvTemplate.CurrentRow.Index > 0)
                    {
                        for (int i = 0; i < dgvTemplate.Columns.Count; i++)
                        {
                            if (dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1].Visible)
                            {
                                dgvTemplate.CurrentCell = dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1];
                                break;
                            }
                        }
                    }
                    return;
                }
                List<Zs_blmb01DTO> li = new List<Zs_blmb01DTO>();//保存搜索出的信息

                foreach (Zs_blmb01DTO newEntity in TemplateListSelect)
                {  //foreach循环
                    string pysm = newEntity.Pysm00.ToString();
                    if (pysm.IndexOf(txtname.Text.ToLower()) >= 0)
                    {//如果存在
                        li.Add(newEntity);//将信息加入List
                    }
                }
                if (txtname.Text.Trim() == "")
                {
                    dgvTemplate.DataSource = TemplateListSelect;
                }
                else
                {
                    dgvTemplate.DataSource = li;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }

        /// <summary>
        ///  初始化模板分类树
        /// </summary>
        private void InitTreeData()
        {
            Zs_blmblb01DTO z = new Zs_blmblb01DTO();
            z.Symbks = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getLoginBmbh00());
            z.Symbys = Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00());
            ArrayList ar = ZS_BLMBLB01Handler.GetWriteTemplate(z);//所有分类

            if (ar == null)
                return;
            else
                trvTemplate.Nodes.Clear();
            #region 绑定信息

            TreeNode treeNodeall = new TreeNode();
            treeNodeall.Tag = -1;
            treeNodeall.Name = "全部";
            treeNodeall.Text = "全部";

            List<TreeEntity> treeUserList = new List<TreeEntity>();
            List<TreeEntity> treeDeptList = new List<TreeEntity>();
            List<TreeEntity> treeAllList = new List<TreeEntity>();
            foreach (Zs_blmblb01DTO newEntity in ar)
            { //foreach循环


                TreeEntity tree = new TreeEntity();
                tree.Id0000 = newEntity.Mblbid.ToString();
                tree.Mc0000 = newEntity.Mblbmc;
                tree.Bh0000 = newEntity.Mblbbh;
                if (newEntity.Mbgs00 == "0")
                {
                    treeUserList.Add(tree);
                }
                else if (newEntity.Mbgs00 == "1")
                {
                    treeDeptList.Add(tree);
                }
                else if (newEntity.Mbgs00 == "2")
                {
                    treeAllList.Add(tree);
                }
            }

            TreeNode treeNodeUser = CommonHandler.CreateTree(treeUserList, "TemplateUser", "个人", false, null, null);
            treeNodeall.Nodes.Add(treeNodeUser);
            TreeNode treeNodeDept = CommonHandler.CreateTree(treeDeptList, "TemplateDept", "科室", false, null, null);
            treeNodeall.Nodes.Add(treeNodeDept);

            TreeNode treeNodeAll = CommonHandler.CreateTree(treeAllList, "TemplateHos", "全院", false, null, null);

            treeNodeall.Nodes.Add(treeNodeAll);
            trvTemplate.Nodes.Add(treeNodeall);
            treeNodeall.Expand();

            #endregion

        }

        /// <summary>
        /// 获取模板授权信息
        /// </summary>
        private void GetAuthorTemplate()
        {
        }

        /// <summary>
        /// 获取节点所属类型
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string GetNodeBelongType(TreeNode node)
        {
            string nodeName = "";
            int levels = node.Level;
            TreeNode pnode = node;
            for (int i = levels; i > 1; i--)
            {
                pnode = pnode.Parent;
            }

            if (Convert.ToString(pnode.Tag) == "TemplateUser")
                nodeName = "0";
            else if (Convert.ToString(pnode.Tag) == "TemplateDept")
                nodeName = "1";
            else if (Convert.ToString(pnode.Tag) == "TemplateHos")
                nodeName = "2";
            return nodeName;
        }
        private void FrmSelectRecordTemplate_Load(object sender, EventArgs e)
        {
            Zs_blzcxmDTO currItem = (Zs_blzcxmDTO)this.CmbItem.SelectedItem;
            string groupId = "";
            if (currents != null)
                groupId = currents.DoctorGroupId.ToString();
        }

        private void FrmSelectRecordTemplate_Shown(object sender, EventArgs e)
        {
            if (CmbItem.Items.Count > 1)
            {
                CmbItem.DroppedDown = true;
            }
        }


        /// <summary>
        /// 疾病名称查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDisease_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyCode;

                if (key == Keys.Return)
                {
                    dgvTemplate_DoubleClick(null, null);
                    return;
                }
                else if (key == Keys.Down)
                {
                    if (dgvTemplate.CurrentRow != null
                        && dgvTemplate.CurrentRow.Index < dgvTemplate.Rows.Count - 1)
                    {
                        for (int i = 0; i < dgvTemplate.Columns.Count; i++)
                        {
                            if (dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1].Visible)
                            {
                                dgvTemplate.CurrentCell = dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1];
                                break;
                            }
                        }
                    }

                    return;
                }
                else if (key == Keys.Up)
                {
                    if (dgvTemplate.CurrentRow != null && dgvTemplate.CurrentRow.Index > 0)
                    {
                        for (int i = 0; i < dgvTemplate.Columns.Count; i++)
                        {
                            if (dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1].Visible)
                            {
                                dgvTemplate.CurrentCell = dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1];
                                break;
                            }
                        }
                    }
                    return;
                }
                List<Zs_blmb01DTO> li = new List<Zs_blmb01DTO>();//保存搜索出的信息

                foreach (Zs_blmb01DTO newEntity in TemplateListSelect)
                {//foreach循环
                    string pysm = newEntity.Pysm00.ToString();
                    if (pysm.IndexOf(txtDisease.Text.ToLower()) >= 0)
                    {//如果存在
                        li.Add(newEntity);//将信息加入List
                    }
                }
                if (txtDisease.Text.Trim() == "")
                {
                    dgvTemplate.DataSource = TemplateListSelect;
                }
                else
                {
                    dgvTemplate.DataSource = li;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void trvTemplate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                //检索属性：
                //0模板节点，1分组节点(个人、科室、全院)
                //2分类节点(分类所属个人、科室、全院)
                //3二级分类(分类所属个人、科室或全院的分类下的分类)
                ArrayList ShowList = new ArrayList();
                txtname.Text = "";
                if (e.Node.Level == 0)
                { //为模板节点的时候
                    ShowList = TemplateArrayList;
                }
                else if (e.Node.Level == 1)
                {
                    string belongto = "";//所属模板
                    if (e.Node.Text == "个人")
                        belongto = "0";
                    if (e.Node.Text == "科室")
                        belongto = "1";
                    if (e.Node.Text == "全院")
                        belongto = "2";
                    //分组节点
                    foreach (Zs_blmb01ExtDTO newEntity in TemplateArrayList)
                    {//过滤分组名称
                        if (newEntity.Mbgs00 == belongto)
                        {
                            ShowList.Add(newEntity);
                        }
                    }
                }
                else
                {
                    //分类节点
                    TreeNode belong = GetParent(1, e.Node);
                    string belong2 = "";
                    if (e.Node.Nodes.Count != 0)
                    {
                        //第三级权限
                        e.Node.ExpandAll();
                        belong2 = GetAllNodeText(e.Node.Nodes);
                    }
                    else
                        belong2 = "'" + e.Node.Tag.ToString() + "'";

                    //分类节点
                    foreach (Zs_blmb01ExtDTO newEntity in TemplateArrayList)
                    {//过滤分类
                        if (belong2.IndexOf("'" + newEntity.Mblbid.ToString() + "'") >= 0)
                        {
                            ShowList.Add(newEntity);
                        }
                    }

                }
                dgvTemplate.DataSource = ShowList;//将分组的值写入数据中
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
    }
}
