using CoffeeManager.DAL;

namespace CoffeeManager.GUI
{
    /// <summary>
    /// The login form asked again before a management screen: it only sets
    /// SessionLog.CHECK_ADMIN, true for a "Quản lý" account, and closes.
    /// </summary>
    public class fCheckAuthentication : fLogin
    {
        public fCheckAuthentication()
        {
            Text = "Xác nhận tài khoản quản lý";
        }

        protected override void CheckAccount(string role)
        {
            SessionLog.CHECK_ADMIN = role == "Quản lý";
            Close();
        }
    }
}
