/*
 * Shows the result of a query string passed to the constructor in a read-only grid whose columns
 * bind by DataPropertyName, so the query must return those column names.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Medical.Resident.Main
{
    public partial class FrmZRBRTX : Form
    {
        string Sqlstr = string.Empty;
        public FrmZRBRTX()
        {
            InitializeComponent();
        }
        public FrmZRBRTX(string _sqlstr)
        {
            InitializeComponent();
            Sqlstr = _sqlstr;
        }

        private void FrmZRBRTX_Load(object sender, EventArgs e)
        {
            // With the parameterless constructor the grid stays empty.
            if (!String.IsNullOrEmpty(Sqlstr))
            {
                DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(Sqlstr).Tables[0];
                dgvZRBRTX.DataSource = dt;
            }
        }

    }
}
