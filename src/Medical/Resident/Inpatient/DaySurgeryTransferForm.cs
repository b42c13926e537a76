/*
 * Dialog that loads and saves one inpatient's free-text reason, column RJZYYY of zy_brxxb0, for
 * the row whose zyid00 matches the inpatient's InHospitalId. Load fills the text box from the
 * stored value, and Save writes the trimmed text back.
 */
using DevComponents.DotNetBar;
using Medical.Entity.Common;
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Data;


namespace Medical.Resident.Inpatient
{
    public partial class DaySurgeryTransferForm : Form
    {

        InpatientEntity inpatient;

        public DaySurgeryTransferForm()
        {
            InitializeComponent();
        }

        public DaySurgeryTransferForm(InpatientEntity _inpatient)
        {
            InitializeComponent();
            inpatient = _inpatient;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal; null becomes
        /// an empty string, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string QuoteLiteral(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            return text.Replace("'", "''");
        }

        private void DaySurgeryTransferForm_Load(object sender, EventArgs e)
        {
            DataTable dt;
            string YY = string.Empty;
            // With the parameterless constructor the field stays null and the box starts empty.
            if (inpatient!=null)
            {
                // Reads the first matching row; an empty result makes Rows[0] throw.
                dt = OracleDataAccess.ExecuteDataSet("select * from zy_brxxb0 where zyid00='"+QuoteLiteral(inpatient.InHospitalId)+"'").Tables[0];
                YY = dt.Rows[0]["RJZYYY"].ToString();
              txtYY.Text=YY;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtYY.Text.Trim()))
            {
                MessageBox.Show("日间手术病人转普通住院原因不能为空");
                return;
            }
          string  sql = "update zy_brxxb0 set RJZYYY='"+QuoteLiteral(this.txtYY.Text.Trim())+"' where zyid00='"+QuoteLiteral(inpatient.InHospitalId)+"'";

          // When no row is updated, the form stays open and shows no message.
          if (OracleDataAccess.ExecuteNoneQuery(sql)>0)
          {
              MessageBox.Show("保存成功");
              this.DialogResult = System.Windows.Forms.DialogResult.OK;
              this.Close();
          }


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
