/*
 * Shows the server, database, user and password parsed from Functions.CONNECTION_STRING and, on
 * save, writes the edits through the same builder, so its other options carry over; the new string
 * replaces the in-memory value and is stored under Functions.CONNECTION.
 */
using CoffeeManager.DAL;
using MySqlConnector;
using System;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    /// <summary>Edits the server, database, user and password of the connection string, kept in the .config file.</summary>
    public partial class fConfigDatabase : Form
    {
        MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(Functions.CONNECTION_STRING);

        public fConfigDatabase()
        {
            InitializeComponent();
            txtServer.Text = builder.Server;
            txtDatabase.Text = builder.Database;
            txtUser.Text = builder.UserID;
            txtPassword.Text = builder.Password;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            builder.Server = txtServer.Text.Trim();
            builder.Database = txtDatabase.Text.Trim();
            builder.UserID = txtUser.Text.Trim();
            // The password is kept untrimmed, so spaces at its ends stay part of it.
            builder.Password = txtPassword.Text;
            Functions.CONNECTION_STRING = builder.ConnectionString;
            Functions.SaveSetting(Functions.CONNECTION, Functions.CONNECTION_STRING);
            Close();
        }
    }
}
