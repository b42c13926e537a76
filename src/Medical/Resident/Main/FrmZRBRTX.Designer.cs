namespace Medical.Resident.Main
{
    partial class FrmZRBRTX
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvZRBRTX;
        private System.Windows.Forms.DataGridViewTextBoxColumn zyid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_XB0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn RYCWH0;
        private System.Windows.Forms.DataGridViewTextBoxColumn BRDH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn RYRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn TXLX00;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvZRBRTX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.zyid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_XB0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RYCWH0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BRDH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RYRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TXLX00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZRBRTX)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvZRBRTX
            // 
            this.dgvZRBRTX.AllowUserToAddRows = false;
            this.dgvZRBRTX.AllowUserToDeleteRows = false;
            this.dgvZRBRTX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZRBRTX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zyid00,
            this.clmCNAME,
            this.clm_XB0000,
            this.RYCWH0,
            this.BRDH00,
            this.RYRQ00,
            this.TXLX00});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvZRBRTX.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvZRBRTX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZRBRTX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvZRBRTX.Location = new System.Drawing.Point(0, 0);
            this.dgvZRBRTX.Name = "dgvZRBRTX";
            this.dgvZRBRTX.ReadOnly = true;
            this.dgvZRBRTX.RowHeadersWidth = 10;
            this.dgvZRBRTX.RowTemplate.Height = 23;
            this.dgvZRBRTX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvZRBRTX.Size = new System.Drawing.Size(471, 271);
            this.dgvZRBRTX.TabIndex = 17;
            // 
            // zyid00
            // 
            this.zyid00.DataPropertyName = "zyid00";
            this.zyid00.HeaderText = "住院ID";
            this.zyid00.Name = "zyid00";
            this.zyid00.ReadOnly = true;
            this.zyid00.Visible = false;
            this.zyid00.Width = 70;
            // 
            // clmCNAME
            // 
            this.clmCNAME.DataPropertyName = "XM0000";
            this.clmCNAME.HeaderText = "病人姓名";
            this.clmCNAME.Name = "clmCNAME";
            this.clmCNAME.ReadOnly = true;
            this.clmCNAME.Width = 80;
            // 
            // clm_XB0000
            // 
            this.clm_XB0000.DataPropertyName = "XB0000";
            this.clm_XB0000.HeaderText = "性别";
            this.clm_XB0000.Name = "clm_XB0000";
            this.clm_XB0000.ReadOnly = true;
            this.clm_XB0000.Width = 60;
            // 
            // RYCWH0
            // 
            this.RYCWH0.DataPropertyName = "RYCWH0";
            this.RYCWH0.HeaderText = "病床号";
            this.RYCWH0.Name = "RYCWH0";
            this.RYCWH0.ReadOnly = true;
            this.RYCWH0.Width = 90;
            // 
            // BRDH00
            // 
            this.BRDH00.DataPropertyName = "BRDH00";
            this.BRDH00.FillWeight = 130F;
            this.BRDH00.HeaderText = "联系电话";
            this.BRDH00.Name = "BRDH00";
            this.BRDH00.ReadOnly = true;
            // 
            // RYRQ00
            // 
            this.RYRQ00.DataPropertyName = "RYRQ00";
            this.RYRQ00.HeaderText = "入院日期";
            this.RYRQ00.Name = "RYRQ00";
            this.RYRQ00.ReadOnly = true;
            this.RYRQ00.Width = 120;
            // 
            // TXLX00
            // 
            this.TXLX00.DataPropertyName = "TXLX00";
            this.TXLX00.HeaderText = "提醒类型";
            this.TXLX00.Name = "TXLX00";
            this.TXLX00.ReadOnly = true;
            this.TXLX00.Visible = false;
            this.TXLX00.Width = 80;
            // 
            // FrmZRBRTX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 271);
            this.Controls.Add(this.dgvZRBRTX);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(487, 310);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(487, 310);
            this.Name = "FrmZRBRTX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "择日病人落床提醒";
            this.Load += new System.EventHandler(this.FrmZRBRTX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZRBRTX)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
