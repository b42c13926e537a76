/*
 * Loads one inpatient's record into an edit form and writes changes back to three tables in a
 * single transaction. On Load the combo lists are filled, Hashtables are attached to the
 * dictionary selectors, ini-driven enabling runs, and BindData copies the BM_BRXXB0 row and the
 * ZS_BLXX01 YERYLX into the controls. Saving runs CheckData first; if it passes, three
 * parameterised updates run together. The address selectors' handlers copy province, city, county
 * and postcode into their boxes and trim the suffix. Age is recomputed as whole months divided by
 * 12.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Control.DictionarySelector;
using Medical.Common.Util;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 编辑病人信息窗体，可以修改或修改病人信息
    /// </summary>
    public partial class FrmInpatientInfo : Form
    {
        private System.ComponentModel.IContainer components = null;
         
        #region 全局变量

        /** 住院患者信息实体 */
        InpatientEntity inpatient = null;
        #endregion
        /// <summary>
        /// Each Hashtable is handed to a dictionary selector as its ReturnObject in
        /// FrmInpatientInfo_Load. The OnValueChanged handlers then read the chosen entry's columns
        /// from it by key, such as SF0000 or DZQC00.
        /// </summary>
        Hashtable returnHyzk = new Hashtable();
        Hashtable returnZy = new Hashtable();
        Hashtable returnMz = new Hashtable();
        Hashtable returnGj = new Hashtable();
        Hashtable returnLxrgx = new Hashtable();
        Hashtable returnDz = new Hashtable(); 
        Hashtable returnxzz = new Hashtable();
        Hashtable returnCssf = new Hashtable();
        Hashtable returnJg = new Hashtable();
        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="Entity"></param>
        public FrmInpatientInfo(InpatientEntity Entity)
        {
            InitializeComponent();
            // Only the reference is kept. BindData and btnSave_Click read Id, InHospitalId and
            // InHospitalNumber from it, so all of them need it to be non-null.
            inpatient = Entity;
            
        }

        /// <summary>
        /// 窗体初始化 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmInpatientInfo_Load(object sender, EventArgs e) 
        {
            try
            {
                // The combo lists are filled first so that BindData, which runs last, can select
                // items in them. Reversing the order would leave the selections unmatched.
                SetComboxData();
                txtHyzk.ReturnObject = returnHyzk;
                txtZy.ReturnObject = returnZy;
                txtMz.ReturnObject = returnMz;
                txtGj.ReturnObject = returnGj;
                txtLxrgx.ReturnObject = returnLxrgx;
                txtxzz.ReturnObject = returnxzz;
                // txtxzs and txtxzx share the same returnCssf object, so a pick in either selector
                // is visible through both ReturnObject properties.
                txtxzs.ReturnObject = returnCssf;
                txtxzx.ReturnObject = returnCssf;
                txtjg.ReturnObject = returnJg;
                // SetStatue enables the controls listed in zybrxx.ini before BindData fills them
                // with the stored record.
                SetStatue();
                BindData();
            }
            catch(Exception ex)
            {
                // Any failure while loading is logged and shown, and the form stays open with
                // whatever was filled in before the exception.
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "修改住院病人信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }     
        }

        /// <summary>
        /// 保存病人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string sqlPat = string.Empty;
            string sqlBabyInfo = string.Empty;
            string sqlSendChild = string.Empty;
            // AalrySql and lstDicPara are parallel lists: the parameter dictionary at index i
            // belongs to the statement at index i. Each Add pair must therefore stay together and
            // in step.
            ArrayList AalrySql = new ArrayList();
            Dictionary<string, object> dicSql;
            Dictionary<string, object> dicS;
            Dictionary<string, object> dicb;
            List<Dictionary<string, object>> lstDicPara = new List<Dictionary<string, object>>();

            try
            {
                //判断身份证校验身份证 
                if (!CheckData())
                    return;
                #region BagSql
                dicSql = new Dictionary<string, object>();
                dicSql.Add("XM0000", txtXM.Text.Trim());
                dicSql.Add("XB0000", txtXB.Text);
                // The birth date is written as an eight-digit yyyyMMdd string taken from the
                // picker's Value, the same layout BindData expects in BRCSRQ.
                dicSql.Add("CSRQ00", txtCsrq.Value.ToString("yyyyMMdd"));
                dicSql.Add("YBKH00", txtybkh.Text.Trim());
                // This row is matched on both the admission id and the patient id. The BM_BRXXB0
                // update below matches on the patient id alone.
                dicSql.Add("ZYID00", inpatient.InHospitalId);
                dicSql.Add("BRID00", inpatient.Id);
                sqlPat = "update ZY_BRXXB0 set XM0000 = :XM0000,XB0000 = :XB0000,CSRQ00 = :CSRQ00,YBKH00 = :YBKH00";
                sqlPat += " where ZYID00 = :ZYID00 AND BRID00 = :BRID00";
                AalrySql.Add(sqlPat);
                lstDicPara.Add(dicSql);
                #endregion
                #region BLXX
                // The master patient row receives every editable field as plain text and is keyed
                // only by BRID00.
                dicS = new Dictionary<string, object>();
                dicS.Add("BRXM00", txtXM.Text.Trim());
                dicS.Add("BRXB00", txtXB.Text);
                dicS.Add("BRCSRQ", txtCsrq.Value.ToString("yyyyMMdd"));
                dicS.Add("BRHYZK", txtHyzk.Text.Trim());
                dicS.Add("BRZY00", txtZy.Text.Trim());
                dicS.Add("BRMZ00", txtMz.Text.Trim());
                dicS.Add("BRGJ00", txtGj.Text.Trim());
                dicS.Add("MRN000", txtBah.Text.Trim());
                // Certificate type, blood type and the other combo fields are stored by their
                // displayed Text, and BindData selects them back by that same text.
                dicS.Add("BRZJLX", cmbZJLX.Text.Trim());
                dicS.Add("BRZJBH", txtZJHM.Text.Trim());
                dicS.Add("BRLXXM", txtLxr.Text.Trim());
                dicS.Add("BRLXGX", txtLxrgx.Text.Trim());
                dicS.Add("BRLXDZ", txtLXRDZ1.Text.Trim());
                dicS.Add("BRLXDH", txtxzdh.Text.Trim());
                dicS.Add("YBKH00", txtybkh.Text.Trim());
                dicS.Add("BRXX00", cmbXx.Text.Trim());
                dicS.Add("TYDWMC", txtGzdw.Text.Trim());
                dicS.Add("BRZTQK", txtztqk.Text.Trim());
                dicS.Add("TYDWYB", txtdwbm.Text.Trim());
                dicS.Add("BRXZSF", txtxzz.Text.Trim());
                dicS.Add("BRXZS0", txtxzs.Text.Trim());
                dicS.Add("BRXZZ0", txtxzx.Text.Trim());
                dicS.Add("BRXZDZ", txtxzz1.Text.Trim());
                dicS.Add("BRYB00", txtxzyb.Text.Trim());
                dicS.Add("JG0000", txtjg.Text.Trim());
                dicS.Add("BRID00", inpatient.Id);
                sqlBabyInfo = @"update BM_BRXXB0 set BRXM00 = :BRXM00,BRXB00 = :BRXB00,BRCSRQ = :BRCSRQ,
                                BRHYZK = :BRHYZK,BRZY00 = :BRZY00,BRMZ00=:BRMZ00,BRGJ00 = :BRGJ00,
                                MRN000 = :MRN000,BRZJLX = :BRZJLX,BRZJBH = :BRZJBH,
                                BRLXXM = :BRLXXM,BRLXGX = :BRLXGX,BRLXDZ = :BRLXDZ,BRLXDH = :BRLXDH,
                                YBKH00 = :YBKH00,BRXX00 = :BRXX00,TYDWMC = :TYDWMC,
                                BRZTQK=:BRZTQK,TYDWYB = :TYDWYB,BRXZSF = :BRXZSF,BRXZS0 = :BRXZS0,
                                BRXZZ0=:BRXZZ0,BRXZDZ = :BRXZDZ,BRYB00 = :BRYB00,JG0000 = :JG0000";
                sqlBabyInfo += " where BRID00 = :BRID00";

                // The SM4 key for this patient's encrypted fields is the OtherTool.MD5Encrypt32
                // result of the inpatient number, so the same number always gives the same key.
                string mrNo = OtherTool.MD5Encrypt32(inpatient.InHospitalNumber);
                string ZJHM_ENCRY = SMEncryption.SM4EncryptBase64_ECB(txtZJHM.Text.Trim(), mrNo);
                string LXR_LXDH_ENCRY = SMEncryption.SM4EncryptBase64_ECB(txtxzdh.Text.Trim(), mrNo);
                string LXR_LXDZ_ENCRY = SMEncryption.SM4EncryptBase64_ECB(txtLXRDZ1.Text.Trim(), mrNo);
                // Unlike the plain updates, the encrypted birth date is taken from the picker's
                // displayed Text, so its layout follows the control's display format rather than
                // yyyyMMdd.
                string CSRQ00_ENCRY = SMEncryption.SM4EncryptBase64_ECB(txtCsrq.Text.Trim(), mrNo);
                string YBKH00_ENCRY = SMEncryption.SM4EncryptBase64_ECB(txtybkh.Text.Trim(), mrNo);  

                AalrySql.Add(sqlBabyInfo);
                lstDicPara.Add(dicS);
                #endregion
                #region 住院病历信息
                dicb = new Dictionary<string, object>();
                // YERYLX stores the category name shown in cmbRylx, not its code. BindData
                // restores it by assigning that text back.
                dicb.Add("YERYLX", cmbRylx.Text.Trim());
                dicb.Add("ZJBH00", ZJHM_ENCRY);
                dicb.Add("LXDH00", LXR_LXDH_ENCRY);
                dicb.Add("LXDZ00", LXR_LXDZ_ENCRY);
                dicb.Add("CSRQ00", CSRQ00_ENCRY);
                dicb.Add("JZKH00", YBKH00_ENCRY);
                dicb.Add("ZYID00", inpatient.InHospitalId);
                // ZS_BLXX01 receives only the SM4 Base64 ciphertext of the ID number, phone,
                // address, birth date and card number, and is matched on ZYID00.
                sqlSendChild = "update ZS_BLXX01 set YERYLX=:YERYLX,ZJBH00=:ZJBH00,LXDH00=:LXDH00,LXDZ00=:LXDZ00,CSRQ00=:CSRQ00,JZKH00=:JZKH00 where ZYID00=:ZYID00";
                AalrySql.Add(sqlSendChild);
                lstDicPara.Add(dicb);
                #endregion
                // All three updates go through one ExecuteTransaction call, in this order:
                // admission row, patient master row, then ZS_BLXX01.
                OracleDataAccess.ExecuteTransaction(AalrySql, lstDicPara);
                MessageBox.Show("保存成功！", "修改住院病人信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
               
            }
            catch (Exception ex)
            {
                // Every exception in the try, from validation through the transaction, triggers
                // Rollback and is then rethrown.
                OracleDataAccess.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 根据出生日期计算年龄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCsrq_TextChanged(object sender, EventArgs e)
        { 
            // Age is whole months from the birth date to now, divided by 12 with integer division.
            // For example, 419 months gives 34 and 11 months gives 0.
            txtNl.Text = (int.Parse(DateDiff(txtCsrq.Value, System.DateTime.Now, 1))/12).ToString();
        }

        /// <summary>
        /// 取消保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 设置下拉菜单数据
        /// </summary>
        private void SetComboxData()
        {

            // cmbXx, cmbfb and cmbRylx bind NameValueEntity lists, which SetComboBoxIndex later
            // matches by Name.
            List<NameValueEntity> lsXx = CommonHandler.GetBasicDataByNameValue("XT_ZD0000", "", "VALUE0", "DM0000", "ZDBM00 LIKE 'XX0000%'");
            cmbXx.DataSource = lsXx;
            cmbXx.DisplayMember = "Name";
            cmbXx.ValueMember = "Value";

            // The insurance-category list binds directly to a DataTable, so its items are
            // DataRowView objects rather than NameValueEntity.
            DataTable yblx = OracleDataAccess.ExecuteDataSet("select YBMC00,YBLB00 from IC_YBBRLB  ").Tables[0];
            cmbxblx.DataSource = yblx;
            cmbxblx.DisplayMember = "YBMC00";
            cmbxblx.ValueMember = "YBLB00";

            List<NameValueEntity> lsFb = CommonHandler.GetBasicDataByNameValue("BM_BRFBB0", "", "FBMC00", "FBBH00", "SFYX00='Y'");
            cmbfb.DataSource = lsFb;
            cmbfb.DisplayMember = "Name";
            cmbfb.ValueMember = "Value";
            // Only rows with SFYX00 = 'Y' are offered, and nothing is selected until BindData sets
            // SelectedValue from FBBH00.
            cmbfb.SelectedIndex = -1;
            // The fixed list carries codes 0–4 and 9. Its first entry has an empty name with value
            // "0" and is selected by default, so a record without a stored type shows blank.
            NameValueEntity[] ryLx = { new NameValueEntity("", "0"), new NameValueEntity("正常新生儿", "1"), new NameValueEntity("早产儿", "2") ,
                                         new NameValueEntity("有疾病新生儿", "3"), new NameValueEntity("非无菌分娩", "4"), new NameValueEntity("其它", "9")};
            cmbRylx.DataSource = ryLx;
            cmbRylx.DisplayMember = "Name";
            cmbRylx.ValueMember = "Value";
            cmbRylx.SelectedIndex = 0;
        }
        /// <summary>
        /// 生成界面展现的记录
        /// </summary>
        private void BindData()
        {
            // The patient id is embedded as a quoted literal with single quotes doubled. Only the
            // first returned row fills the form; with no row the controls keep their defaults, but
            // the YERYLX lookup below still runs.
            string sqlStr = " select * from BM_BRXXB0 A where brid00='" + (inpatient.Id + "").Replace("'", "''") + "'";
            DataSet ds = OracleDataAccess.ExecuteDataSet(sqlStr.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                txtXM.Text = Convert.ToString(row["BRXM00"]).Trim();
                SetComboBoxIndex(txtXB, Convert.ToString(row["BRXB00"]).Trim());
                // BRCSRQ is read as yyyyMMdd: characters 0–3, 4–5 and 6–7 are joined with dashes
                // before Convert.ToDateTime. A value shorter than eight characters, or one that is
                // not a valid date, throws and ends the load in FrmInpatientInfo_Load's catch.
                txtCsrq.Value = Convert.ToDateTime(Convert.ToString(row["BRCSRQ"]).Trim().Substring(0, 4) + "-" + Convert.ToString(row["BRCSRQ"]).Trim().Substring(4, 2) + "-" + Convert.ToString(row["BRCSRQ"]).Trim().Substring(6, 2));
                txtNl.Text = (int.Parse(DateDiff(txtCsrq.Value, System.DateTime.Now, 1))/12).ToString();
                txtHyzk.Text = Convert.ToString(row["BRHYZK"]).Trim();
                txtZy.Text = Convert.ToString(row["BRZY00"]).Trim();
                txtMz.Text = Convert.ToString(row["BRMZ00"]).Trim();
                txtGj.Text = Convert.ToString(row["BRGJ00"]).Trim();
                // Fee type is selected by its code in FBBH00, unlike the text-matched combos.
                cmbfb.SelectedValue = row["FBBH00"];
                txtBah.Text = Convert.ToString(row["MRN000"]).Trim(); 
                SetComboBoxIndex(cmbZJLX, Convert.ToString(row["BRZJLX"]).Trim());
                txtZJHM.Text = Convert.ToString(row["BRZJBH"]).Trim();
                txtLxr.Text = Convert.ToString(row["BRLXXM"]).Trim();
                txtLxrgx.Text = Convert.ToString(row["BRLXGX"]).Trim();
                txtLXRDZ1.Text = Convert.ToString(row["BRLXDZ"]).Trim();
                txtxzdh.Text = Convert.ToString(row["BRLXDH"]).Trim();
               
                string yblyle = row["YBLB00"].ToString();
                // Each item is selected in turn so SelectedValue can be read from its DataRowView.
                // The loop stops on the first YBLB00 match; if none matches, the last item stays
                // selected.
                for (int i = 0; i < cmbxblx.Items.Count; i++)
                {
                    cmbxblx.SelectedIndex = i;
                    string kk = cmbxblx.SelectedValue.ToString();
                    if (kk == yblyle)
                    {
                        cmbxblx.SelectedIndex = i;
                        break;
                    }
                }

                txtybkh.Text = Convert.ToString(row["YBKH00"]).Trim();
                SetComboBoxIndex(cmbXx, Convert.ToString(row["BRXX00"]).Trim());
                txtGzdw.Text = Convert.ToString(row["TYDWMC"]).Trim();
                txtdwbm.Text = Convert.ToString(row["TYDWYB"]).Trim();
                txtztqk.Text = Convert.ToString(row["BRZTQK"]).Trim();
                txtxzz.Text = Convert.ToString(row["BRXZSF"]).Trim();
                txtxzs.Text = Convert.ToString(row["BRXZS0"]).Trim();
                txtxzx.Text = Convert.ToString(row["BRXZZ0"]).Trim();
                txtxzz1.Text = Convert.ToString(row["BRXZDZ"]).Trim();
                txtxzyb.Text = Convert.ToString(row["BRYB00"]).Trim();
                txtjg.Text = Convert.ToString(row["JG0000"]).Trim();
                // Fee type and insurance category are shown but locked, and btnSave_Click never
                // writes them.
                cmbfb.Enabled = false;
                cmbxblx.Enabled = false;
            }
            // The stored YERYLX text is looked up by admission id and assigned to cmbRylx.Text.
            // With no row, the empty entry chosen in SetComboxData remains.
            string sqlbabyRyUnknow = "select YERYLX from ZS_BLXX01 where ZYID00='" + (inpatient.InHospitalId + "").Replace("'", "''") + "'";
            DataTable dtUnkonw = OracleDataAccess.ExecuteDataSet(sqlbabyRyUnknow).Tables[0];
            if (dtUnkonw != null && dtUnkonw.Rows.Count > 0)
            {
                cmbRylx.Text = dtUnkonw.Rows[0][0].ToString();
            }


        }
        /// <summary>  
        /// 在ComboBox中选择相应的选项  
        /// </summary>  
        /// <param name="cmb">要设置的ComboBox对象</param>  
        /// <param name="text">选项的文案</param>  
        private void SetComboBoxIndex(ComboBox cmb, string text)
        {
            // The style is switched to DropDown while searching and always set to DropDownList at
            // the end, so the control leaves this method list-only whatever its previous style.
            cmb.DropDownStyle = ComboBoxStyle.DropDown;
            foreach (object item in cmb.Items)
            {
                // NameValueEntity items match on Name and any other item on its ToString text. The
                // first match is selected; no match leaves the selection unchanged.
                if (item is NameValueEntity)
                {
                    if (((NameValueEntity)item).Name == text)
                    {
                        cmb.SelectedItem = item;
                        break;
                    }
                }
                else
                {
                    if (item.ToString() == text)
                    {
                        cmb.SelectedItem = item;
                        break;
                    }
                }
            }
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>   
        /// 得到两个日期间的间隔月数或天数   
        /// </summary>   
        /// <param name="start">起始日期</param>   
        /// <param name="end">结束日期</param>   
        /// <param name="type">类型，1-月份差，2-天数差</param>   
        /// <returns></returns>  
        private string DateDiff(DateTime start, DateTime end, int type)
        {
            // Months are counted by stepping one month at a time from start plus one month while
            // still before end. With end exactly 3 months after start, start+1 and start+2 are
            // before end and start+3 is not, so the result is 2.
            string result = "";
            try
            {
                //月份计算   
                int month = 0;
                DateTime time = start.AddMonths(1);
                while (time < end)
                {
                    time = time.AddMonths(1);
                    month++;
                }
                //天数计算   
                if (type == 2)
                {
                    // For type 2 the result is the number of days from start plus the counted
                    // months to end.
                    month = (end - start.AddMonths(month)).Days;
                }
                // An end before start gives no months, or a negative day count, and either is
                // clamped to 0. Any exception, such as AddMonths going past DateTime.MaxValue,
                // yields "0".
                if (month < 0) month = 0;
                result = month.ToString();
            }
            catch (Exception) { result = "0"; return result;
            }
            return result;
        }

        /// <summary>
        /// 校验身份证
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // Only the 身份证 certificate type is checked; any other type returns true without
            // looking at the number.
            if (cmbZJLX.Text == "身份证")
            {
                if (!string.IsNullOrEmpty(txtZJHM.Text.Trim()) && txtZJHM.Text.Trim() != "未带")
                {
                    DateTime result;
                    result = default(DateTime);
                    // The number is checked by the database function SP_SF_CHECKSFZH, embedded as
                    // a quoted literal with single quotes doubled. Only a result of 1 lets
                    // validation continue.
                    string sqlIdValidation = "select SP_SF_CHECKSFZH('" + txtZJHM.Text.Trim().Replace("'", "''") + "') from dual";
                    DataTable dtResult = OracleDataAccess.ExecuteDataSet(sqlIdValidation).Tables[0];
                    // Codes -1 to -6 each show their own message. Any other value besides 1
                    // reaches the default branch and then fails at the check below without a
                    // message.
                    int intResult = Convert.ToInt32(dtResult.Rows[0][0]);
                    switch (intResult)
                    {
                        case -1:
                            MessageBox.Show("身份证号码位数不对!");
                            break;
                        case -2:
                            MessageBox.Show("身份证号码出生日期超出范围!");
                            break;
                        case -3:
                            MessageBox.Show("身份证号码含有非法字符!");
                            break;
                        case -4:
                            MessageBox.Show("身份证号码校验码错误!");
                            break;
                        case -5:
                            MessageBox.Show("身份证号码地区码非法!");
                            break;
                        case -6:
                            MessageBox.Show("身份证号码为空值!");
                            break;
                        default:
                            if (txtZJHM.Text.Trim().Length == 15)
                            {
                                // A 15-digit number carries a two-digit year at positions 6–11.
                                // "19" is prefixed and dashes are inserted after year and month,
                                // giving 19yy-MM-dd.
                                string idTime = "19" + txtZJHM.Text.Trim().Substring(6, 6).Insert(4, "-").Insert(2, "-");
                                DateTime.TryParse(idTime, out result);
                            }
                            else if (txtZJHM.Text.Trim().Length == 18)
                            {
                                // An 18-digit number carries yyyyMMdd at positions 6–13, which
                                // becomes yyyy-MM-dd. A failed TryParse leaves result at its
                                // default value.
                                string idTime = txtZJHM.Text.Trim().Substring(6, 8).Insert(6, "-").Insert(4, "-");
                                DateTime.TryParse(idTime, out result);
                            }
                            break;
                    }

                    if (intResult != 1)
                    {
                        txtZJHM.Focus();
                        return false;
                    }

                    string strIdbirth = "";
                    string ic = txtZJHM.Text.Trim();
                    if (ic.Length == 18)
                    {
                        strIdbirth = ic.Substring(6, 4) + "-" + ic.Substring(10, 2) + "-" + ic.Substring(12, 2);
                    }
                    else if (ic.Length == 15)
                    {
                        strIdbirth = "19" + ic.Substring(6, 2) + "-" + ic.Substring(8, 2) + "-" + ic.Substring(10, 2);
                    }
                    // The birth-date picker is overwritten with the date read from the ID number
                    // before the comparison, so a valid ID always replaces the typed birth date.
                    txtCsrq.Value = Convert.ToDateTime(strIdbirth);
                    if (txtCsrq.Value != result)
                    {
                        MessageBox.Show("出生日期与身份证的日期不符合");
                        txtCsrq.Focus();
                        return false;
                    }
                }
                else if (txtZJHM.Text.Trim() != "未带")
                {
                    // Under 身份证 an empty number ends up here and is rejected; 未带 is the only
                    // non-number entry accepted.
                    MessageBox.Show("请输入正确的身份证号(15或18位)或未带！");
                    txtZJHM.Focus();
                    return false;
                }
            }
            return true;
        }

        private void SetStatue()
        {
            if (GetDefaultIni("ZYSYEMPTY", "TemEmpty") != null)
            {
                // TemEmpty in section ZYSYEMPTY is a comma-separated list of keys. Each key is
                // looked up in section ZYSYAPTION-OBJECT to get a control name.
                string[] strControlArray = GetDefaultIni("ZYSYEMPTY", "TemEmpty").Split(',');
                foreach (string strControl in strControlArray)
                {
                    string strControlName = GetDefaultIni("ZYSYAPTION-OBJECT", strControl);
                    // Only direct children of groupPanel1 are compared by Name. Matching controls
                    // are enabled, never disabled.
                    foreach (System.Windows.Forms.Control ctl in groupPanel1.Controls)
                    {
                        if (strControlName == ctl.Name)
                        {
                            ctl.Enabled = true;
                        }
                    }
                }
            } 

        }

        private string GetDefaultIni(string section, string defaultStr)
        {
            string FilePath = "";
            // The ini file is zybrxx.ini beside the executable. When it is missing, every lookup
            // returns an empty string.
            FilePath = FilePath = Application.StartupPath + "/zybrxx.ini";
            if (!OtherTool.ExistFile(FilePath))
            {
                return "";
            }
            string str = OtherTool.ReadValueFromIniFile(section, defaultStr, FilePath);
            // When a '/' appears after the first character, tabs are removed and only the part
            // before the first '/' is kept. For example, txtA followed by a tab and /note gives
            // txtA; a value starting with '/' is returned whole.
            if (str.IndexOf('/') > 0)
            {
                return str.Replace("\t", "").Split('/')[0];
            }
            else
            {
                return str;
            }
        }

        private void txtxzz_OnValueChanged(object sender, EventArgs e)
        {
            // The selected entry supplies SF0000, DQ0000, MC0000 and YB0000, which overwrite all
            // four boxes even when only one level was picked.
            txtxzz.Text = txtxzz.ReturnObject["SF0000"].ToString().Trim();
            txtxzs.Text = txtxzz.ReturnObject["DQ0000"].ToString().Trim();
            txtxzx.Text = txtxzz.ReturnObject["MC0000"].ToString().Trim(); ;
            txtxzyb.Text = txtxzz.ReturnObject["YB0000"].ToString().Trim(); ;
            // Native place is filled from DZQC00 only while it is still blank, so a value already
            // entered is kept.
            if (txtjg.Text.Trim() == "")
            {
                txtjg.Text = txtxzz.ReturnObject["DZQC00"].ToString().Trim();
            }
            // One trailing character is cut: 省 from the province, 市 from the city, and 市, 县 or 区
            // from the county.
            if (txtxzz.Text.EndsWith("省"))
            {
                txtxzz.Text = txtxzz.Text.Substring(0, txtxzz.Text.Trim().Length - 1);
            }
            if (txtxzs.Text.EndsWith("市"))
            {
                txtxzs.Text = txtxzs.Text.Substring(0, txtxzs.Text.Trim().Length - 1);
            }
            if (txtxzx.Text.EndsWith("市") || txtxzx.Text.EndsWith("县") || txtxzx.Text.EndsWith("区"))
            {
                txtxzx.Text = txtxzx.Text.Substring(0, txtxzx.Text.Trim().Length - 1);
            } 
        }

        private void txtxzs_OnValueChanged(object sender, EventArgs e)
        {
            // Same mapping and suffix trimming as txtxzz_OnValueChanged, but read from txtxzs's
            // ReturnObject, the returnCssf table it shares with txtxzx.
            txtxzz.Text = txtxzs.ReturnObject["SF0000"].ToString().Trim();
            txtxzs.Text = txtxzs.ReturnObject["DQ0000"].ToString().Trim();
            txtxzx.Text = txtxzs.ReturnObject["MC0000"].ToString().Trim(); ;
            txtxzyb.Text = txtxzs.ReturnObject["YB0000"].ToString().Trim(); ;
            if (txtjg.Text.Trim() == "")
            {
                txtjg.Text = txtxzs.ReturnObject["DZQC00"].ToString().Trim();
            }
            if (txtxzz.Text.EndsWith("省"))
            {
                txtxzz.Text = txtxzz.Text.Substring(0, txtxzz.Text.Trim().Length - 1);
            }
            if (txtxzs.Text.EndsWith("市"))
            {
                txtxzs.Text = txtxzs.Text.Substring(0, txtxzs.Text.Trim().Length - 1);
            }
            if (txtxzx.Text.EndsWith("市") || txtxzx.Text.EndsWith("县") || txtxzx.Text.EndsWith("区"))
            {
                txtxzx.Text = txtxzx.Text.Substring(0, txtxzx.Text.Trim().Length - 1);
            } 
        }

        private void txtxzx_OnValueChanged(object sender, EventArgs e)
        {
            // Same steps again, reading txtxzx's ReturnObject.
            txtxzz.Text = txtxzx.ReturnObject["SF0000"].ToString().Trim();
            txtxzs.Text = txtxzx.ReturnObject["DQ0000"].ToString().Trim();
            txtxzx.Text = txtxzx.ReturnObject["MC0000"].ToString().Trim(); ;
            txtxzyb.Text = txtxzx.ReturnObject["YB0000"].ToString().Trim(); ;
            if (txtjg.Text.Trim() == "")
            {
                txtjg.Text = txtxzx.ReturnObject["DZQC00"].ToString().Trim();
            }
            if (txtxzz.Text.EndsWith("省"))
            {
                txtxzz.Text = txtxzz.Text.Substring(0, txtxzz.Text.Trim().Length - 1);
            }
            if (txtxzs.Text.EndsWith("市"))
            {
                txtxzs.Text = txtxzs.Text.Substring(0, txtxzs.Text.Trim().Length - 1);
            }
            if (txtxzx.Text.EndsWith("市") || txtxzx.Text.EndsWith("县") || txtxzx.Text.EndsWith("区"))
            {
                txtxzx.Text = txtxzx.Text.Substring(0, txtxzx.Text.Trim().Length - 1);
            }
        }

        private void txtjg_OnValueChanged(object sender, EventArgs e)
        {
            // Picking a native place here always replaces the text with the entry's DZQC00, even
            // if it was already filled in.
            txtjg.Text = txtjg.ReturnObject["DZQC00"].ToString().Trim();  
        }

    }
}
