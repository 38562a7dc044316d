/*
 * Drives the real windows through the shared App fixture: each test opens a menu of the main
 * window, answers the modal windows in turn through App.Run, and then checks the window texts that
 * Run returns, the database and the main window. All tests share one database, one logged-in main
 * window and one .config file. Tests that change shop-wide state put it back in finally blocks or
 * through KeepConfig, so later tests find the seeded values.
 */
using CoffeeManager.DAL;
using CoffeeManager.DTO;
using CoffeeManager.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CoffeeManager.Tests.App;

namespace CoffeeManager.Tests
{
    [Collection("App")]
    public class FormsTests
    {
        readonly App app;
        /// <summary>
        /// Answers the manager-confirmation window that the guarded menus open first; menus without
        /// that check take their own form as the first answer instead.
        /// </summary>
        static readonly Action<Form> Admin = Login("admin", "admin");

        public FormsTests(App app) { this.app = app; }

        /// <summary>
        /// Sets a text box of the form found by control name, searching nested containers too.
        /// </summary>
        static void Type(Form form, string name, string text) { Get<TextBox>(form, name).Text = text; }

        [Fact]
        public void AdminCheck_LetsOnlyAManagerIn()
        {
            // A staff account, role "Nhân viên", inserted straight into the database so only the
            // role differs from the admin.
            DataProvider.ExecuteNonQuery("INSERT INTO account (username, password, role) VALUES (@username, @password, @role)", "staff", "staff", "Nhân viên");
            string warning = "Chỉ có tài khoản [Quản lý] mới có thể truy cập.";
            // The staff login passes the password check but is no manager, so the warning comes as
            // the second window and the table manager never opens; that warning has no answer
            // left, so Run cancels it.
            Assert.Equal(new[] { "Xác nhận tài khoản quản lý", warning }, app.Run(() => app.Menu("mnsTableManager"), Login("staff", "staff")));
            // A wrong password on a guarded menu ends in the same warning as a wrong role.
            Assert.Equal(warning, app.Run(() => app.Menu("mnsThongKeNgay"), Login("admin", "wrong"))[1]);
            Assert.Equal(new[] { "Xác nhận tài khoản quản lý", "Quản lý bàn nước" }, app.Run(() => app.Menu("mnsTableManager"), Admin));
            // CHECK_ADMIN must be false again once the guarded menus have returned.
            Assert.False(SessionLog.CHECK_ADMIN);
        }

        [Fact]
        public void ChangePassword_NeedsTheOldOne()
        {
            AccountModel.Insert("thu", "cu", "Nhân viên");
            // The change-password form acts on SessionLog.USER_NAME; the finally block puts
            // "admin" back so later tests still run as the admin.
            SessionLog.USER_NAME = "thu";
            try
            {
                // One answer drives the whole dialog: the save with the wrong old password raises
                // the second window, which Run cancels, and the save with the right one raises the
                // third.
                Assert.Equal(new[] { "Đổi mật khẩu", "Mật khẩu cũ không đúng.", "Đổi mật khẩu thành công." }, app.Run(() => app.Menu("mnsChangePassword"), form =>
                {
                    Type(form, "txtOldPassword", "sai");
                    Type(form, "txtNewPassword", "moi");
                    Click(form, "btnSave");
                    Type(form, "txtOldPassword", "cu");
                    Click(form, "btnSave");
                }));
            }
            finally { SessionLog.USER_NAME = "admin"; }
            // The new password now logs in with the same role, and the old one finds no row, so
            // Login gives null.
            Assert.Equal("Nhân viên", AccountModel.Login("thu", "moi"));
            Assert.Null(AccountModel.Login("thu", "cu"));
        }

