/*
 * Shows and saves the table-button size, kept both in Functions' static fields and in the .config
 * file.
 */
using CoffeeManager.DAL;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Sets the width and height of the table buttons, kept in the .config file.</summary>
    public partial class fConfigButtonTable : Form
    {
        public fConfigButtonTable()
        {
            InitializeComponent();
            // The designer limits both boxes to 30 through 500. A stored value outside that range
            // throws here.
            numWidth.Value = Functions.BUTTON_WIDTH;
            numHeight.Value = Functions.BUTTON_HEIGHT;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The fields are set first, so later reads in this session see the new size.
            // SaveSetting keeps it for the next start.
            Functions.BUTTON_WIDTH = (int)numWidth.Value;
            Functions.BUTTON_HEIGHT = (int)numHeight.Value;
            Functions.SaveSetting("BUTTON_WIDTH", Functions.BUTTON_WIDTH.ToString());
            Functions.SaveSetting("BUTTON_HEIGHT", Functions.BUTTON_HEIGHT.ToString());
            Close();
        }
    }
}
