/*
 * Backs a scoring form: it loads a ZS_APACYE row into paired combo boxes and score text boxes,
 * recomputes an item's score from range tables when the user types a value, deletes a row, and
 * prints the current row through a FastReport template. cmbSelect drives the shared state: its
 * handler loads the chosen record into commonApacye, which CreateTableByModel later reads for
 * printing, and clears it when the -1 entry is chosen. Each TextUpdate handler passes its combo
 * box, score box and a value-type key to SeTextBoxValue, which looks the value up in
 * commonValueList and then calls TotalApache. The generic Update builds an Oracle UPDATE statement
 * by reflection from an entity's non-null properties.
 */
using Medical.Common.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Entity;
using Medical.Common.Handler;
using Medical.Entity.Common;
using Medical.Entity.Resident;

namespace Medical.Resident.Inpatient
{
    public partial class CtrlApache : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 更新指定对象并保存到数据库中
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="model">要更新的对象</param>
        /// <param name="whereCondition">查询条件</param>
        /// <param name="whereParas">查询条件参数</param>
        /// <returns>执行更新是否成功</returns>
        private bool Update<T>(T model, string whereCondition, params OracleParameter[] whereParas) where T : new()
        {
            //获取表名
            string[] modelFullName = model.ToString().Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            // The table name is the text after the last dot of model.ToString(); for a type that
            // does not override ToString this is its full name, so A.B.ZS_APACYE gives ZS_APACYE.
            string tableName = modelFullName[modelFullName.Length - 1];

            #region 获取条件
            // Adds "where " only when the trimmed condition does not already start with it, in any
            // case; a null condition produces no where clause at all.
            string whereStr = whereCondition == null || whereCondition.Trim().ToLower().IndexOf("where ") == 0 ? "" : "where ";

            List<OracleParameter> listParams = new List<OracleParameter>();

            #region 获取SQL拼写参数和对应value
            // Each public property with a non-null value becomes one "name = :name" pair; null
            // properties are left out, so those columns keep their stored values.
            StringBuilder cols = new StringBuilder();
            bool first = true;
            foreach (System.Reflection.PropertyInfo p in model.GetType().GetProperties())
            {
                object obj = p.GetValue(model, null);
                // Value-type properties are never null here, so they are always written, including
                // zeros.
                if (obj != null)
                {
                    //支持时间字段
                    if (obj.GetType() == typeof(DateTime) && (DateTime)obj == DateTime.MinValue)
                    {
                        // DateTime.MinValue marks a column to be set to the database time; no
                        // parameter is added for it.
                        cols.Append((first ? "" : ", ") + "\"" + p.Name + "\" = sysdate");
                    }
                    else
                    {
                        // The parameter name matches the placeholder so OracleClient can bind it
                        // by name.
                        cols.Append((first ? "" : ", ") + p.Name + " = :" + p.Name);
                        listParams.Add(new OracleParameter(":" + p.Name, obj));
                    }
                    // The flag keeps a comma from being placed before the first pair.
                    if (first) first = false;
                }
            }
            #endregion

            //添加where后的条件列
            if (whereParas != null)
            {
                // Caller-supplied parameters for the where clause are appended after the SET
                // parameters.
                foreach (OracleParameter p in whereParas)
                {
                    listParams.Add(p);
                }
            }
            #endregion

            // Returns true only when at least one row was affected.
            return OracleDataAccess.ExecuteNoneQuery("update " + tableName + " set " + cols.ToString()
                    + " " + whereStr + whereCondition, listParams.ToArray()) > 0;


        }



        /// <summary>
        /// Score ranges for every item; SeTextBoxValue filters them by ValueType and then by the
        /// typed value.
        /// </summary>
        List<MaxMinValueEntity> commonValueList;

        /// <summary>
        /// When set, the selection handler disables save, exit, add and delete after every
        /// selection change.
        /// </summary>
        private bool commonreadonly;

