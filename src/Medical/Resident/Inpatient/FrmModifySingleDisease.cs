using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 修改单病种
    /// </summary>
    public partial class FrmModifySingleDisease : Form
    {
        string ModifyType = string.Empty;
        private int InpatientID;
        System.Collections.Hashtable returnObject_sltBoxGRZD = new System.Collections.Hashtable();
        public FrmModifySingleDisease(int InpatientID, string ModifyType)
        {
            this.InpatientID = InpatientID;
            this.ModifyType = ModifyType;

            InitializeComponent();
        }
        private void FrmModifySingleDisease_Load(object sender, EventArgs e)
        {
            if (ModifyType == "tsModifyJzfp")
            {
                selJzfp.ReturnObject = returnObject_sltBoxGRZD;
                sltBoxSingleDisease.Visible = false;
                selJzfp.Visible = true;
                this.Text = labelX1.Text = "扶贫病种";
                labelX2.Text = "病种名称：";
            }
            else
            {
                sltBoxSingleDisease.ReturnObject = returnObject_sltBoxGRZD;
            }
           
            getSingleDisease();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string single = string.Empty;
            string name = string.Empty;
            string sql = string.Empty;
            if (ModifyType == "tsModifyJzfp")
            {
                single = string.IsNullOrEmpty(selJzfp.Text.Trim()) ? "" : Convert.ToString(selJzfp.ReturnObject["BH0000"]);
                name = selJzfp.Text;
                sql = "update ZY_BRXXB0 set DBZMC0 = '" + name.Replace("'", "''") + "',DBZBM0='" + single.Replace("'", "''") +
                    "',FFBZBM='" + single.Replace("'", "''") + "' where ZYID00 = '" + InpatientID + "'";
            }
            else
            {
                single = string.IsNullOrEmpty(sltBoxSingleDisease.Text.Trim()) ? "" : Convert.ToString(sltBoxSingleDisease.ReturnObject["DBZBM0"]);
                name = sltBoxSingleDisease.Text;
                sql = "update ZY_BRXXB0 set DBZMC0 = '" + name.Replace("'", "''") + "',DBZBM0='" + single.Replace("'", "''") + "' where ZYID00 = '" + InpatientID + "'";
            }
            try
            {
                int iLisNumber = OracleDataAccess.ExecuteNoneQuery(sql);
                if (iLisNumber > 0)
                {
                    MessageBox.Show("保存成功！");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取单病种
        /// </summary>
        void getSingleDisease()
        {
            string sqlSingle = "select DBZMC0,DBZBM0 from ZY_BRXXB0 where ZYID00 ='" + InpatientID + "'";
            DataSet dsSingleDisease = OracleDataAccess.ExecuteDataSet(sqlSingle);
            if (dsSingleDisease.Tables[0].Rows[0]["DBZMC0"].ToString() != "")
            {
                if (ModifyType == "tsModifyJzfp")
                {
                    selJzfp.Text = dsSingleDisease.Tables[0].Rows[0]["DBZMC0"].ToString();
                    selJzfp.ReturnObject["BH0000"] = dsSingleDisease.Tables[0].Rows[0]["DBZBM0"].ToString();

                }
                else
                {
                    sltBoxSingleDisease.Text = dsSingleDisease.Tables[0].Rows[0]["DBZMC0"].ToString();
                    sltBoxSingleDisease.ReturnObject["DBZBM0"] = dsSingleDisease.Tables[0].Rows[0]["DBZBM0"].ToString();
                }

            }
        }
    }
}
