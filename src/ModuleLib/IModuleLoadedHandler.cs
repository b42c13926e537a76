/*
 * Two callback contracts for modules: one is run after a module has loaded, the other shows a
 * module message on a page.
 */
using System.Windows.Forms;

namespace ModuleLib
{
    /// <summary>模块载入后由框架调用（SystemUtil.ModuleLoaded）；实现类须有无参构造函数。</summary>
    public interface IModuleLoadedHandler
    {
        void ModuleLoaded();
    }

    /// <summary>能显示模块消息的页面：套件外壳的消息中心（不在本仓库中）按消息类型调用它。</summary>
    public interface IModuleShowMessageHandler
    {
        void ModuleShowMessage(Form[] forms, Form oriForm, string xxgllx, string xxglbz, DevComponents.DotNetBar.LabelX lbl);
    }
}
