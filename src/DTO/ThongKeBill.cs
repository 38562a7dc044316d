/*
 * Turns one summary row into display strings: id, note and checkout date as plain text, and both
 * amounts as whole numbers with a ₫ sign.
 */
using System.Data;

namespace CoffeeManager.DTO
{
    public class ThongKeBill
    {
        private string iD;
        private string totalPrice;
        private string payPrice;
        private string note;
        private string date;

        public string ID { get => iD; set => iD = value; }
        public string TotalPrice { get => totalPrice; set => totalPrice = value; }
        public string PayPrice { get => payPrice; set => payPrice = value; }
        public string Note { get => note; set => note = value; }
        public string Date { get => date; set => date = value; }
        public ThongKeBill(DataRow row)
        {
            this.ID = row["id"].ToString();
            
            // Amounts are parsed to double before formatting, so 120000 shows as "120,000₫" in
            // en-US; an empty value makes the parse throw.
            this.TotalPrice = string.Format("{0:N0}₫", double.Parse(row["totalPrice"].ToString()));
            this.PayPrice = string.Format("{0:N0}₫", double.Parse(row["payPrice"].ToString()));
            this.Note = row["Note"].ToString();
            // Date is whatever ToString gives for the checkout column, which for a date value
            // follows the current culture.
            this.Date = row["checkout"].ToString();
        }


    }
}
