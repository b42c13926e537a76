/*
 * Loads one patient's allergy records into a grid when the form is built. The constructor lays out
 * the designer controls, gives the category column a three-row code table, then binds the grid to
 * view rows for the given patient id. Any exception is shown in a message box rather than thrown.
 */
using System;
using System.Windows.Forms;
using Medical.Common.MessageShow;
using Medical.Common.Data;
using System.Data;
using Medical.Entity;

namespace Medical.Resident
{
    /// <summary>
    /// 显示病人的过敏与食物过敏
    /// </summary>
    public partial class FrmAllergy : Form
    {        
        /// <summary>
        /// 显示病人的过敏与食物过敏
        /// </summary>
        public FrmAllergy(int brid00)
        {
            try
            {
                InitializeComponent();

                // Only the five designed columns are shown, not every field of the view.
                this.dgv_BRGMXX.AutoGenerateColumns = false;

                setCmb();
                setDgv(brid00);
            }
            catch (Exception ex)
            {
                CustomerMessageBox.Show(ex.Message.ToString(), "构造函数 FrmAllergy(int brid00)", ex, "过敏");
            }
        }

        private void setDgv(int brid00)
        {
            dgv_BRGMXX.DataSource = GetGmxx(brid00);
        }

        private void setCmb()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Display");
            dt.Columns.Add("GMLB00");

            DataRow dr0 = dt.NewRow();
            dr0["Display"] = "过敏药物";
            dr0["GMLB00"] = "0";
            dt.Rows.Add(dr0);

            DataRow dr1 = dt.NewRow();
            dr1["Display"] = "过敏食物";
            dr1["GMLB00"] = "1";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["Display"] = "其他";
            dr2["GMLB00"] = "2";
            dt.Rows.Add(dr2);

            // Each row's GMLB00 code is matched against ValueMember; for example, "1" shows as
            // 过敏食物.
            this.clmJLFL00_.DataSource = dt;
            this.clmJLFL00_.DisplayMember = "Display";
            this.clmJLFL00_.ValueMember = "GMLB00";
        }

        /// <summary>  
        /// 获取 患者的过敏有情况  过敏药物与过敏食物
        /// </summary>   
        private DataTable GetGmxx(int brid00)
        {
            // Oracle's || joins date and time into one string, so rows sort newest first, then by
            // category.
            string strSql = @"SELECT a.* FROM VW_XT_BRGMJL_DZBL a where a.BRID00= {0} order by a.LRRQ00||a.LRSJ00 desc,a.GMLB00 ";

            strSql = String.Format(strSql, brid00);

            // Only the first table of the result is used.
            return OracleDataAccess.ExecuteDataSet(strSql).Tables[0];
        }
    }
}
