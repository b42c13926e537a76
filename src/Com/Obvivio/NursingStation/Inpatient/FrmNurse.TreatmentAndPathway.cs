/*
 * Builds and handles the patient-tree entries for two kinds of record sheet, continuous renal
 * replacement therapy and intensive day/night care, and for the clinical pathway entry, then opens
 * the selected record in a tab. Each sheet kind is tied to one XTBZ00 code. The Init method lists
 * that code's active BQ_BRXTJL rows as child nodes whose Tag holds the row ID. The "新增" handler
 * inserts a row with the same code and refreshes the tree. The Show method reads the selected
 * child's Tag to bind a reused or new control. All handlers read the current patient from
 * inpatientNode.Tag, so that node must be set first. Static helpers expose the current admission
 * ID and jump to a patient's orders through OutsideNurse.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Entity;
using Newtonsoft.Json;
using StaticAppSettings = Com.Obvivio.NursingStation.BIZ.StaticAppSettings;
using Com.Obvivio.NursingStation.BIZ;
using Com.Obvivio.NursingStation.NursingClinicalPathway;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.CourseReport;

namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmNurse : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {

        //连续性肾脏治疗记录单树节点
        private TreeNode InitTreatmentRecordNode(long inHospitalId)
        {
            TreeNode treatNode = new TreeNode("连续性肾脏替代治疗记录单");
            treatNode.ImageKey = "hlws";
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem ti2 = new ToolStripMenuItem();
            ti2.Text = "新增";
            ti2.Tag = "新增";
            ti2.Click += new EventHandler(TreatMenuItem_Click);
            cms.Items.Add(ti2);
            treatNode.ContextMenuStrip = cms;
            // Only active rows (SFYX00='1') of this admission with code '54' are listed, ordered
            // by date and time joined as one string. Each entry's Name is appended to the child
            // title and its Value becomes the child's Tag.
            ArrayList list = CommonHandler.getComboxList("CZRQ00", "ID0000", "BQ_BRXTJL", " where ZYID00=" + inHospitalId + " and SFYX00='1' and XTBZ00='54' order by CZRQ00||CZSJ00");
            // One delete menu is shared by every child node; its handler XtDeMenuItem_Click is
            // also used by the day/night sheet nodes.
            ContextMenuStrip cmspjss = new ContextMenuStrip();
            ToolStripMenuItem ti3 = new ToolStripMenuItem();
            ti3.Text = "删除";
            ti3.Tag = "删除";
            ti3.Click += new EventHandler(XtDeMenuItem_Click);
            cmspjss.Items.Add(ti3);
            foreach (NameValueEntity nv in list)
            {
                TreeNode treatSecolNode = new TreeNode("连续性肾脏替代治疗记录单" + nv.Name);
                // The Name marks the child's sheet kind; the Tag, a record ID string, is what
                // ShowTreatmentRecord reads.
                treatSecolNode.Name = "TreatRecord";
                treatSecolNode.Tag = Convert.ToString(nv.Value);
                treatSecolNode.ContextMenuStrip = cmspjss;
                treatNode.Nodes.Add(treatSecolNode);
            }
            return treatNode;
        }

        private void TreatMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClininalNursingHandler hand = new ClininalNursingHandler();
                TreeNode pTreeNode = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO brxx = (Vw_bq_zybrlb_ydhlDTO)pTreeNode.Tag;
                // Inserts with code "54", the same code the Init query filters on, so the new row
                // can show as a child once the patient tree is refreshed.
                hand.insertBqbrxtjl(brxx.Zyid00.ToString(), "54");
                RefreshTrvInpatient(brxx);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //连续性肾脏治疗记录单
        private void ShowTreatmentRecord()
        {
            try
            {
                TreeNode node = trvInpatient.SelectedNode;
                string recordId = Convert.ToString(node.Tag);
                TreeNode pTreeNode = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO brxx = (Vw_bq_zybrlb_ydhlDTO)pTreeNode.Tag;
                CtrlHemodialysisNursing g = null;
                bool isExists = false;
                // CtrlHemodialysisNursing is excluded when the tab title contains either
                // hemodialysis label, so a tab of another sheet built on the same control is not
                // reused. For example, a tab titled "ICU血透记录单" is skipped, and if no other tab
                // matches, a new control is built.
                foreach (var v in tabcontrol.Tabs)
                {
                    var item = (DevComponents.DotNetBar.TabItem)v;
                    if (item.AttachedControl.Controls[0] is CtrlHemodialysisNursing && item.Text.IndexOf("血液透析治疗") < 0 && item.Text.IndexOf("ICU血透记录单") < 0)
                    {
                        g = (CtrlHemodialysisNursing)item.AttachedControl.Controls[0];
                        isExists = true;
                        break;
                    }
                }
                if (!isExists)
                {
                    // The constructor gets the first record ID. RebindDate runs after AddTabs on
                    // both paths, so picking another child record reloads the one existing tab
                    // instead of opening a second one.
                    g = new CtrlHemodialysisNursing(recordId, brxx, "54");
                    g.Name = node.Text;
                }

                AddTabs(g, "连续性肾脏替代治疗记录单");
                g.RebindDate(recordId, brxx);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns 0 when no patient is current, so callers must treat 0 as "no patient".
        /// </summary>
        public static long GetCurrPatientZyid00()
        {
            if (currentInpatient != null)
                return currentInpatient.Zyid00;
            else
                return 0;
        }

        /// <summary>
        /// Finds the group node whose DTO Brid00, as a string, equals brid00. It selects that node,
        /// then selects each "医嘱管理" node under trvInpatient and passes it to SelectPatientNode. It
        /// returns after the first patient match; with no match nothing changes. Errors are shown
        /// in a message box.
        /// </summary>
        public static void OpenPatientOrders(string brid00)
        {
            try
            {
                foreach (TreeNode groupNode in OutsideNurse.trvDocGroup.Nodes)
                {
                    Vw_bq_zybrlb_ydhlDTO doc = (Vw_bq_zybrlb_ydhlDTO)groupNode.Tag;
                    if (Convert.ToString(doc.Brid00) == brid00)
                    {
                        OutsideNurse.trvDocGroup.SelectedNode = groupNode;

                        foreach (TreeNode inpatientNode in OutsideNurse.trvInpatient.Nodes)
                        {
                            if (inpatientNode.Text == "医嘱管理")
                            {
                                OutsideNurse.trvInpatient.SelectedNode = inpatientNode;
                                OutsideNurse.selectTreeNode = inpatientNode;
                                OutsideNurse.SelectPatientNode(OutsideNurse.selectTreeNode, OutsideNurse.trvInpatient.Name);
                            }
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //临床路径树节点

        private TreeNode InitClinicPathNode(long inHospitalId)
        {

            // The pathway node has no children and no context menu; its Name "ClinicPath"
            // identifies it.
            TreeNode clinicPath = new TreeNode("临床路径");
            clinicPath.Name = "ClinicPath";
            clinicPath.ImageKey = "YngrDjNode";
            return clinicPath;
        }

        //临床路径
        private void ShowClinicPathInfo()
        {
            TreeNode nodes = trvInpatient.SelectedNode;
            if (nodes != null)
            {
                Vw_bq_zybrlb_ydhlDTO brxx = (Vw_bq_zybrlb_ydhlDTO)inpatientNode.Tag;
                // ParentFormRefresh is read straight after construction. If it is true, the
                // patient has left the pathway, so the dialog is not shown and the group tree is
                // reloaded.
                FrmPathAdvice frm = new FrmPathAdvice(brxx, "2");
                if (frm.ParentFormRefresh)
                {
                    MessageBox.Show("病人已经出径，无法执行路径医嘱", "路径医嘱");
                    RefreshTrvDocGroup();
                }
                else
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DevComponents.DotNetBar.TabControl tabCtl = null;
                        SuperTabItem tabItem = null;
                        foreach (SuperTabItem item in TabPatient.Tabs)
                        {
                            if (item.Name == "other")
                            {
                                tabItem = item;
                                tabCtl = (DevComponents.DotNetBar.TabControl)item.AttachedControl.Controls[0];
                                break;
                            }
                        }
                    }
                    // isEndPath is checked whatever the dialog returned. When the pathway has
                    // ended, the selection is cleared and the group tree is rebuilt with all
                    // patients.
                    if (frm.isEndPath)
                    {
                        trvInpatient.SelectedNode = null;
                        InitTrvDocGroup(true, PatientQueryType.All);
                    }
                }
            }
        }

        private void ShowHldxgnode()
        {

            // kfks00 holds a comma-separated department list, or '0' for all departments. Wrapping
            // both sides in commas matches whole codes only: with kfks00 '101,205' and login
            // department 205, ',101,205,' contains ',205,', while department 20 finds no ',20,'.
            // Each of the first four lists is filtered by one sheet name this way.
            list1 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("lbmc00", "lbbm00", "BQ_WSLBB0", "where lbmc00='血液透析治疗' and (instr(','||kfks00||',',','||" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "||',') >0 or kfks00='0')", null, null, 0);
            list2 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("lbmc00", "lbbm00", "BQ_WSLBB0", "where lbmc00='ICU血透记录单' and (instr(','||kfks00||',',','||" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "||',') >0  or kfks00='0')", null, null, 0);
            list3 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("lbmc00", "lbbm00", "BQ_WSLBB0", "where lbmc00='连续性肾脏替代治疗记录单' and (instr(','||kfks00||',',','||" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "||',') >0  or kfks00='0')", null, null, 0);
            list4 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("lbmc00", "lbbm00", "BQ_WSLBB0", "where lbmc00='重症日夜护理记录单' and (instr(','||kfks00||',',','||" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + "||',') >0  or kfks00='0')", null, null, 0);
            // list5 reads HLDLB0 from BQ_ZYHLBZ, limited by rownum=1 to a single row.
            list5 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("HLDLB0", "HLDLB0", "BQ_ZYHLBZ", " where rownum=1 order by hldlb0");
        }
        /// <summary>
        /// The six disease-related labels are shown or hidden together. labelX3 switches between
        /// the out-of-disease available amount caption (flag true) and the plain available amount
        /// caption (flag false).
        /// </summary>
        private void SetDbzMess(bool flag)
        {
            try
            {
                if (flag)
                {
                    lblBz1.Visible = true;
                    lblBz2.Visible = true;
                    lblBz3.Visible = true;
                    lblXXBz1.Visible = true;
                    lblXXBz2.Visible = true;
                    lblXXBz3.Visible = true;
                    labelX3.Text = "病种外可用额:";
                }
                else
                {
                    lblBz1.Visible = false;
                    lblBz2.Visible = false;
                    lblBz3.Visible = false;
                    lblXXBz1.Visible = false;
                    lblXXBz2.Visible = false;
                    lblXXBz3.Visible = false;
                    labelX3.Text = "可用金额:";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //日夜别通护理记录单树节点
        private TreeNode InitDayNiCareRecordNode(long inHospitalId)
        {
            TreeNode dayNiNode = new TreeNode("重症日夜护理记录单");
            dayNiNode.ImageKey = "hlws";
            ContextMenuStrip cms = new ContextMenuStrip();
            ToolStripMenuItem ti2 = new ToolStripMenuItem();
            ti2.Text = "新增";
            ti2.Tag = "新增";
            ti2.Click += new EventHandler(DayNiMenuItem_Click);
            cms.Items.Add(ti2);
            dayNiNode.ContextMenuStrip = cms;
            // Same pattern as the renal sheet but with code '62', which must match the insert in
            // DayNiMenuItem_Click.
            ArrayList list = CommonHandler.getComboxList("CZRQ00", "ID0000", "BQ_BRXTJL", " where ZYID00=" + inHospitalId + " and SFYX00='1' and XTBZ00='62' order by CZRQ00||CZSJ00");
            ContextMenuStrip cmspjss = new ContextMenuStrip();
            ToolStripMenuItem ti3 = new ToolStripMenuItem();
            ti3.Text = "删除";
            ti3.Tag = "删除";
            ti3.Click += new EventHandler(XtDeMenuItem_Click);
            cmspjss.Items.Add(ti3);
            foreach (NameValueEntity nv in list)
            {
                TreeNode dayNISecolNode = new TreeNode("重症日夜护理记录单" + nv.Name);
                // This Name marks the child as a day/night sheet record; its Tag is the record ID
                // that ShowIntenDayNiCareNursing binds.
                dayNISecolNode.Name = "IntenDayNiCareNursing";
                dayNISecolNode.Tag = Convert.ToString(nv.Value);
                dayNISecolNode.ContextMenuStrip = cmspjss;
                dayNiNode.Nodes.Add(dayNISecolNode);
            }

            return dayNiNode;
        }

        private void DayNiMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClininalNursingHandler hand = new ClininalNursingHandler();
                TreeNode pTreeNode = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO brxx = (Vw_bq_zybrlb_ydhlDTO)pTreeNode.Tag;
                // Code "62" matches the Init filter, so the new sheet can appear under the
                // day/night node after the refresh.
                hand.insertBqbrxtjl(brxx.Zyid00.ToString(), "62");
                RefreshTrvInpatient(brxx);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //日夜别通（重症护理记录单）护理记录单
        private void ShowIntenDayNiCareNursing()
        {
            try
            {
                TreeNode node = trvInpatient.SelectedNode;
                string recordId = Convert.ToString(node.Tag);
                TreeNode pTreeNode = inpatientNode;
                Vw_bq_zybrlb_ydhlDTO brxx = (Vw_bq_zybrlb_ydhlDTO)pTreeNode.Tag;
                CtrlIntenDayNiCareNursing c = null;
                bool isExists = false;
                foreach (var v in tabcontrol.Tabs)
                {
                    var item = (DevComponents.DotNetBar.TabItem)v;
                    // Besides the two hemodialysis labels, tabs titled with the renal sheet name
                    // are also skipped. Only a tab of this control type outside those sheets is
                    // reused.
                    if (item.AttachedControl.Controls[0] is CtrlIntenDayNiCareNursing && item.Text.IndexOf("血液透析治疗") < 0 && item.Text.IndexOf("ICU血透记录单") < 0 && item.Text.IndexOf("连续性肾脏替代治疗记录单") < 0)
                    {
                        c = (CtrlIntenDayNiCareNursing)item.AttachedControl.Controls[0];
                        isExists = true;
                        break;
                    }
                }
                if (!isExists)
                {
                    // As with the renal sheet, RebindDate below loads the selected record whether
                    // the control is new or reused.
                    c = new CtrlIntenDayNiCareNursing(recordId, brxx, "62");
                    c.Name = node.Text;
                }

                AddTabs(c, "重症日夜护理记录单");
                c.RebindDate(recordId, brxx);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose. The base
            // class is called in both cases so the control's own handles are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
