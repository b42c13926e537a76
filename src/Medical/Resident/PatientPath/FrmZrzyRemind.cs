/*
 * Pops up a list of patients (bed, name, admission number, days) for the user to review.
 * ModuleLoaded checks a setting, runs the handler's query with a filter, and shows a modal
 * FrmZrzyRemind over the returned table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Handler;
using DevComponents.DotNetBar;
using ModuleLib;
using Medical.Common.Util;

namespace Medical.Resident.PatientPath
{
    /// <summary>
    /// 择日住院患者提醒
    /// </summary>
    public partial class FrmZrzyRemind : Form, IModuleLoadedHandler
    {
        MedicalRecordRemindHandler inp = new MedicalRecordRemindHandler();
        private DataTable dt;
   
        /// <summary>
        /// Skips InitializeComponent, so controls stay null; fine for ModuleLoaded, which uses only
        /// inp.
        /// </summary>
        public FrmZrzyRemind()
        {
        }

        public FrmZrzyRemind(DataTable dt)
        {
            this.dt = dt;
            InitializeComponent();
        }

        private void FrmZrzyRemind_Load(object sender, EventArgs e)
        {
            // Only the four designer columns show, matched by DataPropertyName.
            dgvZrzy.AutoGenerateColumns = false;
            dgvZrzy.DataSource = dt;
        }

        /// <summary>
        /// 择日住院患者提醒
        /// </summary>
        public void ModuleLoaded()
        {
            // Off unless the parameter is set to Y, in any case.
            if (SystemUtil.GetSystemParameter("ZS_ZRZYBRTX", "N").ToUpper()=="Y")
            { 
                string ssqlZrzyy="";
                // Drops rows whose ZZYS00, ZRYS00 or SXYS00 appears in today's XT_XTCZRZ entries
                // with czlx00=4.
                ssqlZrzyy = " and (ZZYS00 not in(select CZRYBM from  XT_XTCZRZ where czrq00=to_char(sysdate, 'yyyymmdd') and czlx00=4)\r\n        and ZRYS00 not in(select CZRYBM from  XT_XTCZRZ where czrq00=to_char(sysdate, 'yyyymmdd') and czlx00=4)\r\n        and SXYS00 not in(select CZRYBM from  XT_XTCZRZ where czrq00=to_char(sysdate, 'yyyymmdd') and czlx00=4)) ";
                DataTable dtZrzy = inp.GetZrzyInpatient(ssqlZrzyy);
                if (dtZrzy.Rows.Count > 0)
                {
                    FrmZrzyRemind frmZrzyRemind = new FrmZrzyRemind(dtZrzy);
                    // Modal, so InsertRz runs only after the dialog closes.
                    frmZrzyRemind.ShowDialog();
                    inp.InsertRz(4, 0);
                }
            }
        }

    }
}
