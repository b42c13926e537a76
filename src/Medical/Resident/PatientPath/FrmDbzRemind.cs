/*
 * ModuleLoaded reads the system parameter ZS_SFKQDBZTS (default "N") and acts only when it is "Y".
 * It then queries patients where the logged-in user is ZZYS00, ZRYS00 or SXYS00 and whose
 * XT_XTCZRZ record is at least a day old. If any rows come back, it shows them in a modal second
 * instance of this form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ModuleLib;
using Medical.Common.Util;
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Resident.PatientPath
{
    public partial class FrmDbzRemind : Form, IModuleLoadedHandler
    {
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless one leaves it null and
        /// builds no controls.
        /// </summary>
        private DataTable dt;
        public FrmDbzRemind()
        {
        }

        public FrmDbzRemind(DataTable dt)
        {
            this.dt = dt;
            this.InitializeComponent();
        }

        private void FrmZrzyRemind_Load(object sender, EventArgs e)
        {
            // Keeps only the four designer columns, bound by DataPropertyName.
            dgvZrzy.AutoGenerateColumns = false;
            dgvZrzy.DataSource = dt;
        }

        public void ModuleLoaded()
        {
            string BZBG = SystemUtil.GetSystemParameter("ZS_SFKQDBZTS", "N").ToUpper();
            if (BZBG == "Y")
            {
                // Convert.ToInt64 throws if UserId is not numeric.
                long userId = Convert.ToInt64(SystemUtil.LoginUser.UserId);
                // For the date test, a CZRQ00 of yesterday gives 1 and is listed, while today's
                // gives 0 and is left out.
                string sql = String.Format(@"select A.ZYID00, A.ZYH000,A.RYCWH0,A.XM0000,B.CZRQ00 NRSJ00
                                      from ZY_BRXXB0 A
                                     inner join XT_XTCZRZ B on A.ZYID00 = B.DATAID and B.CZLX00 = 6
                                     where BRZT00 like '2%' 
                                       and A.DBZBM0 is not null and A.DBZMC0 is null
                                       and TRUNC(sysdate)-TO_DATE(CZRQ00, 'YYYYMMDD')>=1
                                       and (ZZYS00 = {0} or ZRYS00 = {0} or SXYS00 = {0}) order by CZRQ00 ", userId);
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                // With no rows, no window is shown.
                if (dt.Rows.Count > 0)
                {
                    FrmDbzRemind frm = new FrmDbzRemind(dt);
                    frm.ShowDialog();
                }
            }
        }
    }
}