        private void cmbSelect_SelectedValueChanged(object sender, EventArgs e)
        {
            // "-1" is the entry that means no saved record; any other value is parsed as the row's
            // Id0000.
            if (cmbSelect.SelectedValue.ToString().Trim() != "-1")
            {
                int id = Convert.ToInt32(cmbSelect.SelectedValue.ToString());

                ZS_APACYE model = CommonHandler.GetModel<ZS_APACYE>("Id0000=:Id0000", new OracleParameter(":Id0000", id));
                // commonApacye is replaced even when no row is found, so printing then has nothing
                // to show.
                commonApacye = model;
                if (model != null)
                {
                    // Null fields are shown as a single space.
                    cmb_ADO200.Text = model.Ado200 == null ? " " : model.Ado200;
                    txt_ADO2DF.Text = model.Ado2df == null ? " " : model.Ado2df.ToString();
                    cmb_AGE000.Text = model.Age000 == null ? " " : model.Age000;
                    txt_AGEDF0.Text = model.Agedf0 == null ? " " : model.Agedf0.ToString(); ;
                    cmb_COI000.Text = model.Coi000 == null ? " " : model.Coi000;
                    txt_COIDF0.Text = model.Coidf0 == null ? " " : model.Coidf0.ToString(); ;
                    cmb_DMXYPH.Text = model.Dmxyph == null ? " " : model.Dmxyph;
                    txt_DMXYDF.Text = model.Dmxydf == null ? " " : model.Dmxydf.ToString();
                    cmb_GCS000.Text = model.Gcs000 == null ? " " : model.Gcs000;
                    txt_GCSDF0.Text = model.Gcsdf0 == null ? " " : model.Gcsdf0.ToString(); ;
                    cmb_HCO300.Text = model.Hco300 == null ? " " : model.Hco300;
                    txt_HCO3DF.Text = model.Hco3df == null ? " " : model.Hco3df.ToString(); ;
                    cmb_HT0000.Text = model.Ht0000 == null ? " " : model.Ht0000;
                    txt_HTDF00.Text = model.Htdf00 == null ? " " : model.Htdf00.ToString();
                    cmb_HXPL00.Text = model.Hxpl00 == null ? " " : model.Hxpl00;
                    txt_HLPLDF.Text = model.Hlpldf == null ? " " : model.Hlpldf.ToString();
                    cmb_MMHG00.Text = model.Mmhg00 == null ? " " : model.Mmhg00;
                    txt_MMHGDF.Text = model.Mmhgdf == null ? " " : model.Mmhgdf.ToString();
                    cmb_PAO200.Text = model.Pao200 == null ? " " : model.Pao200;
                    txt_PAO2DF.Text = model.Pao2df == null ? " " : model.Pao2df.ToString();
                    cmb_SC0000.Text = model.Sc0000 == null ? " " : model.Sc0000;
                    txt_SC00DF.Text = model.Sc00df == null ? " " : model.Sc00df.ToString();
                    cmb_SC0100.Text = model.Sc0100 == null ? " " : model.Sc0100;
                    txt_SC01DF.Text = model.Sc01df == null ? " " : model.Sc01df.ToString();
                    cmb_SERUMP.Text = model.Serump == null ? " " : model.Serump;
                    txt_SERPDF.Text = model.Serpdf == null ? " " : model.Serpdf.ToString();
                    cmb_SERUMS.Text = model.Serums == null ? " " : model.Serums;
                    txt_SERSDF.Text = model.Sersdf == null ? " " : model.Sersdf.ToString();
                    cmb_TW0000.Text = model.Tw0000 == null ? " " : model.Tw0000;
                    txt_TWDF00.Text = model.Twdf00 == null ? " " : model.Twdf00.ToString();
                    cmb_WBC000.Text = model.Wbc000 == null ? " " : model.Wbc000;
                    txt_WBCDF0.Text = model.Wbcdf0 == null ? " " : model.Wbcdf0.ToString();
                    cmb_XL0000.Text = model.Xl0000 == null ? " " : model.Xl0000;
                    txt_XLDF00.Text = model.Xldf00 == null ? " " : model.Xldf00.ToString();

                    // These four are assigned directly, without the single-space substitution used
                    // above.
                    txt_APADF0.Text = model.Apadf0.ToString();
                    txt_PDR000.Text = model.Pdr000;
                    txt_PDRA00.Text = model.Pdra00;
                    txt_DCW000.Text = model.Dcw000;
                }

                // Add and delete are enabled whenever a record id is selected, even if no row was
                // found.
                btnAdd.Enabled = true;

                btndelete.Enabled = true;
            }
            else
            {
                // Choosing "-1" resets the form and the current record, so print and delete have
                // nothing to act on.
                ClearSelectBox();

                commonApacye = null;

                btnAdd.Enabled = false;

                btndelete.Enabled = false;
            }

            // Read-only mode overrides the button states set above.
            if (commonreadonly)
            {
                btnSave.Enabled = false;
                btnExit.Enabled = false;
                btnAdd.Enabled = false;
                btndelete.Enabled = false;
            }

        }

