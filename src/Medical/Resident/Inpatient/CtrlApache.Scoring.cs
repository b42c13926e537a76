/*
 * Inpatient scoring control in which each of seventeen drop-down lists sets a points text box.
 * Every selection change reruns TotalApache, which sums the points into txt_APADF0 and turns that
 * total into two percentages through a logistic curve; the second percentage is shifted by the
 * number typed in txt_DCW000. On load, the lists and point boxes are initialized, and cmbSelect is
 * filled with the ids of the score sheets already saved in zs_apacye for the current stay. Saving
 * builds a ZS_APACYE from the list texts and point boxes. It updates the row when cmbSelect shows
 * a sheet and inserts a row under a new sequence id otherwise, then rebuilds cmbSelect. The
 * cmbSelect change handler is detached whenever its list is rebuilt and reattached afterwards.
 */
using System; 
using System.Collections.Generic; 
using System.Windows.Forms; 
using Medical.Resident.ResidentControl; 
using System.Data;
using System.Data.OracleClient; 
using Medical.Common.Data; 
using Medical.Entity.Common; 
using DevComponents.DotNetBar; 
using Medical.Entity.Resident; 
using Medical.Common.Handler; 
using Medical.Entity; 


namespace Medical.Resident.Inpatient 
{ 
    /// <summary> 
    /// APACHE评分控件 
    /// </summary> 
    public partial class CtrlApache : ResidentControl.ResidentControl 
    { 
        #region 方法 

        /// <summary> 
        /// 初始化文本框的值 
        /// </summary> 
        private void InitTxtBoxValue() 
        { 
            txt_ADO2DF.Text = "0"; 
            txt_AGEDF0.Text = "0"; 
            txt_APADF0.Text = "0"; 
            txt_COIDF0.Text = "0"; 
            txt_DCW000.Text = "0"; 
            txt_DMXYDF.Text = "0"; 
            txt_GCSDF0.Text = "0"; 
            txt_HCO3DF.Text = "0"; 
            txt_HLPLDF.Text = "0"; 
            txt_HTDF00.Text = "0"; 
            txt_MMHGDF.Text = "0"; 
            txt_PAO2DF.Text = "0"; 
            txt_PDR000.Text = "0"; 
            txt_PDRA00.Text = "0"; 
            txt_SC00DF.Text = "0"; 
            txt_SC01DF.Text = "0"; 
            txt_SERPDF.Text = "0"; 
            txt_SERSDF.Text = "0"; 
            txt_TWDF00.Text = "0"; 
            txt_WBCDF0.Text = "0"; 
            txt_XLDF00.Text = "0"; 
        } 

        /// <summary> 
        /// 计算总分 
        /// </summary> 
        private void TotalApache() 
        { 
            //计算总分 
            txt_APADF0.Text = Convert.ToString( 
                            Convert.ToInt32(txt_TWDF00.Text) + 
                            Convert.ToInt32(txt_MMHGDF.Text) + 
                            Convert.ToInt32(txt_XLDF00.Text) + 
                            Convert.ToInt32(txt_HLPLDF.Text) + 
                            Convert.ToInt32(txt_ADO2DF.Text) + 
                            Convert.ToInt32(txt_PAO2DF.Text) + 
                            Convert.ToInt32(txt_HCO3DF.Text) + 
                            Convert.ToInt32(txt_DMXYDF.Text) + 
                            Convert.ToInt32(txt_SERSDF.Text) + 
                            Convert.ToInt32(txt_SERPDF.Text) + 
                            Convert.ToInt32(txt_SC00DF.Text) + 
                            Convert.ToInt32(txt_SC01DF.Text) + 
                            Convert.ToInt32(txt_HTDF00.Text) + 
                            Convert.ToInt32(txt_WBCDF0.Text) + 
                            Convert.ToInt32(txt_GCSDF0.Text) + 
                            Convert.ToInt32(txt_AGEDF0.Text) + 
                            Convert.ToInt32(txt_COIDF0.Text) 
                            ); 

            // A total of zero or less shows a plain "0" in both percentage boxes instead of
            // running the curve, so a blank form never shows a percentage.
            if (Convert.ToInt32(txt_APADF0.Text) > 0) 
            { 
                //计算死亡比率 
                double res = -3.517 + Convert.ToInt32(txt_APADF0.Text) * 0.146; 
                // Logistic step: e^res / (1 + e^res) maps any res into the range 0 to 1. For a
                // total of 10, res = -3.517 + 1.46 = -2.057, e^res ≈ 0.1278, and the ratio is
                // 0.1278 / 1.1278 ≈ 0.1133.
                double PDR000 = System.Math.Exp(res) / (1 + System.Math.Exp(res)); 
                // The "p" format multiplies by 100 and adds the percent sign of the current
                // culture with two decimals, so 0.1133 displays as roughly 11.33 percent.
                txt_PDR000.Text = PDR000.ToString("p");//转成百分比形式 

                //计算修正后死亡比率 
                res += Convert.ToDouble(txt_DCW000.Text); 
                double PDRA00 = System.Math.Exp(res) / (1 + System.Math.Exp(res)); 
                txt_PDRA00.Text = PDRA00.ToString("p");//转成百分比形式 
            } 
            else 
            { 
                // This branch stores "0" without a percent sign, so the saved Pdr000 and Pdra00
                // text is either "0" or a formatted percentage.
                txt_PDR000.Text = "0"; 
                txt_PDRA00.Text = "0"; 
            } 
        } 

