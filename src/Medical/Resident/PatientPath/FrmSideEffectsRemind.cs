/*
 * Lists adverse drug reaction report cards that doctors have submitted (SFTJ00='1') but that have
 * not yet been flagged as reminded (SFTX00='0'), then flags them. ModuleLoaded runs the check only
 * when system parameter ZS_SFBLFYBGTS equals the current department id. It shows a second instance
 * of this form, built with the query result. After that dialog closes, it updates every shown row
 * in one transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Util;
using Medical.Common.Data;
using ModuleLib;

namespace Medical.Resident.PatientPath
{
    public partial class FrmSideEffectsRemind : Form,IModuleLoadedHandler
    {
        /// <summary>
        /// Result table handed in by ModuleLoaded and bound to the grid on Load.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Builds no controls; ModuleLoaded opens a separate, fully initialised instance.
        /// </summary>
        public FrmSideEffectsRemind()
        {
        }
        public FrmSideEffectsRemind(DataTable dt)
        {
            this.dt = dt;
            InitializeComponent();
        }

        private void FrmZrzyRemind_Load(object sender, EventArgs e)
        {
            // Only the designer columns show, each matched to a query column by DataPropertyName.
            dgvZrzy.AutoGenerateColumns = false;
            dgvZrzy.DataSource = dt;
        }

        public void ModuleLoaded()
        {
            #region 药品不良反应报告卡提醒
            // "N", the default, turns the reminder off; the value is upper-cased, so "n" does too.
            string jykssql = SystemUtil.GetSystemParameter("ZS_SFBLFYBGTS", "N").ToUpper();
            if (jykssql != "N")
            {
                if (SystemUtil.CurrentDeptRight.DeptId.ToString() == jykssql)
                {
                    string djSql = @"select A.ID0000,A.BM0000,A.BGRXM0,B.XM0000,trim(B.ZYH000) ZYH000,A.SJMC00
                          from ZS_BLFYMX A
                         inner join ZY_BRXXB0 B on A.ZYID00=B.ZYID00 
                         where SFTJ00='1' and SFTX00='0'";
                    DataTable djDt = OracleDataAccess.ExecuteDataSet(djSql).Tables[0];
                    if (djDt.Rows.Count > 0)
                    {
                        Medical.Resident.PatientPath.FrmSideEffectsRemind frm = new Medical.Resident.PatientPath.FrmSideEffectsRemind(djDt);
                        // ShowDialog blocks, so rows are flagged only after the user closes the
                        // list.
                        frm.ShowDialog();

                        ArrayList alist = new ArrayList();
                        for (int i = 0; i < djDt.Rows.Count; i++)
                        {
                            DataRow row = djDt.Rows[i];
                            // Quotes are doubled so the id stays inside the SQL literal.
                            alist.Add("update ZS_BLFYMX set SFTX00='1' where ID0000='" + row["ID0000"].ToString().Replace("'", "''") + "' ");
                        }

                        // A failure is shown and logged here, not thrown to the caller.
                        try
                        {
                            bool result = OracleDataAccess.ExecuteTransaction(alist);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "药品不良反应报告提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            SystemUtil.LogError(ex, "");
                        }
                    }
                }
            }
            #endregion  
        }
    }
}
