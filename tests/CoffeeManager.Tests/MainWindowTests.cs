/*
 * Drives the coffee shop's login form and shared main window through the App fixture, and checks
 * both the controls and the database rows behind them. Each test makes its own table with NewTable
 * and adds dishes with AddFood, then acts on the window through Ui, Run, Menu and Click. The
 * static helpers Bill, Status and Count read the bill, tablefood and billinfo tables directly to
 * confirm what the window did. The main window, session role, discount config and print flags are
 * shared between tests, so a test that changes them puts them back in a finally block or at its
 * end.
 */
using CoffeeManager.DAL;
using CoffeeManager.GUI;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static CoffeeManager.Tests.App;

namespace CoffeeManager.Tests
{
    /// <summary>
    /// Tests in the "App" collection run one after another and share one App instance, so window
    /// state left by one test is seen by the next.
    /// </summary>
    [Collection("App")]
    public class MainWindowTests
    {
        readonly App app;

        public MainWindowTests(App app) { this.app = app; }

        /// <summary>
        /// Reads one column of the table's newest bill, the one with the highest id; the tests
        /// expect null when the table has no bill. column is spliced into the SQL text, so it must
        /// be a bare column name.
        /// </summary>
        static object Bill(string column, int idTable)
        {
            return Scalar("SELECT " + column + " FROM bill WHERE idTable = @idTable ORDER BY id DESC LIMIT 1", idTable);
        }

        /// <summary>
        /// Gives the table's status text, such as "Có người" for a busy table or "Trống" for a free
        /// one.
        /// </summary>
        static string Status(int idTable) { return Scalar("SELECT status FROM tablefood WHERE id = @id", idTable).ToString(); }

        /// <summary>
        /// Sums one food's count over the table's open bills (status 0); COALESCE turns "no rows"
        /// into 0, so a deleted bill reads as 0 rather than null.
        /// </summary>
        static int Count(int idTable, int idFood)
        {
            return Convert.ToInt32(Scalar("SELECT COALESCE(SUM(count), 0) FROM billinfo bi JOIN bill b ON b.id = bi.idBill WHERE b.idTable = @idTable AND b.status = 0 AND bi.idFood = @idFood", idTable, idFood));
        }

        [Fact]
        public void Login_RefusesAWrongPassword()
        {
            app.Ui(() =>
            {
                fLogin login = new fLogin();
                login.Show();
                // A wrong password should raise exactly one message with this text and leave the
                // form without an OK result.
                Assert.Equal(new[] { "Sai tên đăng nhập hoặc mật khẩu." }, app.Run(() => Login("admin", "wrong")(login)));
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                login.Dispose();
            });
        }

