using System.Windows.Forms;

namespace CoffeeManager.CustomMessage
{
    /// <summary>
    /// The checkout confirmation: the table, its total, the discount and the price to pay. Yes and
    /// No close it with DialogResult.Yes and DialogResult.No.
    /// </summary>
    public partial class fMessageBox : Form
    {
        public fMessageBox()
        {
            InitializeComponent();
        }

        public string TITLE { get => lbTitle.Text; set => lbTitle.Text = value; }
        public string TOTALPRICE { get => lbTotalPrice.Text; set => lbTotalPrice.Text = value; }
        public string DISCOUNT { get => lbDiscount.Text; set => lbDiscount.Text = value; }
        public string PAYPRICE { get => lbPayPrice.Text; set => lbPayPrice.Text = value; }
    }
}
