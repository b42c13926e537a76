/*
 * Shows one grid row for the patient and record entry passed to the constructor, loads any
 * ZS_BLXGSQ row for that entry into the reason box, and on save inserts or updates that row with
 * ZT0000 '0'. GetSQ sets isHave and id0000 during Load, and btnSave_Click reads them to choose
 * between update and insert. After a write that affects at least one row, SendApplyMsg adds an
 * xt_xttsxx row for each YSBH00 its query returns, then DialogResult becomes OK. Built without
 * arguments, the form has no entry, so Load closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Entity.Resident;

namespace Medical.Resident.Inpatient
{
    using Common = Medical.Common;
    public partial class frmMedicalRecordWritEdit : Form
    {
        /// <summary>
        /// Leaves Inpatient and entry null, so Load builds no row and closes the form.
        /// </summary>
        public frmMedicalRecordWritEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 病历文书申请修改
        /// </summary>
        /// <param name="inp"></param>
        /// <param name="_entry"></param>
        /// <param name="_zt0000"></param>
        public frmMedicalRecordWritEdit(InpatientEntity inp, MedicalRecordWritEntity _entry,string _zt0000)
        {
            InitializeComponent();
            this.Inpatient = inp;
            entry = _entry;
            zt0000 = _zt0000;
        }
        private InpatientEntity Inpatient = null;
        private MedicalRecordWritEntity entry = null;
        /// <summary>
        /// Set to true only by GetSQ; when true, saving updates row id0000 instead of inserting.
        /// </summary>
        private bool isHave = false;
        private int id0000 = 0;
        /// <summary>
        /// Only the value "2" puts text in the status cell; any other value leaves ZT0000 empty.
        /// </summary>
        private string zt0000 = "0";
        private void frmMedicalRecordWritEdit_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ZYID00", System.Type.GetType("System.String"));
            dt.Columns.Add("XM0000", System.Type.GetType("System.String"));
            dt.Columns.Add("XB0000", System.Type.GetType("System.String"));
            dt.Columns.Add("RYCWH0", System.Type.GetType("System.String"));
            dt.Columns.Add("WSMC00", System.Type.GetType("System.String"));
            dt.Columns.Add("ZT0000", System.Type.GetType("System.String"));

            if (Inpatient != null && entry != null)
            {
                DataRow dr = dt.NewRow();
                dr["ZYID00"] = Inpatient.InHospitalId.ToString();
                dr["XM0000"] = Inpatient.Name;
                dr["XB0000"] = Inpatient.Gender;
                dr["RYCWH0"] = Inpatient.BedNumber;
                dr["WSMC00"] = entry.WritName;
                if (zt0000 == "2")
                {
                    dr["ZT0000"] = "审核拒绝";
                }
                // Rows.Add with ItemArray adds a new row holding a copy of dr's values, since dr
                // itself is never attached.
                dt.Rows.Add(dr.ItemArray);
            }

            // dt is never null here; the count is zero only when Inpatient or entry was null.
            if (dt != null && dt.Rows.Count > 0)
            {
                dgv.DataSource = dt;
                GetSQ(Inpatient.InHospitalId, entry.WritId);
            }
            else
            {
                this.Close();
            }
        }

        private void GetSQ(int zyid00, int wsid00)
        {
            // Matches on wsid00 alone and uses the first row when several match.
            string strSql = @"select * from ZS_BLXGSQ where   wsid00='" + wsid00 + "'";
            DataTable dt = OracleDataAccess.ExecuteDataSet(strSql).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                this.txtYY.Text = dt.Rows[0]["SQXGYY"].ToString();
                // Convert.ToInt32 throws if id0000 is not an integer string, which aborts the rest
                // of Load.
                id0000 = Convert.ToInt32(dt.Rows[0]["id0000"].ToString());
                isHave = true;
            }
        }

        private static string Quote(string value)
        {
            // Doubles single quotes so a value is kept whole inside a SQL literal, e.g. O'Neil
            // becomes O''Neil; null stays null and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // ZS_BLXGSQ
            string strSql = "insert into ZS_BLXGSQ(ID0000,wsid00,sqrq00,sqsj00,sqys00,sqxgyy,zt0000)" +
                         "values(SQ_ZS_BLXGSQ_ID0000.Nextval," + entry.WritId + ",'" + Medical.Common.Util.SystemUtil.BeginDate + "',"+
                         "'" + Medical.Common.Util.SystemUtil.BeginTime + "'," + Medical.Common.Util.SystemUtil.LoginUser.UserId + ",'" + Quote(txtYY.Text)+"','0')";
            // The update rewrites the date, time, user and reason and sets ZT0000 back to '0'.
            if (isHave)//如果是修改
            {
                strSql = "update ZS_BLXGSQ set sqrq00='" + Medical.Common.Util.SystemUtil.BeginDate + "',"+
                    "sqsj00='" + Medical.Common.Util.SystemUtil.BeginTime + "',"+
                    "sqys00='" + Medical.Common.Util.SystemUtil.LoginUser.UserId + "',sqxgyy='" + Quote(txtYY.Text)+"',ZT0000='0' where id0000="+id0000;
            }
            try
            {
                // When zero rows are affected, no message is shown, nothing is sent and the form
                // stays open.
                if (OracleDataAccess.ExecuteNoneQuery(strSql) > 0)
                {
                    MessageBox.Show("保存成功");
                    string msgContent = "收到来自【" + Common.Util.SystemUtil.CurrentDeptRight.DeptName + "，" + Common.Util.SystemUtil.LoginUser.UserName + "医生发起的【" + Inpatient.Name + "】患者的病历修改申请！";
                    SendApplyMsg(msgContent);//发送通知
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 消息通知--发送消息
        /// </summary>
        /// <param name="content"></param>
        private void SendApplyMsg(string content)
        {
            string selectGN = "V_FRONT_BLGL_XGSH";
            // Recipients are the distinct YSBH00 values whose pt_yggngl row has the selectGN
            // jhgnid and an SSXTDM starting with V.
            string sqlapply = " select  distinct a.YSBH00 from  vw_zs_ysxx00_dzbl_new a,pt_yggngl b where a.ysbh00=b.ygbh00" +
                       "  and  b.SSXTDM like 'V%' and b.jhgnid='" + selectGN + "'";
            DataTable dt_apply = OracleDataAccess.ExecuteDataSet(sqlapply).Tables[0];
            if (dt_apply != null && dt_apply.Rows.Count > 0)
            {
                foreach (System.Data.DataRow r in dt_apply.Rows)
                {
                    
                        string insertsql = "Insert Into xt_xttsxx(XTDM00,xh0000,xxbh00,Xxnr00,czrq00,czyks0,czyxm0,xxxz00,yxq000,JSRY00,fsdx00)";
                        // Each insert takes new values from both sequences; yxq000 is seven days
                        // after SystemUtil.Now, both dates formatted yyyyMMdd.
                        insertsql += " values('V " + "',sq_xt_xttsxx_xh0000.nextval,sq_xt_xttsxx_xxbh00.nextval,'" + Quote(content) + "','" + Medical.Common.Util.SystemUtil.Now.ToString("yyyyMMdd") + "'," + Common.Util.SystemUtil.CurrentDeptRight.DeptId;
                        insertsql += ",'" + Quote(Common.Util.SystemUtil.LoginUser.UserName) + "','0','" + Common.Util.SystemUtil.Now.AddDays(7).ToString("yyyyMMdd") + "','" + Quote(r["YSBH00"].ToString()) + "','2')";
                        // An exception here reaches the catch in btnSave_Click after the request
                        // is already written, so DialogResult is not set to OK.
                        OracleDataAccess.ExecuteNoneQuery(insertsql);
                    
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            this.Close();
        }


    }
}
