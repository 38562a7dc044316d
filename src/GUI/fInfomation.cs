/*
 * Reads the name and version of the assembly holding this form and shows them in two labels, the
 * version after a fixed caption.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Shows the program's name and version.</summary>
    public partial class fInfomation : Form
    {
        public fInfomation()
        {
            InitializeComponent();
            AssemblyName program = typeof(fInfomation).Assembly.GetName();
            lbName.Text = program.Name;
            lbVersion.Text = "Phiên bản: " + program.Version;
        }
    }
}
