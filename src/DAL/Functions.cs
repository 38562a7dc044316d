using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;

namespace CoffeeManager.DAL
{
    /// <summary>
    /// The settings of App.config, read once at start. The settings dialogs change a field and
    /// keep the new value with SaveSetting.
    /// </summary>
    public static class Functions
    {
        public const string CONNECTION = "CoffeeManager";

        public static string CONNECTION_STRING = ConfigurationManager.ConnectionStrings[CONNECTION].ConnectionString;

        public static string PAPER = ConfigurationManager.AppSettings["PAPER"];
        public static string PRINT_PREVIEW = ConfigurationManager.AppSettings["PRINT_PREVIEW"];
        public static string PRINT_NOW = ConfigurationManager.AppSettings["PRINT_NOW"];
        public static string PRINT_SETTING = ConfigurationManager.AppSettings["PRINT_SETTING"];
        public static int BUTTON_WIDTH = int.Parse(ConfigurationManager.AppSettings["BUTTON_WIDTH"]);
        public static int BUTTON_HEIGHT = int.Parse(ConfigurationManager.AppSettings["BUTTON_HEIGHT"]);

        /// <summary>
        /// Writes one appSettings value, or the connection string when key is CONNECTION, to the
        /// .config file this program reads at start.
        /// </summary>
        public static void SaveSetting(string key, string value)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            if (key == CONNECTION)
                config.ConnectionStrings.ConnectionStrings[key].ConnectionString = value;
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>The first IPv4 address of this machine, or an empty text when it has none.</summary>
        public static string GetLocalIPAddress()
        {
            foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip.ToString();
            }
            return "";
        }
    }
}