        [Fact]
        public void Start_GreetsTheUser_StaffLosesTheAdminMenus()
        {
            app.Ui(() =>
            {
                Assert.Equal("Xin chào: admin (Quản lý)", Get<Label>(app.Main, "lbInfoAccount").Text);
                Assert.Contains("[Address: http://" + Functions.GetLocalIPAddress() + "]", app.Main.Text);
                ToolStripItem[] menus = new[] { "mnsQuanLy", "mnsThongKe", "mnsConfigDataBase" }.Select(app.MenuItem).ToArray();
                Assert.All(menus, m => Assert.True(m.Enabled));

                // Setting the staff role and invoking the private Load handler by reflection
                // re-runs the role check on the shared window; the manager role and the three
                // menus are restored afterwards so later tests still have them.
                SessionLog.USER_ROLE = "Nhân viên";
                typeof(fCoffeeManager).GetMethod("fCoffeeManager_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Main, new object[] { null, EventArgs.Empty });
                Assert.All(menus, m => Assert.False(m.Enabled));
                SessionLog.USER_ROLE = "Quản lý";
                foreach (ToolStripItem menu in menus)
                    menu.Enabled = true;
            });
        }

        [Fact]
        public void Tables_AreButtonsColouredBySizedAndShowTheirBill()
        {
            int busy = app.NewTable("Bàn màu");
            app.AddFood(busy, 1, 1, 2);
            app.Ui(() =>
            {
                // Reloading rebuilds the table buttons so the new table shows; a busy table is
                // gold and table 1 is expected aqua, the same colour a table gets once its bill is
                // removed.
                app.Menu("mnsReloadTable");
                Button button = app.TableButton(busy);
                Assert.Equal(Color.Gold, button.BackColor);
                // Button text is the table name, a newline, then the status.
                Assert.Equal("Bàn màu\nCó người", button.Text);
                Assert.Equal(new Size(Functions.BUTTON_WIDTH, Functions.BUTTON_HEIGHT), button.Size);
                Assert.Equal(Color.Aqua, app.TableButton(1).BackColor);

                button.PerformClick();
                Assert.Equal("Bàn màu", Get<Label>(app.Main, "lbTableName").Text);
                ListViewItem line = Get<ListView>(app.Main, "lsvBill").Items[0];
                // Two of "Cà phê đen" at 15,000 each gives the 30,000 line total.
                Assert.Equal(new[] { "Cà phê đen", "2", "15,000", "30,000" }, line.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                ComboBox targets = Get<ComboBox>(app.Main, "cmbChangeTable");
                // The move-target list leaves out the table currently shown.
                Assert.DoesNotContain(busy, Enumerable.Range(0, targets.Items.Count).Select(i => Convert.ToInt32(((System.Data.DataRowView)targets.Items[i])["id"])));
                Assert.True(Get<Button>(app.Main, "btnMoveTable").Enabled);
            });
        }

        [Fact]
        public void Category_FillsTheFoodList()
        {
            app.Ui(() =>
            {
                Get<ComboBox>(app.Main, "cmbCategory").SelectedValue = 2;
                ComboBox food = Get<ComboBox>(app.Main, "cmbFood");
                Assert.Equal(new[] { "Nước cam" }, Enumerable.Range(0, food.Items.Count).Select(i => food.GetItemText(food.Items[i])));
            });
        }

        [Fact]
        public void AddFood_OpensGrowsShrinksAndRemovesTheBill()
        {
            int table = app.NewTable("Bàn thêm món");
            // The third argument picks the food and the fourth the count, so food 1 counts add up:
            // 2 + 3 = 5.
            app.AddFood(table, 1, 1, 2);
            Assert.Equal(2, Count(table, 1));
            Assert.Equal("Có người", Status(table));
            app.AddFood(table, 1, 1, 3);
            app.AddFood(table, 1, 2, 1);
            Assert.Equal(5, Count(table, 1));
            // 5 × 15,000 = 75,000 for food 1 plus one of food 2 makes 95,000, so food 2 costs
            // 20,000.
            Assert.Equal("95,000₫", app.Ui(() => Get<TextBox>(app.Main, "txbTotalMoney").Text));

            // A negative count removes dishes: -5 brings food 1 to 0 while food 2 keeps its 1.
            app.AddFood(table, 1, 1, -5);
            Assert.Equal(0, Count(table, 1));
            Assert.Equal(1, Count(table, 2));
            // Removing the last dish deletes the bill itself and frees the table.
            app.AddFood(table, 1, 2, -1);
            Assert.Null(Bill("id", table));
            Assert.Equal("Trống", Status(table));
            Assert.Equal(Color.Aqua, app.Ui(() => app.TableButton(table).BackColor));
        }

        [Fact]
        public void AddFood_WarnsOfNoTableNoFoodAndACountNotAboveZero()
        {
            int table = app.NewTable("Bàn cảnh báo");
            // A zero count is refused before any bill is opened.
            Assert.Equal(new[] { "Số món phải lớn hơn 0." }, app.AddFood(table, 1, 1, 0));
            Assert.Null(Bill("id", table));
            app.AddFood(table, 1, 2, 1);
            // Taking away a food the bill doesn't hold is refused with the same message, and its
            // count stays 0.
            Assert.Equal(new[] { "Số món phải lớn hơn 0." }, app.AddFood(table, 1, 1, -1));
            Assert.Equal(0, Count(table, 1));

            Assert.Equal(new[] { "Vui lòng chọn món cần thêm." }, app.Run(() =>
            {
                // Clearing the food selection makes the click warn that no food is chosen.
                Get<ComboBox>(app.Main, "cmbFood").SelectedIndex = -1;
                Click(app.Main, "btnAddFood");
            }));

            // Setting the private idTable field to 0 mimics a window with no table selected.
            app.Ui(() => typeof(fCoffeeManager).GetField("idTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app.Main, 0));
            Assert.Equal(new[] { "Vui lòng chọn bàn cần thêm món." }, app.Run(() => Click(app.Main, "btnAddFood")));
        }

        [Fact]
        public void Pay_ConfirmsPreviewsAndRecordsTheDiscountedBill()
        {
            int table = app.NewTable("Bàn thanh toán");
            app.AddFood(table, 1, 1, 2);
            // A 10% discount is written to config and reset to 0 in the finally block.
            DataProvider.ExecuteNonQuery("UPDATE config SET value = '10' WHERE name = 'DISCOUNT'");
            string payPrice = null;
            try
            {
                // Preview is switched on and the window reloaded so it picks up the new discount.
                Functions.PRINT_PREVIEW = "YES";
                app.Ui(() => app.Menu("mnsReloadTable"));
                // Answering No to the confirmation leaves the bill open with status 0; only the
                // first message's text is compared.
                Assert.Equal(new[] { "THANH TOÁN", "No" }, app.Run(() => Click(app.Main, "btnPay"), Reply(DialogResult.No)).Take(1).Concat(new[] { "No" }));
                Assert.Equal(0, Convert.ToInt32(Bill("status", table)));

                // The first handler reads the amount shown and clicks Yes on the pay form; the
                // second closes the next form that opens, and two texts are expected in all.
                var texts = app.Run(() => Click(app.Main, "btnPay"), form =>
                {
                    payPrice = Get<Label>(form, "lbPayPrice").Text;
                    Click(form, "btnYes");
                }, form => form.Close());
                Assert.Equal(2, texts.Count);
            }
            finally
            {
                Functions.PRINT_PREVIEW = "NO";
                DataProvider.ExecuteNonQuery("UPDATE config SET value = '0' WHERE name = 'DISCOUNT'");
                app.Ui(() => app.Menu("mnsReloadTable"));
            }
            // 2 × 15,000 = 30,000 less 10% gives 27,000, stored as payPrice while totalPrice keeps
            // 30,000 and the note records the rate.
            Assert.Equal("27,000₫", payPrice);
            Assert.Equal(1, Convert.ToInt32(Bill("status", table)));
            Assert.Equal(30000.0, Convert.ToDouble(Bill("totalPrice", table)));
            Assert.Equal(27000.0, Convert.ToDouble(Bill("payPrice", table)));
            Assert.Equal("Giảm giá: 10%", Bill("note", table));
            Assert.IsType<DateTime>(Bill("checkout", table));
            Assert.Equal("Trống", Status(table));
            Assert.False(app.Ui(() => Get<Button>(app.Main, "btnPay").Enabled));
        }

        [Fact]
        public void Pay_PrintsOnA4AndOpensThePrintDialog()
        {
            // PDF files are counted in a PDF folder under the user profile before and after
            // paying.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Length : 0;
            int table = app.NewTable("Bàn in A4");
            app.AddFood(table, 2, 3, 1);
            // A4 paper with print-now and print-setting on; they go back to BILL and NO in the
            // finally block.
            Functions.PAPER = "A4";
            Functions.PRINT_NOW = Functions.PRINT_SETTING = "YES";
            try
            {
                var texts = app.Run(() =>
                {
                    app.TableButton(table).PerformClick();
                    Click(app.Main, "btnPay");
                }, form => Click(form, "btnYes"));
                Assert.Equal(2, texts.Count);
            }
            finally
            {
                Functions.PAPER = "BILL";
                Functions.PRINT_NOW = Functions.PRINT_SETTING = "NO";
            }
            Assert.Equal(1, Convert.ToInt32(Bill("status", table)));
            // The file can appear after the payment returns, so the count is polled up to 60 × 500
            // ms, about 30 seconds.
            for (int i = 0; i < 60 && (Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Length : 0) == before; i++)
                Thread.Sleep(500);
            Assert.Equal(before + 1, Directory.GetFiles(folder, "*.pdf").Length);
        }

        [Fact]
        public void MoveTable_MovesToAnEmptyTableAndMergesIntoABusyOne()
        {
            int from = app.NewTable("Bàn chuyển");
            int to = app.NewTable("Bàn nhận");
            int merged = app.NewTable("Bàn gộp");
            app.AddFood(from, 1, 1, 2);
            // Each move opens the source table, picks the target, clicks move and answers Yes,
            // expecting exactly one message.
            Action<int, int> move = (source, target) => Assert.Single(app.Run(() =>
            {
                app.TableButton(source).PerformClick();
                Get<ComboBox>(app.Main, "cmbChangeTable").SelectedValue = target;
                Click(app.Main, "btnMoveTable");
            }, Reply(DialogResult.Yes)));

            // Moving to a free table carries the whole bill, 2 of food 1, and frees the source.
            move(from, to);
            Assert.Equal(2, Count(to, 1));
            Assert.Equal("Trống", Status(from));
            Assert.Equal("Có người", Status(to));

            app.AddFood(merged, 1, 1, 1);
            app.AddFood(merged, 1, 2, 4);
            // Merging into a busy table adds counts per food: food 1 becomes 2 + 1 = 3 and food 2
            // becomes 4.
            move(merged, to);
            Assert.Equal(3, Count(to, 1));
            Assert.Equal(4, Count(to, 2));
            // Food 1 ends in a single billinfo row rather than two, so the open bill holds exactly
            // two rows.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM billinfo bi JOIN bill b ON b.id = bi.idBill WHERE b.idTable = @to AND b.status = 0", to)));
            Assert.Null(Bill("id", merged));
            Assert.Equal("Trống", Status(merged));
        }

        [Fact]
        public void Discount_IsPolledAndAppliedToTheOpenBill()
        {
            int table = app.NewTable("Bàn giảm giá");
            // With 20% off, two of food 3 show as 40,000, meaning 50,000 before the discount and
            // 25,000 each.
            app.AddFood(table, 2, 3, 2);
            DataProvider.ExecuteNonQuery("UPDATE config SET value = '20' WHERE name = 'DISCOUNT'");
            try
            {
                string label = null;
                // The window notices the config change only by polling, so the label is checked up
                // to 50 × 100 ms.
                for (int i = 0; i < 50 && label != "Giảm giá: 20%"; i++)
                {
                    Thread.Sleep(100);
                    label = app.Ui(() => Get<Label>(app.Main, "lbDiscount").Text);
                }
                Assert.Equal("Giảm giá: 20%", label);
                Assert.Equal("40,000₫", app.Ui(() => Get<TextBox>(app.Main, "txbTotalMoney").Text));
            }
            finally
            {
                DataProvider.ExecuteNonQuery("UPDATE config SET value = '0' WHERE name = 'DISCOUNT'");
                app.Ui(() => app.Menu("mnsReloadTable"));
            }
        }

        [Fact]
        public void Reload_ShowsATableAddedElsewhere()
        {
            // The row goes straight into the database, so the window doesn't show it until a
            // reload.
            DataProvider.ExecuteNonQuery("INSERT INTO tablefood (name) VALUES ('Bàn mới')");
            // Buttons read "name\nstatus", so matching the name plus a newline finds this table
            // and not a longer name that begins the same way.
            Func<bool> shown = () => app.Ui(() => Get<FlowLayoutPanel>(app.Main, "flpnlMain").Controls.Cast<Button>().Any(b => b.Text.StartsWith("Bàn mới\n")));
            Assert.False(shown());
            app.Ui(() => app.Menu("mnsReloadTable"));
            Assert.True(shown());
        }

        [Fact]
        public void Update_AsksThenClosesTheWindowForTheUpdater()
        {
            int closing = 0;
            // The handler cancels every close and counts the attempts, so a Yes answer shows up as
            // one attempt while the shared window stays open.
            FormClosingEventHandler keepOpen = (s, e) => { closing++; e.Cancel = true; };
            app.Ui(() => app.Main.FormClosing += keepOpen);
            try
            {
                // No leaves UPDATE false with no close attempt; Yes sets it and tries to close the
                // window once.
                app.Run(() => app.Menu("mnsUpdateVersion"), Reply(DialogResult.No));
                Assert.False(SessionLog.UPDATE);
                Assert.Equal(0, closing);
                app.Run(() => app.Menu("mnsUpdateVersion"), Reply(DialogResult.Yes));
                Assert.True(SessionLog.UPDATE);
                Assert.Equal(1, closing);
            }
            finally
            {
                // The handler is removed and the flag reset so later tests get a normal window.
                app.Ui(() => app.Main.FormClosing -= keepOpen);
                SessionLog.UPDATE = false;
            }
        }
    }
}
