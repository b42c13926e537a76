namespace Com.Obvivio.NursingStation.Common
{
    /// <summary>ICD 疾病分类树（护士站的诊断页引用此名）</summary>
    public class ICDTreeView : System.Windows.Forms.TreeView
    {
    }
}
