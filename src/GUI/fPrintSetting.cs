/*
 * Mirrors four print settings held as strings in Functions: the paper name picks the matching
 * combo item and each "YES"/"NO" flag drives a checkbox. Saving writes all four back to Functions,
 * stores each with SaveSetting under its own key, and closes.
 */
using CoffeeManager.DAL;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>
    /// Sets the paper (BILL or A4) and whether paying previews, prints, or opens the print dialog;
    /// kept in the .config file.
    /// </summary>
    public partial class fPrintSetting : Form
    {
        public fPrintSetting()
        {
            InitializeComponent();
            cmbPaper.SelectedItem = Functions.PAPER;
            // Any value other than exactly "YES", including null or lowercase "yes", leaves the
            // box unchecked.
            chkPreview.Checked = Functions.PRINT_PREVIEW == "YES";
            chkPrintNow.Checked = Functions.PRINT_NOW == "YES";
            chkPrintSetting.Checked = Functions.PRINT_SETTING == "YES";
        }

        /// <summary>
        /// Produces the "YES"/"NO" text that the constructor tests for.
        /// </summary>
        static string YesNo(CheckBox check)
        {
            return check.Checked ? "YES" : "NO";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Functions.PAPER = cmbPaper.SelectedItem.ToString();
            Functions.PRINT_PREVIEW = YesNo(chkPreview);
            Functions.PRINT_NOW = YesNo(chkPrintNow);
            Functions.PRINT_SETTING = YesNo(chkPrintSetting);
            Functions.SaveSetting("PAPER", Functions.PAPER);
            Functions.SaveSetting("PRINT_PREVIEW", Functions.PRINT_PREVIEW);
            Functions.SaveSetting("PRINT_NOW", Functions.PRINT_NOW);
            Functions.SaveSetting("PRINT_SETTING", Functions.PRINT_SETTING);
            Close();
        }
    }
}
