using System.Data;

namespace CoffeeManager.DTO
{
    /// <summary>
    /// One table of the café with its status text, "Trống" or "Có người".
    /// </summary>
    public class Table
    {
        private int iD;
        private string name;
        private string status;

        public Table(DataRow row)
        {
            this.ID = int.Parse(row["id"].ToString());
            this.Name = row["name"].ToString();
            this.Status = row["status"].ToString();
        }

        public int ID { get => iD; set => iD = value; }
        public string Name { get => name; set => name = value; }
        public string Status { get => status; set => status = value; }
    }
}