        /// <summary> 
        /// 清空控件内的数据 
        /// </summary> 
        private void ClearCtrlValue() 
        { 
            // Empties each list's text and resets its paired point box to "0". The weight, total
            // and percentage boxes are left as they are, and TotalApache is not called here, so
            // the shown total stays until the next recalculation.
            cmb_TW0000.Text = ""; 
            txt_TWDF00.Text = "0";//体温 
            cmb_MMHG00.Text = ""; 
            txt_MMHGDF.Text = "0";//动脉平均压 
            cmb_XL0000.Text = ""; 
            txt_XLDF00.Text = "0";//心率 
            cmb_HXPL00.Text = ""; 
            txt_HLPLDF.Text = "0";//呼吸频率 
            cmb_ADO200.Text = ""; 
            txt_ADO2DF.Text = "0";//a-aDO2 
            cmb_PAO200.Text = ""; 
            txt_PAO2DF.Text = "0";//PaO2 
            cmb_HCO300.Text = ""; 
            txt_HCO3DF.Text = "0";//HCO3 
            cmb_DMXYPH.Text = ""; 
            txt_DMXYDF.Text = "0";//动脉PH值 
            cmb_SERUMS.Text = ""; 
            txt_SERSDF.Text = "0";//血清钠 
            cmb_SERUMP.Text = ""; 
            txt_SERPDF.Text = "0";//血清钾 
            cmb_SC0000.Text = ""; 
            txt_SC00DF.Text = "0";//血清肌酐 
            cmb_SC0100.Text = ""; 
            txt_SC01DF.Text = "0";//肌酐1 
            cmb_HT0000.Text = ""; 
            txt_HTDF00.Text = "0";//血细胞容积测定 
            cmb_WBC000.Text = ""; 
            txt_WBCDF0.Text = "0";//白细胞计数 
            cmb_GCS000.Text = ""; 
            txt_GCSDF0.Text = "0";//格拉斯哥昏迷表计分 
            cmb_AGE000.Text = ""; 
            txt_AGEDF0.Text = "0";//年龄 
            cmb_COI000.Text = ""; 
            txt_COIDF0.Text = "0";//慢性健康水平 
        } 

        #endregion 

        #region 事件处理 

        /// <summary>
        /// Each list handler follows one pattern: a null SelectedValue or the "-1" placeholder
        /// writes "0"; any other value is copied as text into the paired point box, and then the
        /// whole score is recalculated.
        /// </summary>
        private void cmb_TW0000_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null test must come before ToString, because SelectedValue is null when nothing
            // is selected or bound, and calling ToString on it would throw.
            if (cmb_TW0000.SelectedValue != null && cmb_TW0000.SelectedValue.ToString() != "-1")
            {
                txt_TWDF00.Text = cmb_TW0000.SelectedValue.ToString();
            }
            else
            {
                txt_TWDF00.Text = "0";
            }
            // TotalApache rereads all seventeen point boxes, so one change refreshes the total and
            // both percentages together.
            TotalApache();
        }

