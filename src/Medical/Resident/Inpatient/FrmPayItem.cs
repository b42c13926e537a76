/*
 * Edits the payment settings of one inpatient record in ZY_BRXXB0, keyed by ZYID00 and BRID00. On
 * load, the scored-item list is filled from the BM_TYZD00 dictionary and the payment-mode list
 * gets two fixed entries. Only then is the stored row read, so its text values can match items
 * that already exist. Save checks the input, writes all four columns in one UPDATE and closes with
 * DialogResult.OK when a row was changed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Medical.Entity.Common;

namespace Medical.Resident.Inpatient
{
    using Common = Medical.Common;
    public partial class FrmPayItem : Form
    {

        /// <summary>
        /// 住院ID
        /// </summary>
        public string ZYID00 = string.Empty;
        /// <summary>
        /// 病人ID
        /// </summary>
        public string BRID00 = string.Empty;

        /// <summary>
        /// Holds "Y" or "N" from the radio buttons. It keeps its last value across save attempts
        /// and stays empty if neither button was ever checked.
        /// </summary>
        private string SFSC00 = string.Empty;
        private Hashtable returnObject_selzdclr = new Hashtable();

        public FrmPayItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both keys must be set before the form loads; with the parameterless constructor they
        /// stay empty and the record lookup is skipped.
        /// </summary>
        public FrmPayItem(string _zyid00, string _brid00)
        {
            InitializeComponent();
            ZYID00 = _zyid00;
            BRID00 = _brid00;
        }

        private void FrmPayItem_Load(object sender, EventArgs e)
        {
            #region 变量

            string sqlString = string.Empty;

            string type = "分值付费项目";

            #endregion

            BindCombox(cmbFFXM);

          
            List<NameValueEntity> _itemList = new List<NameValueEntity>();
            _itemList.Add(new NameValueEntity("床日", "1"));
            _itemList.Add(new NameValueEntity("其他", "2"));
            cmbFFFS.DataSource = _itemList;
            cmbFFFS.DisplayMember = "Name";
            cmbFFFS.ValueMember = "value";
            //获得详细付费内容
            if (!string.IsNullOrEmpty(ZYID00) && !string.IsNullOrEmpty(BRID00))
            {
                sqlString = "select * from ZY_BRXXB0 where zyid00='" + EscapeSql(ZYID00) + "' and  brid00='" + EscapeSql(BRID00) + "'";

                DataTable _dt = Common.Data.OracleDataAccess.ExecuteDataSet(sqlString).Tables[0];

                if (_dt.Rows.Count > 0)
                {
                    // An empty stored mode selects index 1, the second fixed entry.
                    if (_dt.Rows[0]["FFFSMC"].ToString() == "")
                    {
                        cmbFFFS.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbFFFS.Text = _dt.Rows[0]["FFFSMC"].ToString();
                    }
                    if (_dt.Rows[0]["FZFFXM"].ToString() == "")
                    {
                        cmbFFXM.SelectedIndex = -1;
                    }
                    else
                    {
                        // Both lists are drop-down only, so setting Text selects the item whose
                        // display name matches, if one exists.
                        cmbFFXM.Text = _dt.Rows[0]["FZFFXM"].ToString();
                    }


                    // Any SSSFSC value other than "Y" or "N" leaves both buttons unchecked.
                    radioButton1.Checked = _dt.Rows[0]["SSSFSC"].ToString() == "Y" ? true : false;
                    radioButton2.Checked = _dt.Rows[0]["SSSFSC"].ToString() == "N" ? true : false;

                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the first mode requires a scored item; other modes may be saved with the blank
            // entry.
            if (cmbFFFS.Text == "床日")
            {
                if (string.IsNullOrEmpty(cmbFFXM.Text.Trim()))
                {
                    MessageBox.Show("分值付费项目不能空！");
                    return;
                }
            }
            if (radioButton1.Checked)
            {

                SFSC00 = "Y";
            }
            if (radioButton2.Checked)
            {
                SFSC00 = "N";
            }
            // When the blank first entry is chosen, FFXMBH is written as "0".
            string strSql = "Update ZY_BRXXB0 set FFFSMC='" + EscapeSql(cmbFFFS.Text.Trim()) + "',FZFFXM='" + EscapeSql(cmbFFXM.Text.Trim()) + "',SSSFSC='" + SFSC00 + "',FFXMBH='" + EscapeSql(Convert.ToString(cmbFFXM.SelectedValue)) + "' where zyid00='" + EscapeSql(ZYID00) + "' and  brid00='" + EscapeSql(BRID00) + "'";

            // If no row matches the keys, the form stays open and shows no message.
            if (Medical.Common.Data.OracleDataAccess.ExecuteNoneQuery(strSql) > 0)
            {
                MessageBox.Show("设置成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so values stay inside SQL string literals; for example, O'Neil
            // becomes O''Neil. Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定分值付费项目
        /// </summary>
        private void BindCombox(DevComponents.DotNetBar.Controls.ComboBoxEx _cmbFFXM)
        {
            List<NameValueEntity> _itemList = new List<NameValueEntity>();
            NameValueEntity _Item;





            string sqlString = string.Empty;
            sqlString = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='分值付费项目'";
            DataTable _dt = Common.Data.OracleDataAccess.ExecuteDataSet(sqlString).Tables[0];

            // The blank entry comes first so the item can be left unset.
            _Item = new NameValueEntity("", "0");
            _itemList.Add(_Item);
            Int32 int_bh = 0;

            if (_dt.Rows.Count > 0)
            {
                foreach (DataRow _iDataRow in _dt.Rows)
                {

                    // BH0000 must parse as an integer. The code is padded to at least two digits,
                    // so 7 becomes "07" and 123 stays "123".
                    int_bh = Convert.ToInt32(_iDataRow["BH0000"].ToString());
                    _Item = new NameValueEntity(_iDataRow["MC0000"].ToString(), int_bh.ToString().PadLeft(2,'0'));
                    _itemList.Add(_Item);
                }
            }


            _cmbFFXM.DataSource = _itemList;
            _cmbFFXM.DisplayMember = "Name";
            _cmbFFXM.ValueMember = "value";
        }
    }
}
