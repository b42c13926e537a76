/*
 * Dialog that saves a typed result for one inpatient stay to the ZS_BLXX01 row whose zyid00
 * matches the constructor's ID, plus a yes/no JYJCHR flag when built with the two-argument
 * constructor.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Resident.Inpatient
{
    public partial class FrmHRJG : Form
    {
        int inhospitalID = 0;
        string strJcjyhr = string.Empty;
        public FrmHRJG(int inhospitalID)
        {
            InitializeComponent();
            this.inhospitalID = inhospitalID;
        }
        /// <summary>
        /// Shows the combo and preselects the passed value, so a stored "是" or "否" appears as the
        /// current choice.
        /// </summary>
        public FrmHRJG(int inhospitalID, string strJcjyhr)
        {
            InitializeComponent();
            this.inhospitalID = inhospitalID;
            this.strJcjyhr = strJcjyhr;
            cbbJchr.Visible = true;
            cbbJchr.Text = strJcjyhr;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strHrjg = "";
            // Whitespace-only input is rejected before any database work.
            if (this.txtHrjg.Text.Trim() == "" || this.txtHrjg.Text.Trim() == null)
            {
                MessageBox.Show("请输入互认结果");
                return;
            }
            // Apostrophes become full-width quotes so the text cannot end the single-quoted
            // literal below.
            strHrjg = this.txtHrjg.Text.Trim().Replace("'", "’");
            // Byte count follows the system code page; at two bytes per Chinese character, 100
            // characters give 200 bytes and are refused.
            if (System.Text.Encoding.Default.GetBytes(strHrjg).Length >= 200)
            {
                MessageBox.Show("互认结果过长，请删减后再输入");
                return;
            }

            try
            {
                string strSql = "update ZS_BLXX01 set HRJG00='" + strHrjg + "' where zyid00='" + inhospitalID + "'";
                // Combo visibility marks which constructor built the form.
                if (cbbJchr.Visible)
                {
                    strJcjyhr = cbbJchr.Text == "是" ? "1" : "0";
                    strSql = "update ZS_BLXX01 set HRJG00='" + strHrjg + "',JYJCHR='" + strJcjyhr + "' where zyid00='" + inhospitalID + "'";
                }
                OracleDataAccess.ExecuteNoneQuery(strSql);
                MessageBox.Show("保存成功！");
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with the text kept.
                MessageBox.Show(ex.Message, "互认结果保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
