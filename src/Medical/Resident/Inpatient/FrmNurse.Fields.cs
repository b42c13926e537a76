// Fields of FrmNurse that its pieces use but that no piece declares (as FrmMain declares its own in FrmMain.Declarations.cs).
using System.Windows.Forms;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    public partial class FrmNurse : Form
    {
        /// <summary>
        /// 当前正在操作的病人实体
        /// </summary>
        static InpatientEntity currentInpatient = new InpatientEntity();
        /// <summary>
        /// 当前医疗小组
        /// </summary>
        static DoctorGroupEntity currentGroup = new DoctorGroupEntity();
        /// <summary>
        /// 窗体主面板
        /// </summary>
        static DevComponents.DotNetBar.TabControl tabcontrol = null;
    }
}
