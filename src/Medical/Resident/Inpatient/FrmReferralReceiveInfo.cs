/*
 * Shows one referral record for an inpatient and lets the user confirm or reject receiving it. The
 * constructor calls BindData, which fills the labels from the first ZS_SXZZJL row that matches the
 * patient's trimmed name and credential number, and locks the form if that row already has a
 * ZZZT00 status. On save, the label values and the chosen status are turned into JSON and
 * encrypted with BasicDataHandler.strEncryptByAes. The result is sent either through the message
 * queue inside an ESBEntry XML envelope or by HTTP post, depending on the ZS_SXZZDJJCPT parameter.
 * A non-empty reply updates the matching ZS_SXZZJL rows and closes the form, and the referral
 * field carries the status string between BindData and the save handler.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Medical.Resident.Inpatient
{
    public partial class FrmReferralReceiveInfo : Form
    {
        #region 控件定义
        private GroupPanel groupPanel1;
        private LabelX labelX76;
        private LabelX lblSQDH00;
        private LabelX labelX75;
        private LabelX lblnls0;
        private LabelX labelX67;
        private LabelX labelX1;
        private PanelEx panelEx1;
        private LabelX labelX3;
        private LabelX labelX81;
        private LabelX lblLXDH00;
        private LabelX labelX84;
        private LabelX lblSFZH00;
        private LabelX labelX40;
        private LabelX lblXB;
        private LabelX lblDAN000;
        private LabelX lblSBKH00;
        private ComboBoxEx cmbXx;
        private LabelX labelX16;
        private ButtonX btnSave;
        private ButtonX btnCancle;
        private TextBoxX txtZZQZD0;
        private LabelX labelX132;
        private LabelX labelX115;
        private LabelX lblName;
        private LabelX labelX73;
        private LabelX lblCSRQ00;
        private LabelX lblDZ;
        private LabelX lblAPSJ00;
        private LabelX labelX8;
        private LabelX lblJSSJ00;
        private LabelX labelX6;
        private LabelX lblKS;
        private LabelX labelX12;
        private LabelX lblYS;
        private LabelX labelX10;
        private TextBoxX txtZZYY00;
        private LabelX labelX14;
        private TextBoxX txtBQZY00;
        private LabelX labelX13;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 全局变量定义
        /// <summary>
        /// 住院病人信息实体
        /// </summary> 
        private InpatientEntity inpatient = null;
        /// <summary>
        /// 转诊接收状态
        /// </summary>
        string referral = "2";
        #endregion

        /// <summary>
        /// InitializeComponent must run before any control is touched. Index 0 is set before
        /// BindData so that BindData can still override it when the row already has a status.
        /// </summary>
        public FrmReferralReceiveInfo(InpatientEntity Entity)
        {
            InitializeComponent();
            this.inpatient = Entity;
            this.cmbXx.SelectedIndex = 0;
            BindData();
        }

        /// <summary>
        /// 确认保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            String sqlString = string.Empty;
            try
            {
                // Recomputed from the combo on every click: index 0 maps to "2" and any other
                // index to "-1", so the value BindData read is not reused here.
                referral = this.cmbXx.SelectedIndex == 0 ? "2" : "-1";

                // Every field is read from the labels BindData filled, so the request sends what
                // the form shows rather than querying the table again.
                string data = "{\"documentno\":\"" + lblSQDH00.Text + "\",\"patienthisid\":\"" + lblDAN000.Text + "\",\"personid\":\"" + lblSFZH00.Text + "\",\"patientname\":\"" + lblName.Text + "\" ," +
                    "\"reserveflag\":\"" + referral + "\"," + "\"accptime\":\"" + lblJSSJ00.Text + "\",\"arrangetime\":\"" + lblAPSJ00.Text + "\",\"doctor\":\"" + lblYS.Text + "\"," +
                    "\"dept\":\"" + lblKS.Text + "\"  }";

                LogHelper.Info("和基卫对接的接口confirmReferralRec-->>未加密参数：");
                LogHelper.Info(data);
                // The plain JSON is logged before encryption, and the encrypted string becomes the
                // only value of the "message" key in inputCode.
                string aesdata = BasicDataHandler.strEncryptByAes(data);
                string inputCode = "{\"message\":\"" + aesdata + "\"}";

                LogHelper.Info("和基卫对接的接口confirmReferralRec-->>传入的参数：");
                LogHelper.Info(inputCode);
                string outputCode = "";
                //集成平台改造增加
                string strEnableJcptGyMQ = SystemUtil.GetSystemParameter("ZS_SXZZDJJCPT", "N");
                // Only the exact value "Y" takes the queue path. Any other value, including the
                // "N" fallback, posts over HTTP.
                if (strEnableJcptGyMQ == "Y")
                {
                    // AccessControl and MessageHeader repeat the same Fid and OrderNo. The
                    // encrypted request sits in a CDATA section under MsgInfo/Msg/INPUT so its
                    // characters are not parsed as XML.
                    StringBuilder strXml = new StringBuilder();
                    strXml.Append("<ESBEntry>");
                    strXml.Append("<AccessControl>");
                    strXml.Append("<UserName>HIS</UserName>");
                    strXml.Append("<Password>YOUR_ESB_PASSWORD</Password>");
                    strXml.Append("<Fid>PS51012</Fid>");
                    strXml.Append("<OrderNo>PS51012S51001</OrderNo>");
                    strXml.Append("<SUBOR_HOSPITAL_DISTRICT>GZ</SUBOR_HOSPITAL_DISTRICT>");
                    strXml.Append("<SysFlag>1</SysFlag>");
                    strXml.Append("</AccessControl>");
                    strXml.Append("<MessageHeader>");
                    strXml.Append("<Fid>PS51012</Fid>");
                    strXml.Append("<OrderNo>PS51012S51001</OrderNo>");
                    strXml.Append("<SourceSysCode>S01</SourceSysCode>");
                    strXml.Append("<TargetSysCode>S51</TargetSysCode>");
                    strXml.Append("<ReturnFlag>0</ReturnFlag>");
                    strXml.Append("<MsgDate>" + SystemUtil.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</MsgDate>");
                    strXml.Append("</MessageHeader>");
                    strXml.Append("<MsgInfo>");
                    strXml.Append("<Msg id=\"1\" lastUpdate=\"" + SystemUtil.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\" action=\"insert\">");
                    strXml.Append("<INPUT><![CDATA[" + inputCode + "]]></INPUT>");
                    strXml.Append("</Msg>");
                    strXml.Append("</MsgInfo>");
                    strXml.Append("</ESBEntry>");
                    // The mask replaces only the exact Password element appended above, so the two
                    // literals must change together.
                    LogHelper.Info("集成平台请求入参：" + strXml.ToString().Replace("<Password>YOUR_ESB_PASSWORD</Password>", "<Password>***</Password>"));
                    // The application number, or an empty string, is sent with the message, and
                    // the returned id is the handle used to fetch the reply.
                    string msgid = JcptMQJDKHandler.PutMsgWithId_RurnMessageId(lblSQDH00.Text ?? "", strXml.ToString(), "PS51012");
                    //等待3S
                    System.Threading.Thread.Sleep(3000);
                    //获取MQ消息
                    string strMessage = JcptMQJDKHandler.GetMsgById(msgid, "PS51012");
                    // The reply is read once, after the fixed three-second wait. If the ESBEntry
                    // or MsgInfo/Msg/OUTPUT node is missing, SelectSingleNode returns null, the
                    // InnerText access throws, and control goes to the catch block.
                    XmlDocument resultDocument = new XmlDocument();
                    resultDocument.LoadXml(strMessage);
                    XmlNode nodeList = resultDocument.SelectSingleNode("ESBEntry");
                    outputCode = nodeList.SelectSingleNode("MsgInfo/Msg/OUTPUT").InnerText;
                    LogHelper.Info("集成平台返回加密数据：" + outputCode);
                }
                else
                {
                    // The method name is appended directly to the configured base, so the
                    // parameter must already end where "confirmReferralRec" can follow.
                    string url = SystemUtil.GetSystemParameter("ZS_SXZZJKDD") + "confirmReferralRec";

                    outputCode = BasicDataHandler.GetPage(url, inputCode);
                }
                LogHelper.Info("和基卫对接的接口confirmReferralRec-->>返回的参数：");
                LogHelper.Info(outputCode);
                // Only emptiness is checked; the reply is neither decrypted nor inspected, so any
                // non-empty reply counts as success. An empty reply leaves the form open with no
                // message.
                if (!string.IsNullOrEmpty(outputCode))
                {
                    // Oracle binds these by name, so their order does not have to follow the
                    // placeholders in the statement.
                    DbParameter[] dbParams =
                    {
                        new OracleParameter(":BRXM00",inpatient.Name.Trim()),
                        new OracleParameter(":BRZJBH",inpatient.CredentialsNumber.Trim()),
                        new OracleParameter(":ZYID00",inpatient.InHospitalId),
                        new OracleParameter(":ZZZT00",referral),
                        new OracleParameter(":BRID00",inpatient.Id),
                        new OracleParameter(":ZYH000",inpatient.InHospitalNumber)};
                    // Rows are matched on name and credential number, the same key BindData uses,
                    // so every matching record gets the admission ids and status. The parameters
                    // are trimmed, as BindData trims its key.
                    sqlString = @"update ZS_SXZZJL set ZYID00 = :ZYID00,ZZZT00 = :ZZZT00,BRID00 = :BRID00,ZYH000 = :ZYH000  
                 where BRXM00 = :BRXM00 AND BRZJBH = :BRZJBH";
                    OracleDataAccess.ExecuteNoneQuery(sqlString, dbParams);
                    MessageBox.Show("确认成功！", "转诊接收确认", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from the request, the XML parsing or the update, rolls back
                // through OracleDataAccess and then rethrows to the caller. The form stays open.
                OracleDataAccess.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without sending or writing anything.
            this.Close();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            // REPLACE strips hyphens from BRCSRQ before SF_BQ_CSRQTONL_DZBL gets it, for example
            // "2015-03-08" becomes "20150308". Single quotes in the key are doubled, so O'Neil is
            // matched as O''Neil.
            String sqlString = @" select SF_BQ_CSRQTONL_DZBL(REPLACE(A.BRCSRQ,'-','')) REBRNL,a.* from ZS_SXZZJL A 
                            where BRXM00='" + inpatient.Name.Trim().Replace("'", "''") + "' AND BRZJBH='" + inpatient.CredentialsNumber.Trim().Replace("'", "''") + "'";
            DataSet dataSet = OracleDataAccess.ExecuteDataSet(sqlString.ToString());
            // With no matching row, every control keeps its designer value and Save stays enabled.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is shown, even though the save updates every row
                // with this name and credential number.
                DataRow row = dataSet.Tables[0].Rows[0];
                this.lblName.Text = row["BRXM00"].ToString().Trim();
                this.lblSQDH00.Text = row["SQDH00"].ToString().Trim();
                this.lblDAN000.Text = row["DAH000"].ToString().Trim();
                this.lblCSRQ00.Text = row["BRCSRQ"].ToString().Trim();
                this.lblXB.Text = row["BRXB00"].ToString().Trim();
                this.lblSBKH00.Text = row["SBKH00"].ToString().Trim();
                this.lblSFZH00.Text = row["BRZJBH"].ToString().Trim();
                referral = row["ZZZT00"].ToString().Trim();
                if (!string.IsNullOrEmpty(referral))
                {
                    // Any non-empty status locks the form. "2" selects index 0 and every other
                    // value selects index 1, which mirrors the mapping in btnSave_Click.
                    this.btnSave.Enabled = false;
                    this.cmbXx.Enabled = false;
                    this.cmbXx.SelectedIndex = referral == "2" ? 0 : 1;
                }

                this.lblnls0.Text = row["BRNL00"].ToString().Trim();
                //转诊系统上有些病人的年龄为空「一般为10岁内儿童」 
                //所以做个年龄转换（出生日期）
                if (string.IsNullOrEmpty(this.lblnls0.Text) && !string.IsNullOrEmpty(this.lblCSRQ00.Text))
                {
                    // REBRNL is used only when BRNL00 is empty and a birth date exists; otherwise
                    // the stored age is kept.
                    this.lblnls0.Text = row["REBRNL"].ToString().Trim();
                }
                this.lblLXDH00.Text = row["BRLXDH"].ToString().Trim();
                this.lblDZ.Text = row["BRJTDZ"].ToString().Trim();
                this.lblJSSJ00.Text = row["JSRQ00"].ToString().Trim();
                this.lblYS.Text = row["YS0000"].ToString().Trim();
                this.lblKS.Text = row["KS0000"].ToString().Trim();
                this.lblAPSJ00.Text = row["APRQ00"].ToString().Trim();
                this.txtZZQZD0.Text = row["ZZQZD0"].ToString().Trim();
                this.txtBQZY00.Text = row["BRBQZY"].ToString().Trim();
                this.txtZZYY00.Text = row["BRZZYY"].ToString().Trim();
            }
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base Form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
