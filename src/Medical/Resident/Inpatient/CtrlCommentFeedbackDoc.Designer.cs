namespace Medical.Resident.Inpatient
{
    partial class CtrlCommentFeedbackDoc
    {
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnReturnReason = new DevComponents.DotNetBar.ButtonX();
            this.BtnReturn = new DevComponents.DotNetBar.ButtonX();
            this.BtnPrint = new DevComponents.DotNetBar.ButtonX();
            this.BtnSend = new DevComponents.DotNetBar.ButtonX();
            this.LblState = new DevComponents.DotNetBar.LabelX();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvComment = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmDocId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCommentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XMMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLKF00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLDF00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DXFJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZLKF00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YLZLQX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLDJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOriContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmWritId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZKYFSR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KFD000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KFDZT0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KFYY00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.TxtCorrect = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看扣分单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComment)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnReturnReason
            // 
            this.BtnReturnReason.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnReturnReason.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnReturnReason.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnReturnReason.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnReturnReason.ForeColor = System.Drawing.Color.Red;
            this.BtnReturnReason.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnReturnReason.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnReturnReason.Location = new System.Drawing.Point(522, 22);
            this.BtnReturnReason.Name = "BtnReturnReason";
            this.BtnReturnReason.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnReturnReason.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnReturnReason.Size = new System.Drawing.Size(62, 23);
            this.BtnReturnReason.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnReturnReason.TabIndex = 21;
            this.BtnReturnReason.Text = "退回原因";
            this.BtnReturnReason.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnReturnReason.Click += new System.EventHandler(this.BtnReturnReason_Click);
            // 
            // BtnReturn
            // 
            this.BtnReturn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnReturn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnReturn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnReturn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnReturn.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnReturn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnReturn.Location = new System.Drawing.Point(587, 22);
            this.BtnReturn.Name = "BtnReturn";
            this.BtnReturn.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnReturn.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnReturn.Size = new System.Drawing.Size(50, 23);
            this.BtnReturn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnReturn.TabIndex = 20;
            this.BtnReturn.Text = "退回";
            this.BtnReturn.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnReturn.Click += new System.EventHandler(this.BtnReturn_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnPrint.Location = new System.Drawing.Point(587, 51);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnPrint.Size = new System.Drawing.Size(50, 23);
            this.BtnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnPrint.TabIndex = 17;
            this.BtnPrint.Text = "打印";
            this.BtnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnSend
            // 
            this.BtnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSend.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnSend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnSend.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnSend.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnSend.Location = new System.Drawing.Point(528, 51);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnSend.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnSend.Size = new System.Drawing.Size(50, 23);
            this.BtnSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnSend.TabIndex = 13;
            this.BtnSend.Text = "发送";
            this.BtnSend.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // LblState
            // 
            this.LblState.AutoSize = true;
            // 
            // 
            // 
            this.LblState.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.LblState.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.LblState.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblState.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblState.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblState.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.LblState.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.Class = "";
            this.LblState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LblState.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblState.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblState.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblState.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.LblState.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.LblState.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.LblState.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.LblState.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.LblState.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.LblState.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.LblState.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblState.ForeColor = System.Drawing.Color.Red;
            this.LblState.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.LblState.Location = new System.Drawing.Point(528, 3);
            this.LblState.Name = "LblState";
            this.LblState.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.LblState.Size = new System.Drawing.Size(31, 18);
            this.LblState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.LblState.TabIndex = 12;
            this.LblState.Text = "状态";
            this.LblState.TextAlignment = System.Drawing.StringAlignment.Near;
            this.LblState.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.LblState.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgvComment);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panelEx2);
            this.splitContainer2.Size = new System.Drawing.Size(640, 188);
            this.splitContainer2.SplitterDistance = 119;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvComment
            // 
            this.dgvComment.AllowUserToAddRows = false;
            this.dgvComment.AllowUserToDeleteRows = false;
            this.dgvComment.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dgvComment.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmDocId,
            this.ClmCommentId,
            this.ClmContent,
            this.XMMC00,
            this.BLKF00,
            this.BLDF00,
            this.DXFJ00,
            this.ZLKF00,
            this.YLZLQX,
            this.BLRQ00,
            this.BLDJ00,
            this.ClmType,
            this.ClmState,
            this.ClmOperateDate,
            this.ClmOriContent,
            this.ClmWritId,
            this.ZKYFSR,
            this.KFD000,
            this.KFDZT0,
            this.KFYY00});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComment.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvComment.HighlightSelectedColumnHeaders = false;
            this.dgvComment.Location = new System.Drawing.Point(0, 0);
            this.dgvComment.Name = "dgvComment";
            this.dgvComment.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvComment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvComment.RowHeadersWidth = 10;
            this.dgvComment.RowTemplate.Height = 23;
            this.dgvComment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComment.Size = new System.Drawing.Size(640, 119);
            this.dgvComment.TabIndex = 3;
            this.dgvComment.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComment_RowEnter);
            this.dgvComment.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvComment_CellMouseDown);
            this.dgvComment.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvComment_CellMouseDoubleClick);
            // 
            // ClmDocId
            // 
            this.ClmDocId.DataPropertyName = "FKDID0";
            this.ClmDocId.HeaderText = "反馈单ID";
            this.ClmDocId.Name = "ClmDocId";
            this.ClmDocId.ReadOnly = true;
            this.ClmDocId.Visible = false;
            // 
            // ClmCommentId
            // 
            this.ClmCommentId.DataPropertyName = "DPID00";
            this.ClmCommentId.HeaderText = "点评ID";
            this.ClmCommentId.Name = "ClmCommentId";
            this.ClmCommentId.ReadOnly = true;
            this.ClmCommentId.Visible = false;
            this.ClmCommentId.Width = 80;
            // 
            // ClmContent
            // 
            this.ClmContent.DataPropertyName = "NR0000";
            this.ClmContent.HeaderText = "点评内容";
            this.ClmContent.Name = "ClmContent";
            this.ClmContent.ReadOnly = true;
            this.ClmContent.Width = 250;
            // 
            // XMMC00
            // 
            this.XMMC00.DataPropertyName = "XMMC00";
            this.XMMC00.HeaderText = "病历评定标准";
            this.XMMC00.Name = "XMMC00";
            this.XMMC00.ReadOnly = true;
            this.XMMC00.Visible = false;
            this.XMMC00.Width = 200;
            // 
            // BLKF00
            // 
            this.BLKF00.DataPropertyName = "BLKF00";
            this.BLKF00.HeaderText = "病历扣分";
            this.BLKF00.Name = "BLKF00";
            this.BLKF00.ReadOnly = true;
            this.BLKF00.Visible = false;
            this.BLKF00.Width = 80;
            // 
            // BLDF00
            // 
            this.BLDF00.DataPropertyName = "BLDF00";
            this.BLDF00.HeaderText = "病历得分";
            this.BLDF00.Name = "BLDF00";
            this.BLDF00.ReadOnly = true;
            this.BLDF00.Visible = false;
            this.BLDF00.Width = 80;
            // 
            // DXFJ00
            // 
            this.DXFJ00.DataPropertyName = "DXFJ00";
            this.DXFJ00.HeaderText = "单项否决";
            this.DXFJ00.Name = "DXFJ00";
            this.DXFJ00.ReadOnly = true;
            this.DXFJ00.Visible = false;
            this.DXFJ00.Width = 80;
            // 
            // ZLKF00
            // 
            this.ZLKF00.DataPropertyName = "ZLKF00";
            this.ZLKF00.HeaderText = "质控扣分";
            this.ZLKF00.Name = "ZLKF00";
            this.ZLKF00.ReadOnly = true;
            this.ZLKF00.Visible = false;
            this.ZLKF00.Width = 80;
            // 
            // YLZLQX
            // 
            this.YLZLQX.DataPropertyName = "YLZLQX";
            this.YLZLQX.HeaderText = "医疗质量缺陷";
            this.YLZLQX.Name = "YLZLQX";
            this.YLZLQX.ReadOnly = true;
            this.YLZLQX.Visible = false;
            this.YLZLQX.Width = 200;
            // 
            // BLRQ00
            // 
            this.BLRQ00.DataPropertyName = "BLRQ00";
            this.BLRQ00.HeaderText = "病历日期";
            this.BLRQ00.Name = "BLRQ00";
            this.BLRQ00.ReadOnly = true;
            this.BLRQ00.Visible = false;
            this.BLRQ00.Width = 90;
            // 
            // BLDJ00
            // 
            this.BLDJ00.DataPropertyName = "BLDJ00";
            this.BLDJ00.HeaderText = "病历等级";
            this.BLDJ00.Name = "BLDJ00";
            this.BLDJ00.ReadOnly = true;
            this.BLDJ00.Visible = false;
            this.BLDJ00.Width = 80;
            // 
            // ClmType
            // 
            this.ClmType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ClmType.DataPropertyName = "DPLX00";
            this.ClmType.HeaderText = "类型";
            this.ClmType.Name = "ClmType";
            this.ClmType.ReadOnly = true;
            this.ClmType.Width = 54;
            // 
            // ClmState
            // 
            this.ClmState.DataPropertyName = "ZT0000";
            this.ClmState.HeaderText = "状态";
            this.ClmState.Name = "ClmState";
            this.ClmState.ReadOnly = true;
            // 
            // ClmOperateDate
            // 
            this.ClmOperateDate.DataPropertyName = "CZRQ00";
            this.ClmOperateDate.HeaderText = "操作时间";
            this.ClmOperateDate.Name = "ClmOperateDate";
            this.ClmOperateDate.ReadOnly = true;
            this.ClmOperateDate.Width = 120;
            // 
            // ClmOriContent
            // 
            this.ClmOriContent.HeaderText = "原始内容";
            this.ClmOriContent.Name = "ClmOriContent";
            this.ClmOriContent.ReadOnly = true;
            this.ClmOriContent.Visible = false;
            // 
            // ClmWritId
            // 
            this.ClmWritId.DataPropertyName = "WSID00";
            this.ClmWritId.HeaderText = "文书ID";
            this.ClmWritId.Name = "ClmWritId";
            this.ClmWritId.ReadOnly = true;
            this.ClmWritId.Visible = false;
            // 
            // ZKYFSR
            // 
            this.ZKYFSR.DataPropertyName = "ZKYFSR";
            this.ZKYFSR.HeaderText = "反馈单质控日期";
            this.ZKYFSR.Name = "ZKYFSR";
            this.ZKYFSR.ReadOnly = true;
            this.ZKYFSR.Visible = false;
            // 
            // KFD000
            // 
            this.KFD000.DataPropertyName = "KFD000";
            this.KFD000.HeaderText = "扣分单ID";
            this.KFD000.Name = "KFD000";
            this.KFD000.ReadOnly = true;
            this.KFD000.Visible = false;
            // 
            // KFDZT0
            // 
            this.KFDZT0.DataPropertyName = "KFDZT0";
            this.KFDZT0.HeaderText = "扣分单状态";
            this.KFDZT0.Name = "KFDZT0";
            this.KFDZT0.ReadOnly = true;
            this.KFDZT0.Visible = false;
            // 
            // KFYY00
            // 
            this.KFYY00.DataPropertyName = "KFYY00";
            this.KFYY00.HeaderText = "扣分原因";
            this.KFYY00.Name = "KFYY00";
            this.KFYY00.ReadOnly = true;
            this.KFYY00.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.TxtCorrect);
            this.panelEx2.Controls.Add(this.BtnReturn);
            this.panelEx2.Controls.Add(this.BtnReturnReason);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.BtnSend);
            this.panelEx2.Controls.Add(this.BtnPrint);
            this.panelEx2.Controls.Add(this.LblState);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(640, 68);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 0;
            // 
            // TxtCorrect
            // 
            // 
            // 
            // 
            this.TxtCorrect.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.TxtCorrect.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.TxtCorrect.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtCorrect.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtCorrect.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtCorrect.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtCorrect.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.Class = "TextBoxBorder";
            this.TxtCorrect.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtCorrect.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtCorrect.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtCorrect.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtCorrect.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtCorrect.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.TxtCorrect.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.TxtCorrect.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtCorrect.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.TxtCorrect.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtCorrect.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtCorrect.Location = new System.Drawing.Point(69, 5);
            this.TxtCorrect.Multiline = true;
            this.TxtCorrect.Name = "TxtCorrect";
            this.TxtCorrect.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.TxtCorrect.Size = new System.Drawing.Size(451, 69);
            this.TxtCorrect.TabIndex = 1;
            this.TxtCorrect.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX8.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX8.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX8.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX8.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX8.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX8.Location = new System.Drawing.Point(5, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "整改情况：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看ToolStripMenuItem,
            this.查看扣分单ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.查看ToolStripMenuItem.Text = "查看反馈单";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 查看扣分单ToolStripMenuItem
            // 
            this.查看扣分单ToolStripMenuItem.Name = "查看扣分单ToolStripMenuItem";
            this.查看扣分单ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.查看扣分单ToolStripMenuItem.Text = "查看扣分单";
            this.查看扣分单ToolStripMenuItem.Click += new System.EventHandler(this.查看扣分单ToolStripMenuItem_Click);
            // 
            // CtrlCommentFeedbackDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Name = "CtrlCommentFeedbackDoc";
            this.Size = new System.Drawing.Size(640, 188);
            this.Load += new System.EventHandler(this.CtrlCommentFeedback_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComment)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private DevComponents.DotNetBar.ButtonX BtnSend;
        private DevComponents.DotNetBar.LabelX LblState;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvComment;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtCorrect;
        private DevComponents.DotNetBar.ButtonX BtnPrint;
        private DevComponents.DotNetBar.ButtonX BtnReturn;
        private DevComponents.DotNetBar.ButtonX BtnReturnReason;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看扣分单ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmDocId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCommentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn XMMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLKF00;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLDF00;
        private System.Windows.Forms.DataGridViewTextBoxColumn DXFJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLKF00;
        private System.Windows.Forms.DataGridViewTextBoxColumn YLZLQX;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLDJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOriContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmWritId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZKYFSR;
        private System.Windows.Forms.DataGridViewTextBoxColumn KFD000;
        private System.Windows.Forms.DataGridViewTextBoxColumn KFDZT0;
        private System.Windows.Forms.DataGridViewTextBoxColumn KFYY00;
    }
}
