/*
 * Modal login dialog shown by SystemUtil.StartSystem. The login button calls SystemUtil.Login,
 * which fills the session on success, and only then closes the dialog with OK. The cancel button
 * closes it with Cancel. After a failed login the error is shown and the dialog stays open for
 * another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Common.Util
{
    /// <summary>登录框：工号和密码；登录不成时提示，留在框中再试，直到登录成功或取消。</summary>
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
            txtPassword.Name = "txtPassword";
            txtPassword.Location = new Point(80, 52);
            txtPassword.Width = 170;
            txtPassword.UseSystemPasswordChar = true;
            Button btnOk = new Button { Text = "登录", Location = new Point(80, 90) };
            btnOk.Click += new EventHandler(btnOk_Click);
            // Cancel carries its own DialogResult, so clicking it or pressing Esc closes the
            // dialog; the login button has none and closes the dialog only through btnOk_Click.
            Button btnCancel = new Button { Text = "取消", Location = new Point(175, 90), DialogResult = DialogResult.Cancel };
            // AcceptButton lets Enter in either box start the login.
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { lblUser, txtUser, lblPassword, txtPassword, btnOk, btnCancel });
            this.ActiveControl = txtUser;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                SystemUtil.Login(UserCode, Password);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Selecting the password lets the user retype it at once, while the typed code is
                // kept.
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        public string UserCode
        {
            // Returned untrimmed; Login trims it before the lookup.
            get { return txtUser.Text; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }
    }
}
