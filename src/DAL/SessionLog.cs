namespace CoffeeManager.DAL
{
    /// <summary>
    /// What the running session knows: who is logged in, the shop-wide discount, the last admin
    /// check and whether the updater should start when the main window closes.
    /// </summary>
    public static class SessionLog
    {
        public static string USER_NAME = "";
        public static string USER_ROLE = "";
        public static int DISCOUNT = 0;
        public static bool CHECK_ADMIN = false;
        public static bool UPDATE = false;
    }
}
