using System.Drawing;
using System.Windows.Forms;

namespace Medical.Common.Util
{
    /// <summary>登录框：工号和密码。</summary>
    internal class FrmLogin : Form
    {
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPassword = new TextBox();

        public FrmLogin()
        {
            this.Text = "用户登录";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(280, 130);

            Label lblUser = new Label { Text = "工号：", Location = new Point(20, 22), AutoSize = true };
            Label lblPassword = new Label { Text = "密码：", Location = new Point(20, 56), AutoSize = true };
            txtUser.Name = "txtUser";
            txtUser.Location = new Point(80, 18);
            txtUser.Width = 170;
            txtUser.Text = System.Environment.GetEnvironmentVariable("HIS_USER") ?? "";
            txtPassword.Name = "txtPassword";
            txtPassword.Location = new Point(80, 52);
            txtPassword.Width = 170;
            txtPassword.UseSystemPasswordChar = true;
            Button btnOk = new Button { Text = "登录", Location = new Point(80, 90), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "取消", Location = new Point(175, 90), DialogResult = DialogResult.Cancel };
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { lblUser, txtUser, lblPassword, txtPassword, btnOk, btnCancel });
            this.ActiveControl = txtUser.Text.Length == 0 ? (System.Windows.Forms.Control)txtUser : txtPassword;
        }

        public string UserCode
        {
            get { return txtUser.Text; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }
    }
}
