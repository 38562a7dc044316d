/*
 * Gives fNameManager the account list and its add, edit and delete calls through AccountModel. The
 * password and role come from this form's own box and drop-down, not from the name.
 */
using CoffeeManager.Model;

namespace CoffeeManager.GUI
{
    /// <summary>Lists the accounts; adds one, sets its password and role, deletes it.</summary>
    public partial class fAccountManager : fNameManager
    {
        public fAccountManager()
        {
            InitializeComponent();
            // Index 1 is "Nhân viên", so a new account defaults to staff before the list loads.
            cmbRole.SelectedIndex = 1;
            LoadList();
        }

        protected override object GetList() { return AccountModel.getAll(); }
        protected override bool AddItem(string name) { return AccountModel.Insert(name, txtPassword.Text, cmbRole.Text); }
        protected override bool EditItem(object key, string name) { return AccountModel.Update(key.ToString(), txtPassword.Text, cmbRole.Text); }
        protected override bool DeleteItem(object key) { return AccountModel.Delete(key.ToString()); }

        protected override void ShowSelected(System.Windows.Forms.DataGridViewRow row)
        {
            txtName.Text = row.Cells[0].Value.ToString();
            // The box is emptied on every selection, so a stored password is never shown. Cell 1
            // must hold role text equal to an item of cmbRole.
            txtPassword.Text = "";
            cmbRole.SelectedItem = row.Cells[1].Value.ToString();
        }
    }
}
