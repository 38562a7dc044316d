using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Lists the paid bills of the chosen month and the sum of their pay prices.</summary>
    public class fStatisticsMonth : fStatisticsDay
    {
        public fStatisticsMonth()
        {
            Text = "Thống kê theo tháng";
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.CustomFormat = "MM/yyyy";
        }

        protected override DateTime[] Period(DateTime day)
        {
            DateTime first = new DateTime(day.Year, day.Month, 1);
            return new DateTime[] { first, first.AddMonths(1) };
        }
    }
}
