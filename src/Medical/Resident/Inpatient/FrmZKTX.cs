/*
 * Runs the active quality-control rules against one inpatient when the form loads and lists the
 * rules that match. Load reads the rule rows with status '1' and a non-null query. It binds the
 * patient's admission date, discharge date and inpatient id to each rule query's placeholders and
 * runs the query. Every rule whose query returns at least one row adds one grid row with the
 * patient name, rule name and the rule's TSNR00 text. A failure while running one rule's query is
 * logged and that rule is skipped.
 */
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    public class FrmZKTX : Form
    {
        /// <summary>
        /// Set once in the constructor; Load reads its Name, InDate, OutDate and InHospitalId.
        /// </summary>
        InpatientEntity inpatient;
        public FrmZKTX(InpatientEntity _inpatient)
        {
            InitializeComponent();
            inpatient = _inpatient;
            this.Load += new EventHandler(FrmZKTX_Load);
        }

        private void FrmZKTX_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PatName");
            dt.Columns.Add("GZMC00");
            dt.Columns.Add("Data");

            string sql = "select a.* from ZS_BLZKGZ a where ZT0000 = '1' and GZSQL0 is not null";
            DataTable dtGZ = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
            foreach (DataRow item in dtGZ.Rows)
            {
                var pList = new List<OracleParameter>();
                // Only the placeholder checks are case-insensitive; the rule's query runs as stored,
                // string literals and all.
                var sqlStr  = string.Concat(item["GZSQL0"]);
                var placeholders = sqlStr.ToLower();
                // A DBNull rule query becomes an empty string through string.Concat and is skipped
                // here.
                if (string.IsNullOrEmpty(sqlStr))
                {
                    continue;
                }
                if (placeholders.Contains(":ksrq00"))
                {
                    // InDate is taken as yyyyMMdd: the inserts at 4 and then 7 make yyyy-MM-dd,
                    // and the time gives the start of that day. A shorter or empty value throws
                    // here, outside the per-rule try, so the exception leaves the Load handler.
                    var ksrq00 = inpatient.InDate;
                    ksrq00 = ksrq00.Insert(4, "-");
                    ksrq00 = ksrq00.Insert(7, "-") + " 00:00:00";
                    pList.Add(new OracleParameter(":ksrq00", Convert.ToDateTime(ksrq00)));
                }
                if (placeholders.Contains(":jsrq00"))
                {
                    // OutDate gets the same yyyyMMdd reshaping but ends at 23:59:59, so the whole
                    // discharge day falls inside the range.
                    var jsrq00 = inpatient.OutDate;
                    jsrq00 = jsrq00.Insert(4, "-");
                    jsrq00 = jsrq00.Insert(7, "-") + " 23:59:59";
                    pList.Add(new OracleParameter(":jsrq00", Convert.ToDateTime(jsrq00)));
                }
                // A rule that lacks :zyid00 is skipped even when it uses date placeholders; the
                // date parameters already built are discarded.
                if (placeholders.Contains(":zyid00"))
                {
                    var zyid00 = inpatient.InHospitalId;
                    pList.Add(new OracleParameter(":zyid00", zyid00));
                }
                else
                {
                    continue;
                }
                try
                {
                    var d = OracleDataAccess.ExecuteDataSet(sqlStr, pList.ToArray()).Tables[0];
                    // A rule counts as hit when its query returns any row; the grid shows the
                    // rule's stored text, not the query's rows.
                    if (d != null && d.Rows.Count > 0)
                    {
                        var row = dt.NewRow();
                        row["PatName"] = inpatient.Name;
                        row["GZMC00"] = string.Concat(item["GZMC00"]);
                        row["Data"] = string.Concat(item["TSNR00"]);
                        dt.Rows.Add(row);
                    }
                }
                catch (Exception ex)
                {
                    SystemUtil.LogError(ex, "");
                }
            }
            // Grid columns bind through DataPropertyName; the hidden SQL column has no matching
            // column in dt and stays empty.
            dgvZKGZ.DataSource = dt;
            this.dgvZKGZ.Refresh();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvZKGZ = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GZMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZKGZ)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvZKGZ
            // 
            this.dgvZKGZ.AllowUserToAddRows = false;
            this.dgvZKGZ.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZKGZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvZKGZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Name,
            this.GZMC00,
            this.Data,
            this.SQL});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZKGZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvZKGZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZKGZ.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZKGZ.HighlightSelectedColumnHeaders = false;
            this.dgvZKGZ.Location = new System.Drawing.Point(0, 0);
            this.dgvZKGZ.Name = "dgvZKGZ";
            this.dgvZKGZ.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvZKGZ.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvZKGZ.RowHeadersWidth = 10;
            this.dgvZKGZ.RowTemplate.Height = 23;
            this.dgvZKGZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZKGZ.Size = new System.Drawing.Size(784, 561);
            this.dgvZKGZ.TabIndex = 6;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "PatName";
            this.Name.HeaderText = "患者姓名";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            // 
            // GZMC00
            // 
            this.GZMC00.DataPropertyName = "GZMC00";
            this.GZMC00.HeaderText = "规则名称";
            this.GZMC00.Name = "GZMC00";
            this.GZMC00.ReadOnly = true;
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            this.Data.HeaderText = "质控内容";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 500;
            // 
            // SQL
            // 
            this.SQL.DataPropertyName = "SQL";
            this.SQL.HeaderText = "语句";
            this.SQL.Name = "SQL";
            this.SQL.ReadOnly = true;
            this.SQL.Visible = false;
            this.SQL.Width = 300;
            // 
            // FrmZKTX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgvZKGZ);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "质控提醒";
            ((System.ComponentModel.ISupportInitialize)(this.dgvZKGZ)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvZKGZ;
        /// <summary>
        /// This field hides the inherited Form.Name, so this.Name inside this class refers to the
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn GZMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQL;
    }
}
