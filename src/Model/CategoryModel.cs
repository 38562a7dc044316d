/*
 * Lists, adds, renames and deletes rows of the category table, each write true only when a row
 * changed; the tests expect deleting a category that food still uses to fail with a foreign-key
 * error.
 */
using CoffeeManager.DAL;
using System.Data;

namespace CoffeeManager.Model
{
    public static class CategoryModel
    {
        public static DataTable getAll()
        {
            return DataProvider.ExecuteQuery("SELECT id, name FROM category ORDER BY id");
        }

        public static bool Insert(string name)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO category (name) VALUES (@name)", name) > 0;
        }

        public static bool Update(int id, string name)
        {
            return DataProvider.ExecuteNonQuery("UPDATE category SET name = @name WHERE id = @id", name, id) > 0;
        }

        public static bool Delete(int id)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM category WHERE id = @id", id) > 0;
        }
    }
}
