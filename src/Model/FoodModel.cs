/*
 * Reads and writes the food table: id and name per category for pickers, a priced list with
 * category names for display, and add, edit and delete by id.
 */
using CoffeeManager.DAL;
using CoffeeManager.DTO;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CoffeeManager.Model
{
    public static class FoodModel
    {
        public static DataTable getFoodByCategory(int idCategory)
        {
            return DataProvider.ExecuteQuery("SELECT id, name FROM food WHERE idCategory = @idCategory ORDER BY id", idCategory);
        }

        /// <summary>Every food with its category name and price.</summary>
        public static List<ShowPriceDTO> getListFood()
        {
            // The inner join leaves out any food whose idCategory matches no category; the alias
            // cname keeps the category name apart from the food's own name column.
            DataTable data = DataProvider.ExecuteQuery("SELECT f.id, f.name, c.name AS cname, f.price FROM food f JOIN category c ON c.id = f.idCategory ORDER BY f.id");
            return data.Rows.Cast<DataRow>().Select(row => new ShowPriceDTO(row)).ToList();
        }

        public static bool Insert(string name, int idCategory, double price)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO food (name, idCategory, price) VALUES (@name, @idCategory, @price)", name, idCategory, price) > 0;
        }

        public static bool Update(int id, string name, int idCategory, double price)
        {
            // Values follow the order of the @ names in the SQL, with id last; false when no food
            // has that id.
            return DataProvider.ExecuteNonQuery("UPDATE food SET name = @name, idCategory = @idCategory, price = @price WHERE id = @id", name, idCategory, price, id) > 0;
        }

        public static bool Delete(int id)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM food WHERE id = @id", id) > 0;
        }
    }
}
