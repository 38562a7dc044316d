/*
 * Gives the shared name-list window its table actions: the overrides hand list, add, rename and
 * delete to TableModel, turning the grid's object key into an int table id.
 */
using CoffeeManager.Model;
using System;

namespace CoffeeManager.GUI
{
    /// <summary>Lists the tables; adds, renames and deletes them.</summary>
    public class fTableManager : fNameManager
    {
        public fTableManager()
        {
            Text = "Quản lý bàn nước";
            LoadList();
        }

        protected override object GetList() { return TableModel.LoadTableList(); }
        protected override bool AddItem(string name) { return TableModel.Insert(name); }
        protected override bool EditItem(object key, string name) { return TableModel.Update(Convert.ToInt32(key), name); }
        protected override bool DeleteItem(object key) { return TableModel.Delete(Convert.ToInt32(key)); }
    }
}
