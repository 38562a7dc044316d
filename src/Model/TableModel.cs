/*
 * Reads and writes tablefood rows: the ordered list that becomes Table objects, one table by id,
 * the other tables a bill may move to, status changes, and add, rename and delete.
 */
using CoffeeManager.DAL;
using CoffeeManager.DTO;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CoffeeManager.Model
{
    public static class TableModel
    {
        public static List<Table> LoadTableList()
        {
            DataTable data = DataProvider.ExecuteQuery("SELECT * FROM tablefood ORDER BY id");
            return data.Rows.Cast<DataRow>().Select(row => new Table(row)).ToList();
        }

        public static Table getTableById(int id)
        {
            // Rows[0] throws when no table has the id, so callers must pass an existing one.
            return new Table(DataProvider.ExecuteQuery("SELECT * FROM tablefood WHERE id = @id", id).Rows[0]);
        }

        /// <summary>Every other table, the targets the table's bill can move to.</summary>
        public static DataTable getChangeTable(int idTable)
        {
            return DataProvider.ExecuteQuery("SELECT id, name FROM tablefood WHERE id <> @idTable ORDER BY id", idTable);
        }

        public static bool ChangeStatus(string status, int idTable)
        {
            // The status is stored as the given text; nothing here checks it against a list of
            // states.
            return DataProvider.ExecuteNonQuery("UPDATE tablefood SET status = @status WHERE id = @idTable", status, idTable) > 0;
        }

        public static bool Insert(string name)
        {
            // New tables start with status 'Trống'; the tests see it as the second line of the
            // table's button text.
            return DataProvider.ExecuteNonQuery("INSERT INTO tablefood (name, status) VALUES (@name, 'Trống')", name) > 0;
        }

        public static bool Update(int id, string name)
        {
            return DataProvider.ExecuteNonQuery("UPDATE tablefood SET name = @name WHERE id = @id", name, id) > 0;
        }

        public static bool Delete(int id)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM tablefood WHERE id = @id", id) > 0;
        }
    }
}
