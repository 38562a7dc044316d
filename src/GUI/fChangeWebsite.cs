using CoffeeManager.Model;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Shows and sets the website address kept in the config table.</summary>
    public partial class fChangeWebsite : Form
    {
        public fChangeWebsite()
        {
            InitializeComponent();
            txtWebsite.Text = ConfigModel.getValue("WEBSITE");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ConfigModel.Update("WEBSITE", txtWebsite.Text.Trim()))
                Close();
        }
    }
}
