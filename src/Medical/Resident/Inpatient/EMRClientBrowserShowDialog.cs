namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 以对话框打开电子病历浏览器：地址、窗口标题、是否最大化
    /// </summary>
    public delegate void EMRClientBrowserShowDialog(string url, string title, bool maximized);
}
