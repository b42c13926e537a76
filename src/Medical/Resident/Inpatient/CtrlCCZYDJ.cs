/*
 * Edits one long-stay registration: the patient header, a required reason and an optional measure.
 * A registration is loaded through ShowRegister, either by its own id or by admission id, or a
 * blank one is prepared for a patient. jkid, zyid and djysbh hold the state shared with
 * btnSave_Click. A jkid of 0 means nothing is stored yet, so saving inserts a row with a fresh
 * sequence id; otherwise only the two texts are updated. glycz must be set before loading, because
 * edit rights are decided when a registration is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Util;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Resident.Inpatient
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 超长时间住院患者登记（ZS_CCZYDJ）：住院天数、超长原因、处理措施。
    /// 登记可按住院ID（医生）或登记ID（监控）打开；只有登记医生或管理员操作（glycz）可改。
    /// </summary>
    public class CtrlCCZYDJ : UserControl
    {
        /// <summary>
        /// Admin override read by ShowRegister; setting it after a registration is loaded has no
        /// effect until the next load.
        /// </summary>
        public bool glycz = false;

        /// <summary>
        /// Registration id; it is 0 until a stored registration is loaded or the first save assigns
        /// one.
        /// </summary>
        private int jkid;
        private int zyid;
        private int djysbh;
        private Label lblPatient = new Label();
        private TextBox txtReason = new TextBox();
        private TextBox txtMeasure = new TextBox();
        private Button btnSave = new Button();

        public CtrlCCZYDJ()
        {
            Dock = DockStyle.Fill;
            lblPatient.Dock = DockStyle.Top;
            lblPatient.Height = 48;
            lblPatient.Padding = new Padding(8);
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.RowCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            table.Controls.Add(Caption("超长原因："), 0, 0);
            table.Controls.Add(txtReason, 1, 0);
            table.Controls.Add(Caption("处理措施："), 0, 1);
            table.Controls.Add(txtMeasure, 1, 1);
            foreach (TextBox txt in new TextBox[] { txtReason, txtMeasure })
            {
                txt.Multiline = true;
                txt.Dock = DockStyle.Fill;
            }
            btnSave.Text = "保存";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += new EventHandler(btnSave_Click);
            // The filled table is added before the top label and bottom button, so it takes only
            // the space they leave.
            Controls.Add(table);
            Controls.Add(lblPatient);
            Controls.Add(btnSave);
        }

        private static Control Caption(string text)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.Dock = DockStyle.Fill;
            return lbl;
        }

        /// <summary>按登记ID打开已有登记</summary>
        public void InitDataByJkid(string jkid)
        {
            // Throws when no row matches, so the caller has to handle the message.
            DataTable dt = Table("select * from ZS_CCZYDJ where ID0000 = :ID0000", P("ID0000", jkid));
            if (dt.Rows.Count == 0)
            {
                throw new Exception("没有找到该超长住院登记！");
            }
            ShowRegister(dt.Rows[0]);
        }

        /// <summary>按住院ID打开：有登记时显示最近一次，没有时新登记</summary>
        public void InitDataByZyid(string zyid)
        {
            // Newest first, so row 0 is the latest registration for this stay.
            DataTable dt = Table("select * from ZS_CCZYDJ where ZYID00 = :ZYID00 order by ID0000 desc", P("ZYID00", zyid));
            if (dt.Rows.Count > 0)
            {
                ShowRegister(dt.Rows[0]);
            }
            else
            {
                // No registration exists yet. The fields stay editable and jkid is left untouched,
                // so on a fresh control it is 0 and saving inserts.
                this.zyid = Convert.ToInt32(zyid);
                ShowPatient();
            }
        }

        private void ShowRegister(DataRow dr)
        {
            jkid = Int(dr, "ID0000");
            zyid = Int(dr, "ZYID00");
            djysbh = Int(dr, "DJYSBH");
            txtReason.Text = Str(dr, "CCYY00");
            txtMeasure.Text = Str(dr, "CLCS00");
            ShowPatient();
            // Only the registering doctor or an admin override may edit; everyone else sees the
            // texts read-only, with saving disabled.
            bool canEdit = glycz || djysbh == SystemUtil.LoginUser.UserId;
            txtReason.ReadOnly = !canEdit;
            txtMeasure.ReadOnly = !canEdit;
            btnSave.Enabled = canEdit;
            // Appended after ShowPatient, because ShowPatient overwrites the label text.
            lblPatient.Text += "\n登记：" + Str(dr, "DJYSXM") + "  " + Str(dr, "DJRQ00") + " " + Str(dr, "DJSJ00");
        }

        private void ShowPatient()
        {
            DataTable dt = Table("select XM0000, RYCWH0, ZYH000, RYRQ00 from ZY_BRXXB0 where ZYID00 = :ZYID00", P("ZYID00", zyid));
            if (dt.Rows.Count == 0)
            {
                throw new Exception("没有找到该病人！");
            }
            DataRow dr = dt.Rows[0];
            lblPatient.Text = Str(dr, "RYCWH0") + "床  " + Str(dr, "XM0000") + "  住院号：" + Str(dr, "ZYH000")
                + "  入院日期：" + Str(dr, "RYRQ00") + "  住院天数：" + ZYTS(Str(dr, "RYRQ00"));
        }

        /// <summary>
        /// Days are counted inclusively: admitted today gives 1 and admitted yesterday gives 2. An
        /// admission date not in "yyyyMMdd" form gives 0.
        /// </summary>
        private static int ZYTS(string ryrq)
        {
            DateTime d;
            return DateTime.TryParseExact(ryrq, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d) ? (DateTime.Today - d).Days + 1 : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtReason.Text.Trim() == "")
            {
                MessageBox.Show("请填写超长住院原因！", "超长时间住院患者登记", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtReason.Focus();
                return;
            }
            try
            {
                if (jkid == 0)
                {
                    // The id is taken from the sequence before the insert and kept in jkid, so
                    // later saves on this control update that row.
                    jkid = Convert.ToInt32(Scalar("select SQ_ZS_CCZYDJ_ID0000.nextval from DUAL"));
                    djysbh = SystemUtil.LoginUser.UserId;
                    // The row is built by selecting from the patient table, so nothing is written
                    // when that admission has no patient row. Stay days are computed from the
                    // patient's admission date at save time.
                    Execute(@"insert into ZS_CCZYDJ (ID0000, ZYID00, ZYTS00, CCYY00, CLCS00, DJYSBH, DJYSXM, DJRQ00, DJSJ00)
 select :ID0000, ZYID00, :ZYTS00, :CCYY00, :CLCS00, :DJYSBH, :DJYSXM, :DJRQ00, :DJSJ00 from ZY_BRXXB0 where ZYID00 = :ZYID00",
                        P("ID0000", jkid), P("ZYTS00", ZYTS(Convert.ToString(Scalar("select RYRQ00 from ZY_BRXXB0 where ZYID00 = :ZYID00", P("ZYID00", zyid))))),
                        P("CCYY00", txtReason.Text.Trim()), P("CLCS00", txtMeasure.Text.Trim()), P("DJYSBH", djysbh),
                        P("DJYSXM", SystemUtil.LoginUser.UserName), P("DJRQ00", Today), P("DJSJ00", NowTime), P("ZYID00", zyid));
                }
                else
                {
                    // Only the reason and measure change; the stay days and the registrant stay as
                    // first recorded.
                    Execute("update ZS_CCZYDJ set CCYY00 = :CCYY00, CLCS00 = :CLCS00 where ID0000 = :ID0000",
                        P("CCYY00", txtReason.Text.Trim()), P("CLCS00", txtMeasure.Text.Trim()), P("ID0000", jkid));
                }
                MessageBox.Show("保存成功！", "超长时间住院患者登记", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, "超长时间住院患者登记", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
