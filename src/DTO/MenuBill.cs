using System.Data;

namespace CoffeeManager.DTO
{
    /// <summary>
    /// One line of an open bill: the food, how many, its unit price and the line total.
    /// </summary>
    public class MenuBill
    {
        private string foodName;
        private int count;
        private double price;
        private double totalPrice;

        public MenuBill(DataRow row)
        {
            this.FoodName = row["name"].ToString();
            this.Count = int.Parse(row["count"].ToString());
            this.Price = double.Parse(row["price"].ToString());
            this.TotalPrice = double.Parse(row["totalPrice"].ToString());
        }

        public string FoodName { get => foodName; set => foodName = value; }
        public int Count { get => count; set => count = value; }
        public double Price { get => price; set => price = value; }
        public double TotalPrice { get => totalPrice; set => totalPrice = value; }
    }
}