        private void cmb_MMHG00_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_MMHG00.SelectedValue != null && cmb_MMHG00.SelectedValue.ToString() != "-1")
            {
                txt_MMHGDF.Text = cmb_MMHG00.SelectedValue.ToString();
            }
            else
            {
                txt_MMHGDF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_XL0000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_XL0000.SelectedValue != null && cmb_XL0000.SelectedValue.ToString() != "-1")
            {
                txt_XLDF00.Text = cmb_XL0000.SelectedValue.ToString();
            }
            else
            {
                txt_XLDF00.Text = "0";
            }
            TotalApache();
        }

        /// <summary>
        /// This list feeds txt_HLPLDF, whose suffix differs from the list's own name, so this
        /// pairing must be kept when either control is renamed.
        /// </summary>
        private void cmb_HXPL00_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_HXPL00.SelectedValue != null && cmb_HXPL00.SelectedValue.ToString() != "-1")
            {
                txt_HLPLDF.Text = cmb_HXPL00.SelectedValue.ToString();
            }
            else
            {
                txt_HLPLDF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_ADO200_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_ADO200.SelectedValue != null && cmb_ADO200.SelectedValue.ToString() != "-1")
            {
                txt_ADO2DF.Text = cmb_ADO200.SelectedValue.ToString();
            }
            else
            {
                txt_ADO2DF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_PAO200_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_PAO200.SelectedValue != null && cmb_PAO200.SelectedValue.ToString() != "-1")
            {
                txt_PAO2DF.Text = cmb_PAO200.SelectedValue.ToString();
            }
            else
            {
                txt_PAO2DF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_HCO300_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_HCO300.SelectedValue != null && cmb_HCO300.SelectedValue.ToString() != "-1")
            {
                txt_HCO3DF.Text = cmb_HCO300.SelectedValue.ToString();
            }
            else
            {
                txt_HCO3DF.Text = "0";
            }
            TotalApache();
        }

        /// <summary>
        /// The pH list writes to txt_DMXYDF, which is both summed and saved as Dmxydf.
        /// </summary>
        private void cmb_DMXYPH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_DMXYPH.SelectedValue != null && cmb_DMXYPH.SelectedValue.ToString() != "-1")
            {
                txt_DMXYDF.Text = cmb_DMXYPH.SelectedValue.ToString();
            }
            else
            {
                txt_DMXYDF.Text = "0";
            }
            TotalApache();
        }

        /// <summary>
        /// cmb_SERUMS pairs with txt_SERSDF and cmb_SERUMP pairs with txt_SERPDF; the letters S and
        /// P keep the two pairs apart.
        /// </summary>
        private void cmb_SERUMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_SERUMS.SelectedValue != null && cmb_SERUMS.SelectedValue.ToString() != "-1")
            {
                txt_SERSDF.Text = cmb_SERUMS.SelectedValue.ToString();
            }
            else
            {
                txt_SERSDF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_SERUMP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_SERUMP.SelectedValue != null && cmb_SERUMP.SelectedValue.ToString() != "-1")
            {
                txt_SERPDF.Text = cmb_SERUMP.SelectedValue.ToString();
            }
            else
            {
                txt_SERPDF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_SC0000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_SC0000.SelectedValue != null && cmb_SC0000.SelectedValue.ToString() != "-1")
            {
                txt_SC00DF.Text = cmb_SC0000.SelectedValue.ToString();
            }
            else
            {
                txt_SC00DF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_SC0100_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_SC0100.SelectedValue != null && cmb_SC0100.SelectedValue.ToString() != "-1")
            {
                txt_SC01DF.Text = cmb_SC0100.SelectedValue.ToString();
            }
            else
            {
                txt_SC01DF.Text = "0";
            }
            TotalApache();
        }

        private void cmb_HT0000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_HT0000.SelectedValue != null && cmb_HT0000.SelectedValue.ToString() != "-1")
            {
                txt_HTDF00.Text = cmb_HT0000.SelectedValue.ToString();
            }
            else
            {
                txt_HTDF00.Text = "0";
            }
            TotalApache();
        }

        private void cmb_WBC000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_WBC000.SelectedValue != null && cmb_WBC000.SelectedValue.ToString() != "-1")
            {
                txt_WBCDF0.Text = cmb_WBC000.SelectedValue.ToString();
            }
            else
            {
                txt_WBCDF0.Text = "0";
            }
            TotalApache();
        }

        private void cmb_GCS000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_GCS000.SelectedValue != null && cmb_GCS000.SelectedValue.ToString() != "-1")
            {
                txt_GCSDF0.Text = cmb_GCS000.SelectedValue.ToString();
            }
            else
            {
                txt_GCSDF0.Text = "0";
            }
            TotalApache();
        }

        private void cmb_AGE000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_AGE000.SelectedValue != null && cmb_AGE000.SelectedValue.ToString() != "-1")
            {
                txt_AGEDF0.Text = cmb_AGE000.SelectedValue.ToString();
            }
            else
            {
                txt_AGEDF0.Text = "0";
            }
            TotalApache();
        }

        /// <summary>
        /// The value written here is summed, but btnSave reads Coidf0 from this list's
        /// SelectedValue directly, not from txt_COIDF0.
        /// </summary>
        private void cmb_COI000_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_COI000.SelectedValue != null && cmb_COI000.SelectedValue.ToString() != "-1")
            {
                txt_COIDF0.Text = cmb_COI000.SelectedValue.ToString();
            }
            else
            {
                txt_COIDF0.Text = "0";
            }
            TotalApache();
        } 

        /// <summary>
        /// Lists the stay's saved sheet ids in ascending order behind an empty placeholder with
        /// value "-1", and labels the sheets by position. For ids 15 and 22 the items are ("",
        /// "-1"), ("第1次评分表", "15") and ("第2次评分表", "22"). A sheet's label can change after a reload
        /// because numbering follows the id order.
        /// </summary>
        private void initselectBox() 
        { 
            string sql = "select id0000 from zs_apacye where zyid00=" + inpatient.InHospitalId + " order by id0000 asc"; 
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0]; 
            // The placeholder's empty name makes cmbSelect.Text empty when it is selected, which
            // btnSave_Click treats as a new sheet.
            List<NameValueEntity> data = new List<NameValueEntity>() { new NameValueEntity("", "-1") }; 
            if (dt.Rows.Count > 0) 
            { 
                int i = 0; 
                foreach (DataRow dr in dt.Rows) 
                { 
                    i++; 
                    data.Add(new NameValueEntity(string.Format("第{0}次评分表", i), dr["id0000"].ToString())); 
                } 
            } 
            // Binding a new data source changes the selection, which is why both callers detach
            // cmbSelect_SelectedValueChanged around this method. Name and Value become the display
            // and value members, so SelectedValue is the id string or "-1".
            this.cmbSelect.DataSource = data; 
            this.cmbSelect.DisplayMember = "Name"; 
            this.cmbSelect.ValueMember = "Value"; 
        } 

        /// <summary> 
        /// 窗体加载 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void CtrlApache_Load(object sender, EventArgs e) 
        { 
            // InitTxtBoxValue runs after InitCombox, so the point boxes end at "0" whatever the
            // list setup wrote into them.
            InitCombox();//初始化下拉列表
            InitTxtBoxValue();//初始化文本框的值 
            // Removing a delegate of the same method and target detaches the handler, and removing
            // one that is not attached does nothing, so the rebuild never triggers a sheet load.
            this.cmbSelect.SelectedValueChanged -= new EventHandler(cmbSelect_SelectedValueChanged);
            initselectBox();
            this.cmbSelect.SelectedValueChanged += new EventHandler(cmbSelect_SelectedValueChanged);
            // In mode "1" the stored id0000 is selected after the handler is reattached, so the
            // handler runs for that sheet. In any other mode the list keeps the selection it got
            // from binding.
            if (this.type == "1")
            {
                this.cmbSelect.SelectedValue = this.id0000.ToString();
            }
            // Adding and deleting stay disabled after every load.
            btnAdd.Enabled = false;
            btndelete.Enabled = false;
        }

        /// <summary> 
        /// 只允许输入数字 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void txt_DCW000_Leave(object sender, EventArgs e) 
        { 
            // Validates the weight when focus leaves its box. Empty or non-numeric text makes
            // double.Parse throw; the box is then reset to "0" and focus returns to it, so the
            // user cannot leave with an unparseable weight.
            try 
            { 
                // The parsed value is discarded; the parse only validates the text, and
                // TotalApache converts the text again.
                double i = double.Parse(txt_DCW000.Text); 
                TotalApache(); 
            } 
            catch 
            { 
                MessageBox.Show("只允许输入数字！"); 
                txt_DCW000.Text = "0"; 
                txt_DCW000.Focus(); 
            } 
        }

        /// <summary> 
        /// 计算总分 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Same validation and recalculation as the weight box's Leave handler, triggered by
            // the button.
            try
            {
                double i = double.Parse(txt_DCW000.Text);
                TotalApache();
            }
            catch
            {
                MessageBox.Show("只允许输入数字！");
                txt_DCW000.Text = "0";
                txt_DCW000.Focus();
            }
        }

        /// <summary> 
        /// 验证表单 
        /// </summary> 
        /// <returns></returns> 
        private bool CheckForm() 
        { 
            // Checks all seventeen lists in a fixed order and stops at the first one still on
            // "-1", focusing it so the user sees which entry is missing. The method assumes every
            // list has a non-null SelectedValue, as it has after binding.
            if (cmb_ADO200.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_ADO200.Focus(); 
                return false; 
            } 
            if (cmb_AGE000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_AGE000.Focus(); 
                return false; 
            } 
            if (cmb_COI000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_COI000.Focus(); 
                return false; 
            } 
            if (cmb_DMXYPH.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_DMXYPH.Focus(); 
                return false; 
            } 
            if (cmb_GCS000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_GCS000.Focus(); 
                return false; 
            } 
            if (cmb_HCO300.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_HCO300.Focus(); 
                return false; 
            } 
            if (cmb_HT0000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_HT0000.Focus(); 
                return false; 
            } 
            if (cmb_HXPL00.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_HXPL00.Focus(); 
                return false; 
            } 
            if (cmb_MMHG00.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_MMHG00.Focus(); 
                return false; 
            } 
            if (cmb_PAO200.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_PAO200.Focus(); 
                return false; 
            } 
            if (cmb_SC0000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_SC0000.Focus(); 
                return false; 
            } 
            if (cmb_SC0100.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_SC0100.Focus(); 
                return false; 
            } 
            if (cmb_SERUMP.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_SERUMP.Focus(); 
                return false; 
            } 
            if (cmb_SERUMS.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_SERUMS.Focus(); 
                return false; 
            } 
            if (cmb_TW0000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_TW0000.Focus(); 
                return false; 
            } 
            if (cmb_WBC000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_WBC000.Focus(); 
                return false; 
            } 
            if (cmb_XL0000.SelectedValue.ToString() == "-1") 
            { 
                MessageBox.Show("数据不完整！"); 
                cmb_XL0000.Focus(); 
                return false; 
            } 
            return true; 
        } 

        /// <summary> 
        /// 保存APACHE记录 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each measurement is stored twice: the list's visible text and the integer points
            // from its box. This keeps the chosen range alongside the score.
            ZS_APACYE zs_apacye = new ZS_APACYE();//新建ZS_APACYE 
            zs_apacye.Zyid00 = inpatient.InHospitalId;//住院标识 
            zs_apacye.Ado200 = cmb_ADO200.Text;//动脉血肺泡氧分压之差文本 
            // Empty point text leaves Ado2df, Agedf0 and Apadf0 unset. The later conversions have
            // no such guard and rely on the boxes holding integer text, which every reset path
            // keeps.
            if (txt_ADO2DF.Text.Length > 0) 
            { 
                zs_apacye.Ado2df = Convert.ToInt32(txt_ADO2DF.Text);//动脉血肺泡氧分压之差 
            } 
            zs_apacye.Age000 = cmb_AGE000.Text;//年龄评分文本 
            if (txt_AGEDF0.Text.Length > 0) 
            { 
                zs_apacye.Agedf0 = Convert.ToInt32(txt_AGEDF0.Text);//年龄评分 
            } 
            if (txt_APADF0.Text.Length > 0) 
            { 
                zs_apacye.Apadf0 = Convert.ToInt32(txt_APADF0.Text);//APACHE分值 
            } 
            zs_apacye.Coi000 = cmb_COI000.Text;//慢性健康水平文本 
            // Coidf0 comes from the list's SelectedValue rather than from txt_COIDF0. Empty list
            // text stores 0, and a selected value "5" stores 5.
            zs_apacye.Coidf0 = cmb_COI000.Text.Length > 0 ? Convert.ToInt32(cmb_COI000.SelectedValue.ToString()) : 0;//慢性健康水平值 
            // The weight is saved as the raw text that passed the double.Parse check, not as a
            // number.
            zs_apacye.Dcw000 = txt_DCW000.Text;//诊断权重 
            zs_apacye.Dmxyph = cmb_DMXYPH.Text;//动脉pH文本 
            zs_apacye.Dmxydf = Convert.ToInt32(txt_DMXYDF.Text);//动脉 
            zs_apacye.Gcs000 = cmb_GCS000.Text;//格拉斯哥评分文本 
            zs_apacye.Gcsdf0 = Convert.ToInt32(txt_GCSDF0.Text);//格拉斯哥评分值 
            zs_apacye.Hco300 = cmb_HCO300.Text;//HCO3 文本 
            zs_apacye.Hco3df = Convert.ToInt32(txt_HCO3DF.Text);//HCO3 
            zs_apacye.Hlpldf = Convert.ToInt32(txt_HLPLDF.Text);//呼吸频率值 
            zs_apacye.Hxpl00 = cmb_HXPL00.Text;//呼吸频率文本 
            zs_apacye.Ht0000 = cmb_HT0000.Text;//血细胞容积测定文本 
            zs_apacye.Htdf00 = Convert.ToInt32(txt_HTDF00.Text);//血细胞压积测定值 
            zs_apacye.Mmhg00 = cmb_MMHG00.Text;//动脉平均压文本 
            zs_apacye.Mmhgdf = Convert.ToInt32(txt_MMHGDF.Text);//动脉平均压值 
            zs_apacye.Pao200 = cmb_PAO200.Text;//PaO2文本 
            zs_apacye.Pao2df = Convert.ToInt32(txt_PAO2DF.Text);//PaO2值 
            // Both percentages are saved exactly as displayed, either the formatted percentage or
            // "0".
            zs_apacye.Pdr000 = txt_PDR000.Text;//死亡比率文本 
            zs_apacye.Pdra00 = txt_PDRA00.Text;//修正后的死亡比率文本 
            zs_apacye.Sc0000 = cmb_SC0000.Text;//血清肌酐文本 
            zs_apacye.Sc00df = Convert.ToInt32(txt_SC00DF.Text);//血清肌酐 
            zs_apacye.Sc0100 = cmb_SC0100.Text;//肌酐文本 
            zs_apacye.Sc01df = Convert.ToInt32(txt_SC01DF.Text);//肌酐值 
            zs_apacye.Serump = cmb_SERUMP.Text;//血清钾文本 
            zs_apacye.Serpdf = Convert.ToInt32(txt_SERPDF.Text);//血清钾文本值 
            zs_apacye.Serums = cmb_SERUMS.Text;//血清钠文本 
            zs_apacye.Sersdf = Convert.ToInt32(txt_SERSDF.Text);//血清钠文 
            zs_apacye.Tw0000 = cmb_TW0000.Text;//体温文本 
            zs_apacye.Twdf00 = Convert.ToInt32(txt_TWDF00.Text);//t体温值 
            zs_apacye.Wbc000 = cmb_WBC000.Text;//白细胞计文本 
            zs_apacye.Wbcdf0 = Convert.ToInt32(txt_WBCDF0.Text);//白细胞计数值 
            zs_apacye.Xl0000 = cmb_XL0000.Text;//心率文本 
            zs_apacye.Xldf00 = Convert.ToInt32(txt_XLDF00.Text);//心率 
 
            // Non-empty cmbSelect text means a saved sheet is shown, and its value is that row's
            // id. The placeholder's empty text leads to the insert branch.
            if (cmbSelect.Text.Trim() != "")//新建时返回的id 
            { 
                zs_apacye.Id0000 = Convert.ToInt32(cmbSelect.SelectedValue.ToString()); 
                // The update's condition binds :Id00 to the sheet id, so only that row is
                // targeted. The success message appears only when the update reports true.
                if (Update(zs_apacye, "Id0000=:Id00", new OracleParameter(":Id00", zs_apacye.Id0000.Value))) 
                { 
                    MessageBox.Show("保存成功！"); 
                } 
            } 
            else 
            { 
                // The id is drawn from the sequence before the insert, so the entity carries its
                // key into CommonHandler.Insert.
                zs_apacye.Id0000 = CommonHandler.NextSequenceNumber("SQ_ZS_APACYE_ID0000"); 
                if (CommonHandler.Insert(zs_apacye)) 
                { 
                    MessageBox.Show("保存成功！"); 
                } 
            } 
            // Rebuilds the sheet list with the change handler detached, so the new sheet appears
            // without a load firing during binding.
            this.cmbSelect.SelectedValueChanged -= new EventHandler(cmbSelect_SelectedValueChanged);
            initselectBox(); 
            this.cmbSelect.SelectedValueChanged += new EventHandler(cmbSelect_SelectedValueChanged);
            // The reselection runs with the handler attached, so the chosen sheet is loaded again.
            // Mode "1" returns to id0000 even after an insert.
            if (this.type == "1")
            {
                this.cmbSelect.SelectedValue = this.id0000.ToString();
            }
            else
            {
                // The last item holds the highest id because the query sorts ascending; it is the
                // new row when the sequence gave it the largest id. After an update in this mode,
                // the selection also moves to the last sheet. With only the placeholder present,
                // Count - 1 is 0.
                this.cmbSelect.SelectedIndex = cmbSelect.Items.Count - 1;
            }
        }

        #endregion
    }
} 
