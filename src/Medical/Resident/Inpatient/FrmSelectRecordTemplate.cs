/*
 * Runs a modal dialog in which a doctor picks a medical-record template for an inpatient document
 * item, and returns the template's id through templateId with DialogResult.OK. The constructor
 * fills the item combo. Its change handler rebuilds the category tree (InitTreeData) and the full
 * template list (InitDgvTemplateData). Load then fetches the authorised templates and reads an ini
 * file beside the executable to decide whether an extra doctor, consultation or surgery picker is
 * shown. Tree selections and the two search boxes narrow the grid: TemplateList holds the full set
 * and TemplateListSelect the current tree-filtered set. Confirming by button, double-click or
 * Enter runs permission and auto-approval checks before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using Medical.Common.Data;

namespace Medical.Resident.Inpatient
{
    public partial class FrmSelectRecordTemplate : Form
    {
        /// <summary>
        /// Read from the login session when the form is constructed; InitTreeData uses userId to
        /// limit the personal category tree to categories this user owns.
        /// </summary>
        private int userId = SystemUtil.LoginUser.UserId;
        private string userName = SystemUtil.LoginUser.UserName;
        /// <summary>
        /// Department used by the department-owned category queries in InitTreeData; it is captured
        /// once, so a department switch while the dialog is open is not seen.
        /// </summary>
        private int deptId = SystemUtil.CurrentDeptRight.DeptId;
        /// <summary>
        /// Display names for the BelongTo codes "0", "1" and "2", bound to the clmBelongTo combo
        /// column; the same codes are used by GetNodeBelongType and by the level-1 filter in
        /// trvTemplate_AfterSelect.
        /// </summary>
        private NameValueEntity[] belongTos = new NameValueEntity[]
        {
            new NameValueEntity("个人","0"),
            new NameValueEntity("科室","1"),
            new NameValueEntity("全院","2")
        };

        /// <summary>
        /// Every template for the current item, as loaded by InitDgvTemplateData; tree selections
        /// filter it. Selecting under the "授权" subtree replaces it with AuthorTemplateLists until
        /// the next reload.
        /// </summary>
        public List<MedicalRecordTemplateEntity> TemplateList;
        /// <summary>
        /// Templates shared with this doctor group and department, loaded once in Load for the item
        /// selected at that moment.
        /// </summary>
        public List<MedicalRecordTemplateEntity> AuthorTemplateLists;
        /// <summary>
        /// The list the grid shows after the last tree selection; both search boxes filter from it
        /// and restore it when their text is blank, so filtering never narrows cumulatively.
        /// </summary>
        public List<MedicalRecordTemplateEntity> TemplateListSelect;
        /// <summary>
        /// Starts as the item passed to the constructor and is replaced by each CmbItem selection;
        /// ShowSelect, the OK checks and InitTreeData read its Code.
        /// </summary>
        private MedicalRecordItemEntity selectedItem;

        public MedicalRecordItemEntity SelectedItem
        {
            get { return selectedItem; }
        }

        /// <summary>
        /// Output: id of the confirmed template, read from the hidden clmId column just before
        /// DialogResult is set to OK.
        /// </summary>
        public int templateId = 0;
        /// <summary>
        /// These four are filled by cboxSelect_SelectedValueChanged from the chosen doctor row when
        /// the item is 上级医师查房记录, and are blank otherwise.
        /// </summary>
        public string CFYSXM = "";
        public string CFYS00 = "";
        public string CFDJBH = "";
        public string CFDJMC = "";

        /// <summary>
        /// Output: the consultation id chosen in cboxSelect for 会诊意见记录; blank while the placeholder
        /// "0" is selected.
        /// </summary>
        public string HZID00 = "";

        /// <summary>
        /// Output: the surgery chosen in cboxSelect for the surgical record items; blank while the
        /// placeholder "0" is selected.
        /// </summary>
        public string SSDH00 = "";

        /// <summary>
        /// Patient being documented. ShowSelect and the confirm path dereference it without a null
        /// check, so callers assign it after construction and before showing the form.
        /// </summary>
        public InpatientEntity currents = null;
        /// <summary>
        /// Handler shared by all template list queries in this form.
        /// </summary>
        private MedicalRecordTemplateHandler th = new MedicalRecordTemplateHandler();

        /// <summary>
        /// "1" lets the item combo offer a list of related items for 入院记录 and 日常病程记录; any other
        /// value limits the combo to the passed item.
        /// </summary>
        private string from = "";
        /// <summary>
        /// When non-empty, InitCmbItemData hides the whole-hospital checkbox and disables the tree,
        /// and InitDgvTemplateData passes this value to the filtered list query.
        /// </summary>
        private string ZrZybrHasMb = null;
        /// <summary>
        /// Accumulator for GetAllNodeText, which appends to it recursively; trvTemplate_AfterSelect
        /// resets it to "" before each use.
        /// </summary>
        private string nodetag = "";
        /// <summary>
        /// Set from IsNull in the ini file; when true, confirming a 上级医师查房记录 while the doctor
        /// placeholder is still selected is refused.
        /// </summary>
        private bool isNull = false;
        /// <summary>
        /// Set from IsShow in the ini file; gates whether ShowSelect shows panelEx3 with its
        /// picker.
        /// </summary>
        private bool isShow = false;
        /// <summary>
        /// Ini file read by ShowSelect; if the file or key is absent, both flags keep their false
        /// defaults.
        /// </summary>
        private string filePath = Application.StartupPath + "/SelectTemplateNullSet.ini";

        private FrmSelectRecordTemplate()
        {
            InitializeComponent();
            txtname.Focus();
        }

        /// <summary>
        /// 选择文书模板（一级科室）
        /// </summary>
        /// <param name="item"></param>
        public FrmSelectRecordTemplate(MedicalRecordItemEntity item, string from, string ZrZybrHasMb)
        {
            // InitializeComponent must run first, because every later line touches designer
            // controls.
            InitializeComponent();
            selectedItem = item;
            this.from = from;
            this.ZrZybrHasMb = ZrZybrHasMb;
            // Only the designer columns are shown; they bind to template properties through their
            // DataPropertyName values, and AutoGenerateColumns must be off before any DataSource
            // is assigned.
            this.dgvTemplate.AutoGenerateColumns = false;
            label1.Text = "你要创建的是【" + item.ItemName + "】，请选择模板：";
            // Fills the combo and, through the explicit handler call inside, builds the tree and
            // the grid for the first item.
            InitCmbItemData(item.Code, item.ItemName);
            txtname.Focus();
        }
        
        /// <summary>
        /// Binds CmbItem to the items that may be created here, then loads the templates for the
        /// first entry.
        /// </summary>
        private void InitCmbItemData(string itemCode, string itemName)
        {
            MedicalRecordWritHandler mrwHandler = new MedicalRecordWritHandler();
            // The change handler is detached while DataSource and SelectedIndex are assigned,
            // because those assignments raise SelectedIndexChanged; it is then run exactly once,
            // by hand, and reattached. Detaching first also keeps repeated calls from subscribing
            // it twice. The designer wires only CmbItem_SelectedIndexChanged_1.
            CmbItem.SelectedIndexChanged -= new EventHandler(CmbItem_SelectedIndexChanged);
            if (from == "1")
            {
                if (itemCode == MedicalRecordItemCode.入院记录)
                {
                    List<MedicalRecordItemEntity> list = mrwHandler.GetMedicalRecordItemList(MedicalRecordItemCode.入院记录);
                    CmbItem.DataSource = list;
                    CmbItem.DisplayMember = "ItemName";
                    CmbItem.ValueMember = "Code";
                    CmbItem.SelectedIndex = 0;
                }
                else if (itemCode == MedicalRecordItemCode.日常病程记录)
                {
                    // The routine course record offers a list of single items headed by a "请选择项目"
                    // entry with Code "-1". That entry is selected first, and
                    // dgvTemplate_DoubleClick refuses to confirm while it is selected.
                    List<MedicalRecordItemEntity> list = mrwHandler.GetMedicalRecordItemList_Single(false);
                    MedicalRecordItemEntity item = new MedicalRecordItemEntity();
                    item.ItemName = "请选择项目";
                    item.Code = "-1";
                    list.Insert(0, item);
                    CmbItem.DataSource = list;
                    CmbItem.DisplayMember = "ItemName";
                    CmbItem.ValueMember = "Code";
                    CmbItem.SelectedIndex = 0;
                }
                else
                {
                    // For any other item, and whenever from is not "1", the combo holds just the
                    // item passed in.
                    List<MedicalRecordItemEntity> list = new List<MedicalRecordItemEntity>();
                    list.Add(selectedItem);
                    CmbItem.DataSource = list;
                    CmbItem.DisplayMember = "ItemName";
                    CmbItem.ValueMember = "Code";
                    CmbItem.SelectedIndex = 0;
                }
            }
            else
            {
                List<MedicalRecordItemEntity> list = new List<MedicalRecordItemEntity>();
                list.Add(selectedItem);
                CmbItem.DataSource = list;
                CmbItem.DisplayMember = "ItemName";
                CmbItem.ValueMember = "Code";
                CmbItem.SelectedIndex = 0;
            }
            // Runs with null arguments; the handler reads only CmbItem.SelectedItem.
            CmbItem_SelectedIndexChanged(null, null);
            CmbItem.SelectedIndexChanged += new EventHandler(CmbItem_SelectedIndexChanged);
            // With a value present, templates come only from the filtered list query, and neither
            // the whole-hospital checkbox nor the tree can change that.
            if (!string.IsNullOrEmpty(ZrZybrHasMb))
            {
                chQyzsk.Visible = false;
                trvTemplate.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the tree, then reloads TemplateList. All callers pass the checkbox state for
        /// both flags, so a checked box uses the unfiltered query and an unchecked box uses the
        /// query that also takes ZrZybrHasMb.
        /// </summary>
        private void InitDgvTemplateData(MedicalRecordItemEntity item,bool sfQyblmb,bool IsAll)
        {
            // InitTreeData reads CmbItem.SelectedItem and selectedItem, so both must already point
            // at the new item.
            InitTreeData();

            clmBelongTo.DisplayMember = "Name";
            clmBelongTo.ValueMember = "Value";
            // The combo column's data source is set before the grid is bound, so each BelongTo
            // code renders as its name.
            clmBelongTo.DataSource = belongTos;


            if (IsAll)
            {
                TemplateList = th.GetMedicalRecordTemplateListByItem(item, SystemUtil.LoginUser.UserId.ToString(), SystemUtil.CurrentDeptRight.DeptId.ToString(), sfQyblmb);
            }
            else
            {
                TemplateList = th.GetMedicalRecordTemplateListByItem2(item, SystemUtil.LoginUser.UserId.ToString(), SystemUtil.CurrentDeptRight.DeptId.ToString(), sfQyblmb, ZrZybrHasMb);
            }

            this.dgvTemplate.DataSource = TemplateList;
            // Resetting this makes the search boxes filter the new list rather than an earlier
            // tree selection.
            TemplateListSelect = TemplateList;


        }

        /// <summary>
        /// Gives every leaf below level 1 a single "无模板" child named TempTemplate;
        /// trvTemplate_AfterExpand looks for that name to load the real templates lazily. Level-0
        /// and level-1 leaves are left without a placeholder.
        /// </summary>
        private void AddTempNode(TreeNode node)
        {
            if (node.Nodes.Count == 0)
            {
                if (node.Level <= 1)
                    return;
                TreeNode tnode = new TreeNode("无模板");
                tnode.Name = "TempTemplate";
                node.Nodes.Add(tnode);
            }
            else
            {
                foreach (var nodex in node.Nodes)
                {
                    TreeNode tn = (TreeNode)nodex;
                    AddTempNode(tn);
                }
            }
        }

        /// <summary>
        /// Replaces the children of a category node with one node per template of type 模板 in that
        /// category. The node's Tag must convert to an int category id. A null result leaves the
        /// existing children in place; an empty list clears them.
        /// </summary>
        private void GetTemplateNodes(TreeNode sortNode)
        {
            List<MedicalRecordTemplateEntity> templates = null;
            string belongType = GetNodeBelongType(sortNode);
            templates = th.GetMedicalRecordTemplateListBySort(Convert.ToInt32(sortNode.Tag)
                , MedicalRecordTemplateType.模板);
            if (templates == null)
                return;
            sortNode.Nodes.Clear();
            foreach (var template in templates)
            {
                TreeNode node = new TreeNode(template.Name);
                node.Tag = template;
                sortNode.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Climbs to the level-1 ancestor and maps its Tag to a BelongTo code: TemplateUser→"0",
        /// TemplateDept→"1", TemplateHos→"2", anything else→"". For a level-3 node the loop runs
        /// for i=3 and i=2, which is two Parent steps. For levels 0 and 1 the node itself is
        /// inspected.
        /// </summary>
        private string GetNodeBelongType(TreeNode node)
        {
            string belongType = "";
            int level = node.Level;
            TreeNode tempNode = node;
            for (int i = level; i > 1; i--)
            {
                tempNode = tempNode.Parent;
            }
            if (Convert.ToString(tempNode.Tag) == "TemplateUser")
            {
                belongType = "0";//个人
            }
            else if (Convert.ToString(tempNode.Tag) == "TemplateDept")
            {
                belongType = "1";//科室
            }
            else if (Convert.ToString(tempNode.Tag) == "TemplateHos")
            {
                belongType = "2";//全院
            }
            return belongType;
        }

        /// <summary>
        /// Runs for every item change after construction. It updates the caption and selectedItem,
        /// then rebuilds tree and grid with the checkbox state. The picker in panelEx3 is set up
        /// only once, in Load.
        /// </summary>
        private void CmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-item selection fails the cast and ends in the message box below.
                MedicalRecordItemEntity item = (MedicalRecordItemEntity)CmbItem.SelectedItem;
                label1.Text = "你要创建的是【" + item.ItemName + "】，请选择模板：";
                this.selectedItem = item;
                InitDgvTemplateData(item,chQyzsk.Checked,chQyzsk.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // On a modal form, assigning DialogResult closes the dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The button, a grid double-click and Enter in either search box all use the same
            // validation path.
            dgvTemplate_DoubleClick(null, null);
        }

        /// <summary>
        /// Lazy load: a category below level 1 whose only child is the TempTemplate placeholder has
        /// that placeholder replaced by its real templates on first expand; later expands find real
        /// children and skip the query.
        /// </summary>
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
        /// Validates the selection in a fixed order and closes with OK only if every check passes:
        /// day-admission rights, supervising doctor, item placeholder, a selected row, then
        /// auto-approval.
        /// </summary>
        private void dgvTemplate_DoubleClick(object sender, EventArgs e)
        {
            // Only when the system version parameter reads "9.0" (the default is "5.0") are
            // patients with ZRZYBZ "1" limited to the document items listed in ZS_TYQXZD.
            if (SystemUtil.GetSystemParameter("XT_HISXTDBB", "5.0") == "9.0")
            {
                if (currents.ZRZYBZ == "1")
                {
                    try
                    {
                        string cxsql = string.Empty;
                        string typenames = string.Empty;
                        cxsql = "select *from ZS_TYQXZD where QXBH00='ZRZY00' and QXMC00 like '%文书%'";
                        typenames = "择日住院病人";
                        // Patients that also carry the RJSSBZ flag use the day-surgery right code
                        // instead.
                        if (IsRJSSBZ())
                        {
                            cxsql = "select *from ZS_TYQXZD where QXBH00='ZRRJSS' and QXMC00 like '%文书%'";
                            typenames = "择日住院&日间手术病人";
                        }
                        DataTable dtsjwsqx = OracleDataAccess.ExecuteDataSet(cxsql).Tables[0];
                        string valueZR = string.Empty;
                        if (dtsjwsqx.Rows.Count > 0)
                        {
                            foreach (DataRow drzr in dtsjwsqx.Rows)
                            {
                                // VALUE0 values are joined with commas, and the trailing comma is
                                // cut below. The selected row's item code is then searched for as
                                // a substring of this text.
                                valueZR = valueZR + drzr["VALUE0"].ToString() + ",";
                            }
                            // Any exception in this block, including having no selected row, is
                            // swallowed by the empty catch, and the remaining checks still run.
                            if (valueZR.Length > 0)
                            {
                                valueZR = valueZR.Substring(0, valueZR.Length - 1);
                                DataGridViewRow selectRowZR = dgvTemplate.SelectedRows[0];
                                if (!valueZR.Contains(selectRowZR.Cells["clmItemCode"].Value.ToString()))
                                {
                                    MessageBox.Show(typenames+"不能创建当前文书！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            // The doctor is required only when the ini flag is on, the picker is visible, the item
            // is 上级医师查房记录 and the placeholder "0" is still selected.
            if (isNull)
            {
                if (panelEx3.Visible && cboxSelect.SelectedValue != null && cboxSelect.SelectedValue.ToString() == "0" && this.selectedItem != null && this.selectedItem.Code == MedicalRecordItemCode.上级医师查房记录)
                {
                    MessageBox.Show("请选择上级医师！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboxSelect.Focus();
                    return;
                }
            }
            // The "-1" placeholder from InitCmbItemData cannot be confirmed; the drop-down is
            // opened so an item can be chosen.
            if (((MedicalRecordItemEntity)(CmbItem.SelectedItem)).Code == "-1")
            {
                MessageBox.Show("请选择病历项目！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CmbItem.DroppedDown = true;
                return;
            }
            if (this.dgvTemplate.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择模板！", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region 自动审批权限
            // Auto-approval: item codes listed in ZS_TXXZGZ with ZT0000 '1' are checked against
            // the patient. If autoCheckLimit returns true, the method returns with no
            // DialogResult, so the dialog stays open. Otherwise a reminder is issued and creation
            // continues.
            string itemCode = dgvTemplate.SelectedRows[0].Cells["clmItemCode"].Value.ToString();

            // EscapeSql doubles quotes so the item code stays inside its SQL literal.
            string sql = "select  BLXMBH from ZS_TXXZGZ where ZT0000='1' and BLXMBH is not null and BLXMBH='" + EscapeSql(itemCode) + "'";

            DataTable dtDoctorADZB = OracleDataAccess.ExecuteDataSet(sql).Tables[0];

            if (dtDoctorADZB != null && dtDoctorADZB.Rows.Count > 0)
            {

                //根据病人和病历项目确定是否走自动审核权限
                bool bZD = DoctorHandler.autoCheckLimit(currents.InHospitalId, "2", dgvTemplate.SelectedRows[0].Cells["clmItemCode"].Value.ToString());
                if (bZD)
                {
                    return;
                }
                DoctorHandler.autoCheckRemind(currents.InHospitalId, "2", dgvTemplate.SelectedRows[0].Cells["clmItemCode"].Value.ToString());
            }
            #endregion
            // SelectedRows[0] is safe here because of the count check above; with FullRowSelect,
            // the current row is the selected row.
            DataGridViewRow row = dgvTemplate.SelectedRows[0];
            try
            {
                // A non-numeric id makes Convert throw, so the error is shown and the dialog stays
                // open.
                templateId = Convert.ToInt32(row.Cells["clmId"].Value);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Enter confirms, Up and Down move the grid selection while focus stays in the text box,
        /// and any other key re-filters by template name or initials.
        /// </summary>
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
                    if (dgvTemplate.CurrentRow != null)
                    {
                        if (dgvTemplate.CurrentRow.Index < dgvTemplate.Rows.Count - 1)
                        {
                            // Column 0 (clmId) is hidden, and a hidden cell cannot become
                            // CurrentCell, so the first visible column of the next row is used.
                            // With FullRowSelect this also selects that row.
                            for (int i = 0; i < this.dgvTemplate.Columns.Count; i++)
                            {
                                if (this.dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1].Visible == true)
                                {
                                    this.dgvTemplate.CurrentCell = this.dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1];
                                    break;
                                }
                            }
                        }
                    }
                    return;
                }
                else if (key == Keys.Up)
                {
                    if (dgvTemplate.CurrentRow != null)
                    {
                        if (dgvTemplate.CurrentRow.Index > 0)
                        {
                            for (int i = 0; i < this.dgvTemplate.Columns.Count; i++)
                            {
                                if (this.dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1].Visible == true)
                                {
                                    this.dgvTemplate.CurrentCell = this.dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1];
                                    break;
                                }
                            }
                        }
                    }
                    return;
                }
                // Always filters TemplateListSelect, never the current grid, so deleting
                // characters widens the result again. The typed text is lower-cased before
                // searching PinYin and Name; Chinese characters are unchanged, so typing "ry"
                // matches initials containing "ry" and a Chinese fragment matches the name.
                List<MedicalRecordTemplateEntity> dcp = new List<MedicalRecordTemplateEntity>();
                foreach (MedicalRecordTemplateEntity s in TemplateListSelect)
                {
                    String PinYin = s.PinYin.ToString();
                    String name = s.Name.ToString();
                    if (PinYin.IndexOf(txtname.Text.ToLower()) >= 0)
                    {
                        dcp.Add(s);
                    }
                    else if (name.IndexOf(txtname.Text.ToLower()) >= 0)
                    {
                        dcp.Add(s);
                    }
                }
                // Blank or whitespace-only text restores the tree-filtered list rather than
                // showing the unfiltered matches.
                if (txtname.Text.Trim() == "")
                {
                    this.dgvTemplate.DataSource = TemplateListSelect;
                }
                else
                {
                    this.dgvTemplate.DataSource = dcp;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #region 20140915
        /// <summary>
        /// Recursively gives every leaf a "无模板" child whose Name marks the tree type: TempSegment
        /// for 文书, TempTemplate for 模板, and empty for any other type.
        /// </summary>
        private void AddTemplateNode(TreeNode node, MedicalRecordTemplateType type)
        {
            if (node.Nodes.Count == 0)
            {
                if (node.Level < 0)
                    return;
                TreeNode tnode = new TreeNode("无模板");
                if (type == MedicalRecordTemplateType.文书)
                {
                    tnode.Name = "TempSegment";
                }
                else if (type == MedicalRecordTemplateType.模板)
                {
                    tnode.Name = "TempTemplate";
                }
                node.Nodes.Add(tnode);
            }
            else
            {
                foreach (var nodex in node.Nodes)
                {
                    TreeNode tn = (TreeNode)nodex;
                    AddTemplateNode(tn, type);
                }
            }
        }

        /// <summary>
        /// Builds the four-branch category tree under a "全部" root: personal, department,
        /// hospital-wide and authorised. It is rebuilt from the database on every item or checkbox
        /// change.
        /// </summary>
        private void InitTreeData()
        {
            int x = 0;
            string sqlcmd = null;
            MedicalRecordItemEntity item = (MedicalRecordItemEntity)CmbItem.SelectedItem;    //当前病历项目
            string xmbh = ""; //病历项目编号
            // The first character of the item code is matched against the blxz00 column of
            // categories tied to an item kind; for a code "A03", xmbh is "A".
            if (item.Code.Length > 0)
            {
                xmbh = item.Code.Substring(0, 1);
            }

            trvTemplate.Nodes.Clear();

            // load data to tree.
            TreeNode ALL = new TreeNode();
            ALL.Tag = -1;
            ALL.Name = "全部";
            ALL.Text = "全部";

            TreeNode myRootHY = new TreeNode();
            myRootHY.Tag = -2;
            myRootHY.Name = "个人";
            myRootHY.Text = "个人";

            //个人
            CommonHandler.CanKao = "";
            TreeNode myRoot = CommonHandler.CreateTree
                   (
                   "ZS_BLMBLB01",
                   "MBLBID",
                   "MBLBMC",
                   "MBLBBH",
                   "where MBGS00='0' and  blxz00 is null and SYMBYS=" + this.userId + " order by MBLBBH",   //改树主要条件
                   "newSortW",
                   "个人",
                   false,
                   null,
                   null
                   );
            ALL.Nodes.Add(myRoot);

            //科室
            TreeNode myRootKS = new TreeNode();
            myRootKS.Tag = "TemplateDept";
            myRootKS.Name = "科室";
            myRootKS.Text = "科室";
            // Selects top-level (five-character MBLBBH) department categories for this department
            // that contain, through INSTR on the code, at least one active template for the
            // current item. Each one becomes its own subtree below.
            sqlcmd = "select * from ZS_BLMBLB01 a where MBGS00='1'and  blxz00 is null and length(MBLBBH)=5 and SYMBKS=" + this.deptId + " ";

            sqlcmd = sqlcmd + " and exists (select 1 from ZS_BLMBLB01 b, zs_blmb01 c  "
                            + "where INSTR(b.MBLBBH, a.mblbbh) > 0    ";
            sqlcmd = sqlcmd + " and b.mblbid = c.mblbid  and c.sfyx00='1' and SYMBKS =" + this.deptId + " ";
            sqlcmd = sqlcmd + " and c.xmbh00 = '" + EscapeSql(this.selectedItem.Code) + "' ) order by mblbbh ";

            DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sqlcmd).Tables[0];
            TreeNode myNode = null;

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {                           
                    // For a row with MBLBBH "01001", this adds the department categories whose
                    // code starts with "01001" other than "01001" itself, excluding sfgml0 '1',
                    // under a node built from that row's id and name.
                    myNode = CommonHandler.CreateTree
                          (
                          "ZS_BLMBLB01",
                          "MBLBID",
                          "MBLBMC",
                          "MBLBBH",
                          "where sfgml0<>'1'and MBGS00='1'and  blxz00 is null and SYMBKS=" + this.deptId + " and MBLBBH like '" + EscapeSql(dr["MBLBBH"].ToString()) + "%'"
                          + "and MBLBBH <> '" + EscapeSql(dr["MBLBBH"].ToString()) + "'"
                          + " order by MBLBBH ",
                          dr["MBLBID"].ToString(),
                          dr["MBLBMC"].ToString(),
                          false,
                          null,
                          null
                          );

                    myRootKS.Nodes.Add(myNode);
                }
            }


            // Starts as the department node; the checked branches below either add to it or
            // replace it.
            TreeNode myRootDzblbm = myRootKS; //科室通用模板节点 
            string isxs = SystemUtil.GetSystemParameter("ZS_SFXSTYMB"); 
            string issqhydoctmb = SystemUtil.GetSystemParameter("ZS_SFSYQYMB"); //全院医护授权模板
            string selsql = "";
            // When checked, sqlcmd is replaced by a query for every department of this hospital
            // that owns department templates; the authorised-template branch further down uses it.
            if (chQyzsk.Checked)
            {
                selsql = "where flag00='1' order by bh0000";
                sqlcmd = "select BMBH00,BMMC00 from BM_BMBM00 where BMBH00 in (select SYMBKS from ZS_BLMBLB01 where MBGS00='1' and BLXZ00 is null) and YYID00='" + SystemUtil.HospitalInfo.Id + "'  order by BMBH00 ";
                x = 0;
            }
            else
            {
                selsql = "where BMID00 IN (SELECT DZBMID FROM ZS_BLBMDY WHERE YYSJBM = "+deptId.ToString()+")";
                x = 1;
            }

            if (chQyzsk.Checked)
            {
                // Builds the ZS_DZBLBM groups, then, for each group, the categories of this item
                // kind linked to it through dzblbh. The tags "nodeTemplateDzblbm"+group are what
                // trvTemplate_AfterSelect decodes.
                TreeNode treenodedzblbm = CommonHandler.CreateTree
                (
                "ZS_DZBLBM",
                "BH0000",
                "BMMC00",
                "BH0000",
                selsql,  // 选择科室模板条件   //科室
                "TemplateDzblbm",
                "无",
                false,
                null,
                null
                );

                if (treenodedzblbm.Nodes.Count > 0)
                {
                    foreach (TreeNode t in treenodedzblbm.Nodes)
                    {
                        string nodename = t.Name;   // bMBH0000
                        TreeNode treenodedzblbm2 = CommonHandler.CreateTree
                                 (
                                 "ZS_BLMBLB01 b",
                                 "MBLBID",
                                 "MBLBMC",
                                 "MBLBBH",
                                 "where b.blxz00='" + EscapeSql(xmbh) + "'  and b.sfgml0<>'1' and b.dzblbh='" + EscapeSql(nodename) + "' order by MBLBBH",   // 选择科室模板条件   //科室
                                 "nodeTemplateDzblbm" + nodename,
                                 t.Text,
                                 false,
                                 null,
                                 null
                                 );
                        myRootDzblbm.Nodes.Add(treenodedzblbm2);
                    }
                }
            }      

            // A missing ZS_SFSYQYMB parameter counts as "Y".
            if (issqhydoctmb == null)
            {
                issqhydoctmb = "Y";
            }

            // In this case the department branch is replaced by a new "科室" node holding one
            // subtree per department from sqlcmd, tagged "CommonnodeTemplateDzblbm"+department;
            // the nodes gathered under myRootKS above are then not added to the tree.
            if (chQyzsk.Checked && issqhydoctmb == "Y")
            {
                //授权的医护通用模板
                myRootDzblbm = new TreeNode();
                myRootDzblbm.Text = "科室";
                myRootDzblbm.Tag = "nodeTemplateDept";
                DataTable dtbmmc = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sqlcmd).Tables[0];
                TreeNode commonnode = null;
                if (dtbmmc.Rows.Count > 0)
                {
                    for (int i = 0; i < dtbmmc.Rows.Count; i++)
                    {
                        commonnode = CommonHandler.CreateTree
                        (
                        "ZS_BLMBLB01",
                        "MBLBID",
                        "MBLBMC",
                        "MBLBBH",
                        "where MBGS00='1' and SYMBKS=" + System.Convert.ToInt32(dtbmmc.Rows[i]["BMBH00"]) + " and BLXZ00 is null order by MBLBBH",   //改树主要条件
                        "CommonnodeTemplateDzblbm" + System.Convert.ToString(dtbmmc.Rows[i]["BMBH00"]),
                        System.Convert.ToString(dtbmmc.Rows[i]["BMMC00"]),
                        false,
                        null,
                        null
                        );

                        myRootDzblbm.Nodes.Add(commonnode);
                    }//for
                }
            }
            //End 医护通用模板

            ALL.Nodes.Add(myRootDzblbm);



            //全院
            TreeNode myRootHos = new TreeNode();
            myRootHos.Tag = "TemplateHos";
            myRootHos.Name = "全院";
            myRootHos.Text = "全院";
            TreeNode hosRoot = CommonHandler.CreateTree
                           (
                           "ZS_BLMBLB01",
                           "MBLBID",
                           "MBLBMC",
                           "MBLBBH",
                           "where MBGS00='2' and  blxz00 is null order by MBLBBH",
                           "nodeTemplateHos",
                           "全院",
                           false,
                           null,
                           null
                           );

            CommonHandler.CanKao = "TemplateHosTy";
            // With ZS_SFXSTYMB "Y", a "全院通用" subtree is added: categories of this item kind with
            // no dzblbh or dzblbh '0'. Its tag prefix TemplateHosTy is decoded in
            // trvTemplate_AfterSelect.
            if (isxs == "Y")
            {
                //全院模板查询条件：且该病历项目为空，即表示哪里医生都能看到。


                TreeNode hosRootty = CommonHandler.CreateTree
                               (
                               "ZS_BLMBLB01 b",
                               "MBLBID",
                               "MBLBMC",
                               "MBLBBH",
                               "where (b.dzblbh is null or b.dzblbh='0') and b.blxz00='" + EscapeSql(xmbh) + "'  and b.sfgml0<>'1' order by MBLBBH",
                               "TemplateHosTy",  //这个任意，不计算hashtable
                               "全院通用",
                               false,
                               null,
                              null
                               );
                hosRoot.Nodes.Add(hosRootty);
            }
            ALL.Nodes.Add(hosRoot);
            //授权
            string sqlcond = "(SELECT distinct mblbid FROM zs_blmb01  t where (t.sqlx00!=0 and (t.sqksbh='" + Medical.Common.Util.SystemUtil.LoginUser.Department.DeptId.ToString() + "' or t.sqysz0='44')) or t.sqlx00=3)";
            TreeNode myRootAuthor = CommonHandler.CreateTree
                (
                "ZS_BLMBLB01",
                "MBLBID",
                "MBLBMC",
                "MBLBBH",
                "where mblbid in " + sqlcond + " and blxz00 is null  order by MBLBBH",
                "TemplateAuthor",
                "授权",
                false,
                null,
                null
                );
            ALL.Nodes.Add(myRootAuthor);


            trvTemplate.Nodes.Add(ALL);

            // Expanding the root shows the four level-1 branches.
            ALL.Expand();//全部

        }
        #endregion
        private void GetAuthorTemplate()
        {
        }

        /// <summary>
        /// Narrows the grid to the templates of the selected tree node and makes that the new
        /// TemplateListSelect base for the search boxes. Clearing txtname first keeps the box in
        /// step with the unfiltered selection.
        /// </summary>
        private void trvTemplate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                MedicalRecordItemEntity item = (MedicalRecordItemEntity)CmbItem.SelectedItem;    //当前病历项目
                string xmbh = "";                       //病历项目编号
                if (item.Code.Length > 0)
                {
                    xmbh = item.Code.Substring(0, 1);
                }

                List<MedicalRecordTemplateEntity> q = new List<MedicalRecordTemplateEntity>();
                this.txtname.Text = "";
                // The root shows everything. A level-1 node shows either the authorised list, or
                // TemplateList filtered by the BelongTo code matching its caption; any other
                // caption yields code "" and matches only templates with an empty BelongTo.
                if (e.Node.Level == 0)
                {
                    q = TemplateList;
                }
                else if (e.Node.Level == 1)
                {
                    if (e.Node.Text == "授权")
                    {
                        MedicalRecordItemEntity item1 = (MedicalRecordItemEntity)CmbItem.SelectedItem;
                        q = AuthorTemplateLists;
                    }
                    else
                    {
                        string level = "";
                        if (e.Node.Text == "个人") { level = "0"; }
                        if (e.Node.Text == "科室") { level = "1"; }
                        if (e.Node.Text == "全院") { level = "2"; }
                        foreach (MedicalRecordTemplateEntity s in TemplateList)
                        {
                            if (s.BelongTo == level)
                            {
                                q.Add(s);
                            }
                        }
                    }
                }
                else
                {
                    string sqlcond = "";

                    //根节点
                    TreeNode RootNode = GetParent(1, e.Node);

                    string tagname = null;
                    if (e.Node.Tag == null)
                    {

                    }
                    else
                    {
                        tagname = e.Node.Tag.ToString();
                    }

                    if (e.Node != null)
                    {
                        if (e.Node.Name != "")
                        {
                            // Comma list of this node's tag and all descendant tags; for tag "5"
                            // with children "6" and "7", GetMbid returns "5,6,7," and the trailing
                            // comma is cut.
                            string noid = GetMbid(e.Node, e.Node.Tag.ToString() + ",");
                            noid = noid.Substring(0, noid.Length - 1);

                            q = th.GetMedicalRecordTemplateListBySelect(item, SystemUtil.LoginUser.UserId.ToString(), SystemUtil.CurrentDeptRight.DeptId.ToString(), noid);
                        }
                    }

                    // Both are reset together. alltab collects quoted category ids such as
                    // "'12''13'", and nodetag must start empty because GetAllNodeText appends to
                    // it.
                    string alltab = nodetag = "";

               
                    if (e.Node.Nodes.Count != 0)//有孩子节点
                    {
                        //节点TAG是科室通用模板
                        if (tagname.StartsWith("nodeTemplateDzblbm"))
                        {
                            // Removes the prefix to get the ZS_DZBLBM group code, then lists every
                            // category of this item kind linked to that group.
                            string getname = tagname.Substring("nodeTemplateDzblbm".Length, tagname.Length - "nodeTemplateDzblbm".Length);
                            sqlcond = "select * from zs_blmblb01 b where b.blxz00 = '" + EscapeSql(xmbh) +
                                    "' and b.DZBLBH = '" + EscapeSql(getname) + "'";
                        }
                        else if (tagname.StartsWith("TemplateHosTy"))
                        {
                            sqlcond = "select * from zs_blmblb01 b where b.blxz00 = '" + EscapeSql(xmbh) + "' and dzblbh = '0'";
                        }
                        else if (tagname.StartsWith("CommonnodeTemplateDzblbm"))
                        {
                            // With children, the suffix is read as a department code and every
                            // category of that department is included.
                            string getname = tagname.Substring("CommonnodeTemplateDzblbm".Length, tagname.Length - "CommonnodeTemplateDzblbm".Length);
                            sqlcond = "select * from zs_blmblb01 b where symbks= '" + EscapeSql(getname) + "'";
                        }
                        else
                        {
                            // Each id added here is wrapped in quotes, so the match below can look
                            // for "'12'" and not hit "112". Ids from GetAllNodeText are quoted
                            // the same way.
                            alltab = alltab + "'" + tagname + "'";
                        }
                 
                        //所有可能处于的节点
                        e.Node.ExpandAll();


                        // Appends each descendant's quoted Tag, or its Text when the Tag is null.
                        alltab += GetAllNodeText(e.Node.Nodes);//本科室单模板ID
                    }
                    else
                    {
                        if (tagname.StartsWith("nodeTemplateDzblbm"))
                        {
                            string getname = tagname.Substring("nodeTemplateDzblbm".Length, tagname.Length - "nodeTemplateDzblbm".Length);
                            sqlcond = "select * from zs_blmblb01 b where b.blxz00 = '" + EscapeSql(xmbh) +
                                    "' and b.DZBLBH = '" + EscapeSql(getname) + "'";
                        }
                        else if (tagname.StartsWith("TemplateHosTy"))
                        {
                            sqlcond = "select * from zs_blmblb01 b where b.blxz00 = '" + EscapeSql(xmbh) + "' and dzblbh = '0'";
                        }
                        else if (tagname.StartsWith("CommonnodeTemplateDzblbm"))
                        {
                            string getname = tagname.Substring("CommonnodeTemplateDzblbm".Length, tagname.Length - "CommonnodeTemplateDzblbm".Length);
                            // For a leaf, the same suffix is matched against MBLBID instead.
                            sqlcond = "select * from zs_blmblb01 b where  MBLBID= '" + EscapeSql(getname) + "'";
                        }
                        else
                        {
                            if (e.Node.Tag == null)
                            { 
                        
                            }
                            else
                            {
                                // A plain leaf's id is appended without quotes. For tag "12",
                                // alltab is "12", the quoted search fails, and the equality test
                                // below matches SortId 12.
                                alltab += e.Node.Tag.ToString();
                            }
                        }
                    }

                    DataTable dtselnodes = null;
                    if (!string.IsNullOrEmpty(sqlcond))
                    {
                        dtselnodes = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sqlcond).Tables[0];
                    }
                   

                    if (dtselnodes != null && dtselnodes.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtselnodes.Rows)
                        {
                            // Each category found by the query is added in quoted form.
                            alltab = alltab + "'" + dr["MBLBID"].ToString() + "'";
                        }
                    }
                    //选择的节点
                    
                    #region 筛选模板列表，根据选择树形节点

                    if (RootNode.Text == "授权")
                    {
                        // This replacement stays in place, so later root or level-1 selections
                        // also read the authorised list until InitDgvTemplateData reloads
                        // TemplateList.
                        this.TemplateList = this.AuthorTemplateLists;
                    }

                    q.Clear();
                    foreach (MedicalRecordTemplateEntity s in TemplateList)
                    {
                        // Quoting both sides keeps id 12 from matching inside "'112'"; the
                        // equality test covers the unquoted single-leaf case.
                        if (alltab.IndexOf("'" + s.SortId.ToString() + "'") >= 0 || alltab == s.SortId.ToString())
                        {
                            q.Add(s);
                        }
                    }

                 #endregion

                }
             
                // The same list becomes the grid source and the base for both search boxes.
                this.dgvTemplate.DataSource = q;
                TemplateListSelect = q;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private string DoctorGroup(string userid)
        {
            return "";
        }

        // 获取父节点
        private TreeNode GetParent(int level, TreeNode node)
        {
            // Recurses up through Parent until it reaches the requested level. A level-3 node with
            // level 1 returns its grandparent. The node must sit at or below that level.
            int count = node.Level;
            int result = node.Level - level;
            TreeNode root = node;
            if (result != 0)
            {
                root = GetParent(level, root.Parent);
            }
            return root;
        }

        // 获取所有子节点的编号
        private string GetMbid(TreeNode node, string mbid)
        {
            // Depth-first: each descendant with a Tag adds "tag," followed by its own descendants.
            // A child without a Tag is skipped together with its whole subtree.
            foreach (TreeNode tn in node.Nodes)
            {
                if (tn.Tag != null)
                {
                    mbid += GetMbid(tn, tn.Tag.ToString() + ",");
                }
            }
            return mbid;
        }

        // 树的所有节点
        private string GetAllNodeText(TreeNodeCollection tnc)
        {
            // Writes into the shared nodetag field rather than a local. Recursive calls append to
            // it and their return values are ignored, so the final return holds the entire
            // subtree: children "3" and "4", with "5" under "4", give "'3''4''5'".
            foreach (TreeNode n in tnc)
            {
                nodetag += "'" + (n.Tag == null ? n.Text : n.Tag.ToString()) + "'";
                if (n.Nodes.Count != 0)
                    GetAllNodeText(n.Nodes);
            }
            return nodetag;
        }

        /// <summary>
        /// Runs after the constructor, so the item combo is bound and any currents assigned by the
        /// caller is visible. A missing patient sends an empty doctor group.
        /// </summary>
        private void FrmSelectRecordTemplate_Load(object sender, EventArgs e)
        {
            MedicalRecordItemEntity item = (MedicalRecordItemEntity)CmbItem.SelectedItem;    //当前病历项目
            string dg = "";
            if (currents != null)
                dg = currents.DoctorGroupId.ToString();
            // Loaded only for the item selected at load time; later item changes do not refresh
            // it.
            AuthorTemplateLists = th.GetAuthorTemplate(item.Code, dg, SystemUtil.CurrentDeptRight.DeptId.ToString());
            ShowSelect();
            OtherTool.SetIme(this);
        }

        private void FrmSelectRecordTemplate_Shown(object sender, EventArgs e)
        {
            // More than one entry, as in the "请选择项目" list, opens the combo so an item is chosen
            // first.
            if (this.CmbItem.Items.Count > 1)
            {
                this.CmbItem.DroppedDown = true;
            }
        }

        /// <summary>
        /// Same key handling as txtname_KeyUp, but the filter matches the lower-cased text against
        /// DiseasePinYin only, again starting from TemplateListSelect each time.
        /// </summary>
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
                    if (dgvTemplate.CurrentRow != null)
                    {
                        if (dgvTemplate.CurrentRow.Index < dgvTemplate.Rows.Count - 1)
                        {
                            for (int i = 0; i < this.dgvTemplate.Columns.Count; i++)
                            {
                                if (this.dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1].Visible == true)
                                {
                                    this.dgvTemplate.CurrentCell = this.dgvTemplate[i, dgvTemplate.CurrentRow.Index + 1];
                                    break;
                                }
                            }
                        }

                    }
                    return;
                }
                else if (key == Keys.Up)
                {
                    if (dgvTemplate.CurrentRow != null)
                    {
                        if (dgvTemplate.CurrentRow.Index > 0)
                        {
                            for (int i = 0; i < this.dgvTemplate.Columns.Count; i++)
                            {
                                if (this.dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1].Visible == true)
                                {
                                    this.dgvTemplate.CurrentCell = this.dgvTemplate[i, dgvTemplate.CurrentRow.Index - 1];
                                    break;
                                }
                            }
                        }

                    }
                    return;
                }

                List<MedicalRecordTemplateEntity> dcp = new List<MedicalRecordTemplateEntity>();
                foreach (MedicalRecordTemplateEntity s in TemplateListSelect)
                {
                    String Disease = s.DiseasePinYin.ToString();
                    if (Disease.IndexOf(this.txtDisease.Text.ToLower()) >= 0)
                    {
                        dcp.Add(s);
                    }
                }
                if (txtDisease.Text.Trim() == "")
                {
                    this.dgvTemplate.DataSource = TemplateListSelect;
                }
                else
                {
                    this.dgvTemplate.DataSource = dcp;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Both flags follow the checkbox: it switches the tree's department branch to
        /// whole-hospital content and the list query to the unfiltered variant.
        /// </summary>
        private void chQyzsk_CheckedChanged(object sender, EventArgs e)
        {
            MedicalRecordItemEntity item = (MedicalRecordItemEntity)CmbItem.SelectedItem;
            InitDgvTemplateData(item, chQyzsk.Checked,chQyzsk.Checked);
        }

        /// <summary>
        /// All six outputs are cleared first, so switching to another entry or back to the
        /// placeholder "0" leaves no values from an earlier choice.
        /// </summary>
        private void cboxSelect_SelectedValueChanged(object sender, EventArgs e)
        {
            CFYS00 = "";
            CFDJMC = "";
            CFDJBH = "";
            CFYSXM = "";
            HZID00 = "";
            SSDH00 = "";
            if (this.selectedItem != null && this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.上级医师查房记录)
            {
                if (cboxSelect.SelectedValue != null && cboxSelect.SelectedValue.ToString() != "0")
                {
                    // Looks the doctor up in the current department; if several rows come back,
                    // the last one supplies the values.
                    string sql = "select * from VW_ZS_YSXX00_DZBL t where t.ysbh00='" + EscapeSql(cboxSelect.SelectedValue.ToString()) + "' and  t.ssksbh='" + Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId.ToString() + "'";
                    DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    foreach (DataRow dr in dt.Rows)
                    {
                        CFYS00 = dr["YSBH00"].ToString();
                        CFDJMC = dr["YSLBMC"].ToString();
                        CFDJBH = dr["YSLB00"].ToString();
                        CFYSXM = dr["YSXM00"].ToString();
                    }
                }
            }
            if (this.selectedItem != null && this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.会诊意见记录)
            {
                if (cboxSelect.SelectedValue != null && cboxSelect.SelectedValue.ToString() != "0")
                {
                    HZID00 = cboxSelect.SelectedValue.ToString();
                }
            }

            // The five surgical document items share one surgery picker, and the chosen value goes
            // to SSDH00.
            if (this.selectedItem != null && (
  this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.手术记录 ||
  this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.手术同意书 ||
  this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.术前小结 ||
  this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.术前讨论记录 ||
  this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.术后首次病程记录
  ))
            {
                if (cboxSelect.SelectedValue != null && cboxSelect.SelectedValue.ToString() != "0")
                {
                    SSDH00 = cboxSelect.SelectedValue.ToString();
                }
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }


        //读ini文件
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 验证文件是否存在
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>布尔值</returns>
        public static bool ExistIniFile(string filePath)
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// 读INI文件
        /// </summary>
        /// <param name="Section">项目名称(如 [Setting])</param>
        /// <param name="Key">键</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        public static string ReadValueFromIniFile(string Section, string Key, string filePath)
        {
            StringBuilder temp = new StringBuilder(255);
            // Win32 call that returns the default "" for a missing file, section or key; values
            // are cut to fit the 255-character buffer.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, filePath);
            return temp.ToString();
        }

        /// <summary>
        /// Reads the two ini flags and, if IsShow is on, fills cboxSelect for the three item
        /// families that need an extra choice. Otherwise the panel stays hidden.
        /// </summary>
        private void ShowSelect()
        {
            // An empty value keeps the current flag. Any non-empty value other than "true" in any
            // case, such as "yes", sets it to false.
            if (ReadValueFromIniFile("IsNullSet", "IsNull", filePath) != "")
            {
                if (ReadValueFromIniFile("IsNullSet", "IsNull", filePath).ToUpper() == "TRUE")
                {
                    isNull = true;
                }
                else
                {
                    isNull = false;
                }
            }
            if (ReadValueFromIniFile("IsNullSet", "IsShow", filePath) != "")
            {
                if (ReadValueFromIniFile("IsNullSet", "IsShow", filePath).ToUpper() == "TRUE")
                {
                    isShow = true;
                }
                else
                {
                    isShow = false;
                }
            }

            if (isShow && this.selectedItem != null && this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.上级医师查房记录)
            {

                this.panelEx3.Visible = true;
                lblname.Text = "请选择上级医师";
                string sql = "select t.ysbh00,t.ysxm00 from VW_ZS_YSXX00_DZBL t where  t.ssksbh='" + Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId.ToString() + "'";
                DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                // A placeholder row with value "0" is inserted at index 0, so the initial
                // selection is the one the OK check and the value handler treat as nothing chosen.
                DataRow dr = dt.NewRow();
                dr["ysbh00"] = "0";
                dr["ysxm00"] = "请选择上级医师";
                dt.Rows.InsertAt(dr, 0);
                // DisplayMember and ValueMember are set before DataSource, so the change event
                // raised by binding already sees a column value in SelectedValue.
                this.cboxSelect.DisplayMember = "ysxm00";
                this.cboxSelect.ValueMember = "ysbh00";
                this.cboxSelect.DataSource = dt;
            }
            else if (isShow && this.selectedItem != null && this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.会诊意见记录)
            {
                this.panelEx3.Visible = true;
                lblname.Text = "请选择会诊意见";
                // to_char turns the consultation id into its own display text, so the list shows
                // ids.
                string sql = "select t.id0000,to_char(t.id0000) hzmc00 from SD_ZS.ZS_BRHZ00 t where t.zyid00='" + currents.InHospitalId.ToString() + "'";
                DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                DataRow dr = dt.NewRow();
                dr["id0000"] = "0";
                dr["hzmc00"] = "请选择会诊意见";
                dt.Rows.InsertAt(dr, 0);
                this.cboxSelect.DisplayMember = "hzmc00";
                this.cboxSelect.ValueMember = "id0000";
                this.cboxSelect.DataSource = dt;
            }
            else if (isShow && this.selectedItem != null
                && (
this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.手术记录 ||
this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.手术同意书 ||
this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.术前小结 ||
this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.术前讨论记录 ||
this.selectedItem.Code == Medical.Entity.Resident.MedicalRecordItemCode.术后首次病程记录
))
            {
                this.panelEx3.Visible = true;
                lblname.Text = "请选择对应手术";
                string sql = "select t.SSDH00,t.ssmc00 from VW_SS_YW0000_DZBL t where t.ZYGHID='" + currents.InHospitalId.ToString() + "'";
                DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                DataRow dr = dt.NewRow();
                dr["SSDH00"] = "0";
                dr["ssmc00"] = "请选择对应手术";
                dt.Rows.InsertAt(dr, 0);
                this.cboxSelect.DisplayMember = "ssmc00";
                this.cboxSelect.ValueMember = "SSDH00";
                this.cboxSelect.DataSource = dt;
            }
            else
            {
                this.panelEx3.Visible = false;
            }

        }

        /// <summary>
        /// True only when the patient's first zy_Brxxb0 row has RJSSBZ "1"; no row, or any query
        /// error, gives false.
        /// </summary>
        private bool IsRJSSBZ()
        {
            bool isrjssbz = false;
            try
            {
                string sql = "select * from zy_Brxxb0 where zyid00='" + currents.InHospitalId + "'";

                DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["RJSSBZ"].ToString() == "1")
                        isrjssbz = true;
                }
            }
            catch
            {
                isrjssbz = false;
            }

            return isrjssbz;
        }

        private void CmbItem_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, so "a'b"
        /// becomes "a''b"; null becomes "".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
