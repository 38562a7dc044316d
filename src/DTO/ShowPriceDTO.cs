/*
 * Turns one price-list row into display values: id, name, category name taken from column cname,
 * and a formatted price.
 */
using System.Data;

namespace CoffeeManager.DTO
{
    public class ShowPriceDTO
    {
        private int _id;
        private string _name;
        private string _nameCategory;
        private string _price;

        public ShowPriceDTO(DataRow row)
        {
            this._id = int.Parse(row["id"].ToString());
            this._name = row["name"].ToString();
            this._nameCategory = row["cname"].ToString();
            // N0 adds culture thousands separators and drops decimals, so 25000 becomes "25,000"
            // in en-US; after this the price is held only as text.
            this._price = string.Format("{0:N0}", double.Parse(row["price"].ToString()));
        }

        public int Id { get => _id; set => _id = value; }
        public string NameCategory { get => _nameCategory; set => _nameCategory = value; }
        public string Price { get => _price; set => _price = value; }
        public string Name { get => _name; set => _name = value; }
    }
}
