// Stands in for the Yst billing/insurance SDK's warning call: there is no billing service here, so no warning is sent.
using System.Windows.Forms;

namespace Yst
{
    public static class YstCheck
    {
        public static void SendBillingWarning(TreeNode node)
        {
        }
    }
}
