/*
 * Shows one patient's outpatient record as read-only text, with personal details, vital signs and
 * rich-text sections. The constructor that takes an id builds the layout and then calls
 * ResetInpatient. ResetInpatient first empties every field through ClearContent, then runs one
 * query joined across three tables for that patient. It fills the labels and rich-text boxes from
 * the first returned row only, skipping null columns. Load errors are reported in a message box
 * and logged only when they arise inside that constructor; calls to ResetInpatient made elsewhere
 * let them propagate.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Inpatient
{
    public class CtrlOutPatientMedicalRecord : ResidentControl.ResidentControl
    {
        private RichTextBox rtBS0000;
        private Label LblCZRQ00;
        private Label label1;
        private Label LblGHH000;
        private Label label3;
        private Label lblBRXM00;
        private Label label5;
        private Label lblBRXB00;
        private Label label7;
        private Label label8;
        private Label lblBRNL00;
        private Label lblBRZY00;
        private Label label11;
        private Label lblBRDH00;
        private Label lblBRLXXM;
        private Label lblBRJTDZ;
        private Label label9;
        private Label label10;
        private Label label12;
        private Label label13;
        private Label lblZS0000;
        private Label label15;
        private Label lblSZ0000;
        private Label lblMX0000;
        private Label lblST0000;
        private Label label2;
        private RichTextBox rtZDCLNR;
        private RichTextBox rtSYSJC0;
        private RichTextBox rtTGJC00;
        private Label label4;
        private Label label14;
        private Label lblHXCS00;
        private Label label17;
        private Label label19;
        private Label lblSZY000;
        private Label lblTW0000;
        private Label lblXTCS00;
        private Label label6;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Replaced with a new result on every ResetInpatient call; only its first table and first
        /// row are read.
        /// </summary>
        private DataSet dataSet = new DataSet();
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
            this.rtBS0000 = new System.Windows.Forms.RichTextBox();
            this.LblCZRQ00 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblGHH000 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBRXM00 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBRXB00 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBRNL00 = new System.Windows.Forms.Label();
            this.lblBRZY00 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblBRDH00 = new System.Windows.Forms.Label();
            this.lblBRLXXM = new System.Windows.Forms.Label();
            this.lblBRJTDZ = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblZS0000 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblSZ0000 = new System.Windows.Forms.Label();
            this.lblMX0000 = new System.Windows.Forms.Label();
            this.lblST0000 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rtZDCLNR = new System.Windows.Forms.RichTextBox();
            this.rtSYSJC0 = new System.Windows.Forms.RichTextBox();
            this.rtTGJC00 = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblHXCS00 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblSZY000 = new System.Windows.Forms.Label();
            this.lblTW0000 = new System.Windows.Forms.Label();
            this.lblXTCS00 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rtBS0000
            // 
            this.rtBS0000.BackColor = System.Drawing.Color.White;
            this.rtBS0000.Location = new System.Drawing.Point(20, 144);
            this.rtBS0000.Name = "rtBS0000";
            this.rtBS0000.ReadOnly = true;
            this.rtBS0000.Size = new System.Drawing.Size(552, 106);
            this.rtBS0000.TabIndex = 0;
            this.rtBS0000.Text = "";
            // 
            // LblCZRQ00
            // 
            this.LblCZRQ00.AutoSize = true;
            this.LblCZRQ00.Location = new System.Drawing.Point(18, 13);
            this.LblCZRQ00.Name = "LblCZRQ00";
            this.LblCZRQ00.Size = new System.Drawing.Size(59, 12);
            this.LblCZRQ00.TabIndex = 0;
            this.LblCZRQ00.Text = "LblCZRQ00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(158, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "挂号号：";
            // 
            // LblGHH000
            // 
            this.LblGHH000.AutoSize = true;
            this.LblGHH000.Location = new System.Drawing.Point(217, 13);
            this.LblGHH000.Name = "LblGHH000";
            this.LblGHH000.Size = new System.Drawing.Size(59, 12);
            this.LblGHH000.TabIndex = 2;
            this.LblGHH000.Text = "LblGHH000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "姓名：";
            // 
            // lblBRXM00
            // 
            this.lblBRXM00.AutoSize = true;
            this.lblBRXM00.Location = new System.Drawing.Point(65, 43);
            this.lblBRXM00.Name = "lblBRXM00";
            this.lblBRXM00.Size = new System.Drawing.Size(59, 12);
            this.lblBRXM00.TabIndex = 4;
            this.lblBRXM00.Text = "lblBRXM00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(158, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "性别：";
            // 
            // lblBRXB00
            // 
            this.lblBRXB00.AutoSize = true;
            this.lblBRXB00.Location = new System.Drawing.Point(205, 43);
            this.lblBRXB00.Name = "lblBRXB00";
            this.lblBRXB00.Size = new System.Drawing.Size(59, 12);
            this.lblBRXB00.TabIndex = 6;
            this.lblBRXB00.Text = "lblBRXB00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(300, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "年龄：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(420, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "职业：";
            // 
            // lblBRNL00
            // 
            this.lblBRNL00.AutoSize = true;
            this.lblBRNL00.Location = new System.Drawing.Point(334, 43);
            this.lblBRNL00.Name = "lblBRNL00";
            this.lblBRNL00.Size = new System.Drawing.Size(59, 12);
            this.lblBRNL00.TabIndex = 9;
            this.lblBRNL00.Text = "lblBRNL00";
            // 
            // lblBRZY00
            // 
            this.lblBRZY00.AutoSize = true;
            this.lblBRZY00.Location = new System.Drawing.Point(467, 43);
            this.lblBRZY00.Name = "lblBRZY00";
            this.lblBRZY00.Size = new System.Drawing.Size(59, 12);
            this.lblBRZY00.TabIndex = 10;
            this.lblBRZY00.Text = "lblBRZY00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "电话：";
            // 
            // lblBRDH00
            // 
            this.lblBRDH00.AutoSize = true;
            this.lblBRDH00.Location = new System.Drawing.Point(65, 73);
            this.lblBRDH00.Name = "lblBRDH00";
            this.lblBRDH00.Size = new System.Drawing.Size(59, 12);
            this.lblBRDH00.TabIndex = 12;
            this.lblBRDH00.Text = "lblBRDH00";
            // 
            // lblBRLXXM
            // 
            this.lblBRLXXM.AutoSize = true;
            this.lblBRLXXM.Location = new System.Drawing.Point(213, 73);
            this.lblBRLXXM.Name = "lblBRLXXM";
            this.lblBRLXXM.Size = new System.Drawing.Size(59, 12);
            this.lblBRLXXM.TabIndex = 13;
            this.lblBRLXXM.Text = "lblBRLXXM";
            // 
            // lblBRJTDZ
            // 
            this.lblBRJTDZ.AutoSize = true;
            this.lblBRJTDZ.Location = new System.Drawing.Point(347, 73);
            this.lblBRJTDZ.Name = "lblBRJTDZ";
            this.lblBRJTDZ.Size = new System.Drawing.Size(59, 12);
            this.lblBRJTDZ.TabIndex = 14;
            this.lblBRJTDZ.Text = "lblBRJTDZ";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 124);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "病史：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(300, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "地址：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(158, 73);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 17;
            this.label12.Text = "联系人：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 18;
            this.label13.Text = "主诉：";
            // 
            // lblZS0000
            // 
            this.lblZS0000.AutoSize = true;
            this.lblZS0000.Location = new System.Drawing.Point(65, 102);
            this.lblZS0000.Name = "lblZS0000";
            this.lblZS0000.Size = new System.Drawing.Size(59, 12);
            this.lblZS0000.TabIndex = 19;
            this.lblZS0000.Text = "lblZS0000";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 261);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 20;
            this.label15.Text = "体格检查：";
            // 
            // lblSZ0000
            // 
            this.lblSZ0000.Location = new System.Drawing.Point(20, 376);
            this.lblSZ0000.Name = "lblSZ0000";
            this.lblSZ0000.Size = new System.Drawing.Size(59, 12);
            this.lblSZ0000.TabIndex = 23;
            this.lblSZ0000.Text = "lblSZ0000";
            // 
            // lblMX0000
            // 
            this.lblMX0000.Location = new System.Drawing.Point(222, 375);
            this.lblMX0000.Name = "lblMX0000";
            this.lblMX0000.Size = new System.Drawing.Size(59, 12);
            this.lblMX0000.TabIndex = 24;
            this.lblMX0000.Text = "lblMX0000";
            // 
            // lblST0000
            // 
            this.lblST0000.Location = new System.Drawing.Point(119, 376);
            this.lblST0000.Name = "lblST0000";
            this.lblST0000.Size = new System.Drawing.Size(59, 12);
            this.lblST0000.TabIndex = 25;
            this.lblST0000.Text = "lblST0000";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(82, 261);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "T";
            // 
            // rtZDCLNR
            // 
            this.rtZDCLNR.BackColor = System.Drawing.Color.White;
            this.rtZDCLNR.Location = new System.Drawing.Point(20, 516);
            this.rtZDCLNR.Name = "rtZDCLNR";
            this.rtZDCLNR.ReadOnly = true;
            this.rtZDCLNR.Size = new System.Drawing.Size(552, 74);
            this.rtZDCLNR.TabIndex = 3;
            this.rtZDCLNR.Text = "";
            // 
            // rtSYSJC0
            // 
            this.rtSYSJC0.BackColor = System.Drawing.Color.White;
            this.rtSYSJC0.Location = new System.Drawing.Point(20, 410);
            this.rtSYSJC0.Name = "rtSYSJC0";
            this.rtSYSJC0.ReadOnly = true;
            this.rtSYSJC0.Size = new System.Drawing.Size(552, 85);
            this.rtSYSJC0.TabIndex = 3;
            this.rtSYSJC0.Text = "";
            // 
            // rtTGJC00
            // 
            this.rtTGJC00.BackColor = System.Drawing.Color.White;
            this.rtTGJC00.Location = new System.Drawing.Point(20, 278);
            this.rtTGJC00.Name = "rtTGJC00";
            this.rtTGJC00.ReadOnly = true;
            this.rtTGJC00.Size = new System.Drawing.Size(552, 92);
            this.rtTGJC00.TabIndex = 4;
            this.rtTGJC00.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 395);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "实验室检查：";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(168, 261);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "P";
            // 
            // lblHXCS00
            // 
            this.lblHXCS00.Location = new System.Drawing.Point(185, 261);
            this.lblHXCS00.Name = "lblHXCS00";
            this.lblHXCS00.Size = new System.Drawing.Size(59, 12);
            this.lblHXCS00.TabIndex = 32;
            this.lblHXCS00.Text = "lblHXCS00";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(250, 261);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 33;
            this.label17.Text = "R";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(356, 261);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 35;
            this.label19.Text = "BP";
            // 
            // lblSZY000
            // 
            this.lblSZY000.Location = new System.Drawing.Point(382, 261);
            this.lblSZY000.Name = "lblSZY000";
            this.lblSZY000.Size = new System.Drawing.Size(59, 12);
            this.lblSZY000.TabIndex = 36;
            this.lblSZY000.Text = "lblSZY000";
            // 
            // lblTW0000
            // 
            this.lblTW0000.Location = new System.Drawing.Point(103, 261);
            this.lblTW0000.Name = "lblTW0000";
            this.lblTW0000.Size = new System.Drawing.Size(59, 12);
            this.lblTW0000.TabIndex = 34;
            this.lblTW0000.Text = "lblTW0000";
            // 
            // lblXTCS00
            // 
            this.lblXTCS00.Location = new System.Drawing.Point(280, 261);
            this.lblXTCS00.Name = "lblXTCS00";
            this.lblXTCS00.Size = new System.Drawing.Size(59, 12);
            this.lblXTCS00.TabIndex = 30;
            this.lblXTCS00.Text = "lblXTCS00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 500);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 27;
            this.label6.Text = "处理：";
            // 
            // CtrlOutPatientMedicalRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtZDCLNR);
            this.Controls.Add(this.rtSYSJC0);
            this.Controls.Add(this.LblCZRQ00);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rtTGJC00);
            this.Controls.Add(this.lblMX0000);
            this.Controls.Add(this.lblST0000);
            this.Controls.Add(this.lblSZ0000);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblZS0000);
            this.Controls.Add(this.lblBRXB00);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSZY000);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblHXCS00);
            this.Controls.Add(this.lblXTCS00);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblBRJTDZ);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblTW0000);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblBRNL00);
            this.Controls.Add(this.lblBRLXXM);
            this.Controls.Add(this.lblBRDH00);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.rtBS0000);
            this.Controls.Add(this.lblBRZY00);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblBRXM00);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LblGHH000);
            this.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Name = "CtrlOutPatientMedicalRecord";
            this.Size = new System.Drawing.Size(581, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Only builds the layout, so every value label still shows its designer placeholder text,
        /// such as "lblBRXM00", until ResetInpatient runs.
        /// </summary>
        public CtrlOutPatientMedicalRecord()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Any exception from building the layout or loading the record is shown with the title
        /// 门诊病历 and logged, not rethrown. The control then keeps whatever fields were filled before
        /// the failure.
        /// </summary>
        public CtrlOutPatientMedicalRecord(int patientId)
        {
            try
            {
                InitializeComponent();
                this.ResetInpatient(patientId);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "门诊病历", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");
            }
        }
        /// <summary>
        /// Clearing first matters: a column that comes back null is skipped below, so without it
        /// the previous patient's value would stay on screen. If no row matches, the control is
        /// left fully empty.
        /// </summary>
        public override void ResetInpatient(int patientId)
        {
            this.ClearContent();
            StringBuilder sb = new StringBuilder();
            //人员基础数据
            sb.Append("select a.ghh000, b.brid00, c.brxm00, c.brxb00,c.brcsrq, c.brzy00, c.brdh00, c.brjtdz,c.brlxxm, c.brlxdh");
            sb.Append(",a.zs0000,a.bs0000, a.tgjc00, a.sysjc0,a.zdclnr, a.sz0000, a.st0000, a.mx0000, a.tw0000, a.xtcs00, a.hxcs00, a.szy000, a.ssy000,a.czrq00");
            sb.Append(" from YS_BRBQB0 a,SF_BRXXB0 b,BM_BRXXB0 c");
            // The (+) makes YS_BRBQB0 the optional side of an Oracle outer join. A patient with no
            // matching row there is still returned, with all a.* columns null, so only the
            // personal details get filled.
            sb.Append(" WHERE a.ghid00(+) = b.ghid00   AND b.brid00 = c.brid00 ");
            // patientId is an int, so the appended text is only its decimal digits.
            sb.Append(" and c.BRID00=" + patientId);
            this.dataSet = OracleDataAccess.ExecuteDataSet(sb.ToString());
            DataTable dt = this.dataSet.Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                if (dr["CZRQ00"] != DBNull.Value)
                {
                    this.LblCZRQ00.Text = string.Format("{0:D}", dr["CZRQ00"].ToString());
                }
                if (dr["GHH000"] != DBNull.Value)
                {
                    this.LblGHH000.Text = Convert.ToString(dr["GHH000"]);
                }
                if (dr["BRXM00"] != DBNull.Value)
                {
                    this.lblBRXM00.Text = Convert.ToString(dr["BRXM00"]);
                }
                if (dr["BRXB00"] != DBNull.Value)
                {
                    this.lblBRXB00.Text = Convert.ToString(dr["BRXB00"]);
                }
                if (dr["BRCSRQ"] != DBNull.Value)
                {
                    // BRCSRQ is read as a yyyyMMdd digit string; "19801231" becomes "1980-12-31"
                    // before parsing. A value shorter than six characters, or one that does not
                    // parse as a date, throws out of this method.
                    string strage = Convert.ToString(dr["BRCSRQ"]);
                    string age=strage.Substring(0,4)+"-"+strage.Substring(4,2)+"-"+strage.Substring(6);
                    // One year is taken off while this year's birthday has not yet come. Born
                    // 1980-12-31 and viewed on 2024-01-01, this shows 43.
                    DateTime birth = Convert.ToDateTime(age);
                    int years = DateTime.Today.Year - birth.Year;
                    if (birth.AddYears(years) > DateTime.Today)
                    {
                        years--;
                    }
                    this.lblBRNL00.Text = Convert.ToString(years);
                }
                if (dr["BRZY00"] != DBNull.Value)
                {
                    this.lblBRZY00.Text = Convert.ToString(dr["BRZY00"]);
                }
                if (dr["BRDH00"] != DBNull.Value)
                {
                    this.lblBRDH00.Text = Convert.ToString(dr["BRDH00"]);
                }
                if (dr["BRJTDZ"] != DBNull.Value)
                {
                    this.lblBRJTDZ.Text = Convert.ToString(dr["BRJTDZ"]);
                }
                if (dr["BRLXXM"] != DBNull.Value)
                {
                    // The contact's phone is appended after a space. A null BRLXDH converts to an
                    // empty string, leaving a trailing space. Both are shown only when the contact
                    // name is present.
                    this.lblBRLXXM.Text = Convert.ToString(dr["BRLXXM"])+" "+Convert.ToString(dr["BRLXDH"]);
                }
                if (dr["ZS0000"] != DBNull.Value)
                {
                    this.lblZS0000.Text = Convert.ToString(dr["ZS0000"]);
                }
                if (dr["BS0000"] != DBNull.Value)
                {
                    // BS0000, TGJC00, SYSJC0 and ZDCLNR are read as byte arrays holding RTF and
                    // loaded into their read-only boxes. The cast fails if the column is not
                    // binary, and LoadFile throws if the bytes are not valid RTF.
                    byte[] aryImg = (byte[])dr["BS0000"];
                    MemoryStream ms = new MemoryStream(aryImg);
                    this.rtBS0000.LoadFile(ms, RichTextBoxStreamType.RichText);
                }
                if (dr["TW0000"] != DBNull.Value)
                {
                    this.lblTW0000.Text = Convert.ToString(dr["TW0000"]) + "℃";
                }
                if (dr["XTCS00"] != DBNull.Value)
                {
                    // In the layout this label follows the "R" caption, while HXCS00 below follows
                    // the "P" caption.
                    this.lblXTCS00.Text = Convert.ToString(dr["XTCS00"]) + "次/分";
                }
                if (dr["HXCS00"] != DBNull.Value)
                {
                    this.lblHXCS00.Text = Convert.ToString(dr["HXCS00"]) + "次/分";
                }
                if (dr["SZY000"] != DBNull.Value)
                {
                    // SZY000 comes first and SSY000 second, so values 80 and 120 show
                    // "80/120mmHg". The label is filled only when SZY000 is non-null; a null
                    // SSY000 gives "80/mmHg".
                    this.lblSZY000.Text = Convert.ToString(dr["SZY000"])+"/"+ Convert.ToString(dr["SSY000"]) + "mmHg";
                }
                if (dr["TGJC00"] != DBNull.Value)
                {
                    byte[] aryImg = (byte[])dr["TGJC00"];
                    MemoryStream ms = new MemoryStream(aryImg);
                    this.rtTGJC00.LoadFile(ms, RichTextBoxStreamType.RichText);
                }
                if (dr["SZ0000"] != DBNull.Value)
                {
                    this.lblSZ0000.Text = Convert.ToString(dr["SZ0000"]);
                }
                if (dr["ST0000"] != DBNull.Value)
                {
                    this.lblST0000.Text = Convert.ToString(dr["ST0000"]);
                }
                if (dr["MX0000"] != DBNull.Value)
                {
                    this.lblMX0000.Text = Convert.ToString(dr["MX0000"]);
                }
                if (dr["SYSJC0"] != DBNull.Value)
                {
                    byte[] aryImg = (byte[])dr["SYSJC0"];
                    MemoryStream ms = new MemoryStream(aryImg);
                    this.rtSYSJC0.LoadFile(ms, RichTextBoxStreamType.RichText);
                }
                if (dr["ZDCLNR"] != DBNull.Value)
                {
                    byte[] aryImg = (byte[])dr["ZDCLNR"];
                    MemoryStream ms = new MemoryStream(aryImg);
                    this.rtZDCLNR.LoadFile(ms, RichTextBoxStreamType.RichText);
                }
            }
        }
        /// <summary>
        /// Resets each field that ResetInpatient can fill. A field added to the loader must also be
        /// added here, or it will keep the previous patient's value whenever its column is null.
        /// </summary>
        private void ClearContent()
        {
            //人员基础数据
            this.LblCZRQ00.Text = "";
            this.LblGHH000.Text = "";
            this.lblBRXM00.Text = "";
            this.lblBRXB00.Text = "";
            this.lblBRNL00.Text = "";
            this.lblBRZY00.Text = "";
            this.lblBRDH00.Text = "";
            this.lblBRJTDZ.Text = "";
            this.lblBRLXXM.Text = "";

            this.lblZS0000.Text = "";
            // Assigning an empty Text also discards the formatting loaded from RTF, so the next
            // LoadFile starts from a blank box.
            this.rtBS0000.Text = "";
            this.lblTW0000.Text = "";
            this.lblXTCS00.Text = "";
            this.lblSZ0000.Text = "";
            this.lblST0000.Text = "";
            this.lblMX0000.Text = "";
            this.lblHXCS00.Text = "";
            this.lblSZY000.Text = "";
            this.rtTGJC00.Text = "";
            this.rtSYSJC0.Text = "";
            this.rtZDCLNR.Text = "";
        }
    }
}