        [Fact]
        public void AccountManager_AddsEditsAndDeletes()
        {
            app.Run(() => app.Menu("mnsAccountManager"), Admin, form =>
            {
                Type(form, "txtName", "ca1");
                Type(form, "txtPassword", "p1");
                // The role box holds the two role texts themselves, so SelectedItem takes the
                // string.
                Get<ComboBox>(form, "cmbRole").SelectedItem = "Quản lý";
                Click(form, "btnAdd");
                Assert.Equal("Quản lý", AccountModel.Login("ca1", "p1"));

                // Editing and deleting act on the grid's current row, whose first cell is the
                // username, so the row is selected before each.
                Select(form, "ca1");
                Type(form, "txtPassword", "p2");
                Get<ComboBox>(form, "cmbRole").SelectedItem = "Nhân viên";
                Click(form, "btnEdit");
                Assert.Equal("Nhân viên", AccountModel.Login("ca1", "p2"));

                Select(form, "ca1");
                Click(form, "btnDelete");
                Assert.Null(Scalar("SELECT username FROM account WHERE username = @username", "ca1"));
                form.Close();
            });
        }

        [Fact]
        public void TableManager_AddsRenamesDeletes_AndTheMainWindowFollows()
        {
            // texts[0] is the confirmation, texts[1] the table manager and texts[2] the message
            // raised by the blank name.
            var texts = app.Run(() => app.Menu("mnsTableManager"), Admin, form =>
            {
                // A name of a single space counts as empty, so this add is refused with a message.
                Type(form, "txtName", " ");
                Click(form, "btnAdd");
                Type(form, "txtName", "Bàn VIP");
                Click(form, "btnAdd");
                // Table ids come from the database, since the grid is selected by id in its first
                // cell.
                Select(form, Scalar("SELECT id FROM tablefood WHERE name = @name", "Bàn VIP"));
                Type(form, "txtName", "Bàn sân vườn");
                Click(form, "btnEdit");
                Type(form, "txtName", "Bàn tạm");
                Click(form, "btnAdd");
                Select(form, Scalar("SELECT id FROM tablefood WHERE name = @name", "Bàn tạm"));
                Click(form, "btnDelete");
                form.Close();
            });
            Assert.Equal("Vui lòng nhập tên.", texts[2]);
            // Button texts are the table name, a newline and its status; the main window is
            // expected to follow the changes without a manual reload.
            string[] buttons = app.Ui(() => Get<FlowLayoutPanel>(app.Main, "flpnlMain").Controls.Cast<Button>().Select(b => b.Text).ToArray());
            Assert.Contains("Bàn sân vườn\nTrống", buttons);
            // Neither the renamed table's old name nor the deleted table may still have a button.
            Assert.DoesNotContain(buttons, b => b.StartsWith("Bàn VIP") || b.StartsWith("Bàn tạm"));
        }

        [Fact]
        public void CategoryManager_AddsRenames_RefusesToDeleteAUsedOne()
        {
            var texts = app.Run(() => app.Menu("mnsCateroryManager"), Admin, form =>
            {
                Type(form, "txtName", "Bánh");
                Click(form, "btnAdd");
                Select(form, Scalar("SELECT id FROM category WHERE name = @name", "Bánh"));
                Type(form, "txtName", "Bánh ngọt");
                Click(form, "btnEdit");
                // Category 1 is still used by seeded food, so this delete is expected to fail.
                Select(form, 1);
                Click(form, "btnDelete");
                form.Close();
            });
            // The failure reaches the user as the third window, carrying the database's
            // foreign-key message.
            Assert.Contains("foreign key", texts[2]);
            Assert.Equal("Cà phê", Scalar("SELECT name FROM category WHERE id = 1"));
            ComboBox categories = Get<ComboBox>(app.Main, "cmbCategory");
            // The main window's category box shows the renamed category, read through GetItemText
            // as the box displays it.
            Assert.Contains("Bánh ngọt", app.Ui(() => Enumerable.Range(0, categories.Items.Count).Select(i => categories.GetItemText(categories.Items[i])).ToArray()));
        }

