/*
 * Fills fNameManager's list and actions through CategoryModel. It has no designer part, so it sets
 * its caption in code before LoadList.
 */
using CoffeeManager.Model;
using System;

namespace CoffeeManager.GUI
{
    /// <summary>Lists the categories; adds, renames and deletes them.</summary>
    public class fCategoryManager : fNameManager
    {
        public fCategoryManager()
        {
            Text = "Quản lý danh mục";
            LoadList();
        }

        protected override object GetList() { return CategoryModel.getAll(); }
        protected override bool AddItem(string name) { return CategoryModel.Insert(name); }
        /// <summary>
        /// Convert.ToInt32 needs a numeric key, such as 3 or "3", from the list.
        /// </summary>
        protected override bool EditItem(object key, string name) { return CategoryModel.Update(Convert.ToInt32(key), name); }
        protected override bool DeleteItem(object key) { return CategoryModel.Delete(Convert.ToInt32(key)); }
    }
}
