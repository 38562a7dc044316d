using CoffeeManager.DAL;
using CoffeeManager.DTO;
using System;
using System.Data;

namespace CoffeeManager.Model
{
    /// <summary>
    /// Bills; a bill with status 0 is the open (unpaid) bill of its table, status 1 is paid.
    /// </summary>
    public static class BillModel
    {
        /// <summary>The id of the table's unpaid bill, or -1 when it has none.</summary>
        public static int getBillIdByTableId(int idTable)
        {
            DataTable data = DataProvider.ExecuteQuery("SELECT * FROM bill WHERE idTable = @idTable AND status = 0", idTable);
            if (data.Rows.Count > 0)
                return new Bill(data.Rows[0]).ID;
            return -1;
        }

        public static bool Insert(int idTable)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO bill (checkin, idTable, status) VALUES (NOW(), @idTable, 0)", idTable) > 0;
        }

        public static bool Delete(int idBill)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM bill WHERE id = @idBill", idBill) > 0;
        }

        public static string getCheckIn(int idBill)
        {
            DataTable data = DataProvider.ExecuteQuery("SELECT * FROM bill WHERE id = @idBill", idBill);
            return new Bill(data.Rows[0]).DateCheckIn.ToString();
        }

        /// <summary>Records the totals, the discount note and the checkout time, and marks the bill paid.</summary>
        public static bool PayBill(double totalPrice, double payPrice, string note, int idBill)
        {
            return DataProvider.ExecuteNonQuery("UPDATE bill SET totalPrice = @totalPrice, payPrice = @payPrice, note = @note, checkout = NOW(), status = 1 WHERE id = @idBill",
                totalPrice, payPrice, note, idBill) > 0;
        }

        /// <summary>Moves the bill to another table.</summary>
        public static bool ChangeBill(int idTable, int idBill)
        {
            return DataProvider.ExecuteNonQuery("UPDATE bill SET idTable = @idTable WHERE id = @idBill", idTable, idBill) > 0;
        }

        /// <summary>The paid bills whose checkout falls between from (included) and to (excluded).</summary>
        public static DataTable getPaidBills(DateTime from, DateTime to)
        {
            return DataProvider.ExecuteQuery("SELECT * FROM bill WHERE status = 1 AND checkout >= @from AND checkout < @to ORDER BY checkout", from, to);
        }
    }
}