        private void ClearSelectBox()
        {
            // Index -1 leaves each combo box with no selected item.
            cmb_ADO200.SelectedIndex = -1;
            cmb_AGE000.SelectedIndex = -1;
            cmb_COI000.SelectedIndex = -1;
            cmb_DMXYPH.SelectedIndex = -1;
            cmb_GCS000.SelectedIndex = -1;
            cmb_HCO300.SelectedIndex = -1;
            cmb_HT0000.SelectedIndex = -1;
            cmb_HXPL00.SelectedIndex = -1;
            cmb_MMHG00.SelectedIndex = -1;
            cmb_PAO200.SelectedIndex = -1;
            cmb_SC0000.SelectedIndex = -1;
            cmb_SC0100.SelectedIndex = -1;
            cmb_SERUMP.SelectedIndex = -1;
            cmb_SERUMS.SelectedIndex = -1;
            cmb_TW0000.SelectedIndex = -1;
            cmb_WBC000.SelectedIndex = -1;
            cmb_XL0000.SelectedIndex = -1;

            // The four summary boxes are reset to "0" rather than emptied.
            txt_APADF0.Text = "0";
            txt_PDR000.Text = "0";
            txt_PDRA00.Text = "0";
            txt_DCW000.Text = "0";
            ClearCtrlValue();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Selecting the first entry raises cmbSelect_SelectedValueChanged when the index
            // actually changes; if that entry's value is -1 the form is cleared.
            cmbSelect.SelectedIndex = 0;
        }

