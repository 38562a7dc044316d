using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>
    /// Lists rows whose first column is their key, and adds, edits and deletes them; the forms
    /// built on it say where the rows are kept and may add fields of their own.
    /// </summary>
    public partial class fNameManager : Form
    {
        public fNameManager()
        {
            InitializeComponent();
        }

        protected virtual object GetList() { return null; }
        protected virtual bool AddItem(string name) { return false; }
        protected virtual bool EditItem(object key, string name) { return false; }
        protected virtual bool DeleteItem(object key) { return false; }

        /// <summary>Fills the fields from the selected row; the name is its second column.</summary>
        protected virtual void ShowSelected(DataGridViewRow row)
        {
            txtName.Text = row.Cells[1].Value.ToString();
        }

        protected void LoadList()
        {
            dgvList.DataSource = GetList();
        }

        object SelectedKey
        {
            get { return dgvList.CurrentRow.Cells[0].Value; }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow != null)
                ShowSelected(dgvList.CurrentRow);
        }

        /// <summary>Runs one change when a name is entered, shows its error if it fails, and reloads the list.</summary>
        void Save(Func<bool> change)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Vui lòng nhập tên.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                change();
                LoadList();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Save(() => AddItem(txtName.Text.Trim()));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Save(() => EditItem(SelectedKey, txtName.Text.Trim()));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Save(() => DeleteItem(SelectedKey));
        }
    }
}
