namespace Medical.Resident.Inpatient
{
    partial class CtrlComment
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.BtnCancel_Comment = new DevComponents.DotNetBar.ButtonX();
            this.BtnReply_Comment = new DevComponents.DotNetBar.ButtonX();
            this.dgvComment = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ClmBed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmInpatientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmRelateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmInHospitalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperatorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperatorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmOperateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmStateFlag_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmParentStateFlag_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmMsgId_Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmBtnReply = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.ClmCommentUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComment)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panelEx1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dgvComment);
            this.splitContainer3.Size = new System.Drawing.Size(633, 384);
            this.splitContainer3.SplitterDistance = 39;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 3;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.BtnCancel_Comment);
            this.panelEx1.Controls.Add(this.BtnReply_Comment);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(633, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // BtnCancel_Comment
            // 
            this.BtnCancel_Comment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel_Comment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnCancel_Comment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCancel_Comment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnCancel_Comment.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnCancel_Comment.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnCancel_Comment.Location = new System.Drawing.Point(115, 8);
            this.BtnCancel_Comment.Name = "BtnCancel_Comment";
            this.BtnCancel_Comment.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnCancel_Comment.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnCancel_Comment.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel_Comment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnCancel_Comment.TabIndex = 1;
            this.BtnCancel_Comment.Text = "撤消";
            this.BtnCancel_Comment.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnCancel_Comment.Click += new System.EventHandler(this.BtnCancel_Comment_Click);
            // 
            // BtnReply_Comment
            // 
            this.BtnReply_Comment.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnReply_Comment.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnReply_Comment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnReply_Comment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnReply_Comment.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.BtnReply_Comment.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnReply_Comment.Location = new System.Drawing.Point(15, 8);
            this.BtnReply_Comment.Name = "BtnReply_Comment";
            this.BtnReply_Comment.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnReply_Comment.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnReply_Comment.Size = new System.Drawing.Size(75, 23);
            this.BtnReply_Comment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnReply_Comment.TabIndex = 0;
            this.BtnReply_Comment.Text = "回复";
            this.BtnReply_Comment.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnReply_Comment.Click += new System.EventHandler(this.BtnReply_Comment_Click);
            // 
            // dgvComment
            // 
            this.dgvComment.AllowUserToAddRows = false;
            this.dgvComment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmBed,
            this.ClmInpatientName,
            this.ClmId,
            this.ClmRelateId,
            this.ClmInHospitalId,
            this.ClmContent,
            this.ClmOperatorId,
            this.ClmState,
            this.ClmOperatorName,
            this.ClmOperateDate,
            this.ClmOperateTime,
            this.ClmStateFlag_Comment,
            this.ClmParentStateFlag_Comment,
            this.ClmMsgId_Comment,
            this.ClmBtnReply,
            this.ClmCommentUserId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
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
            this.dgvComment.Size = new System.Drawing.Size(633, 344);
            this.dgvComment.TabIndex = 1;
            this.dgvComment.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComment_RowEnter);
            // 
            // ClmBed
            // 
            this.ClmBed.HeaderText = "床号";
            this.ClmBed.Name = "ClmBed";
            this.ClmBed.ReadOnly = true;
            // 
            // ClmInpatientName
            // 
            this.ClmInpatientName.HeaderText = "病人姓名";
            this.ClmInpatientName.Name = "ClmInpatientName";
            this.ClmInpatientName.ReadOnly = true;
            this.ClmInpatientName.Visible = false;
            // 
            // ClmId
            // 
            this.ClmId.DataPropertyName = "ID0000";
            this.ClmId.HeaderText = "ID";
            this.ClmId.Name = "ClmId";
            this.ClmId.ReadOnly = true;
            this.ClmId.Visible = false;
            this.ClmId.Width = 80;
            // 
            // ClmRelateId
            // 
            this.ClmRelateId.DataPropertyName = "GLID00";
            this.ClmRelateId.HeaderText = "关联ID";
            this.ClmRelateId.Name = "ClmRelateId";
            this.ClmRelateId.ReadOnly = true;
            this.ClmRelateId.Visible = false;
            // 
            // ClmInHospitalId
            // 
            this.ClmInHospitalId.DataPropertyName = "ZYID00";
            this.ClmInHospitalId.HeaderText = "住院ID";
            this.ClmInHospitalId.Name = "ClmInHospitalId";
            this.ClmInHospitalId.ReadOnly = true;
            this.ClmInHospitalId.Visible = false;
            this.ClmInHospitalId.Width = 200;
            // 
            // ClmContent
            // 
            this.ClmContent.DataPropertyName = "NR0000";
            this.ClmContent.HeaderText = "点评内容";
            this.ClmContent.Name = "ClmContent";
            this.ClmContent.ReadOnly = true;
            this.ClmContent.Width = 500;
            // 
            // ClmOperatorId
            // 
            this.ClmOperatorId.DataPropertyName = "CZYBH0";
            this.ClmOperatorId.HeaderText = "点评人ID";
            this.ClmOperatorId.Name = "ClmOperatorId";
            this.ClmOperatorId.ReadOnly = true;
            this.ClmOperatorId.Visible = false;
            this.ClmOperatorId.Width = 80;
            // 
            // ClmState
            // 
            this.ClmState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ClmState.DataPropertyName = "ZT0000";
            this.ClmState.HeaderText = "状态";
            this.ClmState.Name = "ClmState";
            this.ClmState.ReadOnly = true;
            this.ClmState.Width = 54;
            // 
            // ClmOperatorName
            // 
            this.ClmOperatorName.DataPropertyName = "CZYXM0";
            this.ClmOperatorName.HeaderText = "点评/回复";
            this.ClmOperatorName.Name = "ClmOperatorName";
            this.ClmOperatorName.ReadOnly = true;
            this.ClmOperatorName.Width = 70;
            // 
            // ClmOperateDate
            // 
            this.ClmOperateDate.DataPropertyName = "CZRQ00";
            this.ClmOperateDate.HeaderText = "日期";
            this.ClmOperateDate.Name = "ClmOperateDate";
            this.ClmOperateDate.ReadOnly = true;
            this.ClmOperateDate.Width = 65;
            // 
            // ClmOperateTime
            // 
            this.ClmOperateTime.DataPropertyName = "CZSJ00";
            this.ClmOperateTime.HeaderText = "时间";
            this.ClmOperateTime.Name = "ClmOperateTime";
            this.ClmOperateTime.ReadOnly = true;
            this.ClmOperateTime.Width = 65;
            // 
            // ClmStateFlag_Comment
            // 
            this.ClmStateFlag_Comment.HeaderText = "状态标识";
            this.ClmStateFlag_Comment.Name = "ClmStateFlag_Comment";
            this.ClmStateFlag_Comment.ReadOnly = true;
            this.ClmStateFlag_Comment.Visible = false;
            // 
            // ClmParentStateFlag_Comment
            // 
            this.ClmParentStateFlag_Comment.HeaderText = "最顶级状态标识";
            this.ClmParentStateFlag_Comment.Name = "ClmParentStateFlag_Comment";
            this.ClmParentStateFlag_Comment.ReadOnly = true;
            this.ClmParentStateFlag_Comment.Visible = false;
            // 
            // ClmMsgId_Comment
            // 
            this.ClmMsgId_Comment.HeaderText = "消息ID";
            this.ClmMsgId_Comment.Name = "ClmMsgId_Comment";
            this.ClmMsgId_Comment.ReadOnly = true;
            this.ClmMsgId_Comment.Visible = false;
            // 
            // ClmBtnReply
            // 
            this.ClmBtnReply.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.Blue2003;
            this.ClmBtnReply.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ClmBtnReply.HeaderText = " ";
            this.ClmBtnReply.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.ClmBtnReply.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClmBtnReply.Name = "ClmBtnReply";
            this.ClmBtnReply.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.ClmBtnReply.ReadOnly = true;
            this.ClmBtnReply.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClmBtnReply.Text = null;
            this.ClmBtnReply.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.ClmBtnReply.Visible = false;
            this.ClmBtnReply.Width = 80;
            // 
            // ClmCommentUserId
            // 
            this.ClmCommentUserId.HeaderText = "原点评人ID";
            this.ClmCommentUserId.Name = "ClmCommentUserId";
            this.ClmCommentUserId.ReadOnly = true;
            this.ClmCommentUserId.Visible = false;
            // 
            // CtrlComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer3);
            this.Name = "CtrlComment";
            this.Size = new System.Drawing.Size(633, 384);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvComment;
        private DevComponents.DotNetBar.ButtonX BtnCancel_Comment;
        private DevComponents.DotNetBar.ButtonX BtnReply_Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmBed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmInpatientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmRelateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmInHospitalId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperatorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperatorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmOperateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmStateFlag_Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmParentStateFlag_Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmMsgId_Comment;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn ClmBtnReply;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmCommentUserId;

    }
}
