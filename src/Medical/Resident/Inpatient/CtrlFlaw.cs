/*
 * Shows the medical-record flaws of a list of inpatients in a read-only grid and, when exactly one
 * patient is bound, an estimated score and grade. The constructor loads the evaluation template
 * once, keeps only its top-level items and fixes totalScore. BindData stores the patient list and
 * calls BindDgvFlaw, which gathers the flaws, fills the grid through BindFlaw and recomputes the
 * score from the shared evaluateItemList. The refresh button re-runs automatic evaluation for each
 * stored patient before rebinding, so it does nothing until BindData has been called. Each public
 * and event entry point logs any exception and shows it in a message box.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Medical.Entity.Common;
using Medical.Entity.Resident;
using Medical.Common.Handler;
using Medical.Common.Util;


namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 病历缺陷控件
    /// </summary>
    public partial class CtrlFlaw : UserControl
    {
        #region 变量
        //控件标题
        private string caption = "病历缺陷控件";

        //住院患者列表
        private List<InpatientEntity> inpatientList = null;

        //总分
        private decimal totalScore = 0;

        //评分项目列表
        private  List<EvaluateItemEntity> evaluateItemList=null;


        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlFlaw()
        {
            InitializeComponent();
            try
            {
                MedicalRecordEvaluateHandler handler = new MedicalRecordEvaluateHandler();
                //读取评分模板
                evaluateItemList = handler.GetEvaluateItemList();
                // Walks backwards so that RemoveAt does not shift items that are still to be
                // visited. Only items whose code is two characters long stay in the list, and
                // their scores add up to the total. For example, items "01" (40), "0101" (5) and
                // "02" (60) leave "01" and "02" and a total of 100.
                for (int i =evaluateItemList.Count-1; i >=0;i-- )
                {
                    if (evaluateItemList[i].Code.Length == 2)
                    {
                        totalScore += evaluateItemList[i].ItemScore;
                    }
                    else
                    {
                        evaluateItemList.RemoveAt(i);
                    }
                }
                // Convert.ToInt32 on a decimal rounds to the nearest even integer, so a total of
                // 98.5 shows as 98 and 99.5 shows as 100.
                LblTotalScore.Text = "总分：" + Convert.ToInt32(totalScore).ToString();
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="inpatientList"></param>
        public void BindData(List<InpatientEntity>  inpatientList)
        {
            try
            {
                // The reference is kept, so both the refresh button and later rebinds work on this
                // same list.
                this.inpatientList = inpatientList;
                BindDgvFlaw();
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置是否显示科室和医师组
        /// </summary>
        /// <param name="showDeptColumn"></param>
        /// <param name="showGroupColumn"></param>
        /// <param name="showInpatientColumn"></param>
        public void ShowDgvColumn(bool showDeptColumn, bool showGroupColumn, bool showInpatientColumn)
        {
            try
            {
                // Columns are only ever hidden here, never shown again. A column that starts
                // hidden in the designer stays hidden even when its flag is true.
                if (!showGroupColumn)
                    ClmGroupName_Flaw.Visible = false;
                if(!showInpatientColumn)
                    ClmBed_Flaw.Visible=false;
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 界面事件

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefresh_Flaw_Click(object sender, EventArgs e)
        {
            try
            {
                // Before BindData has been called there are no patients to evaluate, so the click
                // is ignored.
                if (this.inpatientList == null)
                    return;
                MedicalRecordEvaluateHandler handler = new MedicalRecordEvaluateHandler();
                foreach (InpatientEntity entity in this.inpatientList)
                {
                    // Evaluation runs for every patient first, so that BindDgvFlaw afterwards
                    // reads the flaws it has just stored.
                    handler.AutoEvaluate(entity.InHospitalId, false, true, false);
                }
                BindDgvFlaw();
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定缺陷
        /// </summary>
        private void BindDgvFlaw()
        {
            try
            {
                List<MedicalRecordFlawEntity> entityList = new List<MedicalRecordFlawEntity>();
                MedicalRecordFlawHandler handler = new MedicalRecordFlawHandler();
                // Flaws from all patients are appended in patient order. BindFlaw relies on that
                // order to group rows under each patient.
                foreach (InpatientEntity entity in inpatientList)
                {
                    entityList.AddRange(handler.GetWritFlawListByPatient(entity.InHospitalId, true,
                        new List<string>()
                        {
                            "1",
                            "2",
                        }
                        ));
                }
                BindFlaw(entityList);
                //总分
                LblScore.Text = "";
                LblLevel.Text = "";
                //甲乙丙 分数转换
                decimal minus = 0;
                string standard = "甲级";
                // With several patients the score and grade labels are left empty, because the
                // template total describes a single record.
                if (inpatientList.Count == 1)
                {
                    LblScore.Text = Convert.ToInt32(totalScore).ToString();
                    LblLevel.Text = "甲级";
                    //条目扣分归零
                    foreach (EvaluateItemEntity itemEntity in evaluateItemList)
                    {
                        // ItemMinus lives on the shared template items, so it has to be reset
                        // before each recomputation. Otherwise deductions from an earlier bind
                        // would add up.
                        itemEntity.ItemMinus = 0;
                    }
                    //计算条目扣分
                    foreach (MedicalRecordFlawEntity flaw in entityList)
                    {
                        foreach (EvaluateItemEntity itemEntity in evaluateItemList)
                        {
                            // A flaw counts against the first top-level item whose code starts its
                            // own code, so flaw "0103" falls under item "01". The break stops it
                            // from counting twice.
                            if (flaw.ItemCode.StartsWith(itemEntity.Code))
                            {
                                // A deduction that would push an item past its own score is
                                // skipped in full rather than clamped. If ItemScore is 10,
                                // ItemMinus is 8 and the flaw deducts 3, the sum of 11 exceeds 10,
                                // so ItemMinus stays at 8.
                                if (itemEntity.ItemMinus + flaw.Minus <= itemEntity.ItemScore)
                                    itemEntity.ItemMinus += flaw.Minus;
                                break;
                            }
                        }
                        //升降级判别
                        if (standard == "甲级" && flaw.MinusStandard.Contains("乙级"))
                            standard = "乙级";
                        else if ((standard == "甲级" || standard == "乙级") && flaw.MinusStandard.Contains("丙级"))
                            standard = "丙级";
                    }
                    // The displayed score subtracts the per-item ItemMinus values computed above.
                    foreach (EvaluateItemEntity itemEntity in evaluateItemList)
                    {
                        // The score therefore never drops below zero, because no item loses more
                        // than its own score.
                        minus += itemEntity.ItemMinus;
                    }
                    LblScore.Text = Convert.ToInt32(totalScore - minus).ToString();
                    // The grade only ever moves down while flaws are read: from 甲级 to 乙级, or to
                    // 丙级, and once it is 丙级 it stays there.
                    LblLevel.Text = standard;
                }
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定缺陷数据列表
        /// </summary>
        /// <param name="elementList"></param>
        private void BindFlaw(List<MedicalRecordFlawEntity> elementList)
        {
            if (this.dgvFlaw.Rows.Count > 0)
            {
                // Old rows are removed so that each bind shows only the current flaw list.
                this.dgvFlaw.Rows.Clear();
            }

            string tempPatient = "";
            string tempWrit = "";
            string tempItem = "";
            

            #region 显示内容
            foreach (MedicalRecordFlawEntity info in elementList)
            {
                
                this.dgvFlaw.Rows.Add();
                // The row just added is always the last one, so it is fetched by Count - 1 to fill
                // its cells by column name.
                DataGridViewRow row= this.dgvFlaw.Rows[this.dgvFlaw.Rows.Count - 1];
                // Doctor and patient are written only on the first row of each run of the same
                // patient. Later rows in that run stay blank, so the grid reads as grouped.
                if ((tempPatient!=info.PatientName))
                {
                    tempPatient = info.PatientName;
                    row.Cells[ClmDoctorName_Flaw.Name].Value = info.DutyDoctorName;
                    row.Cells[ClmBed_Flaw.Name].Value = info.BedNumber + "床：" + info.PatientName;
                }
                // Writ name and item code use the same blank-repeat grouping. Their runs are
                // tracked on their own, so a new patient does not reset them.
                if (tempWrit != info.WritName)
                {
                    tempWrit = info.WritName;
                    row.Cells[ClmWritName_Flaw.Name].Value = info.WritName;
                }
                if (tempItem != info.ItemCode)
                {
                    tempItem = info.ItemCode;
                    row.Cells[ClmItemCode_Flaw.Name].Value = info.ItemCode;
                }
                row.Cells[ClmId_Flaw.Name].Value = info.Id;
                row.Cells[ClmInHospitalId_Flaw.Name].Value = info.InHospitalId;
                row.Cells[ClmGroupId_Flaw.Name].Value = Convert.ToString(info.GroupId);
                
                row.Cells[ClmWritId_Flaw.Name].Value = Convert.ToString(info.WritId);
                row.Cells[ClmContent_Flaw.Name].Value = info.Content;
                // The whole entity is kept in the content cell's Tag so that a double-click can
                // open it without a lookup.
                row.Cells[ClmContent_Flaw.Name].Tag = info;

                // The "！" marker appears only when the tip is not empty, and hovering over it
                // shows the full text as a tooltip.
                if (info.Tip != "")
                {
                    row.Cells[ClmTip_Flaw.Name].Value = "！";
                    row.Cells[ClmTip_Flaw.Name].ToolTipText = info.Tip;
                }

                row.Cells[ClmMinus_Flaw.Name].Value = info.Minus;
                row.Cells[ClmOperateDate_Flaw.Name].Value = info.OperateDate;
                row.Cells[ClmOperateTime_Flaw.Name].Value = info.OperateTime;
            }
            #endregion

            this.dgvFlaw.Refresh();
        }

        private void dgvFlaw_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvFlaw.SelectedRows.Count == 0)
                {
                    return;
                }

                // Full-row selection means the first selected row is the one the user
                // double-clicked. Its content cell's Tag holds the entity set in BindFlaw.
                DataGridViewRow row = this.dgvFlaw.SelectedRows[0];
                MedicalRecordFlawEntity entity = (MedicalRecordFlawEntity)row.Cells["ClmContent_Flaw"].Tag;
                FrmFlawTip frm = new FrmFlawTip(entity);
                // The tip form is modal, so the grid cannot change while it is open.
                frm.ShowDialog();
            }
            catch (Exception error)
            {
                SystemUtil.LogError(error, "");
                MessageBox.Show(error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion


    }
}
