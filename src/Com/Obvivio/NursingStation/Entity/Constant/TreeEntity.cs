/*
 * Plain data for CommonHandler.CreateTree, which nests entries by code prefix.
 */
namespace Com.Obvivio.NursingStation.Entity.Constant
{
    /// <summary>分层编码的树节点数据：Bh0000 编码（下级以上级编码开头），Id0000 标识，Mc0000 名称</summary>
    public class TreeEntity
    {
        public string Id0000 { get; set; }
        public string Bh0000 { get; set; }
        public string Mc0000 { get; set; }
    }
}
