// A plug-in menu item of the suite's shell: which assembly, class and method it invokes.
namespace Medical.Entity.Resident
{
    public class PluginEntity
    {
        public string FileName { get; set; }
        public string InvokeClass { get; set; }
        public string InvokeMethod { get; set; }
    }
}
