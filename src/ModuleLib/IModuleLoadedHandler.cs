namespace ModuleLib
{
    /// <summary>模块载入后由框架调用（SystemUtil.ModuleLoaded）；实现类须有无参构造函数。</summary>
    public interface IModuleLoadedHandler
    {
        void ModuleLoaded();
    }

    /// <summary>能显示模块消息的页面。</summary>
    public interface IModuleShowMessageHandler
    {
    }
}
