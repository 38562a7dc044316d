using CoffeeManager.DAL;
using CoffeeManager.Model;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>
    /// Asks a username and password. A matching account becomes the session's user and the form
    /// closes with DialogResult.OK; a wrong one is refused and the form stays open.
    /// </summary>
    public partial class fLogin : Form
    {
        public fLogin()
        {
            InitializeComponent();
        }

        /// <summary>Receives the role of the account entered, null when it does not match.</summary>
        protected virtual void CheckAccount(string role)
        {
            if (role == null)
            {
                MessageBox.Show("Sai tên đăng nhập hoặc mật khẩu.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SessionLog.USER_NAME = txtUsername.Text;
            SessionLog.USER_ROLE = role;
            DialogResult = DialogResult.OK;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            CheckAccount(AccountModel.Login(txtUsername.Text, txtPassword.Text));
        }
    }
}
