/*
 * Reads and writes the account table with parameterized SQL; each call lists its values in the
 * order their @ names appear in the query, and each write returns true only when at least one row
 * changed.
 */
using CoffeeManager.DAL;
using System.Data;

namespace CoffeeManager.Model
{
    /// <summary>
    /// Accounts; the role is "Quản lý" or "Nhân viên".
    /// </summary>
    public static class AccountModel
    {
        /// <summary>The account's role, or null when the username and password do not match.</summary>
        public static string Login(string username, string password)
        {
            // as string gives null when no row matches, so a wrong password reads the same as an
            // unknown username.
            return DataProvider.ExecuteScalar("SELECT role FROM account WHERE username = @username AND password = @password", username, password) as string;
        }

        public static bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            // The old password is part of the WHERE clause, so a wrong one changes no row and the
            // method returns false.
            return DataProvider.ExecuteNonQuery("UPDATE account SET password = @newPassword WHERE username = @username AND password = @oldPassword",
                newPassword, username, oldPassword) > 0;
        }

        public static DataTable getAll()
        {
            return DataProvider.ExecuteQuery("SELECT username, role FROM account ORDER BY username");
        }

        public static bool Insert(string username, string password, string role)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO account (username, password, role) VALUES (@username, @password, @role)", username, password, role) > 0;
        }

        public static bool Update(string username, string password, string role)
        {
            return DataProvider.ExecuteNonQuery("UPDATE account SET password = @password, role = @role WHERE username = @username", password, role, username) > 0;
        }

        public static bool Delete(string username)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM account WHERE username = @username", username) > 0;
        }
    }
}
