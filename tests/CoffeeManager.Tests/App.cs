using CoffeeManager.DAL;
using CoffeeManager.DTO;
using CoffeeManager.GUI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CoffeeManager.Tests
{
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App> { }

    /// <summary>
    /// The program as Program.Main joins it: the schema loaded into the test database, the seeded
    /// admin logged in through fLogin, and the main window running on a UI thread of its own.
    /// </summary>
    public class App
    {
        public fCoffeeManager Main;

        public App()
        {
            DataProvider.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CoffeeManager.sql")));
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Thread thread = new Thread(() =>
            {
                fLogin login = new fLogin();
                login.Show();
                Get<TextBox>(login, "txtUsername").Text = "admin";
                Get<TextBox>(login, "txtPassword").Text = "admin";
                Click(login, "btnLogin");
                login.Dispose();
                Main = new fCoffeeManager();
                Main.Load += (s, e) => ready.Set();
                Application.Run(Main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait(TimeSpan.FromSeconds(60));
        }

        public void Ui(Action action) { Main.Invoke(action); }
        public T Ui<T>(Func<T> func) { return (T)Main.Invoke(func); }

        /// <summary>
        /// Runs action on the UI thread. Each modal window it opens goes in turn to the next
        /// answer, or is cancelled when none is left; an answer that throws closes its window and
        /// the exception is thrown here. Returns the windows' texts in that order.
        /// </summary>
        public List<string> Run(Action action, params Action<Form>[] answers)
        {
            List<string> texts = new List<string>();
            Exception error = null;
            Ui(() =>
            {
                HashSet<Form> seen = new HashSet<Form>();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !seen.Add(form))
                            continue;
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                        Action<Form> answer = texts.Count <= answers.Length ? answers[texts.Count - 1] : Reply(DialogResult.Cancel);
                        form.BeginInvoke((Action)(() =>
                        {
                            try { answer(form); }
                            catch (Exception ex) { error = error ?? ex; form.Close(); }
                        }));
                    }
                };
                timer.Start();
                try { action(); }
                finally { timer.Dispose(); }
            });
            if (error != null)
                throw error;
            return texts;
        }

        public static Action<Form> Reply(DialogResult result) { return form => form.DialogResult = result; }

        public static Action<Form> Login(string username, string password)
        {
            return form =>
            {
                Get<TextBox>(form, "txtUsername").Text = username;
                Get<TextBox>(form, "txtPassword").Text = password;
                Click(form, "btnLogin");
            };
        }

        public static T Get<T>(Control form, string name) where T : class
        {
            return form.Controls.Find(name, true)[0] as T;
        }

        public static void Click(Control form, string name) { Get<Button>(form, name).PerformClick(); }

        /// <summary>Makes the row whose first cell shows key the current row of the form's dgvList.</summary>
        public static void Select(Control form, object key)
        {
            DataGridView grid = Get<DataGridView>(form, "dgvList");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].Value.ToString() == key.ToString()).Cells[0];
        }

        /// <summary>A menu item of the main window; menu items are not controls, so it is read by its field name.</summary>
        public ToolStripMenuItem MenuItem(string name)
        {
            return (ToolStripMenuItem)typeof(fCoffeeManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        public void Menu(string name) { MenuItem(name).PerformClick(); }

        public Button TableButton(int idTable)
        {
            return Get<FlowLayoutPanel>(Main, "flpnlMain").Controls.Cast<Button>().First(b => ((Table)b.Tag).ID == idTable);
        }

        /// <summary>A new empty table, shown in the main window.</summary>
        public int NewTable(string name)
        {
            DataProvider.ExecuteNonQuery("INSERT INTO tablefood (name) VALUES (@name)", name);
            Ui(() => Menu("mnsReloadTable"));
            return Convert.ToInt32(DataProvider.ExecuteScalar("SELECT MAX(id) FROM tablefood"));
        }

        /// <summary>Clicks the table, picks the food of the category and adds count of it.</summary>
        public List<string> AddFood(int idTable, int idCategory, int idFood, int count)
        {
            return Run(() =>
            {
                TableButton(idTable).PerformClick();
                Get<ComboBox>(Main, "cmbCategory").SelectedValue = idCategory;
                Get<ComboBox>(Main, "cmbFood").SelectedValue = idFood;
                Get<NumericUpDown>(Main, "numCount").Value = count;
                Click(Main, "btnAddFood");
            });
        }

        public static object Scalar(string query, params object[] parameters)
        {
            return DataProvider.ExecuteScalar(query, parameters);
        }

        static Configuration ConfigFile()
        {
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
        }

        /// <summary>An appSettings value as the .config file now holds it, read as a restart would.</summary>
        public static string Saved(string key) { return ConfigFile().AppSettings.Settings[key].Value; }

        public static string SavedConnection() { return ConfigFile().ConnectionStrings.ConnectionStrings[Functions.CONNECTION].ConnectionString; }

        /// <summary>Runs action, then puts the test's .config file and the settings read from it back.</summary>
        public static void KeepConfig(Action action)
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string saved = File.ReadAllText(file);
            FieldInfo[] settings = typeof(Functions).GetFields().Where(field => !field.IsLiteral).ToArray();
            object[] values = settings.Select(field => field.GetValue(null)).ToArray();
            try { action(); }
            finally
            {
                File.WriteAllText(file, saved);
                for (int i = 0; i < settings.Length; i++)
                    settings[i].SetValue(null, values[i]);
            }
        }
    }
}
