/*
 * Dialog that asks for a reason and inserts one row into ZS_HSJCYY for the given patient. The
 * constructor stores the patient, zyts and type, and prefills the reason box. Save rejects a blank
 * reason, then calls SaveData and closes with DialogResult.OK. If the insert throws, the error is
 * logged and shown, and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Util;
using Medical.Entity.Common;
using static Medical.Common.Handler.RecordDb;

namespace Medical.Resident.Inpatient
{
    /// <summary>
    /// 新冠核酸复查提醒的处理结果（ZS_HSJCYY）：1 同意检查、0 未答复、2 不检查（须填原因）
    /// </summary>
    public class FrmHSJCLYYY : Form
    {
        private InpatientEntity inpatient;
        private string zyts;
        private string type;
        private TextBox txtReason = new TextBox();

        public FrmHSJCLYYY(InpatientEntity inpatient, string zyts, string reason, string type)
        {
            this.inpatient = inpatient;
            this.zyts = zyts;
            this.type = type;
            Text = "不做核酸检测原因";
            Size = new Size(420, 240);
            MinimizeBox = false;
            MaximizeBox = false;
            Label lbl = new Label();
            lbl.Dock = DockStyle.Top;
            lbl.Height = 28;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Text = inpatient.BedNumber + "床 " + inpatient.Name + "  请输入不做核酸检测的原因：";
            txtReason.Multiline = true;
            txtReason.Dock = DockStyle.Fill;
            txtReason.Text = reason;
            Button btnSave = new Button();
            btnSave.Text = "保存";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += new EventHandler(btnSave_Click);
            // txtReason is added first, so its Fill docking takes only the space left after the
            // top label and the bottom button.
            Controls.Add(txtReason);
            Controls.Add(lbl);
            Controls.Add(btnSave);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The text is trimmed before the check, so a reason of only spaces counts as empty and
            // focus goes back to the box.
            if (txtReason.Text.Trim() == "")
            {
                MessageBox.Show("请输入不做核酸检测的原因！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtReason.Focus();
                return;
            }
            try
            {
                SaveData();
                // Setting DialogResult closes the modal dialog, and this happens only after the
                // insert succeeds.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SystemUtil.LogError(ex, "");
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>记下这次提醒的处理结果</summary>
        public void SaveData()
        {
            // The row ID comes from sequence SQ_ZS_HSJCYY_ID0000. CLLX00 stores the constructor's
            // type unchanged, YY0000 stores the trimmed reason, and the last four columns record
            // the logged-in user and the current date and time.
            Execute(@"insert into ZS_HSJCYY (ID0000, ZYID00, BRID00, CLLX00, ZYTS00, YY0000, CZYBH0, CZYXM0, CZRQ00, CZSJ00)
 values (SQ_ZS_HSJCYY_ID0000.nextval, :ZYID00, :BRID00, :CLLX00, :ZYTS00, :YY0000, :CZYBH0, :CZYXM0, :CZRQ00, :CZSJ00)",
                P("ZYID00", inpatient.InHospitalId), P("BRID00", inpatient.Id), P("CLLX00", type), P("ZYTS00", zyts),
                P("YY0000", txtReason.Text.Trim()), P("CZYBH0", SystemUtil.LoginUser.UserId), P("CZYXM0", SystemUtil.LoginUser.UserName),
                P("CZRQ00", Today), P("CZSJ00", NowTime));
        }
    }
}
