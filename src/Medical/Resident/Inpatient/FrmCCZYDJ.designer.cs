using System;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Resident.Inpatient
{
    public class FrmCCZYDJ : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // FrmCCZYDJ
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 548);
            this.IsMdiContainer = true;
            this.Name = "FrmCCZYDJ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "超长时间住院患者登记";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public bool glycz = false;
        public FrmCCZYDJ()
        {
            this.InitializeComponent();
        }

        public void InitDataByJkid(string jkid)
        {
            try
            {
                CtrlCCZYDJ ctrlCCZYDJ = new CtrlCCZYDJ();
                ctrlCCZYDJ.glycz = glycz;
                ctrlCCZYDJ.InitDataByJkid(jkid);
                this.Controls.Add(ctrlCCZYDJ);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public void InitDataByZyid(string zyid)
        {
            try
            {
                CtrlCCZYDJ ctrlCCZYDJ = new CtrlCCZYDJ();
                ctrlCCZYDJ.glycz = glycz;
                ctrlCCZYDJ.InitDataByZyid(zyid);
                this.Controls.Add(ctrlCCZYDJ);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
