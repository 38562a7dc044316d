/*
 * Loads the stored discount into a numeric box and, on save, writes it to the config table under
 * "DISCOUNT"; only a successful update also sets SessionLog.DISCOUNT and closes the form.
 */
using CoffeeManager.DAL;
using CoffeeManager.Model;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Shows and sets the shop-wide discount, in the config table and in SessionLog.DISCOUNT.</summary>
    public partial class fDiscountManager : Form
    {
        public fDiscountManager()
        {
            InitializeComponent();
            numDiscount.Value = ConfigModel.ajaxLoadDiscount();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int discount = (int)numDiscount.Value;
            // On failure the form stays open and the session value keeps its old number.
            if (ConfigModel.Update("DISCOUNT", discount.ToString()))
            {
                SessionLog.DISCOUNT = discount;
                Close();
            }
        }
    }
}
