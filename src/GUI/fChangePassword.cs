/*
 * Sends SessionLog.USER_NAME, with the old and new text, to AccountModel.ChangePassword.
 */
using CoffeeManager.DAL;
using CoffeeManager.Model;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>
    /// Changes the logged-in user's password; the old password must match.
    /// </summary>
    public partial class fChangePassword : Form
    {
        public fChangePassword()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any false result is reported as a wrong old password.
            if (AccountModel.ChangePassword(SessionLog.USER_NAME, txtOldPassword.Text, txtNewPassword.Text))
            {
                MessageBox.Show("Đổi mật khẩu thành công.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only a success closes the form. On failure it stays open, so the user can retry.
                Close();
            }
            else
                MessageBox.Show("Mật khẩu cũ không đúng.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
