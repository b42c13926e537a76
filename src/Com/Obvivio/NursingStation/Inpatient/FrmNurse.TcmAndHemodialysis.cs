/*
 * Builds three branches of the inpatient tree (TCM nursing plans, hemodialysis records and ICU
 * hemodialysis records) and opens the record picked in them in a reusable tab of the inner tab
 * control; it also handles the department list and the turn-out check box used to filter the
 * patient tree. Each branch builder gives its child nodes a fixed Name ("CmNursingProject",
 * "Hemodialysis", "ICUHemodialysis") and puts the record id in Tag; the Show methods read both
 * back from trvInpatient.SelectedNode. Every handler takes the patient DTO from inpatientNode.Tag.
 * Add and delete handlers write through a handler object and then call RefreshTrvInpatient to
 * rebuild the tree. RemoveTabCmNursing also reassigns the shared tabcontrol field that the Show
 * methods search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Entity.Resident;
using DevComponents.DotNetBar;

#region

using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;

#endregion

using DevComponents.DotNetBar.Controls;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.CmNursingProject;
using Com.Obvivio.NursingStation.NursingRecord;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse
    {
        #region 中医护理方案

        /// <summary>
        /// 初始化 中医护理方案 TreeNode
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitCmNursingNode(long inHospitalId,ArrayList hlList)
        {
            // The root node for TCM plans; its context menu works in one of two modes chosen by
            // system parameters, and its children are the patient's existing plan evaluations.
            TreeNode childNode = new TreeNode("中医病种护理方案");
            childNode.ImageKey = "hlws";
            //初始化右击菜单
            ContextMenuStrip menuStrip = new ContextMenuStrip();
            ArrayList al = new ArrayList();
            // When the hospital parameter is "SERMYY" or the plan-name selection mode is
            // "SELECT_BOX", the menu gets one "增加" item that opens the selHlmc picker; otherwise
            // it gets one item per plan category. The second argument of GetSystemParameter is the
            // default used when the parameter is unset.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY" || SystemUtil.GetSystemParameter("BQ_ZYHLFAMHSXFS", "N") == "SELECT_BOX")
            {
                ToolStripMenuItem tmi = new ToolStripMenuItem();
                tmi.Text = "增加";
                tmi.Click += SEMcMenuItem_Click;
                menuStrip.Items.Add(tmi);
            }
            else
            {
                // Each entry's Name is "category、plan name" and its Value is the
                // semicolon-separated list of diagnosis names the plan applies to.
                al = CommonHandler.getComboxList("HLDLB0||'、'||HLDMC0", "to_char(ZDMC00)", "BQ_ZYHLBZ", " where 1=1 order by hldlb0");
                foreach (NameValueEntity nve in al)
                {
                    // isTure records whether this plan matches one of the patient's diagnoses; a
                    // plan with an empty diagnosis list counts as matching every patient.
                    bool isTure = false;
                    /*验证诊断是否匹配项目*/
                    if(string.IsNullOrEmpty(Convert.ToString(nve.Value)))
                    {
                        isTure=true;
                    }
                    else
                    {

                        string zdmc = "";
                        // The patient's diagnoses for this stay are joined with each new name put
                        // in front, so diagnoses A then B give "B;A;".
                        ArrayList zdal = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", " WHERE ZYID00=" + inHospitalId);
                        foreach (NameValueEntity m in zdal)
                        {
                            zdmc = m.Name + ";" + zdmc;
                        }
                        // A plan matches when any of its diagnosis names occurs as a substring of
                        // the joined string, e.g. plan value "A;X" against "B;A;" matches on "A".
                        // An empty token (for example from a trailing semicolon) also matches,
                        // because Contains("") is true.
                        string[] bqal = Convert.ToString(nve.Value).Split(';');
                        for (int i = 0; i < bqal.Length; i++)
                        {
                            string czmc = bqal[i];
                            if (zdmc.Contains(czmc))
                            {
                                isTure = true;
                                break;
                            }
                        }
                    }

                

                    // Diagnosis filtering applies only when BQ_ZYHLFAZDGL is "Y"; with any other
                    // value every plan category is offered.
                    if (isTure || SystemUtil.GetSystemParameter("BQ_ZYHLFAZDGL", "N") != "Y")
                    {
                        ToolStripMenuItem tmi = new ToolStripMenuItem();
                        tmi.Text = nve.Name;
                        // Tag holds the category code, the text before the first '、';
                        // McMenuItem_Click reads it as hldlid. A name with no '、' puts the whole
                        // name in Tag.
                        tmi.Tag = nve.Name.Split('、')[0];
                        tmi.Click += McMenuItem_Click;
                        menuStrip.Items.Add(tmi);
                    }
                }
            }
            childNode.ContextMenuStrip = menuStrip;

            // Valid (yxbz00='1') plan evaluations of this stay become child nodes; the node text
            // keeps the "category、name" form so ShowCmNursingProject can split the category back
            // out, and Tag keeps the HLPJID record id.
            al = CommonHandler.getComboxList("to_char(HLDLB0||'、'||HLDMC0)", "to_char(HLPJID)", "BQ_BRHLPJ", " where zyid00=" + inHospitalId + " and yxbz00='1' order by HLDLB0");
            foreach (NameValueEntity nve in al)
            {
                TreeNode newNode = new TreeNode(nve.Name);
                newNode.Name = "CmNursingProject";
                newNode.Tag = Convert.ToString(nve.Value);

                childNode.Nodes.Add(newNode);
            }
            return childNode;
        }

        /// <summary>
        /// 末尾 增加菜单被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SEMcMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker writes the chosen row into mcHt, which selHlmc_OnValueChanged later
                // reads; it is placed at the selected node's bounds and opened by calling its
                // double-click handler directly.
                selHlmc.ReturnObject = mcHt;
                selHlmc.Text = "";
                selHlmc.Location = new Point(trvInpatient.SelectedNode.Bounds.Location.X, trvInpatient.SelectedNode.Bounds.Location.Y );
                selHlmc.txtSelectBox_DoubleClick(null, null);
            }
            catch (Exception ex)
            {
                // Each handler in this region shows the exception message as text and the full
                // exception string as the caption, then returns without rethrowing.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
      

        /// <summary>
        /// 护理方案类别菜单项被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void McMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem Item = (ToolStripItem) sender;
                string hldlid = Convert.ToString(Item.Tag);
                
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo =(Vw_bq_zybrlb_ydhlDTO) tn.Tag;
                // Refuses a second valid plan of the same category for this stay. Single quotes in
                // the category code are doubled so the code stays inside the SQL string literal.
                ArrayList al = CommonHandler.getComboxList("HLDLB0", "HLDLB0", "BQ_BRHLPJ", " WHERE ZYID00=" + zvo.Zyid00 + " and hldlb0='" + hldlid.Replace("'", "''") + "' and yxbz00='1'");
                if (al != null && al.Count > 0)
                {
                    MessageBox.Show("该病人已存在该护理方案数据，请直接修改！", "中医护理方案", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                             
                CtrlCmNursing userControl = null;
                bool isTrue = false;

                foreach (DevComponents.DotNetBar.TabItem childtabitem in tabcontrol.Tabs)
                {
                    // Only one CtrlCmNursing tab is kept: the first tab whose attached control's
                    // first child is a CtrlCmNursing is reused. Indexing Controls[0] needs every
                    // tab's attached control to have at least one child.
                    if (childtabitem.AttachedControl.Controls[0] is CtrlCmNursing)
                    {
                        userControl = (CtrlCmNursing)childtabitem.AttachedControl.Controls[0];
                        isTrue = true;
                        break;
                    }
                }

                if (!isTrue)//表示可插入
                {
                    // A new control is made only when no CtrlCmNursing tab exists; a null
                    // evaluation id means a new, unsaved evaluation.
                    userControl = new CtrlCmNursing(null, zvo, hldlid);
                }

                // The callbacks let the control rebuild the patient tree and close its own tab.
                // RebindDate runs after AddTabs so a reused control is also reloaded with the new
                // category.
                userControl.RefreshTrvInpatient = RefreshTrvInpatient;
                userControl.RemoveTab = RemoveTabCmNursing;
                this.AddTabs(userControl, "中医护理评价表");
                userControl.RebindDate(null, zvo, hldlid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 显示 中医护理方案
        /// </summary>
        private void ShowCmNursingProject()
        {
            try
            {
                TreeNode trvInpatientNode = trvInpatient.SelectedNode;
                string hldlmc = Convert.ToString(trvInpatientNode.Text);
                // The category code comes from the node text, e.g. "3、name" gives "3"; the
                // evaluation id comes from Tag, set in InitCmNursingNode.
                string hldlid = hldlmc.Split('、')[0];
                string hlpjid = Convert.ToString(trvInpatientNode.Tag);
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn.Tag;

                CtrlCmNursing userControl = null;
                bool isTrue = false;           

                foreach (DevComponents.DotNetBar.TabItem childtabitem in tabcontrol.Tabs)
                {
                    if (childtabitem.AttachedControl.Controls[0] is CtrlCmNursing)
                    {
                        userControl = (CtrlCmNursing)childtabitem.AttachedControl.Controls[0];
                        isTrue = true;
                        break;
                    }
                }

                if (!isTrue)//表示可插入
                {
                    userControl = new CtrlCmNursing(hlpjid, zvo, hldlid);
                }
                // Unlike the add handlers, this method attaches the callbacks after AddTabs and
                // RebindDate.
                this.AddTabs(userControl, "中医护理评价表");
                userControl.RebindDate(hlpjid, zvo, hldlid);
                userControl.RefreshTrvInpatient = RefreshTrvInpatient;
                userControl.RemoveTab = RemoveTabCmNursing;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 护理方案名称下拉列表选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selHlmc_OnValueChanged(object sender, EventArgs e)
        {
            try
            {

                // mcHt holds the picker's chosen row; a missing HLDLB0 key yields null, which
                // Convert.ToString turns into an empty category code.
                string hldlid = Convert.ToString(mcHt["HLDLB0"]);
                
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn.Tag;
                ArrayList al = CommonHandler.getComboxList("HLDLB0", "HLDLB0", "BQ_BRHLPJ", " WHERE ZYID00=" + zvo.Zyid00 + " and hldlb0='" + hldlid.Replace("'", "''") + "' and yxbz00='1'");
                if (al != null && al.Count > 0)
                {
                    MessageBox.Show("该病人已存在该护理方案数据，请直接修改！", "中医护理方案", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CtrlCmNursing userControl = null;
                bool isTrue = false;

                foreach (DevComponents.DotNetBar.TabItem childtabitem in tabcontrol.Tabs)
                {
                    if (childtabitem.AttachedControl.Controls[0] is CtrlCmNursing)
                    {
                        userControl = (CtrlCmNursing)childtabitem.AttachedControl.Controls[0];
                        isTrue = true;
                        break;
                    }
                }

                if (!isTrue)//表示可插入
                {
                    userControl = new CtrlCmNursing(null, zvo, hldlid);
                }
                userControl.RefreshTrvInpatient = RefreshTrvInpatient;
                userControl.RemoveTab = RemoveTabCmNursing;
                this.AddTabs(userControl, "中医护理评价表");
                userControl.RebindDate(null, zvo, hldlid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 护理项目删除后，关闭打开的窗口
        /// </summary>
        /// <param name="tabName"></param>
        private void RemoveTabCmNursing(string tabName)
        {
            try
            {
                // Looks for the outer tab named "other"; the first child of its attached control
                // is the inner TabControl, and it is stored in tabcontrol so later Show calls
                // search the same instance.
                foreach (DevComponents.DotNetBar.SuperTabItem item in TabPatient.Tabs)
                {


                    if (item.Name == "other")
                    {
                        tabcontrol = (DevComponents.DotNetBar.TabControl)item.AttachedControl.Controls[0];
                        foreach (DevComponents.DotNetBar.TabItem childTabItem in tabcontrol.Tabs)
                        {
                            // Tabs are matched on the Name of their attached control's first
                            // child, and only the first match is removed.
                            if (childTabItem.AttachedControl.Controls[0].Name == tabName)
                            {
                                tabcontrol.Tabs.Remove(childTabItem);
                                return;
                            }
                        }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        #endregion

        #region 按护理组床位筛选


        /// <summary>
        /// Checking the turn-out box clears the area and discharged boxes and hides the query
        /// button; unchecking it leaves the button visible. The tree is refreshed in both cases
        /// before the other boxes are cleared.
        /// </summary>
        private void cBItemTurnOut_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            try
            {
                btnQuery.Visible = true;
                this.RefreshTrvDocGroup();
                if (cBItemTurnOut.Checked == true)
                {
                    cBItemArea.Checked = false;
                    cBItemOut.Checked = false;
                    btnQuery.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        #endregion

        #region 初始化护士查询的科室

        private void InitPnlDepart ()
        {
            ArrayList al;
            // The department panel is shown unless the login department number occurs in
            // BQ_XSQYBRBQ. The test is a substring test, so department "12" also matches a
            // parameter containing "123".
            if(!SystemUtil.GetSystemParameter("BQ_XSQYBRBQ", "N").Contains(CommonUIUtil.GetCurUserContext().getLoginBmbh00().ToString()))
            {
                pnlDepart.Visible = true;
            }
            else
            {
                pnlDepart.Visible = false;
                return;
            }
            try
            {
               
                // Only departments with BMXZ00 = '9' are listed, ordered by sort number and then
                // code; display and value members are set only when the list is not empty.
                al = CommonHandler.getComboxList("BMMC00", "BMBH00", "VW_ZY_BQMC00", " WHERE BMXZ00 = '9' order  by  pxxh00,bh0000");
                cmbDepart.DataSource = al;
                if (al != null && al.Count > 0)
                {
                    cmbDepart.DisplayMember = "Name";
                    cmbDepart.ValueMember = "Value";
                }
                // The handler is attached after DataSource is set, so selection changes raised
                // while the list is bound do not reach it.
                cmbDepart.SelectedIndexChanged += cmbDepart_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void cmbDepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first checked filter box is cleared. The tree is refreshed here only when
            // no box was checked; otherwise the refresh is left to the cleared box's
            // CheckedChanged handler, as cBItemTurnOut_CheckedChanged does.
            bool isRefresh = false;
            //互斥
            if (cBItemOut.Checked == true)
            {
                cBItemOut.Checked = false;
                isRefresh = true;
            }
            else if (cBItemArea.Checked == true)
            {
                cBItemArea.Checked = false;
                isRefresh = true;
            }
            else if (cBItemTurnOut.Checked == true)
            {
                cBItemTurnOut.Checked = false;
                isRefresh = true;
            }
            if (!isRefresh)
            {
                this.RefreshTrvDocGroup();
            }
        }
        #endregion

        #region 血透治疗表
        /// <summary>
        /// 初始化 血液透析治疗 TreeNode
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitHemodialysisNode(long inHospitalId)
        {
            // The hemodialysis branch. It differs from the ICU branch only in its label, its node
            // Name and record type "51" (the ICU branch uses "53").
            TreeNode childNode = new TreeNode("血液透析治疗");
            childNode.ImageKey = "hlws";
            //初始化右击菜单
            ContextMenuStrip menuStrip = new ContextMenuStrip();
            ToolStripMenuItem tmi = new ToolStripMenuItem();
            tmi.Text = "新增";
            tmi.Tag = "新增";
            tmi.Click += XtMenuItem_Click;
            menuStrip.Items.Add(tmi);
            childNode.ContextMenuStrip = menuStrip;

            // Valid records of type "51" for this stay, ordered by the text of date and time
            // joined; Name is the record date and Value is its ID0000.
            ArrayList al = CommonHandler.getComboxList("CZRQ00", "ID0000", "BQ_BRXTJL",
                                                            " where ZYID00=" + inHospitalId + " and SFYX00='1' and XTBZ00='51' order by CZRQ00||CZSJ00");

            //删除菜单
            ContextMenuStrip menuStrip2 = new ContextMenuStrip();
            tmi = new ToolStripMenuItem();
            tmi.Text = "删除";
            tmi.Tag = "删除";
            tmi.Click += XtDeMenuItem_Click;
            menuStrip2.Items.Add(tmi);
            foreach (NameValueEntity nve in al)
            {
                TreeNode newNode = new TreeNode("血液透析记录" + nve.Name);
                newNode.Name = "Hemodialysis";
                newNode.Tag = Convert.ToString(nve.Value);
                newNode.ContextMenuStrip = menuStrip2;

                childNode.Nodes.Add(newNode);
            }
            return childNode;
        }

        /// <summary>
        /// 增加菜单被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClininalNursingHandler nh = new ClininalNursingHandler();
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn.Tag;
                // Inserts a new record of type "51" for this stay, then rebuilds the tree so its
                // node appears.
                nh.insertBqbrxtjl(zvo.Zyid00.ToString(), "51");
                this.RefreshTrvInpatient(zvo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 删除菜单被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtDeMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion runs only after the user answers Yes.
                if (MessageBox.Show("您正在执行删除操作，该过程不可逆，是否确定删除？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ClininalNursingHandler nh = new ClininalNursingHandler();
                    // The record id is the Tag of the currently selected node, as set by the
                    // branch builders.
                    TreeNode tn = trvInpatient.SelectedNode;
                    string tag = Convert.ToString(tn.Tag);//ID序列号
                    nh.DeletetBqbrxtjl(tag);                  

                    TreeNode tn2 = inpatientNode;
                    Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn2.Tag;
                    // The tree is rebuilt before the tab is closed; tn still holds the deleted
                    // node's Text and Name, which choose the tab to close.
                    this.RefreshTrvInpatient(zvo);
                    // Records whose text contains "重症日夜护理记录单", and hemodialysis and ICU
                    // hemodialysis records, have tabs named after the node text.
                    // Every other record closes the tab whose control is named
                    // "CtrlHemodialysisNursing".
                    if (tn.Text.IndexOf("重症日夜护理记录单") > -1 || tn.Name == "Hemodialysis" || tn.Name == "ICUHemodialysis")
                        this.RemoveTabCmNursing(tn.Text);
                    else
                    this.RemoveTabCmNursing("CtrlHemodialysisNursing");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 显示 血液透析治疗
        /// </summary>
        private void ShowHemodialysis()
        {
            try
            {
                TreeNode trvInpatientNode = trvInpatient.SelectedNode;
                string id = Convert.ToString(trvInpatientNode.Tag);
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn.Tag;

                CtrlHemodialysisNursing userControl = null;
                bool isTrue = false;

                foreach (DevComponents.DotNetBar.TabItem childtabitem in tabcontrol.Tabs)
                {
                    // A CtrlHemodialysisNursing tab is reused only if its title is not the ICU or
                    // continuous renal replacement one, so each kind keeps its own tab.
                    if (childtabitem.AttachedControl.Controls[0] is CtrlHemodialysisNursing
                        && childtabitem.Text.IndexOf("ICU血透记录单") < 0
                        &&childtabitem.Text.IndexOf("连续性肾脏替代治疗记录单")<0)
                    {
                        userControl = (CtrlHemodialysisNursing)childtabitem.AttachedControl.Controls[0];
                        isTrue = true;
                        break;
                    }
                }

                if (!isTrue)//表示可插入
                {

                    // Record type "51" is passed in. The control is named after the node text,
                    // which XtDeMenuItem_Click passes to RemoveTabCmNursing after a delete; a
                    // reused control keeps the name it got when it was created.
                    userControl = new CtrlHemodialysisNursing(id, zvo,"51");
                    userControl.Name = trvInpatientNode.Text;
                }
                this.AddTabs(userControl, "血液透析治疗");
                // RebindDate loads the selected record id, so a reused tab switches to that
                // record.
                userControl.RebindDate(id, zvo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        #endregion

        #region ICU血透治疗表
        /// <summary>
        /// 初始化 ICU血透记录单 TreeNode
        /// </summary>
        /// <param name="inHospitalId"></param>
        /// <returns></returns>
        private TreeNode InitICUHemodialysisNode(long inHospitalId)
        {
            // The ICU hemodialysis branch, built like InitHemodialysisNode but for record type
            // "53" with node Name "ICUHemodialysis".
            TreeNode childNode = new TreeNode("ICU血透记录单");
            childNode.ImageKey = "hlws";
            //初始化右击菜单
            ContextMenuStrip menuStrip = new ContextMenuStrip();
            ToolStripMenuItem tmi = new ToolStripMenuItem();
            tmi.Text = "新增";
            tmi.Tag = "新增";
            tmi.Click += ICUXtMenuItem_Click;
            menuStrip.Items.Add(tmi);
            childNode.ContextMenuStrip = menuStrip;

            ArrayList al = CommonHandler.getComboxList("CZRQ00", "ID0000", "BQ_BRXTJL",
                                                            " where ZYID00=" + inHospitalId + " and SFYX00='1' and XTBZ00='53' order by CZRQ00||CZSJ00");

            //删除菜单
            ContextMenuStrip menuStrip2 = new ContextMenuStrip();
            tmi = new ToolStripMenuItem();
            tmi.Text = "删除";
            tmi.Tag = "删除";
            // Deletion shares XtDeMenuItem_Click; the "ICUHemodialysis" node Name makes it close
            // the tab named after the node text.
            tmi.Click += XtDeMenuItem_Click;
            menuStrip2.Items.Add(tmi);
            foreach (NameValueEntity nve in al)
            {
                TreeNode newNode = new TreeNode("ICU血透记录单" + nve.Name);
                newNode.Name = "ICUHemodialysis";
                newNode.Tag = Convert.ToString(nve.Value);
                newNode.ContextMenuStrip = menuStrip2;

                childNode.Nodes.Add(newNode);
            }
            return childNode;
        }

        /// <summary>
        /// 增加菜单被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ICUXtMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClininalNursingHandler nh = new ClininalNursingHandler();
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn.Tag;
                // Inserts a new record of type "53", then rebuilds the tree so its node appears.
                nh.insertBqbrxtjl(zvo.Zyid00.ToString(), "53");
                this.RefreshTrvInpatient(zvo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 显示 ICU血透治疗
        /// </summary>
        private void ShowICUHemodialysis()
        {
            try
            {
                TreeNode trvInpatientNode = trvInpatient.SelectedNode;
                string id = Convert.ToString(trvInpatientNode.Tag);
                TreeNode tn = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO zvo = (Vw_bq_zybrlb_ydhlDTO)tn.Tag;

                CtrlHemodialysisNursing userControl = null;
                bool isTrue = false;

                foreach (DevComponents.DotNetBar.TabItem childtabitem in tabcontrol.Tabs)
                {
                    // Reuses a CtrlHemodialysisNursing tab only if its title is neither the plain
                    // hemodialysis one nor the continuous renal replacement one.
                    if (childtabitem.AttachedControl.Controls[0] is CtrlHemodialysisNursing
                        && childtabitem.Text.IndexOf("血液透析治疗") < 0
                        &&childtabitem.Text.IndexOf("连续性肾脏替代治疗记录单")<0)
                    {
                        userControl = (CtrlHemodialysisNursing)childtabitem.AttachedControl.Controls[0];
                        isTrue = true;
                        break;
                    }
                }

                if (!isTrue)//表示可插入
                {

                    // Record type "53" is passed in, and the new control is named after the node
                    // text so a delete of this node can close its tab.
                    userControl = new CtrlHemodialysisNursing(id, zvo,"53");
                    userControl.Name = trvInpatientNode.Text;
                }
                this.AddTabs(userControl, "ICU血透记录单");
                userControl.RebindDate(id, zvo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        #endregion
    }
}
