/*
 * Loads rows for one inpatient id from a database view into a grid, keeping rows with ZCBZ00 of
 * 'N', sorted by record date then time. Form load and each checkbox change rerun the same query; a
 * ticked checkbox keeps only rows with YEXM00 set.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;

namespace Medical.Resident.Inpatient
{
    public partial class FrmPSYXXX : Form
    {
        private int _zyid00;

        public FrmPSYXXX(int zyid00)
        {
            _zyid00 = zyid00;
            InitializeComponent();
        }

        //关闭窗体
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void QueryData()
        {
            // Date and time are joined with a space into one column aliased JLSJ00, which the time
            // column binds to.
            var sbSql = "select YPMC00,BGRXM0,JGMS00,JLRQ00||' '||JLSJ00 JLSJ00,YEXM00 from vw_zs_brpsxx_zydzbl where zyid00=" + _zyid00 + " and ZCBZ00='N'";
            if (chkSFYE00.Checked)
            {
                sbSql += " and YEXM00 is not null";
            }
            // Appended last so the optional filter stays inside the where clause.
            sbSql += " order by JLRQ00,JLSJ00";
            var dt = OracleDataAccess.ExecuteDataSet(sbSql).Tables[0];
            dgvCrisisValue.DataSource = dt;
        }

        private void FrmPSYXXX_Load(object sender, EventArgs e)
        {
            // Set before binding so only the designer's columns appear.
            dgvCrisisValue.AutoGenerateColumns = false;
            QueryData();
        }

        private void chkSFYE00_CheckedChanged(object sender, EventArgs e)
        {
            QueryData();
        }

    }
}
