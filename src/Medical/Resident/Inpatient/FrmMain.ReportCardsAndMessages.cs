/*
 * Reacts to patient selection, opens the temperature chart, builds the report-card subtree and
 * routes module messages for the inpatient record window. Tab switching reads the InpatientEntity
 * stored in the selected tree node's Tag, then runs a clinical-path progress check and a one-time
 * reminder for patients flagged as admitted on a chosen date. ModuleShowMessage finds an open
 * window titled "病历处理", or creates a new FrmMain as an MDI child, and hands the message value to
 * ShowSelfCheckByMsg or ShowTwd. InitInfectiousDiseaseNode picks its child nodes from system
 * parameters, front-end function rights or user-module lookups, depending on strSFQYPTCD.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using ModuleLib;
using Medical.Common.MessageShow;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 病历模块程序主入口
    /// </summary>
    public partial class FrmMain : Form, IModuleShowMessageHandler
    {
        /// <summary>
        /// Runs on every patient-info tab change, but only acts when the tree selection holds an
        /// InpatientEntity; other Tag types fall through both checks without effect.
        /// </summary>
        private void tabControlBRXX_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            try
            {
                if (trvDocGroup.SelectedNode == null || trvDocGroup.SelectedNode.Tag == null) return;
                if (trvDocGroup.SelectedNode.Tag is InpatientEntity)
                {
                    InpatientEntity inpatientEntity = (InpatientEntity)trvDocGroup.SelectedNode.Tag;
                    // The path popup is considered only when all three hold: the patient flag
                    // Sfljbr is "1", parameter ZS_SJBRTCLJ is "Y", and the logged-in user's id, as
                    // a string, equals any one of Zzysbh, Zrysbh or Sxysbh.
                    if (inpatientEntity.Sfljbr == "1" && SystemUtil.GetSystemParameter("ZS_SJBRTCLJ") == "Y" && (inpatientEntity.Zzysbh == SystemUtil.LoginUser.UserId.ToString() || inpatientEntity.Zrysbh == SystemUtil.LoginUser.UserId.ToString() || inpatientEntity.Sxysbh == SystemUtil.LoginUser.UserId.ToString()))
                    {
                        DataTable dtPath = pathHandler.GetPathExecute(inpatientEntity.InHospitalId);
                        if (dtPath.Rows.Count > 0)
                        {
                            // The filter is built by quoting BeginDate into the
                            // expression, so its format must be one DataTable.Select can compare
                            // against the zxjsrq column.
                            DataRow[] dr = dtPath.Select("zxjsrq>='" + SystemUtil.BeginDate + "'");
                            if (dr.Length > 0)//最后执行节点执行时间不为空
                            {
                                // Only the first matching row is read, so which node counts as
                                // "last" depends on the row order returned by GetPathExecute.
                                string lastXgrq = Convert.ToString(dr[0]["xgrq00"]);//取第一条数据
                                int lastJd = Convert.ToInt32(dr[0]["BRZXJD"]);
                                // Plain string comparison: xgrq00 must be converted to exactly the
                                // same text as BeginDate to count as equal, otherwise the popup
                                // shows.
                                if (lastXgrq != SystemUtil.BeginDate)
                                {
                                    ShowClinicPathInfo();//弹出路径进度弹出框
                                    // Runs after the popup returns, using the BRZXJD value of the
                                    // same first row.
                                    pathHandler.UpdateLJZXQK(lastJd);//更新累积执行情况
                                }
                            }
                        }
                    }
                    if (inpatientEntity.ZRZYBZ == "3")//备注标识3为择日入院病人
                    {
                        // The reminder depends on remindZrzybr returning true; remindZrzybrUpdate
                        // is called only after the user closes the message box.
                        if (writHandler.remindZrzybr(inpatientEntity.InHospitalId))//第一次点击病人树弹出择日入院提醒框
                        {
                            MessageBox.Show(" 该病人为择日入院病人，现已转正式入院，请及时完善相关病历资料", "择日入院病人提醒");
                            writHandler.remindZrzybrUpdate(inpatientEntity.InHospitalId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in either check is reported here and not passed on, so a
                // path-service error does not stop the tab switch.
                CustomerMessageBox.Show(ex.Message.ToString(), "病历操作切换", ex, "FrmMain#tabControlBRXX_SelectedTabChanged");
            }
        }

        /// <summary>
        /// 显示体温单
        /// </summary>
        /// <param name="inhospitalId"></param>
        public void ShowTwd(int inhospitalId)
        {
            // If the patient is not found in the tree, nothing is opened and no error is raised.
            try
            {
                TreeNode node = FindInpatientNodeInTree(inhospitalId);
                if (node != null)
                {
                    InpatientEntity inpatientEntity = (InpatientEntity)inpatientNode.Tag;
                    Medical.Resident.PhysiqueCharacter.CtrlAnimalHeatReport1 ctrl = new Medical.Resident.PhysiqueCharacter.CtrlAnimalHeatReport1(inpatientEntity.InHospitalId, false);
                    ctrl.Dock = DockStyle.Fill;
                    // Tabs are keyed by the hospital id as text; when AddTabs returns false, the
                    // newly built control is discarded and the one in the selected tab is reused.
                    if (!AddTabs(Convert.ToString(inpatientEntity.InHospitalId), ctrl, "体温单"))
                    {
                        // Assumes the selected tab's first attached control is a
                        // CtrlAnimalHeatReport1; otherwise the cast throws and lands in the catch
                        // below.
                        ctrl = (Medical.Resident.PhysiqueCharacter.CtrlAnimalHeatReport1)tabcontrol.SelectedTab.AttachedControl.Controls[0];
                        ctrl.ResetInpatient(inpatientEntity.InHospitalId);
                    }
                    ctrl.Focus();
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so callers such as
                // ModuleShowMessage still see the exception.
                MessageBox.Show(ex.Message, "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        /// <summary>
        /// 初始化传染病报告卡
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <returns></returns>
        private TreeNode InitInfectiousDiseaseNode(InpatientEntity inpatientEntity)
        {
            // All report entries hang under this one root node, which is returned expanded;
            // entries are added only when their switch or right is enabled.
            TreeNode node1 = new TreeNode("报告卡");
            node1.ImageKey = "yqbg";

            // Checked before the strSFQYPTCD branch, so when enabled this entry is always the
            // first child.
            if (SystemUtil.GetSystemParameter("ZS_SFQYXNXGSJBGK", "N") == "Y")
            {
                node1.Nodes.Add(GetHeartheadbloodEvent());
            }
            // With strSFQYPTCD "Y", entries are gated by front-end function ids. With null or "N"
            // they are gated by user-module lookups. Any other value adds nothing from either
            // branch.
            if (strSFQYPTCD != null && strSFQYPTCD == "Y")
            {
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_018"))
                {
                    node1.Nodes.Add(GetBlBgNode());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_009"))
                {
                    node1.Nodes.Add(GetYngrBgNode());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_010"))
                {
                    node1.Nodes.Add(GetYngrDjNode());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_007"))
                {
                    node1.Nodes.Add(GetCrbDjNode());
                }
                //医院感染报告卡(多重耐药菌感染报告表)
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_032"))
                {
                    node1.Nodes.Add(GetMDROGRNode());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_012"))
                {
                    node1.Nodes.Add(GetSyxDjNode());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_025"))
                {
                    node1.Nodes.Add(GetBljcDjNode());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_011"))
                {
                    node1.Nodes.Add(GetTumour());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_008"))
                {
                    node1.Nodes.Add(GetDeathCertificate());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_022"))
                {
                    node1.Nodes.Add(GetBlfyBgNode());
                }
                //药品不良反应报告卡
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_024"))
                {
                    node1.Nodes.Add(GetDrugHarmfulJyReaction());
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_026"))
                {
                    node1.Nodes.Add(GetCjmxbNode());
                }
                // The quality-control statistics entry also requires the current department name
                // to contain "重症医学" or "ICU", so other departments never see it even with the
                // right.
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_027") && SystemUtil.GetSystemParameter("ZS_SFXSZKJC", "N") == "Y")
                {
                    if (SystemUtil.CurrentDeptRight.DeptName.Contains("重症医学") || SystemUtil.CurrentDeptRight.DeptName.Contains("ICU"))
                    {
                        node1.Nodes.Add(GetQCTargetStatistics());
                    }
                }
                if (SystemUtil.HaveFrontFunctionNameById("V_FRONT_BLGL_BLCL_028"))
                {
                    node1.Nodes.Add(GetAPACHEIINode());
                }
            }
            else if (strSFQYPTCD == null || strSFQYPTCD == "N")
            {
                if (SystemUtil.GetSystemUserModule("ZS_V_YNGRBG") != null)
                {
                    node1.Nodes.Add(GetYngrBgNode());
                }
                //新医院感染病例报告卡
                if (SystemUtil.GetSystemUserModule("ZS_V_YYGRBLBGN") != null)
                {
                    node1.Nodes.Add(GetYngrBgNodeNew());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_YNGRDJ") != null)
                {
                    node1.Nodes.Add(GetYngrDjNode());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_CRBDJ") != null)
                {
                    node1.Nodes.Add(GetCrbDjNode());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_ZLBGSX") != null)
                {
                    node1.Nodes.Add(GetTumour());
                }
                //医院感染报告卡(多重耐药菌感染报告表)
                if (SystemUtil.GetSystemUserModule("ZS_V_MDROGR") != null)
                {
                    node1.Nodes.Add(GetMDROGRNode());
                }
                //医疗安全(不良)事件报告卡
                if ((SystemUtil.GetSystemParameter("ZS_SFSYYLAQYHBG") != null) && (SystemUtil.GetSystemParameter("ZS_SFSYYLAQYHBG").Trim() == "Y"))
                {
                    node1.Nodes.Add(GetYLAQYHBGNode());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_YPBLFYBG") != null)
                {
                    // Unlike its neighbours, this entry is built for the specific patient's
                    // hospital id.
                    node1.Nodes.Add(GetDrugHarmfulReaction(inpatientEntity.InHospitalId));
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_SWBGSX") != null)
                {
                    node1.Nodes.Add(GetDieReport());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_SWBGZM") != null)
                {
                    node1.Nodes.Add(GetDeathCertificate());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_XNXGJB") != null)
                {
                    node1.Nodes.Add(GetHeartheadblood());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_BLFYBG") != null)
                {
                    node1.Nodes.Add(GetBlfyBgNode());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_ZZYXKZKZBTJ") != null && SystemUtil.GetSystemParameter("ZS_SFXSZKJC", "N") == "Y")
                {
                    if (SystemUtil.CurrentDeptRight.DeptName.Contains("重症医学") || SystemUtil.CurrentDeptRight.DeptName.Contains("ICU"))
                    {
                        node1.Nodes.Add(GetQCTargetStatistics());
                    }
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_SXFYDJB") != null)
                {
                    node1.Nodes.Add(GetSyfydjbNode());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_DCNYBGK") != null)
                {
                    node1.Nodes.Add(GetDcnybgkNode());
                }
                if (SystemUtil.GetSystemUserModule("ZS_V_SYXJBDJ") != null)
                {
                    node1.Nodes.Add(GetBljcDjNode());
                }
            }
            //艾滋病
            if (SystemUtil.GetSystemParameter("ZS_SFSYAZBSCB", "N") == "Y")
            {
                node1.Nodes.Add(GetAidsReport());
            }
            if (SystemUtil.GetSystemParameter("ZS_SFQYYZCZJL", "N") == "Y")
            {
                node1.Nodes.Add(GetAdviceReo());
            }
            if (SystemUtil.GetSystemParameter("ZS_SFKQCCZYDJ", "N") == "Y")
            {
                node1.Nodes.Add(GetCCZYDJNode());
            }
           
            node1.ExpandAll();
            return node1;
        }

        #region 消息管理

        /// <summary>
        /// Handles only message types "4" (self-check) and "5" (temperature chart); every other
        /// xxgllx returns without doing anything. xxglbz is parsed with Convert.ToInt32, so
        /// non-numeric text throws to the caller.
        /// </summary>
        public void ModuleShowMessage(Form[] forms, Form oriForm, string xxgllx, string xxglbz, DevComponents.DotNetBar.LabelX lbl)
        {
            FrmMain f;
            switch (xxgllx)
            {
                case "4":
                    // The first open form titled "病历处理" replaces the oriForm passed in; if none
                    // matches, the passed oriForm is kept as given.
                    if (forms != null)
                    {
                        for (int i = 0; i < forms.Length; i++)
                        {
                            if (forms[i].Text == "病历处理")
                            {
                                oriForm = forms[i];
                                break;
                            }
                        }
                    }
                    // A new window is created only when no form was found or supplied; an existing
                    // one is brought to the front and cast to FrmMain.
                    if (oriForm == null)
                    {
                        f = new FrmMain();
                        f.MdiParent = SystemUtil.mainForm;
                        f.Show();
                    }
                    else
                    {
                        oriForm.Activate();
                        f = (FrmMain)oriForm;
                    }
                    // Example: a label reading "科主任待审" yields type "2", and any label without that
                    // text yields "1".
                    string type = "1";//1住院总医师 2科主任
                    if (lbl.Text.Contains("科主任")) type = "2";
                    f.ShowSelfCheckByMsg(Convert.ToInt32(xxglbz), type);
                    break;
                case "5":
                    if (forms != null)
                    {
                        for (int i = 0; i < forms.Length; i++)
                        {
                            if (forms[i].Text == "病历处理")
                            {
                                oriForm = forms[i];
                                break;
                            }
                        }
                    }
                    if (oriForm == null)
                    {
                        f = new FrmMain();
                        f.MdiParent = SystemUtil.mainForm;
                        f.Show();
                    }
                    else
                    {
                        oriForm.Activate();
                        f = (FrmMain)oriForm;
                    }
                    // Here xxglbz is treated as the inpatient hospital id passed to ShowTwd.
                    f.ShowTwd(Convert.ToInt32(xxglbz));
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
