using CoffeeManager.DAL;
using System;
using System.Data;

namespace CoffeeManager.Model
{
    /// <summary>
    /// The lines of a bill: one food and its count each.
    /// </summary>
    public static class BillInfoModel
    {
        public static bool Insert(int idBill, int idFood, int count)
        {
            return DataProvider.ExecuteNonQuery("INSERT INTO billinfo (idBill, idFood, count) VALUES (@idBill, @idFood, @count)", idBill, idFood, count) > 0;
        }

        public static bool CheckFoodExist(int idBill, int idFood)
        {
            return getIdAndCount(idBill, idFood)[0] != -1;
        }

        /// <summary>The id and count of the bill's line for the food, or {-1, 0} when there is none.</summary>
        public static int[] getIdAndCount(int idBill, int idFood)
        {
            DataTable data = DataProvider.ExecuteQuery("SELECT id, count FROM billinfo WHERE idBill = @idBill AND idFood = @idFood", idBill, idFood);
            if (data.Rows.Count == 0)
                return new int[] { -1, 0 };
            return new int[] { Convert.ToInt32(data.Rows[0]["id"]), Convert.ToInt32(data.Rows[0]["count"]) };
        }

        public static bool Update(int count, int id)
        {
            return DataProvider.ExecuteNonQuery("UPDATE billinfo SET count = @count WHERE id = @id", count, id) > 0;
        }

        public static bool Delete(int id)
        {
            return DataProvider.ExecuteNonQuery("DELETE FROM billinfo WHERE id = @id", id) > 0;
        }

        public static int Count(int idBill)
        {
            return Convert.ToInt32(DataProvider.ExecuteScalar("SELECT COUNT(*) FROM billinfo WHERE idBill = @idBill", idBill));
        }

        /// <summary>
        /// Merges the lines of bill oldIdBill into bill idBill: a food both bills hold has its counts
        /// added on idBill's line, the other lines move over.
        /// </summary>
        public static bool ChangeBillInfo2(int idBill, int oldIdBill)
        {
            return DataProvider.ExecuteNonQuery(
                "UPDATE billinfo target JOIN billinfo source ON source.idFood = target.idFood AND source.idBill = @oldIdBill SET target.count = target.count + source.count WHERE target.idBill = @idBill;" +
                "DELETE source FROM billinfo source JOIN billinfo target ON target.idFood = source.idFood AND target.idBill = @idBill WHERE source.idBill = @oldIdBill;" +
                "UPDATE billinfo SET idBill = @idBill WHERE idBill = @oldIdBill;", oldIdBill, idBill) > 0;
        }
    }
}
