/*
 * Shows one inpatient's cost items for a chosen date range in a read-only grid. The constructor
 * stores the admission id, Load sets both date pickers to today and runs the query once, and the
 * query button reruns it. Each query builds a filter from the id and the two dates and binds the
 * result of NurseInpatientHandler.GetPatientCostList to the grid.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using com.obvivio.his.model.mobilepc.ext;
using System.Security.Cryptography;
using com.obvivio.his.model.mobilepc.dto;
namespace Com.Obvivio.NursingStation.Inpatient
{
    public partial class FrmCostDetails : Form
    {
        /// <summary>
        /// Set once by the constructor and sent as the filter on every query.
        /// </summary>
        long zyid00;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="zyid00">住院ID</param>
        public FrmCostDetails(long zyid00)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            
        }
        private void FrmCostDetails_Load(object sender, EventArgs e)
        {
            this.dgvList.ReadOnly = true;
            this.dgvList.AllowUserToAddRows = false;
            // Keeps the grid to its twelve designer columns, filled by matching each column's
            // DataPropertyName, instead of adding a column per property.
            this.dgvList.AutoGenerateColumns = false;
            this.dttFrom.Value = DateTime.Now;
            this.dttTo.Value = DateTime.Now;
            // Both arguments are null because btnOk_Click ignores them.
            this.btnOk_Click(null, null);

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.BindDgvList();
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindDgvList()
        {
            try
            {
                Vw_zy_rqdmx0_newExtDTO entity = new Vw_zy_rqdmx0_newExtDTO();
                entity.Zyid00 = this.zyid00;
                // The dates are sent as yyyyMMdd strings with the time dropped, so the same day in
                // both pickers gives equal start and end values.
                entity.Qdrq00start = dttFrom.Value.ToString("yyyyMMdd");
                entity.Qdrq00end = dttTo.Value.ToString("yyyyMMdd");
                this.dgvList.DataSource = NurseInpatientHandler.GetPatientCostList(entity);

            }
            catch (Exception ex)
            {
                // On any failure the grid keeps its previous data source.
                MessageBox.Show(ex.Message, "绑定列表", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

    }
}
