using MySqlConnector;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace CoffeeManager.DAL
{
    /// <summary>
    /// Runs SQL, one statement or several, against the database of Functions.CONNECTION_STRING.
    /// The values are bound in order to the @names the query text holds.
    /// </summary>
    public class DataProvider
    {
        static MySqlCommand CreateCommand(MySqlConnection connection, string query, object[] parameters)
        {
            MySqlCommand command = new MySqlCommand(query, connection);
            string[] names = Regex.Matches(query, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct().ToArray();
            for (int i = 0; i < parameters.Length; i++)
            {
                command.Parameters.AddWithValue(names[i], parameters[i]);
            }
            return command;
        }

        static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(Functions.CONNECTION_STRING);
            connection.Open();
            return connection;
        }

        public static DataTable ExecuteQuery(string query, params object[] parameters)
        {
            DataTable data = new DataTable();
            using (MySqlConnection connection = Open())
            {
                new MySqlDataAdapter(CreateCommand(connection, query, parameters)).Fill(data);
            }
            return data;
        }

        /// <summary>Returns the number of rows the statement changed.</summary>
        public static int ExecuteNonQuery(string query, params object[] parameters)
        {
            using (MySqlConnection connection = Open())
            {
                return CreateCommand(connection, query, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>Returns the first column of the first row, or null when there is no row.</summary>
        public static object ExecuteScalar(string query, params object[] parameters)
        {
            using (MySqlConnection connection = Open())
            {
                return CreateCommand(connection, query, parameters).ExecuteScalar();
            }
        }
    }
}
