/*
 * Holds one bill row: its id, table id, status and optional check-in and check-out times. A bill
 * is built either from direct values or from a DataRow with columns id, checkin, checkout, idTable
 * and status.
 */
using System;
using System.Data;

namespace CoffeeManager.DTO
{
    public class Bill
    {
        private int iD;
        private Nullable<System.DateTime> dateCheckIn;
        private Nullable<System.DateTime> dateCheckOut;
        private int idTable;
        private int status;

        public Bill(int id, Nullable<System.DateTime> dateCheckIn, Nullable<System.DateTime> dateCheckOut, int idTable, int status)
        {
            this.ID = id;
            this.DateCheckIn = dateCheckIn;
            this.DateCheckOut = dateCheckOut;
            this.IdTable = idTable;
            this.Status = status;
        }

        public Bill(DataRow row)
        {
            // Integer fields are parsed from their text, so any column type that prints as an
            // integer works; a DBNull value prints as empty text and makes the parse throw
            // FormatException.
            this.ID = int.Parse(row["id"].ToString());
            // This is a direct cast, so a DBNull checkin throws InvalidCastException rather than
            // becoming null.
            this.DateCheckIn = (System.DateTime?)row["checkin"];
            var dateCheckOut = row["checkout"];
            // DBNull prints as an empty string, so a bill without a checkout keeps DateCheckOut
            // null and only a real value gets cast.
            if (dateCheckOut.ToString() != "")
            {
                DateCheckOut = (System.DateTime?)dateCheckOut;
            }
            this.IdTable = int.Parse(row["idTable"].ToString());
            this.Status = int.Parse(row["status"].ToString());
        }

        public int ID { get => iD; set => iD = value; }
        public Nullable<System.DateTime> DateCheckIn { get => dateCheckIn; set => dateCheckIn = value; }
        public Nullable<System.DateTime> DateCheckOut { get => dateCheckOut; set => dateCheckOut = value; }
        public int IdTable { get => idTable; set => idTable = value; }
        public int Status { get => status; set => status = value; }
    }
}
