/*
 * Finds the open form whose caption contains "病历处理" and works on its controls. One method sets
 * Enabled on every other given form and on that form's panelEx1 and dockSite1 controls. The other
 * walks the nested tabs of its TabPatient tab control and re-enables each editor tab tagged
 * "emreditornsofficewrite" before passing it to BrokenNetworkSave. The two methods share no state,
 * and each searches the form array anew.
 */
using DevComponents.DotNetBar;
using ModuleLib;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;
    /// <summary>
    /// 住院病历业务操作类
    /// </summary>
    public class InpatientHandle
    {
        /// <summary>
        /// 设置病历界面的使用权限
        /// </summary>
        /// <param name="enable"></param>
        /// <param name="froms"></param>
        public static void SetInpatientView(bool enable, Form[] froms)
        {
            //找到父窗体
            bool is_find = false;
            // If several forms match, the loop keeps the last one, and no matching form has its
            // own Enabled changed.
            Form lastForm = null;
            for (int i = 0; i < froms.Length; i++)
            {
                if (froms[i].Text.Contains("病历处理"))
                {
                    lastForm = froms[i];
                    is_find = true;
                }
                else
                {
                    froms[i].Enabled = enable;
                }
            }
            //设置病历界面的使用权限
            if (is_find && lastForm != null)
            {
                // Passing false searches only the form's direct children, while dockSite1 below is
                // searched through all nested controls.
                var furs = lastForm.Controls.Find("panelEx1", false);
                if (furs.Length > 0)
                {
                    for (int i = 0; i < furs.Length; i++)
                    {
                        furs[i].Enabled = enable;
                    }
                }

                var furs2 = lastForm.Controls.Find("dockSite1", true);
                if (furs2.Length > 0)
                {
                    for (int i = 0; i < furs2.Length; i++)
                    {
                        furs2[i].Enabled = enable;
                    }
                }
            }
        }

        /// <summary>
        /// 保存到服务器端
        /// </summary>
        public static void SaveWrite(Form[] froms)
        {
            //找到父窗体
            Form lastForm = null;
            // Unlike SetInpatientView, this stops at the first matching form.
            for (int i = 0; i < froms.Length; i++)
            {
                if (froms[i].Text.Contains("病历处理"))
                {
                    lastForm = froms[i];
                    break;
                }
            }

            //找到病历控件
            if (lastForm != null)
            {
                var furs = lastForm.Controls.Find("TabPatient", true);
                if (furs.Length > 0)
                {
                    SuperTabControl supertab = null;

                    for (int i = 0; i < furs.Length; i++)
                    {
                        var control = furs[i];
                        // Controls.Find matches names without regard to case, so this check keeps
                        // only the first control named exactly TabPatient.
                        if (control.Name == "TabPatient")
                        {
                            supertab = (SuperTabControl)control;
                            break;
                        }
                    }

                    if (supertab != null)
                    {
                        //这里不需要恢复病历隐藏时的状态，因为原本隐藏的可能是自动保存的病历
                        //主要用来保存暂存的病历
                        ((Control)supertab).Enabled = true;

                        // Because the tab control was enabled just above, this loop still runs
                        // after SetInpatientView(false, ...) has disabled the view. Each super
                        // tab's first child is cast to a DotNetBar TabControl.
                        foreach (SuperTabItem item in supertab.Tabs)
                        {
                            DevComponents.DotNetBar.TabControl tabPageCCR = (DevComponents.DotNetBar.TabControl)item.AttachedControl.Controls[0];
                            foreach (TabItem groupTab in tabPageCCR.Tabs)
                            {
                                // The tag is lowercased before comparing, so any casing of this
                                // value selects the tab. The tab's first child is the editor
                                // control that gets saved.
                                if (groupTab.Tag.ToString().ToLower() == "emreditornsofficewrite")
                                {
                                    Control notesControl = groupTab.AttachedControl.Controls[0];
                                    notesControl.Enabled = true;

                                    //病历创建子类的编写控件
                                    NsOfficeEditorCreator.Instance.BrokenNetworkSave(notesControl);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
