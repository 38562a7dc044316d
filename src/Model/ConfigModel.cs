using CoffeeManager.DAL;

namespace CoffeeManager.Model
{
    /// <summary>
    /// The shop-wide values of the config table: DISCOUNT (a percentage) and WEBSITE.
    /// </summary>
    public static class ConfigModel
    {
        public static int ajaxLoadDiscount()
        {
            return int.Parse(getValue("DISCOUNT"));
        }

        public static string getValue(string name)
        {
            return DataProvider.ExecuteScalar("SELECT value FROM config WHERE name = @name", name).ToString();
        }

        public static bool Update(string name, string value)
        {
            return DataProvider.ExecuteNonQuery("UPDATE config SET value = @value WHERE name = @name", value, name) > 0;
        }
    }
}
