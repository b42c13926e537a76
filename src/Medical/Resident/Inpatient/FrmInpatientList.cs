/*
 * Shows one department's inpatients as a checkbox tree and assigns or releases each patient to
 * this form's doctor group as the user ticks or unticks them. The two-argument constructor stores
 * both ids and loads the tree through InpatientHandler. Each node keeps the patient's InHospitalId
 * in its Tag, and the AfterCheck handler reads it back to update that patient's group. After such
 * a change, haveOperate is public so a caller can see whether anything was changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Medical.Entity.Common;
using Medical.Common.Handler;
using Medical.Common.Util;
using System.Collections.Generic;

using Medical.Entity;

namespace Medical.Resident.Inpatient
{
    public class FrmInpatientList : Form
    {
        /// <summary>
        /// Designer constructor: it builds the controls but leaves both ids at 0 and loads no
        /// patients.
        /// </summary>
        public FrmInpatientList()
        {
            InitializeComponent();
        }

        private int deptId = 0;
        private int doctorGroupId = 0;
        InpatientHandler inpatientHandler = new InpatientHandler();
        /// <summary>
        /// Starts false and becomes true after the first check change whose group update did not
        /// throw; nothing in this class sets it back.
        /// </summary>
        public bool haveOperate = false;

        public FrmInpatientList(int departmentId, int doctorGroupId)
        {
            InitializeComponent();
            try
            {
                this.deptId = departmentId;
                this.doctorGroupId = doctorGroupId;

                // Any failure while loading, such as a null bed number reaching Trim, shows a
                // message box; nodes added before the failure stay in the tree.
                InitInpatientTree(deptId); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name + ".FrmInpatientList");
            }
        }

        /// <summary>
        /// 初始化、刷新病人列表
        /// </summary>
        /// <param name="deptId">科室Id</param>
        private void InitInpatientTree(int deptId)
        {
            List<InpatientEntity> inpatients = inpatientHandler.GetInpatientListByDepartmentFromHis(deptId);

            foreach (InpatientEntity inpatient in inpatients)
            {
                TreeNode node = new TreeNode();
                // Only the bed number is trimmed; the label reads name_gender_bed_indate with the
                // other values as stored.
                node.Text = inpatient.Name + "_" + inpatient.Gender + "_" + inpatient.BedNumber.Trim() + "_" + inpatient.InDate;
                node.Tag = inpatient.InHospitalId;

                trvInpatient.Nodes.Add(node);
            }
        }

        private void trvInpatient_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The cast depends on Tag holding the boxed InHospitalId set in InitInpatientTree.
                int inhospitalId = (int)e.Node.Tag;
                // Ticking a node moves the patient into doctorGroupId; unticking passes 0 as the
                // group.
                if (e.Node.Checked)
                {
                    inpatientHandler.ChangeHisInpatientDoctorGroup(inhospitalId, doctorGroupId);
                }
                else
                {
                    inpatientHandler.ChangeHisInpatientDoctorGroup(inhospitalId, 0);
                }

                if (!haveOperate)
                {
                    haveOperate = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name + ".trvInpatient_AfterCheck");
            }
        }

        private void FrmInpatientList_Load(object sender, EventArgs e)
        {
            OtherTool.SetIme(this);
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
            this.trvInpatient = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // trvInpatient
            // 
            this.trvInpatient.CheckBoxes = true;
            this.trvInpatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvInpatient.Location = new System.Drawing.Point(0, 0);
            this.trvInpatient.Name = "trvInpatient";
            this.trvInpatient.Size = new System.Drawing.Size(210, 284);
            this.trvInpatient.TabIndex = 0;
            this.trvInpatient.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvInpatient_AfterCheck);
            // 
            // FrmInpatientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 284);
            this.Controls.Add(this.trvInpatient);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInpatientList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病人列表";
            this.Load += new System.EventHandler(this.FrmInpatientList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView trvInpatient;
    }
}