        [Fact]
        public void FoodManager_AddsEditsDeletes()
        {
            app.Run(() => app.Menu("mnsFoodManager"), Admin, form =>
            {
                Type(form, "txtName", "Trà đào");
                // Category 2 is the one shown as "Nước ép" in the check below.
                Get<ComboBox>(form, "cmbCategory").SelectedValue = 2;
                Get<NumericUpDown>(form, "numPrice").Value = 30000;
                Click(form, "btnAdd");
                object id = Scalar("SELECT id FROM food WHERE name = @name", "Trà đào");
                Select(form, id);
                ShowPriceDTO shown = (ShowPriceDTO)Get<DataGridView>(form, "dgvList").CurrentRow.DataBoundItem;
                // The price is shown with a thousands separator, so 30000 reads as "30,000".
                Assert.Equal(new[] { "Trà đào", "Nước ép", "30,000" }, new[] { shown.Name, shown.NameCategory, shown.Price });

                Get<ComboBox>(form, "cmbCategory").SelectedValue = 1;
                Get<NumericUpDown>(form, "numPrice").Value = 35000;
                Click(form, "btnEdit");
                // CONCAT gives "1 35000": the price is stored with no fractional part showing.
                Assert.Equal("1 35000", Scalar("SELECT CONCAT(idCategory, ' ', price) FROM food WHERE id = @id", id));

                Select(form, id);
                Click(form, "btnDelete");
                Assert.Null(Scalar("SELECT id FROM food WHERE id = @id", id));
                form.Close();
            });
        }

        [Fact]
        public void DiscountManager_SetsTheShopWideDiscount()
        {
            try
            {
                app.Run(() => app.Menu("mnsDiscountManager"), Admin, form =>
                {
                    // The seeded discount is 0.
                    Assert.Equal(0, Get<NumericUpDown>(form, "numDiscount").Value);
                    Get<NumericUpDown>(form, "numDiscount").Value = 15;
                    Click(form, "btnSave");
                });
                // Saving writes the config table, the session copy and the main window's label.
                Assert.Equal("15", ConfigModel.getValue("DISCOUNT"));
                Assert.Equal(15, SessionLog.DISCOUNT);
                Assert.Equal("Giảm giá: 15%", app.Ui(() => Get<Label>(app.Main, "lbDiscount").Text));
            }
            finally
            {
                // Puts the discount back to 0 and reloads so the main window's label and
                // SessionLog show it again for later tests.
                ConfigModel.Update("DISCOUNT", "0");
                app.Ui(() => app.Menu("mnsReloadTable"));
            }
        }

        [Fact]
        public void Statistics_ListThePaidBillsOfADayAndOfAMonth()
        {
            int table = app.NewTable("Bàn thống kê");
            // Five bills: paid ones checked out at 10:00 and 23:59 on 10 January and at 00:00 on
            // 11 January, an unpaid one with no checkout, and a paid one on 1 February.
            DataProvider.ExecuteNonQuery("INSERT INTO bill (checkin, checkout, idTable, status, payPrice) VALUES " +
                "('2026-01-10 09:00', '2026-01-10 10:00', @table, 1, 100), ('2026-01-10 22:00', '2026-01-10 23:59', @table, 1, 50), " +
                "('2026-01-10 23:00', '2026-01-11 00:00', @table, 1, 20), ('2026-01-10 08:00', NULL, @table, 0, 0), ('2026-02-01 08:00', '2026-02-01 09:00', @table, 1, 7)", table);
            Func<string, DateTime, string> statistics = (menu, date) =>
            {
                string shown = null;
                app.Run(() => app.Menu(menu), Admin, form =>
                {
                    // Setting the picker's value fires its ValueChanged handler, which reloads the
                    // grid and the total before they are read.
                    Get<DateTimePicker>(form, "dtpDate").Value = date;
                    var bills = Get<DataGridView>(form, "dgvBill").Rows.Cast<DataGridViewRow>().Select(row => ((ThongKeBill)row.DataBoundItem).PayPrice);
                    shown = string.Join(" ", bills) + " | " + Get<Label>(form, "lbTotal").Text;
                    form.Close();
                });
                return shown;
            };
            // Day view: .Date drops the 15:00, so the period is [10 Jan 00:00, 11 Jan 00:00); the
            // bill at 11 Jan 00:00 falls out because the end is excluded, the unpaid one by its
            // status, leaving 100 + 50 = 150.
            Assert.Equal("100₫ 50₫ | Tổng tiền: 150₫", statistics("mnsThongKeNgay", new DateTime(2026, 1, 10, 15, 0, 0)));
            // Month view: the period is [1 Jan, 1 Feb), which takes in the 20 as well, 100 + 50 +
            // 20 = 170, and leaves out the bill checked out on 1 February.
            Assert.Equal("100₫ 50₫ 20₫ | Tổng tiền: 170₫", statistics("mnsThongKeThang", new DateTime(2026, 1, 20)));
        }

