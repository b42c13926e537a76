/*
 * Opens, reuses and closes the pages inside the inner tab control of each patient super tab on the
 * inpatient main form. AddTabs is the entry point the other methods use. It finds the inner tab
 * control by super tab name and stores it in the tabcontrol field, which the click and selection
 * handlers later read. It then selects a page holding an equivalent control, merges a new write
 * document into an open editor, or builds a new styled page. Double-clicking a strip closes its
 * selected page, but a browser-hosted record is first asked to save, and a worker running
 * CancelProcess removes the page recorded in closingWebTabCtrl and closingWebTab once saving is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;
using System.Threading;
using ModuleLib;
using DevComponents.DotNetBar;
using Medical.Entity;
using Medical.Common.Util;
using Medical.Resident.Inpatient;
using Medical.Common;
using Medical.Common.MessageShow;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace Medical.Resident.Inpatient
{
  using Control = System.Windows.Forms.Control;
  public partial class FrmMain : Form, IModuleShowMessageHandler
  {
    /// <summary>
    /// Tab control and tab that the double-click handler hands to the worker thread when a
    /// browser-hosted record must finish saving; CancelProcess removes exactly this tab afterwards.
    /// </summary>
    private TabControl closingWebTabCtrl;
    private TabItem closingWebTab;

    /// <summary>
    /// Shows ctrl in the inner tab control of the super tab named tabName, by selecting a page that
    /// already holds an equivalent control or by adding a new page. Returns false only when no such
    /// super tab with an inner control exists or an unsaved document blocks a merge; every other
    /// path ends true, and exceptions propagate to the caller.
    /// </summary>
    public bool AddTabs(string tabName, Control ctrl, string text)
    {
      bool isSuccess = false;
      try
      {
        TabControl tabCtrl = null;
        foreach (SuperTabItem item in TabPatient.Tabs)
        {
          if (item.AttachedControl.Controls.Count > 0)
          {
            if(item.Name == tabName)
            {
              tabCtrl = (TabControl)item.AttachedControl.Controls[0];
              // Removing the handler before adding it keeps exactly one subscription, however
              // often AddTabs runs for the same tab control.
              tabCtrl.SelectedTabChanged -= new TabStrip.SelectedTabChangedEventHandler(tabCtrl_SelectedTabChanged);
              tabCtrl.SelectedTabChanged += new TabStrip.SelectedTabChangedEventHandler(tabCtrl_SelectedTabChanged);
              // Stored in the form-wide field that the open-write branch, tabCtrl_Click and
              // tabCtrl_SelectedTabChanged work on.
              tabcontrol = tabCtrl;
              break;
            }
          }
        }

        // A patient tab with no inner tab control, or no tab with this name, makes the call return
        // false.
        if (tabCtrl == null)
        {
          return false;
        }      

        bool isSelect = false;

        // A blank tag lets the Tag.ToString comparisons below run for incoming controls that came
        // without one.
        if (ctrl.Tag == null)
        {
          ctrl.Tag = "";
        }

        //NSOFFWRITE病程，总结     NSOPENWRITE检验，检查，病理，图文
        if (ctrl.Name.ToLower() == "emreditornsofficewrite")
        {
          ResidentControl.ResidentControl c = NsOfficeEditorCreator.Instance.GetForm_EMRControl(ctrl);
          // Merge mode applies when the editor is not single ("0") and the write handler reports a
          // merge region; an open entry page with the same title then takes over the new document
          // instead of a second page opening.
          if (NsOfficeEditorCreator.Instance.ReturnIsSingle(c) == "0" && writHandler.IsStartMergerRegion())
          {
            foreach (TabItem tp in tabCtrl.Tabs)
            {
              if (tp.AttachedControl.Controls.Count > 0)
              {
                Control pc = tp.AttachedControl.Controls[0];
                // Merge targets are entry pages (tag containing ctrlEntry) titled like the
                // request. IsHbws either writes the new document into the open editor (true),
                // removes the open page (false, msg "0") or refuses because that editor has
                // unsaved changes (false, msg "1").
                if (pc.Tag.ToString().IndexOf("ctrlEntry") >= 0 && tp.Text == text)
                {

                  string msg = "";
                  isSuccess = IsHbws(pc, tabCtrl, c, tp, ref msg);
                  if (msg == "1")
                  {
                    MessageBox.Show("请先保存更改的文书", "住院病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                  }
                  // After a merge the open page is shown and the incoming control disposed; after
                  // a removal isSelect stays false, so the incoming control gets a fresh page
                  // below.
                  if (isSuccess)
                  {
                    tabCtrl.SelectedTab = tp;
                    isSelect = true;
                    ctrl.Dispose();
                  }
                  break;
                }
                else if (pc.Tag.ToString() == ctrl.Tag.ToString())
                {
                  // A page holding the same document, matched by tag, is reused and the editor
                  // form taken from the incoming control is disposed.
                  tabCtrl.SelectedTab = tp;
                  isSelect = true;
                  c.Dispose();
                  break;
                }
              }
            }
          }
          else
          {
            // Outside merge mode pages match by tag alone; a matched editor already in the CLOSE
            // state loses its page, so a fresh page replaces it.
            foreach (TabItem tp in tabCtrl.Tabs)
            {
              if (tp.AttachedControl.Controls.Count > 0)
              {
                Control pc = tp.AttachedControl.Controls[0];
                if (pc.Tag.ToString() == ctrl.Tag.ToString())
                {
                  ResidentControl.ResidentControl pcform = NsOfficeEditorCreator.Instance.GetForm_EMRControl(pc);
                  if (NsOfficeEditorCreator.Instance.ReturneditorState(pcform) == "CLOSE")
                  {
                    tabCtrl.Tabs.Remove(tp);
                    isSelect = false;
                    break;
                  }
                  tabCtrl.SelectedTab = tp;
                  isSelect = true;
                  break;
                }
              }
            }
          }
        }
        else if (ctrl.Name.ToLower() == "emreditoropenwrite")
        {
          ResidentControl.ResidentControl c = NsOfficeEditorCreator.Instance.GetForm_EMROpenWriteControl(ctrl);

          // Uses the tabcontrol field, which equals tabCtrl here; the loop has no break, so with
          // several tag matches the last one ends selected.
          foreach (TabItem tp in tabcontrol.Tabs)
          {
            if (tp.AttachedControl.Controls.Count > 0)
            {
              Control pc = tp.AttachedControl.Controls[0];
              if (pc.Tag.ToString() == ctrl.Tag.ToString())
              {
                tabcontrol.SelectedTab = tp;
                isSelect = true;
              }
            }
          }
        }
        else if (ctrl.Name.ToLower() == "nbblowsercon")
        {
          // Browser controls always get a new page.
          isSelect = false;
        }
        else
        {
          /*
           * 显示电子病历文书时，系统执行下面的逻辑：已打开的电子病历文书选项卡，只要文书名称相同的，
           * 选项卡控件就直接激活，不再新开选项卡（屏蔽不同用户创建的同名文书）。
           */
          foreach (TabItem tp in tabCtrl.Tabs)
          {
            if (tp.AttachedControl.Controls.Count > 0)
            {
              Control pc = tp.AttachedControl.Controls[0];
              // All other controls match by control name plus page title.
              if (pc.Name == ctrl.Name && tp.Text == text)
              {
                // For these four controls the matching page is reused but not brought to the
                // front.
                if (ctrl.Name != "CtrlRemind2" && ctrl.Name != "CtrlPatientCardList" && ctrl.Name != "MainDoctorAdvice" && ctrl.Name != "CtrlDepInfo")
                {
                  tabCtrl.SelectedTab = tp;
                }

                // The self-check control keeps searching when the two Tag objects differ, and !=
                // on object compares references; its page was already selected above, and if no
                // later page matches, a new one is added.
                if (ctrl.Name == "CtrlSelfCheck" && pc.Tag != ctrl.Tag) //自选检验特殊处理
                { continue; }

                isSelect = true;
                break;
              }
            }
          }
        }
        // New page: a styled panel hosts ctrl filled to its size, the title falls back to the
        // control's tag when text is null or empty, and both panel and item are tagged with the
        // control name.
        if (!isSelect)
        {
          TabControlPanel tabControlPanel = GetTabControlPanel();
          tabControlPanel.AutoScroll = true;
          TabItem tabItem = GetTabItem(tabControlPanel);
          ctrl.Dock = DockStyle.Fill;
          tabControlPanel.Controls.Add(ctrl);
          (tabControlPanel as ScrollableControl).Scroll += new ScrollEventHandler(tb_Scroll);
          if (text == null || text == "")
            tabItem.Text = ctrl.Tag.ToString();
          else
            tabItem.Text = text;
          tabControlPanel.Tag = ctrl.Name;
          tabItem.Tag = ctrl.Name;
          tabControlPanel.TabItem = tabItem;
          tabCtrl.Controls.Add(tabControlPanel);
          tabCtrl.Tabs.Add(tabItem);
          tabCtrl.SelectedTab = tabControlPanel.TabItem;
          // The panel field now refers to the newest page.
          panel = tabControlPanel;
          isSuccess = true;
        }
        else
        {
          // On reuse, an incoming control whose direct base type is ResidentControl makes the
          // selected page's control reload; deeper subclasses do not match. For the four names
          // left unselected this is whichever page was already selected.
          if (ctrl.GetType().BaseType == typeof(ResidentControl.ResidentControl) && tabCtrl.SelectedTab.AttachedControl.Controls.Count > 0)
            (tabCtrl.SelectedTab.AttachedControl.Controls[0] as ResidentControl.ResidentControl).RefreshData();
          isSuccess = true;// 如果enter就默认
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return isSuccess;
    }

    /// <summary>
    /// Scroll handler hooked on every new page panel; for a ResidentControl sender named 死亡报告卡 it
    /// moves that control's bar1 toolbar to the new vertical scroll offset.
    /// </summary>
    void tb_Scroll(object sender, ScrollEventArgs e)
    {
      ResidentControl.ResidentControl ctrlMas = sender as ResidentControl.ResidentControl;
      if (ctrlMas != null && ctrlMas.Name == "死亡报告卡")
      {
        Control[] mycontrol = ctrlMas.Controls.Find("bar1", false);
        Bar nc = mycontrol[0] as Bar;
        nc.Location = new Point(nc.Location.X, e.NewValue);//移动滚动条到左上角
      }

    }
    /// <summary>
    /// 为是判断文书类型
    /// </summary>
    bool IsHbws(Control pc, TabControl tabCtrl, Control ctrlnsoffWrite, TabItem tempTP, ref string msg)
    {
      // Decides whether the incoming write document (ctrlnsoffWrite) can go into the editor open
      // in tempTP; msg becomes "1" only when that editor has unsaved changes outside protected
      // mode, and then tempTP is selected and nothing else changes.
      msg = "0";
      //如果病历还编辑就弹出提示信息
      bool IsAddtabs = false;
      ResidentControl.ResidentControl mainform = NsOfficeEditorCreator.Instance.GetForm_EMRControl(pc);
      // ctrl_OpenMedicalRecord is registered with the open editor before its state is read.
      NsOfficeEditorCreator.Instance.EMREditorRecord(mainform, ctrl_OpenMedicalRecord);
      if (NsOfficeEditorCreator.Instance.SetDocModified(mainform) && !NsOfficeEditorCreator.Instance.SetIsProtectedMode(mainform))
      {
        tabCtrl.SelectedTab = tempTP;
        msg = "1";
        return false;
      }
      else
      {
        // For a NEW incoming document a closed or protected open editor loses its page; otherwise
        // the document is written into it along with currentInpatient and the merge succeeds.
        if (NsOfficeEditorCreator.Instance.ReturneditorState(ctrlnsoffWrite) == "NEW")
        {
          if (NsOfficeEditorCreator.Instance.ReturneditorState(mainform) == "CLOSE")
          {
            IsAddtabs = false;
            tabCtrl.Tabs.Remove(tempTP);
          }
          else
          {
            if (NsOfficeEditorCreator.Instance.SetIsProtectedMode(mainform))
            {
              IsAddtabs = false;
              tabCtrl.Tabs.Remove(tempTP);
            }
            else
            {
              NsOfficeEditorCreator.Instance.SetffWriteValue(mainform, ctrlnsoffWrite, currentInpatient);
              IsAddtabs = true;
            }
          }
        }
        else
        {
          if (NsOfficeEditorCreator.Instance.ReturneditorState(mainform) == "CLOSE")
          {
            IsAddtabs = false;
            tabCtrl.Tabs.Remove(tempTP);
          }
          else
          {
            // For an existing document, protected mode removes the page only when the document's
            // doctor id equals the logged-in user; a protected editor for another doctor still
            // receives the write.
            if (NsOfficeEditorCreator.Instance.SetIsProtectedMode(mainform) && NsOfficeEditorCreator.Instance.ReturnDoctorId(ctrlnsoffWrite) == SystemUtil.LoginUser.UserId)//包含保护模式
            {
              IsAddtabs = false;
              tabCtrl.Tabs.Remove(tempTP);
            }
            else
            {
              NsOfficeEditorCreator.Instance.SetffWriteValue(mainform, ctrlnsoffWrite, currentInpatient);
              IsAddtabs = true;
            }
          }
        }
        return IsAddtabs;
      }
    }

    /// <summary>
    /// On the order-management page (titled 医嘱管理) the order control is made read-only, wired to
    /// ctrlEntry_DoFun and its menu assigned to the tab control; on any other page both context
    /// menus stay cleared.
    /// </summary>
    private void tabCtrl_Click(object sender, EventArgs e)
    {
      tabcontrol.ContextMenuStrip = null;
      this.ContextMenuStrip = null;
      if (tabcontrol.SelectedTab.Text == "医嘱管理")
      {
        ResidentControl.ResidentControl ctrl = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
        DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(ctrl);
        DoctorAdviCeMSCreator.Instance.DoctorAdviceDoFun(ctrl, ctrlEntry_DoFun);
        tabcontrol.ContextMenuStrip = DoctorAdviCeMSCreator.Instance.GetMainDoctorAdviceContextMenuStrip(ctrl);
        // The menu is shown at the origin and hidden at once; it stays assigned as
        // ContextMenuStrip, so a later right-click on the tab control opens it.
        tabcontrol.ContextMenuStrip.Show(0, 0);
        tabcontrol.ContextMenuStrip.Visible = false;
      }
    }

    /// <summary>
    /// Same menu setup as tabCtrl_Click minus the DoFun wiring, run on page change; it acts on the
    /// tabcontrol field, not the sender, and errors go to a message box instead of propagating.
    /// </summary>
    void tabCtrl_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
    {
      try
      {
        tabcontrol.ContextMenuStrip = null;
        this.ContextMenuStrip = null;
        if (e.NewTab == null)
          return;
        if (e.NewTab.Text == "医嘱管理")
        {
          tabcontrol.SelectedTab = e.NewTab;
          ResidentControl.ResidentControl ctrl = DoctorAdviCeMSCreator.Instance.GetForm_MainDoctorAdvice(tabcontrol.SelectedTab.AttachedControl.Controls[0]);
          DoctorAdviCeMSCreator.Instance.SetDoctorAdviceReadOnly(ctrl);
          tabcontrol.ContextMenuStrip = DoctorAdviCeMSCreator.Instance.GetMainDoctorAdviceContextMenuStrip(ctrl);
          tabcontrol.ContextMenuStrip.Show(0, 0);
          tabcontrol.ContextMenuStrip.Visible = false;
        }
      }
      catch (Exception ex)
      {
        CustomerMessageBox.Show(ex.ToString(), "住院病人", ex, "tabCtrl_SelectedTabChanged");
      }
    }

    /// <summary>
    /// Opens the patient browse page under the "other" super tab. System parameter ZS_YLXXYL picks
    /// the view: unset or "n" in any case gives the card list, any other value the department view.
    /// </summary>
    void ShowPatientCard()
    {
      TabControl tabCtrl = null;
      foreach (SuperTabItem item in TabPatient.Tabs)
      {
        if (item.Name == "other")
        {
          if (item.AttachedControl.Controls.Count > 0)
          {
            tabCtrl = (TabControl)item.AttachedControl.Controls[0];
            break;
          }
        }
      }
      if (tabCtrl == null) return;
      if (SystemUtil.GetSystemParameter("ZS_YLXXYL") == null || SystemUtil.GetSystemParameter("ZS_YLXXYL").ToLower() == "n")//程序老逻辑代码
      {
        CtrlPatientCardList ctrlCardPatientList = new CtrlPatientCardList();
        ctrlCardPatientList.PanelMainWidth = TabPatient.Width;
        ctrlCardPatientList.InpatientListShow = inpatientListPub;
        // A true result covers both adding a new tab and reusing an open one. In either case the
        // list shown in the tab is taken before it is refreshed.
        if (AddTabs("other", ctrlCardPatientList, "病人浏览"))
        {
          // No break here, so the last CtrlPatientCardList page found is the one kept.
          foreach (TabItem item in tabCtrl.Tabs)
          {
            if (item.AttachedControl.Controls.Count > 0)
            {
              Control item_control = item.AttachedControl.Controls[0];
              if (item_control.Name == "CtrlPatientCardList")
              {
                ctrlCardPatientList = (CtrlPatientCardList)item.AttachedControl.Controls[0];
              }
            }
          }
        }
        // _cardlist keeps the list instance found on screen, or the new one if none was found.
        ctrlCardPatientList.RefreshPatientCardList();
        _cardlist = ctrlCardPatientList;
      }
      else
      {
        CtrlDepInfo ctrlDepInfo = new CtrlDepInfo();
        if (AddTabs("other", ctrlDepInfo, "病人浏览"))
        {
          foreach (TabItem item in tabCtrl.Tabs)
          {
            if (item.AttachedControl.Controls.Count > 0)
            {
              Control item_control = item.AttachedControl.Controls[0];
              if (item_control.Name == "CtrlDepInfo")
              {
                ctrlDepInfo = (CtrlDepInfo)item.AttachedControl.Controls[0];
                break;
              }
            }
          }
        }
        // Binding is skipped when the bound inpatient list is null or empty, leaving the
        // department view as it was.
        if (inpatientListPub_Bind != null && inpatientListPub_Bind.Count > 0)
        {
          ctrlDepInfo.BindData(inpatientListPub_Bind);
        }
      }

    }

    /// <summary>
    /// Adds the card list without refreshing it; _cardlist is set to the new instance even when
    /// AddTabs reuses an open list page instead of showing it.
    /// </summary>
    void AddPatientCard()
    {
      TabControl tabCtrl = null;
      foreach (SuperTabItem item in TabPatient.Tabs)
      {
        if (item.Name == "other")
        {
          tabCtrl = (TabControl)item.AttachedControl.Controls[0];
          break;
        }
      }
      if (tabCtrl == null) return;
      CtrlPatientCardList ctrlCardPatientList = new CtrlPatientCardList();
      AddTabs("other", ctrlCardPatientList, "病人浏览");
      _cardlist = ctrlCardPatientList;
    }

    /// <summary>
    /// Builds an unattached page panel the size of TabPatient with fixed gradient, border and text
    /// styles; every panel gets the same Name, so AddTabs tells pages apart by Tag and title.
    /// </summary>
    TabControlPanel GetTabControlPanel()
    {
      TabControlPanel tabControlPanel = new TabControlPanel();
      // tabControlPanel
      tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      tabControlPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
      tabControlPanel.DialogResult = System.Windows.Forms.DialogResult.None;
      tabControlPanel.Name = "tabControlPanel";
      tabControlPanel.Padding = new System.Windows.Forms.Padding(1);
      tabControlPanel.Size = new System.Drawing.Size(TabPatient.Width, TabPatient.Height);
      tabControlPanel.Style.Alignment = System.Drawing.StringAlignment.Near;
      tabControlPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
      tabControlPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      tabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
      tabControlPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      tabControlPanel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
      tabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      tabControlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
      tabControlPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      tabControlPanel.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      // The normal style draws borders on left, right and bottom only; the mouse-down and
      // mouse-over styles list all four sides but use border type None.
      tabControlPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                  | DevComponents.DotNetBar.eBorderSide.Bottom)));
      tabControlPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      tabControlPanel.Style.GradientAngle = 90;
      tabControlPanel.Style.LineAlignment = System.Drawing.StringAlignment.Center;
      tabControlPanel.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      tabControlPanel.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
      tabControlPanel.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
      tabControlPanel.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
      tabControlPanel.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      tabControlPanel.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                  | DevComponents.DotNetBar.eBorderSide.Bottom)));
      tabControlPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      tabControlPanel.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
      tabControlPanel.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      tabControlPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
      tabControlPanel.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
      tabControlPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
      tabControlPanel.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      tabControlPanel.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                  | DevComponents.DotNetBar.eBorderSide.Bottom)));
      tabControlPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      tabControlPanel.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
      tabControlPanel.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      tabControlPanel.TabIndex = 1;
      return tabControlPanel;
    }

    /// <summary>
    /// Every item shares the Name tabItem1; AddTabs sets its Text and Tag afterwards.
    /// </summary>
    TabItem GetTabItem(TabControlPanel TabControlPanel)
    {
      TabItem tabItem = new TabItem();
      // tabItem1
      tabItem.AttachedControl = TabControlPanel;
      tabItem.Name = "tabItem1";
      tabItem.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
      return tabItem;
    }

    /// <summary>
    /// Runs on the worker thread started by the double-click handler and polls once a second,
    /// through reflection on EMRWebType, whether the browser record has finished saving; the loop
    /// has no other exit.
    /// </summary>
    void CancelProcess()
    {    //退出时处理
      try
      {
        while (true)
        {
          Thread.Sleep(1000);
          MethodInfo mi = EMRWebType.GetMethod("GetCanClose");
          // The result is turned into a string and compared with "true", so null or any other
          // value keeps polling.
          if (mi.Invoke(EMRWebType, null) + "" == "true")//接口调用，完成病历保存处理
          {
            // thread holds this same worker, so Abort raises a ThreadAbortException right here and
            // control moves to the catch; the return below it is not reached.
            thread.Abort();
            return;
          }
        }
      }
      catch (Exception ex)
      {
        // The abort is recognised by its message text, which depends on the runtime's display
        // language; any other exception is swallowed and leaves the page open.
        if (ex.Message == "正在中止线程。")
        {
          // Clearing EMRWebType stops the browser branch of the double-click handler from matching
          // until it is set again.
          EMRWebType = null;
          // The tab that was double-clicked is removed on the UI thread.
          this.BeginInvoke((MethodInvoker)delegate
          {
            closingWebTabCtrl.Tabs.Remove(closingWebTab);//移除当前选项卡
          });
        }
      }
    }

    /// <summary>
    /// 双击删除当前选项卡
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void TabStrip_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // sender is the strip of an inner tab control, so its Parent is the TabControl whose
      // selected page is closed.
      if (((TabControl)((Control)sender).Parent).SelectedTab != null)
      {
        // With a '|' in ZS_Observation the part after the first '|' is read, for example "A|M"
        // gives "M"; without one, the whole value is compared with "M" and "Y".
        if (SystemUtil.GetSystemParameter("ZS_Observation") != null && SystemUtil.GetSystemParameter("ZS_Observation").Split('|').Length > 1)
        {
          // A checkout control is closed through its form when that part is M; any other page is
          // cast to ResidentControl and closed. A refused Close keeps the page, otherwise
          // execution falls to the shared dispose and remove below.
          if (SystemUtil.GetSystemParameter("ZS_Observation").Split('|')[1].ToString() == "M" && ((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0].GetType() == NsOfficeEditorCreator.Instance.GetCheckOut_Type())
          {

            ResidentControl.ResidentControl ctrlOut = NsOfficeEditorCreator.Instance.GetForm_CheckOut(((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0]);
            if (!ctrlOut.Close())
            {
              return;
            }
          }
          else
          {
            ResidentControl.ResidentControl ctrlOut = (ResidentControl.ResidentControl)((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0];
            if (!ctrlOut.Close())
            {
              return;
            }
          }
        }
        else
        {
          try
          {
            // Without a '|', the values M and Y both send a checkout control through the same
            // close path.
            if (SystemUtil.GetSystemParameter("ZS_Observation") == "M" && ((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0].GetType() == NsOfficeEditorCreator.Instance.GetCheckOut_Type())
            {
              ResidentControl.ResidentControl ctrlOut = NsOfficeEditorCreator.Instance.GetForm_CheckOut(((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0]);
              if (!ctrlOut.Close())
              {
                return;
              }
            }
            else if (SystemUtil.GetSystemParameter("ZS_Observation") == "Y" && ((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0].GetType() == NsOfficeEditorCreator.Instance.GetCheckOut_Type())
            {
              ResidentControl.ResidentControl ctrlOut = NsOfficeEditorCreator.Instance.GetForm_CheckOut(((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0]);
              if (!ctrlOut.Close())
              {
                return;
              }
            }
            else
            {
              ResidentControl.ResidentControl ctrl = (ResidentControl.ResidentControl)((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0];
              /*
               * 2011-11-29 解决病历未保存的问题
               * 
               * 
               */
              //检验检查弹出窗体
              if (ctrl.ProductName == "EMRClientBrowser" && EMRWebType != null && EMRWebType.FullName == "EMRClientBrowser.UCBrowserForWebDZBL")
              {
                // A browser-hosted record is asked to save through CheckCanClose; the page is
                // remembered in the two fields, and the handler returns with it still open until
                // the worker removes it.
                MethodInfo mi = EMRWebType.GetMethod("CheckCanClose");
                mi.Invoke(EMRWebType, null);//接口调用，完成病历保存处理
                closingWebTabCtrl = (TabControl)((Control)sender).Parent;
                closingWebTab = closingWebTabCtrl.SelectedTab;
                thread = new Thread(new ThreadStart(CancelProcess));
                thread.Start();
                return;
              }
              // An ordinary page is removed and disposed only when its Close agrees; the handler
              // then returns, skipping the empty-strip check at the end.
              if (!ctrl.Close())
              {
                return;
              }
              else
              {
                ((TabControl)((Control)sender).Parent).Tabs.RemoveAt(((TabControl)((Control)sender).Parent).SelectedTabIndex);
                ctrl.Dispose();
                return;
              }
            }
          }
          catch (Exception)
          {
          }
        }
        // Reached after the observation paths and also when the block above throws, since that
        // exception is swallowed; the page's control is disposed and the selected page removed.
        ResidentControl.ResidentControl temptabControl = (ResidentControl.ResidentControl)((TabControl)((Control)sender).Parent).SelectedTab.AttachedControl.Controls[0];//非文书类避免其它按钮占用内存
        if (temptabControl != null)
          temptabControl.Dispose();
        ((TabControl)((Control)sender).Parent).Tabs.RemoveAt(((TabControl)((Control)sender).Parent).SelectedTabIndex);
      }
      // When the inner tab control is left empty, TabRemoveTabPage(true) runs and the "other"
      // super tab is selected; the early returns above skip this step.
      if (((TabControl)((Control)sender).Parent).Tabs.Count == 0)
      {
        TabRemoveTabPage(true);
        foreach (SuperTabItem item in TabPatient.Tabs)
        {
          if (item.Name == "other")
          {
            TabPatient.SelectedTab = item;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Opens the MDRO registration card for the patient of inpatientNode in the super tab named by
    /// the patient's InHospitalId. The local currentInpatient hides the form field of that name.
    /// </summary>
    private void ShowMDROGRreport()
    {
      TreeNode mytreeNode = trvInpatient.SelectedNode;
      InpatientEntity currentInpatient = (InpatientEntity)inpatientNode.Tag;
      // The patient is reloaded from inpatientHandler by InHospitalId, so the card is built from
      // the stored record rather than the node's copy.
      currentInpatient = inpatientHandler.GetInpatientByInHospitalId(currentInpatient.InHospitalId);

      ResidentControl.ResidentControl ctrlMDROReport = ModuleLib.CaseReportCardCreator.Instance.GetMDROReportForm(currentInpatient);
      // Double-clicks on the card's own strip go to baogao_TabStripMouseDoubleClick.
      ModuleLib.CaseReportCardCreator.Instance.SetMDROReportTabStripMouseDoubleClick(ctrlMDROReport, baogao_TabStripMouseDoubleClick);
      AddTabs(Convert.ToString(currentInpatient.InHospitalId), ctrlMDROReport, "MDRO耐药感染登记");
    }


    /// <summary>
    /// Same flow for the report titled 医疗安全隐患报告, but the node's entity is used as stored, without
    /// reloading.
    /// </summary>
    private void ShowYLAQYHReport()
    {
      TreeNode mytreeNode = trvInpatient.SelectedNode;
      InpatientEntity currentInpatient = (InpatientEntity)inpatientNode.Tag;

      ResidentControl.ResidentControl ctrlYLAQYH = ModuleLib.CaseReportCardCreator.Instance.GetMSHReportForm(currentInpatient);
      ModuleLib.CaseReportCardCreator.Instance.SetMSHReportTabStripMouseDoubleClick(ctrlYLAQYH, baogao_TabStripMouseDoubleClick);
      AddTabs(Convert.ToString(currentInpatient.InHospitalId), ctrlYLAQYH, "医疗安全隐患报告");
      // Focus is set only after AddTabs has placed the card on its page.
      ModuleLib.CaseReportCardCreator.Instance.MSHReportSetFocus(ctrlYLAQYH); //设置报告卡焦点
    }
  }
}
