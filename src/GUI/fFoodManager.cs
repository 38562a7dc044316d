/*
 * Plugs foods into fNameManager: the list comes from FoodModel.getListFood, and add and edit send
 * the trimmed name with the chosen category id and price. Picking a row copies its name, category
 * and price back into the fields.
 */
using CoffeeManager.DTO;
using CoffeeManager.Model;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Lists the foods with their category and price; adds, edits and deletes them.</summary>
    public partial class fFoodManager : fNameManager
    {
        public fFoodManager()
        {
            InitializeComponent();
            cmbCategory.DataSource = CategoryModel.getAll();
            cmbCategory.DisplayMember = "name";
            cmbCategory.ValueMember = "id";
            LoadList();
        }

        int IdCategory
        {
            get { return Convert.ToInt32(cmbCategory.SelectedValue); }
        }

        protected override object GetList() { return FoodModel.getListFood(); }
        protected override bool AddItem(string name) { return FoodModel.Insert(name, IdCategory, (double)numPrice.Value); }
        protected override bool EditItem(object key, string name) { return FoodModel.Update(Convert.ToInt32(key), name, IdCategory, (double)numPrice.Value); }
        protected override bool DeleteItem(object key) { return FoodModel.Delete(Convert.ToInt32(key)); }

        protected override void ShowSelected(DataGridViewRow row)
        {
            ShowPriceDTO food = (ShowPriceDTO)row.DataBoundItem;
            txtName.Text = food.Name;
            // No matching name gives -1, clearing the choice, so IdCategory then reads 0 from a
            // null SelectedValue.
            cmbCategory.SelectedIndex = cmbCategory.FindStringExact(food.NameCategory);
            // NumberStyles.Number accepts the current culture's group separators in the price
            // text, so "25,000" gives 25000 where a comma groups thousands.
            numPrice.Value = decimal.Parse(food.Price, NumberStyles.Number);
        }
    }
}