        private void btndelete_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("确实要删除当前评分表吗？", "删除评分表确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row is deleted only after confirmation and only when a record id, not "-1",
                // is selected; int.Parse throws if the value is not an integer.
                if (cmbSelect.SelectedValue.ToString() != "-1")
                {
                    string sql = "delete from ZS_APACYE where ID0000=" + int.Parse(cmbSelect.SelectedValue.ToString());
                    int myrow = OracleDataAccess.ExecuteNoneQuery(sql);
                    initselectBox();
                    // Set after initselectBox so the current record is null once the reload
                    // finishes.
                    commonApacye = null;
                }
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown by the handler is swallowed, so the click never reports an
                // error.
                exitHandler(null, null);
            }
            catch (Exception)
            {
            }
        }

        private void buttonItemPrint_Click(object sender, EventArgs e)
        {
            DataTable tableMain = CreateTableByModel();
            // A null table means no current record; otherwise the table holds exactly one row.
            if (tableMain != null && tableMain.Rows.Count > 0)
            {
                FastReport.Report frxReport = new FastReport.Report();
                frxReport.Load(Application.StartupPath + ".\\FrxReport\\ApachiII评分表.frx");
                // "tableMain" is the data source name registered with the report.
                frxReport.RegisterData(tableMain, "tableMain");
                frxReport.Show();
            }
            else
            {
                MessageBox.Show("请先进行保存。");
            }
        }

        /// <summary>
        /// Static, so its value is shared by every CtrlApache instance; it fills the cbzd00 column
        /// of the print table.
        /// </summary>
        private static string currentzd = string.Empty;

        private DataTable CreateTableByModel()
        {
            // Without a loaded record there is nothing to print.
            if (commonApacye == null) return null;

            System.Reflection.PropertyInfo[] objInfos = commonApacye.GetType().GetProperties();
            DataTable tableMain = new DataTable();
            for (int i = 0; i < objInfos.Length; i++)
            {
                // One column per public property of the record, named as the property, followed by
                // five patient columns.
                tableMain.Columns.Add(objInfos[i].Name);
            }
            tableMain.Columns.Add("xm0000");
            tableMain.Columns.Add("xb0000");
            tableMain.Columns.Add("nl0000");
            tableMain.Columns.Add("zyh000");
            tableMain.Columns.Add("cbzd00");
            DataRow row = tableMain.NewRow();
            for (int i = 0; i < objInfos.Length; i++)
            {
                // Columns added by name alone are string columns, so each value is stored as text.
                row[objInfos[i].Name] = objInfos[i].GetValue(commonApacye, null);
            }
            row["xm0000"] = inpatient.Name;
            row["xb0000"] = inpatient.Gender;
            row["nl0000"] = inpatient.Brnl00;
            row["zyh000"] = inpatient.InHospitalNumber;
            row["cbzd00"] = currentzd;

            tableMain.Rows.Add(row);
            return tableMain;
        }

        /// <summary>
        /// The record last loaded by the selection handler; null when none is selected.
        /// </summary>
        private ZS_APACYE commonApacye;

        #region 发生改变修改数值
        /// <summary>
        /// TextUpdate is raised by user typing, so text set while loading a record does not
        /// recompute scores.
        /// </summary>
        private void cmb_TW0000_TextUpdate(object sender, EventArgs e)
        {
            // This item uses the key "TW" rather than its control suffix.
            SeTextBoxValue(txt_TWDF00, "TW", cmb_TW0000);
        }

        private void cmb_MMHG00_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_MMHGDF, "MMHG00", cmb_MMHG00);
        }
        private void cmb_XL0000_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_XLDF00, "XL0000", cmb_XL0000);
        }

        private void cmb_HXPL00_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_HLPLDF, "HXPL00", cmb_HXPL00);
        }

        private void cmb_DMXYPH_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_DMXYDF, "DMXYPH", cmb_DMXYPH);
        }

        private void cmb_SERUMS_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_SERSDF, "SERUMS", cmb_SERUMS);
        }


        private void SeTextBoxValue(TextBox txtctrl, string valuttype, ComboBox cmbctrl)
        {
            double d = 0.0d; //当前选择值
            // Text that is not a number scores "0".
            if (!double.TryParse(cmbctrl.Text, out d))
            {
                txtctrl.Text = "0";
            }
            else
            {
                // Keeps only the ranges for this item; bounds are inclusive on both ends.
                List<MaxMinValueEntity> newList = commonValueList.FindAll(c => (c.ValueType == valuttype));
                //获取最大最小值范围
                List<MaxMinValueEntity> range = newList.FindAll(s => d >= s.MinValue && d <= s.MaxValue);
                if (range == null) txtctrl.Text = "0";
                else if (range.Count == 1) txtctrl.Text = range[0].Result.ToString();
                else
                {
                    // With overlapping ranges, the first match with IsEqual set wins; for ranges
                    // [0,10] and [10,20], the value 10 matches both and the one flagged IsEqual
                    // decides. With no match, or no IsEqual among several, the box keeps its
                    // previous score.
                    for (int i = 0; i < range.Count; i++)
                    {
                        if (range[i].IsEqual)
                        {
                            txtctrl.Text = range[i].Result.ToString();
                            break;
                        }
                    }
                }
            }
            // Runs after every lookup, including the "0" case, so the total follows each edit.
            TotalApache();
        }




        private void cmb_SERUMP_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_SERPDF, "SERUMP", cmb_SERUMP);
        }

        private void cmb_HT0000_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_HTDF00, "HT0000", cmb_HT0000);
        }

        private void cmb_WBC000_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_WBCDF0, "WBC000", cmb_WBC000);
        }

        private void cmb_GCS000_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_GCSDF0, "GCS000", cmb_GCS000);
        }

        private void cmb_AGE000_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_AGEDF0, "AGE000", cmb_AGE000);
        }

        private void cmb_ADO200_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_ADO2DF, "ADO200", cmb_ADO200);
        }

        private void cmb_PAO200_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_PAO2DF, "PAO200", cmb_PAO200);
        }

        private void cmb_HCO300_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_HCO3DF, "HCO300", cmb_HCO300);
        }

        private void cmb_SC0000_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_SC00DF, "SC0000", cmb_SC0000);
        }

        private void cmb_SC0100_TextUpdate(object sender, EventArgs e)
        {
            SeTextBoxValue(txt_SC01DF, "SC0100", cmb_SC0100);
        }
        #endregion




    }


}