        [Fact]
        public void ConfigButtonTable_ResizesTheTablesAndKeepsTheSize()
        {
            KeepConfig(() =>
            {
                // This menu has no manager check, so the first answer is the settings form itself.
                app.Run(() => app.Menu("mnsConfigTable"), form =>
                {
                    Get<NumericUpDown>(form, "numWidth").Value = 120;
                    Get<NumericUpDown>(form, "numHeight").Value = 90;
                    Click(form, "btnSave");
                });
                Assert.Equal("120 90", Saved("BUTTON_WIDTH") + " " + Saved("BUTTON_HEIGHT"));
                // The table buttons take the new size at once, without a reload.
                Assert.Equal(new Size(120, 90), app.Ui(() => app.TableButton(1).Size));
            });
            // After KeepConfig has put the old sizes back, a reload gives the buttons their old
            // size again.
            app.Ui(() => app.Menu("mnsReloadTable"));
        }

        [Fact]
        public void PrintSetting_SetsPaperAndPrintOptions()
        {
            KeepConfig(() =>
            {
                app.Run(() => app.Menu("mnsPrinter"), form =>
                {
                    Get<ComboBox>(form, "cmbPaper").SelectedItem = "A4";
                    Get<CheckBox>(form, "chkPrintNow").Checked = true;
                    Get<CheckBox>(form, "chkPrintSetting").Checked = true;
                    Click(form, "btnSave");
                });
                // Each option is checked twice: in the Functions fields the program reads, and in
                // the .config file as a restart would read it.
                string[] keys = { "PAPER", "PRINT_PREVIEW", "PRINT_NOW", "PRINT_SETTING" };
                // PRINT_PREVIEW is expected as "NO" although the test does not set it.
                Assert.Equal(new[] { "A4", "NO", "YES", "YES" }, new[] { Functions.PAPER, Functions.PRINT_PREVIEW, Functions.PRINT_NOW, Functions.PRINT_SETTING });
                Assert.Equal(new[] { "A4", "NO", "YES", "YES" }, keys.Select(Saved));
            });
        }

        [Fact]
        public void ConfigDatabase_SwitchesTheDatabase()
        {
            KeepConfig(() =>
            {
                app.Run(() => app.Menu("mnsConfigDataBase"), Admin, form =>
                {
                    // The form starts from the connection the test .config holds.
                    Assert.Equal("localhost coffeemanager_test coffee", string.Join(" ", new[] { "txtServer", "txtDatabase", "txtUser" }.Select(name => Get<TextBox>(form, name).Text)));
                    Type(form, "txtDatabase", "coffeemanager");
                    Click(form, "btnSave");
                });
                // The same DataProvider now queries the other database, and the saved connection
                // string names it.
                Assert.Equal("coffeemanager", Scalar("SELECT DATABASE()"));
                Assert.Contains("Database=coffeemanager;", SavedConnection());
            });
            // Once KeepConfig has restored the Functions fields, queries reach the test database
            // again.
            Assert.Equal("coffeemanager_test", Scalar("SELECT DATABASE()"));
            // Reloads the main window from the test database.
            app.Ui(() => app.Menu("mnsReloadTable"));
        }

        [Fact]
        public void ChangeWebsite_KeepsTheAddressInTheDatabase()
        {
            app.Run(() => app.Menu("mnsConfigWebsite"), form =>
            {
                // The form starts from the website value seeded in the config table.
                Assert.Equal("http://localhost", Get<TextBox>(form, "txtWebsite").Text);
                Type(form, "txtWebsite", "http://quan.example");
                Click(form, "btnSave");
            });
            Assert.Equal("http://quan.example", ConfigModel.getValue("WEBSITE"));
        }

        [Fact]
        public void Infomation_ShowsNameAndVersion()
        {
            string shown = null;
            app.Run(() => app.Menu("mnsInfomation"), form =>
            {
                shown = Get<Label>(form, "lbName").Text + " " + Get<Label>(form, "lbVersion").Text;
                form.Close();
            });
            // The name label and the version label joined by one space; the version label carries
            // its own "Phiên bản: " prefix.
            Assert.Equal("CoffeeManager Phiên bản: 1.0.0.0", shown);
        }
    }
}
