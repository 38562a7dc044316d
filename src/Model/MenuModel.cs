using CoffeeManager.DAL;
using CoffeeManager.DTO;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CoffeeManager.Model
{
    public static class MenuModel
    {
        /// <summary>The lines of the table's unpaid bill; none when the table has no such bill.</summary>
        public static List<MenuBill> getListMenuByTable(int idTable)
        {
            DataTable data = DataProvider.ExecuteQuery(
                "SELECT f.name, bi.count, f.price, f.price * bi.count AS totalPrice FROM billinfo bi JOIN bill b ON b.id = bi.idBill JOIN food f ON f.id = bi.idFood " +
                "WHERE b.idTable = @idTable AND b.status = 0 ORDER BY bi.id", idTable);
            return data.Rows.Cast<DataRow>().Select(row => new MenuBill(row)).ToList();
        }
    }
}
