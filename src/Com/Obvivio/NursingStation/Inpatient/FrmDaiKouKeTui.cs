/*
 * Shows, in a read-only grid, the list that NurseInpatientHandler.GetWJZXMCFList returns for one
 * inpatient id given to the constructor. The form's Load event and the Refresh button both call
 * refreshDate and then refreshGrid. refreshDate stores the query result in the wjzcfxmlist field,
 * and refreshGrid binds that same field, so the two must run in that order. The toolbar also
 * offers a grid filter and a close button.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation;
using Com.Obvivio.NursingStation.Inpatient;


namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmDaiKouKeTui : Form
    {
        /// <summary>
        /// Zero makes refreshDate return false before any query.
        /// </summary>
        private Int64 inHospitalId = 0;
        /// <summary>
        /// Written by refreshDate and read by refreshGrid. It stays null until the first query
        /// succeeds.
        /// </summary>
        private System.Collections.ArrayList wjzcfxmlist = null;
        public FrmDaiKouKeTui(Int64 zyid00)
        {
            inHospitalId = zyid00;
            InitializeComponent();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Hands the grid to the shared text filter, which then works on the rows already
            // bound.
            Com.Obvivio.NursingStation.DataGridViewTextFilter.Filter.Show(dgvX1);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 只能在btnRefresh_Click与FrmDaiKouKeTui_Load中调用
        /// </summary>
        /// <returns></returns>
        public bool refreshDate()
        {
            // Query errors are shown to the user here and turned into false, so callers never bind
            // after a failed query.
            try
            {
                if (inHospitalId == 0)
                {
                    return false;
                }

                wjzcfxmlist = NurseInpatientHandler.GetWJZXMCFList(inHospitalId);
                // An empty result returns false like a failure, after the grid has been cleared
                // so no earlier rows stay visible.
                if (wjzcfxmlist == null || wjzcfxmlist.Count == 0)
                {
                    this.dgvX1.DataSource = null;
                    return false;
                }
                return true;
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "未执行费用查询", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "未执行费用查询", MessageBoxIconX.Error);
                return false;
            }
        }

        private void refreshGrid()
        {
            // With no rows there is nothing to bind; refreshDate has already cleared the grid.
            if (wjzcfxmlist == null || wjzcfxmlist.Count == 0)
            {
                return;
            }
            // The columns come from the designer and are matched by DataPropertyName. Without
            // this, binding would add extra columns for other properties of the list items.
            this.dgvX1.AutoGenerateColumns = false;
            this.dgvX1.DataSource = wjzcfxmlist;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Binding happens only when the query returned at least one row.
                if (refreshDate())
                {
                    refreshGrid();
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "未执行费用查询", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "未执行费用查询", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Runs the same query-then-bind sequence as the Refresh button, once when the form opens.
        /// </summary>
        private void FrmDaiKouKeTui_Load(object sender, EventArgs e)
        {
            try
            {
                if (refreshDate())
                {
                    refreshGrid();
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "未执行费用查询", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "未执行费用查询", MessageBoxIconX.Error);
            }
        }

        private void cellChanged(object sender, EventArgs e)
        {

        }
    }
}
