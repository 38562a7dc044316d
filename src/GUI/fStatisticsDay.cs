using CoffeeManager.DTO;
using CoffeeManager.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Lists the paid bills of the chosen day and the sum of their pay prices.</summary>
    public partial class fStatisticsDay : Form
    {
        public fStatisticsDay()
        {
            InitializeComponent();
            LoadBills();
        }

        /// <summary>The first moment of the period holding day, and the first moment after it.</summary>
        protected virtual DateTime[] Period(DateTime day)
        {
            return new DateTime[] { day.Date, day.Date.AddDays(1) };
        }

        protected void LoadBills()
        {
            DateTime[] period = Period(dtpDate.Value);
            DataTable data = BillModel.getPaidBills(period[0], period[1]);
            dgvBill.DataSource = data.Rows.Cast<DataRow>().Select(row => new ThongKeBill(row)).ToList();
            lbTotal.Text = string.Format("Tổng tiền: {0:N0}₫", data.Rows.Cast<DataRow>().Sum(row => Convert.ToDouble(row["payPrice"])));
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            LoadBills();
        }
    }
}
