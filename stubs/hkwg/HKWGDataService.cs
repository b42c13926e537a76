// Client of the insurance order-violation reminder service (医保事前提醒); that outside service is not part of this suite.
using System.Windows.Forms;

namespace Medical.Common.Data
{
    public static class HKWGDataService
    {
        /// <summary>选中病人节点时通知医保违规提醒服务；本机没有该服务，不发送</summary>
        public static void CallYZWGTXService(TreeNode node)
        {
        }
    }
}
