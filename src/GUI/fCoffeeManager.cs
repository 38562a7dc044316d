/*
 * Point-of-sale screen for the cafe. LoadTable draws one button per table, and clicking a button
 * stores the table in idTable and calls ShowBill. ShowBill fills the bill list, computes
 * TOTAL_PRICE and the discounted PayPrice, and sizes the print page. btnAddFood_Click and
 * btnMoveTable_Click change bills and table status through the model classes, then refresh the
 * view. btnPay_Click can preview or print the invoice from those same fields, then settles the
 * bill. A background thread polls the shared discount every second and re-runs ShowBill when it
 * changes, so ShowBill marshals its control updates through Invoke.
 */
using CoffeeManager.CustomMessage;
using CoffeeManager.DAL;
using CoffeeManager.DTO;
using CoffeeManager.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CoffeeManager.GUI
{
    public partial class fCoffeeManager : Form
    {
        /// <summary>
        /// Builds the preview dialog, print dialog and document once and hooks PrintPage. Every
        /// later print, preview or dialog reuses this one prnDocument, and ShowBill resizes its
        /// paper before each use.
        /// </summary>
        public fCoffeeManager()
        {
            InitializeComponent();

            prnDialog = new PrintDialog();
            prnPreview = new PrintPreviewDialog();
            prnDocument = new PrintDocument();
            prnDocument.PrintPage += new PrintPageEventHandler(prnDocument_PrintPage);
        }

        /// <summary>
        /// Tables from the last LoadTable call. Each button also carries its own Table in Tag, and
        /// that copy is what Btn_Click and the ReloadButton_* methods read.
        /// </summary>
        List<Table> tableList;
        /// <summary>
        /// Id of the selected table. It stays 0 until a table button is clicked; btnAddFood_Click
        /// only acts when it is above 0, and the polling loops skip ShowBill while it is 0.
        /// </summary>
        int idTable;
        /// <summary>
        /// Set only by ShowBill: TOTAL_PRICE is the undiscounted sum and PayPrice the amount after
        /// discount. btnPay_Click and both invoice layouts read them, so they describe whichever
        /// bill ShowBill last showed.
        /// </summary>
        double TOTAL_PRICE;
        double PayPrice;
        /// <summary>
        /// Set by btnPay_Click just before any preview or print, and read while the header of the
        /// invoice is drawn.
        /// </summary>
        int PRINT_ID;
        string PRINT_DATE = "";
        PrintDialog prnDialog;
        PrintPreviewDialog prnPreview;
        PrintDocument prnDocument;
        /// <summary>
        /// Layout cursor shared by the print helpers. PrintPage sets the margins, the head sets
        /// CurrentY, and the order block and item block each continue from the CurrentY left by the
        /// step before. The three calls must therefore run in that order.
        /// </summary>
        int CurrentY, CurrentX, leftMargin, rightMargin, topMargin, bottomMargin, InvoiceWidth, InvoiceHeight, AmountPosition;
        /// <summary>
        /// Page widths in hundredths of an inch for the two paper modes. The bill layout also ends
        /// its rule lines at PAGE_WIDTH_BILL minus its left offset.
        /// </summary>
        int InvTitleHeight, FontHD_Height, InvSubTitleHeight, InvoiceFontHeight, PAGE_WIDTH_BILL = 400, PAGE_WIDTH_A4 = 850;
        /// <summary>
        /// Fonts and brushes are created once for the life of the form and reused on every printed
        /// page.
        /// </summary>
        Font InvTitleFont = new Font("Times New Roman", 26, FontStyle.Bold);
        Font FontTenHD = new Font("Arial", 24, FontStyle.Bold);
        Font InvSubTitleFont = new Font("Segoe UI", 12, FontStyle.Italic);
        Font InvoiceFont = new Font("Arial", 9, FontStyle.Regular);
        Font InvoiceFont2 = new Font("Arial", 9, FontStyle.Bold);
        SolidBrush BlueBrush = new SolidBrush(Color.Blue);
        SolidBrush BlackBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Runs forever on the background thread started in fCoffeeManager_Load. Each pass reads
        /// the discount from ConfigModel and compares it with SessionLog.DISCOUNT. Only on a
        /// difference does it store the new value, update the label through Invoke and re-show the
        /// open bill, so totals and the pay button follow a rate changed elsewhere.
        /// </summary>
        void ajaxLoading()
        {
            int counter = 1;
            while (true)
            {
                var global_discount = ConfigModel.ajaxLoadDiscount();

                if (SessionLog.DISCOUNT != global_discount)
                {
                    SessionLog.DISCOUNT = global_discount;

                    //Display status discount
                    lbDiscount.Invoke(new Action(() =>
                    {
                        lbDiscount.Text = $"Giảm giá: {global_discount}%";
                    }));

                    //Display list menu by id table
                    if (idTable != 0)
                    {
                        ShowBill(idTable);
                    }
                }

                // The counter only feeds this console trace. It grows by one per pass.
                Console.WriteLine($"Counter: {counter}");
                counter++;
                // Sets the polling interval: a discount change made elsewhere reaches this screen
                // about one second later.
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Sets up the session view: greeting, role-based menus, discount label and window title.
        /// It then loads categories and tables, and starts the discount poll last, after the
        /// controls it updates are filled.
        /// </summary>
        void fCoffeeManager_Load(object sender, EventArgs e)
        {
            // Hien thi loi chao.
            lbInfoAccount.Text = "Xin chào: " + SessionLog.USER_NAME + " (" + SessionLog.USER_ROLE + ")";
            // The role text is compared exactly. Only the "Nhân viên" role loses the manage,
            // statistics and database menus; any other role keeps them. The admin-only handlers
            // still ask for authentication separately.
            if (SessionLog.USER_ROLE == "Nhân viên")
            {
                mnsQuanLy.Enabled = false;
                mnsThongKe.Enabled = false;
                mnsConfigDataBase.Enabled = false;
            }
            lbDiscount.Text = $"Giảm giá: {SessionLog.DISCOUNT}%";
            // Appends the machine's local IP address to the window title.
            this.Text += " [Address: http://" + Functions.GetLocalIPAddress() + "]";

            // LoadCategory comes first because binding and selecting a category raises
            // cmbCategory_SelectedIndexChanged, which fills cmbFood.
            LoadCategory();
            LoadTable();

            // IsBackground lets the process end when the form closes, even though this loop never
            // returns.
            Thread ajaxThread = new Thread(() => ajaxLoading());
            ajaxThread.IsBackground = true;
            ajaxThread.Start();
        }
        /// <summary>
        /// The printer settings may switch Functions.PAPER. Calling ShowBill afterwards re-applies
        /// the matching paper size to prnDocument and redraws the current bill.
        /// </summary>
        private void mnsPrinter_Click(object sender, EventArgs e)
        {
            new fPrintSetting().ShowDialog();

            ShowBill(idTable);
        }
        /// <summary>
        /// Only records the choice in SessionLog.UPDATE and closes this form; no update work
        /// happens here.
        /// </summary>
        private void mnsUpdateVersion_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn có muốn cập nhật phần mềm không?", "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SessionLog.UPDATE = true;
                this.Close();
            }
        }
        /// <summary>
        /// Rebuilds every table button after the dialog closes, so the buttons use the current
        /// Functions.BUTTON_WIDTH and BUTTON_HEIGHT.
        /// </summary>
        private void mnsConfigTable_Click(object sender, EventArgs e)
        {
            new fConfigButtonTable().ShowDialog();
            LoadTable();
        }
        /// <summary>
        /// Same gate as the other admin menus: fCheckAuthentication sets SessionLog.CHECK_ADMIN on
        /// success, and this handler opens the manager only when the flag is true.
        /// </summary>
        private void mnsAccountManager_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                // Dialogs that show message boxes are disposed here: under Mono, finalizing such a
                // dialog together with its message box lays the dialog out on the finalizer thread
                // and ends the process.
                using (Form form = new fAccountManager()) form.ShowDialog();

                // Clearing the flag afterwards makes the next admin menu ask for credentials
                // again.
                SessionLog.CHECK_ADMIN = false;
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void mnsTableManager_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                // LoadTable runs after the dialog closes, so added, renamed or removed tables show
                // up as buttons.
                using (Form form = new fTableManager()) form.ShowDialog();
                LoadTable();

                SessionLog.CHECK_ADMIN = false;
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void mnsCateroryManager_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                // Rebinding categories also reloads cmbFood for the newly selected category.
                using (Form form = new fCategoryManager()) form.ShowDialog();
                LoadCategory();

                SessionLog.CHECK_ADMIN = false;
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void mnsFoodManager_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                // Here the flag is cleared before the dialog opens rather than after; either way
                // the next admin menu asks again.
                SessionLog.CHECK_ADMIN = false;

                using (Form form = new fFoodManager()) form.ShowDialog();
                // Reloads the foods of the selected category, so price or name edits are offered
                // at once.
                LoadFoodByCategory();
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void mnsChangePassword_Click(object sender, EventArgs e)
        {
            using (Form form = new fChangePassword()) form.ShowDialog();
        }

        /// <summary>
        /// Each category change replaces the food list with that category's foods.
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadFoodByCategory();
        }
        private void mnsThongKeNgay_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                SessionLog.CHECK_ADMIN = false;

                // The main form stays hidden while the statistics dialog is open and comes back
                // once ShowDialog returns.
                fStatisticsDay statisticsDay = new fStatisticsDay();
                this.Hide();
                statisticsDay.ShowDialog();
                this.Show();
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void mnsThongKeThang_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                SessionLog.CHECK_ADMIN = false;

                fStatisticsMonth statisticMonth = new fStatisticsMonth();
                this.Hide();
                statisticMonth.ShowDialog();
                this.Show();
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void mnsInfomation_Click(object sender, EventArgs e)
        {
            new fInfomation().ShowDialog();
        }

        /// <summary>
        /// Adds to or subtracts from the selected table's bill. numCount may hold a negative value,
        /// which reduces an existing line. If the table has no open bill and the count is above 0,
        /// it creates the bill, marks the table occupied and inserts the line. If the bill exists,
        /// it adds the count to an existing line or inserts a new one.
        /// </summary>
        private void btnAddFood_Click(object sender, EventArgs e)
        {
            try
            {
                if (idTable > 0)
                {
                    // A result of -1 means the table has no open bill. That choice picks between
                    // the two branches below.
                    int idBill = BillModel.getBillIdByTableId(idTable);
                    // With nothing chosen in cmbFood, SelectedValue is null. The ToString call
                    // then throws the NullReferenceException that the handler turns into a "choose
                    // a food" message.
                    int idFood = int.Parse(cmbFood.SelectedValue.ToString());
                    int count = (int)numCount.Value;

                    //Check status of bill
                    if (idBill == -1)
                    {
                        //If count > 0 mới được thêm mới còn không thì ko đc.
                        if (count > 0)
                        {
                            if (BillModel.Insert(idTable))
                            {
                                idBill = BillModel.getBillIdByTableId(idTable); // Lấy ra cái maxIdBill mới vừa insert vào.

                                //Sau khi thêm món cần tính tổng tiền 1 lần luôn cho nhanh ko cần gọi thêm cái sự kiện PayBill.
                                if (TableModel.ChangeStatus("Có người", idTable) && BillInfoModel.Insert(idBill, idFood, count)) //Lúc đầu thì thêm giá trị 0 vào bill rồi bắt đầu chèn món vào billinfo.
                                {
                                    ShowBill(idTable);

                                    // Recolors just this table's button instead of rebuilding all
                                    // buttons with LoadTable.
                                    ReloadButton_CoNguoi();

                                    /* Nếu mà đang là bàn mang đi tự nhiên có món rồi thì cmb chuyển bàn mới có dữ liệu
                                       ngược lại nếu mà chưa có món thì bôi đen đi */
                                    btnMoveTable.Enabled = true; // Bật nút chuyển bàn lên.
                                }
                            }
                        }
                        else
                            MessageBox.Show("Số món phải lớn hơn 0.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The food is already on the bill, so its count is adjusted in place
                        // rather than added as a second line.
                        if (BillInfoModel.CheckFoodExist(idBill, idFood)) //Nếu như food trong bill đã tồn tại thì update.
                        {
                            //Dòng code này sẽ lấy ra giá trị của id và count trong cái bill info.
                            int[] idAndCount = BillInfoModel.getIdAndCount(idBill, idFood);

                            // idAndCount[0] is the bill-line id and idAndCount[1] its current
                            // count. An id of -1 means the line was not found, and nothing
                            // changes.
                            if (idAndCount[0] != -1)
                            {
                                // Example: a line of 3 with numCount -2 gives 1, so the line is
                                // updated. With -3 it gives 0, so the line is deleted below.
                                int numberCount = idAndCount[1] + count;

                                if (numberCount > 0)
                                {
                                    if (BillInfoModel.Update(numberCount, idAndCount[0]))
                                    {
                                        ShowBill(idTable);
                                    }
                                }
                                else // Nếu số lượng món ăn <= 0 --> // Xóa bỏ món ăn ra khỏi hóa đơn.
                                {
                                    if (BillInfoModel.Delete(idAndCount[0]))
                                    {
                                        ShowBill(idTable);

                                        // If removing the line left the bill with no lines, the
                                        // table is freed, the bill is deleted and the button turns
                                        // back to empty.
                                        if (BillInfoModel.Count(idBill) == 0)
                                        {
                                            /* Sẽ delete cái bill đi và trả trạng thái bàn về trang thái Trống */
                                            TableModel.ChangeStatus("Trống", idTable);
                                            BillModel.Delete(idBill); // Sẽ xóa cái bill đi cho nhận tránh việc tốn data vùng nhớ.
                                            ReloadButton_Trong();
                                        }
                                    }
                                }
                            }
                        }
                        else //Nếu không có cái món đó trong hóa đơn thì thêm mới.
                        {
                            // As on a new bill, a new line needs a count above 0.
                            if (count <= 0)
                                MessageBox.Show("Số món phải lớn hơn 0.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else if (BillInfoModel.Insert(idBill, idFood, count))
                            {
                                // The table already holds a bill here, so its status is not
                                // changed again; ReloadButton_CoNguoi only repaints the button.
                                ShowBill(idTable);

                                ReloadButton_CoNguoi();
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("Vui lòng chọn bàn cần thêm món.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NullReferenceException)
            {
                // The only null reference expected here is an empty food selection, so this
                // message asks the user to pick a food.
                MessageBox.Show("Vui lòng chọn món cần thêm.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// After the discount dialog closes, the label is refreshed from SessionLog.DISCOUNT and
        /// the open bill is recomputed. A failure in ShowBill is only written to the console, so
        /// closing the dialog never raises an error box.
        /// </summary>
        private void mnsDiscountManager_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                SessionLog.CHECK_ADMIN = false;

                fDiscountManager discountManager = new fDiscountManager();
                discountManager.ShowDialog();

                lbDiscount.Text = $"Giảm giá: {SessionLog.DISCOUNT}%";
                try
                {
                    ShowBill(idTable); // Khi bật cái fDiscountManager lên thay đổi giá giảm thì frmCoffeManager so sánh luôn cho nhanh.
                }
                catch (Exception ex)
                { Console.WriteLine(ex.Message); }
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Confirms and settles the open bill using the amounts from the last ShowBill. Example:
        /// TOTAL_PRICE 50,000 with a 10% discount shows 45,000 to pay. The three print flags are
        /// checked independently, so preview, direct print and the print dialog can all run.
        /// Printing happens before PayBill and the status change, while SetInvoiceData_* can still
        /// read the table's lines by idTable.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            var table_title = lbTableName.Text;
            var total_price = $"{TOTAL_PRICE:N0}₫";
            var discount = $"{SessionLog.DISCOUNT}%";
            var payment = $"{PayPrice:N0}₫";

            var result = MyMessageBox.YesNo(table_title, total_price, discount, payment);
            if (result == DialogResult.Yes)
            {
                int idBill = BillModel.getBillIdByTableId(idTable);
                string discount_print = $"Giảm giá: {SessionLog.DISCOUNT}%";

                // PrintPage reads these two fields, so they must be set before any of the print
                // calls below.
                PRINT_ID = idBill;
                PRINT_DATE = BillModel.getCheckIn(idBill);

                if (Functions.PRINT_PREVIEW == "YES")
                {
                    DisplayInvoice();
                }
                if (Functions.PRINT_NOW == "YES")
                {
                    PrintNow();
                }
                if (Functions.PRINT_SETTING == "YES")
                {
                    PrintSetting();
                }

                // The && chain stops at the first false step. If PayBill fails, the table keeps
                // its status and the view is not refreshed.
                if (BillModel.PayBill(TOTAL_PRICE, PayPrice, discount_print, idBill) && TableModel.ChangeStatus("Trống", idTable))
                {
                    ShowBill(idTable);

                    ReloadButton_Trong();

                    // Pay stays disabled until a later ShowBill finds a positive total.
                    btnPay.Enabled = false; //Sau khi thanh toán để tránh/hạn chế việc people click thánh toán liên tiếp 1 chút thì khóa đi
                }
            }
        }
        /// <summary>
        /// Moves the current table's bill to the table chosen in cmbChangeTable. If the target has
        /// no bill, the whole bill is reassigned to it. If it has one, the current lines are merged
        /// into the target bill and the old bill is deleted. Either way the source table becomes
        /// empty, the target becomes occupied, and all buttons are rebuilt.
        /// </summary>
        private void btnMoveTable_Click(object sender, EventArgs e)
        {
            Table changeTable = TableModel.getTableById(int.Parse(cmbChangeTable.SelectedValue.ToString()));

            if (MessageBox.Show("Bạn có muốn chuyển [" + lbTableName.Text + "] sang bàn [" + changeTable.Name + "] không?", "CHUYỂN BÀN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The target's open bill decides the path: -1 means the target is free to take
                // over the whole bill.
                int idBill = BillModel.getBillIdByTableId(changeTable.ID);
                if (idBill == -1) //Trường hợp này sẽ cập nhật lại id bill bên bàn đích đến.
                {
                    int oldIDBill = BillModel.getBillIdByTableId(idTable);
                    if (BillModel.ChangeBill(changeTable.ID, oldIDBill) && TableModel.ChangeStatus("Trống", idTable) && TableModel.ChangeStatus("Có người", changeTable.ID))
                    {
                        ShowBill(idTable);
                        LoadTable();
                    }
                }
                else // Trường hợp này hơi phức tạp 1 tí.
                {
                    int oldIDBill = BillModel.getBillIdByTableId(idTable);

                    // Moves the lines from the old bill onto the target's bill. Only then can the
                    // old bill be deleted below without losing items.
                    BillInfoModel.ChangeBillInfo2(idBill, oldIDBill); // Thay đổi idBill trong bàn hiện tại thành bàn đích.

                    /* Tách ra làm 2 câu if để đề phòng trường hợp mà thao tác
                    xóa hóa đơn xóa đi hàng thì không có nghĩa là bàn hiện tại hết người. */
                    if (BillModel.Delete(oldIDBill) && TableModel.ChangeStatus("Trống", idTable) && TableModel.ChangeStatus("Có người", changeTable.ID))
                    {
                        ShowBill(idTable);
                        LoadTable();
                    }
                }
            }
        }
        /// <summary>
        /// A different database may hold different tables, so LoadTable runs once the dialog
        /// closes.
        /// </summary>
        private void mnsConfigDataBase_Click(object sender, EventArgs e)
        {
            new fCheckAuthentication().ShowDialog();

            if (SessionLog.CHECK_ADMIN == true)
            {
                SessionLog.CHECK_ADMIN = false;

                new fConfigDatabase().ShowDialog();

                LoadTable();
            }
            else
                MessageBox.Show("Chỉ có tài khoản [Quản lý] mới có thể truy cập.", "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Loads the foods of the selected category. An empty category combo is filled first. If
        /// the selection still can't be parsed, for example because SelectedValue is null, the
        /// catch falls back to reloading the categories.
        /// </summary>
        void LoadFoodByCategory()
        {
            try
            {
                //Nếu số Items trong combo category <= 0 thì LoadCategory.
                if (cmbCategory.Items.Count <= 0)
                    LoadCategory();

                // Clears typed text in the editable food combo before the new list is bound.
                cmbFood.Text = "";
                int idCategory = int.Parse(cmbCategory.SelectedValue.ToString());
                LoadFood(idCategory);
            }
            catch
            {
                LoadCategory();
            }
        }
        /// <summary>
        /// Binds categories by their "name" and "id" columns and selects the first one. If the list
        /// is empty, SelectedIndex = 0 throws, and the error is shown in a message box instead of
        /// escaping.
        /// </summary>
        void LoadCategory()
        {
            try
            {
                cmbCategory.DisplayMember = "name";
                cmbCategory.ValueMember = "id";
                cmbCategory.DataSource = CategoryModel.getAll();
                cmbCategory.SelectedIndex = 0;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Binds the foods of one category to cmbFood. btnAddFood_Click later reads the food id
        /// back through SelectedValue.
        /// </summary>
        void LoadFood(int idCategory)
        {
            try
            { 
                cmbFood.DataSource = FoodModel.getFoodByCategory(idCategory); // Theo id nào thì nạp món theo id đó.
                cmbFood.DisplayMember = "name";
                cmbFood.ValueMember = "id";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Runs the same discount check as ajaxLoading, then rebuilds the table grid from the
        /// database. Each new button gets its Table in Tag and a color from its status. Old buttons
        /// are removed first so tables are not shown twice.
        /// </summary>
        void LoadTable()
        {
            var global_discount = ConfigModel.ajaxLoadDiscount();

            if (SessionLog.DISCOUNT != global_discount)
            {
                SessionLog.DISCOUNT = global_discount;

                //Display status discount
                lbDiscount.Invoke(new Action(() =>
                {
                    lbDiscount.Text = $"Giảm giá: {global_discount}%";
                }));

                //Display list menu by id table
                if (idTable != 0)
                {
                    ShowBill(idTable);
                }
            }
            if (flpnlMain.Controls.Count > 0)
            {
                flpnlMain.Controls.Clear();
            }
            // The list is re-read on every call, so the buttons reflect the current database state
            // and not the cached tableList.
            tableList = TableModel.LoadTableList();

            foreach (Table item in tableList)
            {
                Button btn = new Button();
                btn.Width = Functions.BUTTON_WIDTH;
                btn.Height = Functions.BUTTON_HEIGHT;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.Cursor = Cursors.Hand;
                // The two-line caption shows the name over the status; ReloadButton_* rewrite it
                // in the same form.
                btn.Text = item.Name + "\n" + item.Status;
                btn.Tag = item;
                /* Nếu trạng thái của bàn là trống thì đổi cái màu của button thành màu xanh nước biển
                 * ngược lại thì thành vàng. */
                if (item.Status == "Trống")
                {
                    // Only the exact status "Trống" counts as empty; any other status text gets
                    // the occupied color.
                    btn.BackColor = Color.Aqua;
                }
                else
                {
                    btn.BackColor = Color.Gold;
                }
                btn.Click += new EventHandler(Btn_Click);

                flpnlMain.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Shows the bill of one table and recomputes its totals. It is called both from the UI
        /// thread and from the polling thread, so every control change goes through Invoke. The
        /// page height grows with the number of lines: 5 lines give 500 + 60 = 560.
        /// </summary>
        void ShowBill(int idTable)
        {
            List<MenuBill> lstMenuBill = MenuModel.getListMenuByTable(idTable);
            lsvBill.Invoke(new Action(() =>
            {
                lsvBill.Items.Clear();
            }));


            double totalPrice = 0;
            /* Random paper bill height */
            int pageHeight = 500 + (lstMenuBill.Count * 12);
            // The paper width follows Functions.PAPER: 400 for "BILL", 850 for anything else. The
            // height is the value computed just above.
            if (Functions.PAPER == "BILL")
                prnDocument.DefaultPageSettings.PaperSize = new PaperSize("Custom Size", PAGE_WIDTH_BILL, pageHeight);
            else
                prnDocument.DefaultPageSettings.PaperSize = new PaperSize("Custom Size", PAGE_WIDTH_A4, pageHeight);

            foreach (MenuBill item in lstMenuBill)
            {
                lsvBill.Invoke(new Action(() =>
                {
                    /* Bỏ ký tự "₫" đi để win form ko bị lỗi font
                     * Vì đây là windows forms ko phải là WPF.
                     * Khi có dấu ₫ thì codemax sẽ bị lỗi ko hiện chữ mà chỉ có hiện [] */
                    ListViewItem lsvItem = new ListViewItem(item.FoodName);
                    lsvItem.SubItems.Add(item.Count.ToString());
                    lsvItem.SubItems.Add(string.Format("{0:N0}", item.Price));
                    lsvItem.SubItems.Add(string.Format("{0:N0}", item.TotalPrice));
                    lsvBill.Items.Add(lsvItem);
                }));

                // The sum uses each line's TotalPrice; the list rows above show Price and
                // TotalPrice without a currency sign.
                totalPrice += item.TotalPrice;
            }

            // The undiscounted sum is saved before the discount is applied, because the invoice
            // prints both figures.
            TOTAL_PRICE = totalPrice;
            /* Lấy ra cái discount để tính toán. Ban đầu GIÁ NIÊM YẾT ~ VD: 15000 * 10 / 100 = 1500 */
            var discountValue = 1 - SessionLog.DISCOUNT / 100.0;
            totalPrice *= discountValue; /* VD: 15000 - 1500 = 13500 */

            txbTotalMoney.Invoke(new Action(() =>
            {
                txbTotalMoney.Text = string.Format("{0:N0}₫", totalPrice); /* VD: T.tiền: 13500 */
            }));

            // PayPrice is the discounted amount that btnPay_Click confirms and passes to PayBill.
            PayPrice = totalPrice; 

            btnPay.Invoke(new Action(() =>
            {
                // A 100% discount or an empty bill gives 0, which disables paying.
                if (totalPrice > 0)
                {
                    btnPay.Enabled = true;
                }
                else
                {
                    btnPay.Enabled = false;
                }
            }));
        }

        /// <summary>
        /// Fills cmbChangeTable with the tables TableModel offers as move targets for this table.
        /// Moving is enabled only while the table has an open bill; an id of -1 means it has none.
        /// </summary>
        void LoadChangeTable(int idTable)
        {
            cmbChangeTable.DataSource = TableModel.getChangeTable(idTable);
            cmbChangeTable.DisplayMember = "name";
            cmbChangeTable.ValueMember = "id";

            // This statement is to check if the current table has any food
            // if yes then enable btnMoveTable.
            if (BillModel.getBillIdByTableId(idTable) > 0) { btnMoveTable.Enabled = true; }
            else { btnMoveTable.Enabled = false; }
        }
        /// <summary>
        /// Every table button shares this handler and tells itself apart by its Tag. Setting
        /// idTable here is what later adds, moves, payments and prints act on.
        /// </summary>
        void Btn_Click(object sender, EventArgs e)
        {
            Table table = (sender as Button).Tag as Table; // Dùng toán tử as để lấy ra cái tag.Name hiển thị lên groupbox.
            idTable = table.ID;
            lbTableName.Text = table.Name;
            ShowBill(idTable);
            LoadChangeTable(idTable);
        }

        /// <summary>
        /// Repaints only the selected table's button as occupied and stops at the first match. The
        /// Table in Tag keeps its old Status until LoadTable rebuilds the buttons.
        /// </summary>
        void ReloadButton_CoNguoi()
        {
            foreach (Control item in flpnlMain.Controls)
            {
                Table table = (item as Button).Tag as Table;
                if (table.ID == idTable)
                {
                    (item as Button).Text = table.Name + "\nCó người";
                    (item as Button).BackColor = Color.Gold;
                    break;
                }
            }
        }
        /// <summary>
        /// Counterpart of ReloadButton_CoNguoi: repaints the selected table's button as empty and
        /// leaves every other button as it is.
        /// </summary>
        void ReloadButton_Trong()
        {
            foreach (Control item in flpnlMain.Controls)
            {
                Table table = (item as Button).Tag as Table;
                if (table.ID == idTable)
                {
                    (item as Button).Text = table.Name + "\nTrống";
                    (item as Button).BackColor = Color.Aqua;
                    break;
                }
            }
        }

        //Print Invoice
        private void prnDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Picks the layout from Functions.PAPER. Both layouts take their margins from the
            // page's MarginBounds, and the bill layout also starts 80 units above the top margin.
            // Head, order data and item data then run in that order because each continues from
            // the CurrentY left by the one before.
            if (Functions.PAPER == "BILL")
            {
                leftMargin = e.MarginBounds.Left;
                rightMargin = e.MarginBounds.Right;
                topMargin = e.MarginBounds.Top - 80;
                bottomMargin = e.MarginBounds.Bottom;
                InvoiceWidth = e.MarginBounds.Width;
                InvoiceHeight = e.MarginBounds.Height;

                //Set head
                SetInvoiceHead_Bill(e.Graphics);

                //Set order ID
                SetOrderData_Bill(e.Graphics);

                //Set Invoice Data
                SetInvoiceData_Bill(e.Graphics, e);
            } else
            {
                leftMargin = e.MarginBounds.Left;
                rightMargin = e.MarginBounds.Right;
                topMargin = e.MarginBounds.Top;
                bottomMargin = e.MarginBounds.Bottom;
                InvoiceWidth = e.MarginBounds.Width;
                InvoiceHeight = e.MarginBounds.Height;

                //Set head
                SetInvoiceHead_A4(e.Graphics);

                //Set order ID
                SetOrderData_A4(e.Graphics);

                //Set Invoice Data
                SetInvoiceData_A4(e.Graphics, e);
            }
        }
        //Set Invoice Head
        void SetInvoiceHead_Bill(Graphics g)
        {
            //Declare
            string titleText = "MAPLE CAFE";
            // Draws a logo, address line, phone line and heading, each centered in InvoiceWidth
            // and stacked downward from topMargin.
            string smallHeaderText = "123 ĐƯỜNG MẪU, PHƯỜNG MẪU, TỈNH MẪU";
            string hoaDon = "HÓA ĐƠN";
            string txtFooter = "ĐT: 0900000000 - 0900000001";
            // The logo path is relative to the application folder. If the file is missing the logo
            // is skipped, and its height adds 0 to CurrentY.
            string imgPath = Application.StartupPath + "\\Images\\logo.jpg";

            //Set top margin
            CurrentY = topMargin;
            CurrentX = leftMargin;
            int iImageHight = 0;

            // Example of the centering: InvoiceWidth 300 and image width 100 give x = CurrentX +
            // 100.
            if (File.Exists(imgPath))
            {
                Bitmap image = new Bitmap(imgPath);
                int horizontalCenter = CurrentX + (InvoiceWidth - image.Width) / 2;
                iImageHight = image.Height;
                g.DrawImage(image, horizontalCenter, CurrentY);
                // The bitmap is released right after drawing; each printed page loads it again
                // from disk.
                image.Dispose();
            }

            InvTitleHeight = (int)(InvTitleFont.GetHeight(g));
            InvSubTitleHeight = (int)(InvSubTitleFont.GetHeight(g));
            FontHD_Height = (int)(FontTenHD.GetHeight(g));
            int width;
            int width2;
            int width3;
            int width4;

            //Titile
            width = (int)(g.MeasureString(titleText, InvTitleFont).Width);
            int horizontalCenter1 = CurrentX + (InvoiceWidth - width) / 2;
            width2 = (int)(g.MeasureString(smallHeaderText, InvSubTitleFont).Width);
            int horizontalCenter2 = CurrentX + (InvoiceWidth - width2) / 2;
            width3 = (int)(g.MeasureString(hoaDon, FontTenHD).Width);
            int horizontalCenter3 = CurrentX + (InvoiceWidth - width3) / 2;
            width4 = (int)(g.MeasureString(txtFooter, InvSubTitleFont).Width);
            int horizontalCenter4 = CurrentX + (InvoiceWidth - width4) / 2;

            //Sub Title
            CurrentY += iImageHight;
            g.DrawString(smallHeaderText, InvSubTitleFont, BlackBrush, horizontalCenter2, CurrentY);
            CurrentY += InvSubTitleHeight;
            g.DrawString(txtFooter, InvSubTitleFont, BlackBrush, horizontalCenter4, CurrentY);
            CurrentY += FontHD_Height;
            g.DrawString(hoaDon, FontTenHD, BlackBrush, horizontalCenter3, CurrentY);
        }
        /// <summary>
        /// Writes the bill id and check-in date on one row below the head. The bill layout starts
        /// at a fixed x of 20 rather than leftMargin, and puts the date 160 units past the end of
        /// the id text.
        /// </summary>
        void SetOrderData_Bill(Graphics g)
        {
            //Declare
            string txt = "";
            InvoiceFontHeight = (int)InvoiceFont.GetHeight(g);
            CurrentX = 20;
            CurrentY = CurrentY + InvoiceFontHeight + 32;

            //Print Order ID
            txt = string.Format("MÃ HĐ: {0}", PRINT_ID);
            g.DrawString(txt, InvoiceFont, BlackBrush, CurrentX, CurrentY);

            //Print Date
            CurrentX = CurrentX + (int)(g.MeasureString(txt, InvoiceFont).Width) + 160;
            txt = "NGÀY VÀO: " + PRINT_DATE;
            g.DrawString(txt, InvoiceFont, BlackBrush, CurrentX, CurrentY);
        }
        /// <summary>
        /// Draws the item table for the narrow paper. Rows come from MenuModel again by idTable,
        /// not from lsvBill. The totals come from the fields set by the last ShowBill. Rule lines
        /// run from x 18 to PAGE_WIDTH_BILL - 18, so 382 on the 400-wide page.
        /// </summary>
        void SetInvoiceData_Bill(Graphics g, PrintPageEventArgs e)
        {
            //Header
            int space = 18;
            CurrentY = CurrentY + InvoiceFontHeight + 20;
            g.DrawString("TÊN MÓN", InvoiceFont2, BlackBrush, space, CurrentY); //First Column
            // Each column's x is the previous column's x plus a measured header width plus a fixed
            // gap: the first gap is 140, the later ones 10.
            int second_space = space + (int)(g.MeasureString("SL", InvoiceFont2).Width) + 140;
            g.DrawString("SL", InvoiceFont2, BlackBrush, second_space, CurrentY); //Secoud Column
            int third_space = second_space + (int)(g.MeasureString("ĐG", InvoiceFont2).Width) + 10;
            g.DrawString("ĐƠN GIÁ", InvoiceFont2, BlackBrush, third_space, CurrentY); //Third Column
            int item_x = third_space + (int)(g.MeasureString("THÀNH TIỀN", InvoiceFont2).Width) + 10;
            g.DrawString("THÀNH TIỀN", InvoiceFont2, BlackBrush, item_x, CurrentY); //Fourth Column
            AmountPosition = item_x + (int)(g.MeasureString("THÀNH TIỀN", InvoiceFont2).Width) + 4;
            CurrentY = CurrentY + InvoiceFontHeight + 8;
            g.DrawLine(new Pen(Brushes.Black), space, CurrentY, PAGE_WIDTH_BILL - space, CurrentY);

            //Bill Item
            CurrentY = CurrentY + InvoiceFontHeight - 10;
            List<MenuBill> lstMenuBill = MenuModel.getListMenuByTable(idTable);
            foreach (MenuBill item in lstMenuBill)
            {
                var txt = item.FoodName;

                if (txt.Length > 40)
                {
                    // Keeps only the first 40 characters so long names stay out of the quantity
                    // column; a 45-character name loses its last 5.
                    txt = txt.Remove(40, txt.Length - 40);
                }

                g.DrawString(txt, InvoiceFont, BlackBrush, space, CurrentY); //First Column
                txt = item.Count.ToString();
                g.DrawString(txt, InvoiceFont, BlackBrush, second_space, CurrentY); //Secound Column
                txt = string.Format("{0:N0}", item.Price);
                g.DrawString(txt, InvoiceFont, BlackBrush, third_space, CurrentY); //Third Column
                txt = string.Format("{0:N0}", item.TotalPrice);
                g.DrawString(txt, InvoiceFont, BlackBrush, item_x, CurrentY); //Fourth Column
                // Each row moves down one font height plus 2 units.
                CurrentY = CurrentY + InvoiceFontHeight + 2;
            }
            CurrentY = CurrentY + InvoiceFontHeight - 10;

            g.DrawLine(new Pen(Brushes.Black), space, CurrentY, PAGE_WIDTH_BILL - space, CurrentY);
            CurrentY += 8;
            // The three total rows are 22 units apart and share the unit-price and amount columns;
            // the payable amount uses the bold font.
            g.DrawString("Tổng tiền:", InvoiceFont, BlackBrush, third_space, CurrentY);
            g.DrawString($"{TOTAL_PRICE:N0}", InvoiceFont, BlackBrush, item_x, CurrentY);
            CurrentY += 22;
            g.DrawString("Giảm giá:", InvoiceFont, BlackBrush, third_space, CurrentY);
            g.DrawString($"{SessionLog.DISCOUNT}%", InvoiceFont, BlackBrush, item_x, CurrentY);
            CurrentY += 22;
            g.DrawString("Thành tiền:", InvoiceFont2, BlackBrush, third_space, CurrentY);
            g.DrawString($"{PayPrice:N0}", InvoiceFont2, BlackBrush, item_x, CurrentY);
            CurrentY += 22;

            //Print footer
            string wifi = "(Pass wifi: <WIFI_PASSWORD>)";
            // The footer lines are centered across InvoiceWidth starting at leftMargin, unlike the
            // table, which starts at a fixed offset.
            int width2 = (int)(g.MeasureString(wifi, InvSubTitleFont).Width);
            int x1 = leftMargin + (InvoiceWidth - width2) / 2;
            g.DrawString(wifi, InvSubTitleFont, BlackBrush, x1, CurrentY);
            CurrentY += 22;

            string footer = "Chúc quý khách vui vẻ, hẹn gặp lại!";
            int width3 = (int)(g.MeasureString(footer, InvSubTitleFont).Width);
            int x2 = leftMargin + (InvoiceWidth - width3) / 2;
            g.DrawString(footer, InvSubTitleFont, BlackBrush, x2, CurrentY);
        }

        /// <summary>
        /// Same head as the bill layout. The only difference on the page is the start position,
        /// because PrintPage does not lift topMargin by 80 for A4.
        /// </summary>
        void SetInvoiceHead_A4(Graphics g)
        {
            //Declare
            string titleText = "MAPLE CAFE";
            string smallHeaderText = "123 ĐƯỜNG MẪU, PHƯỜNG MẪU, TỈNH MẪU";
            string hoaDon = "HÓA ĐƠN";
            string txtFooter = "ĐT: 0900000000 - 0900000001";
            string imgPath = Application.StartupPath + "\\Images\\logo.jpg";

            //Set top margin
            CurrentY = topMargin;
            CurrentX = leftMargin;
            int iImageHight = 0;

            if (File.Exists(imgPath))
            {
                Bitmap image = new Bitmap(imgPath);
                int horizontalCenter = CurrentX + (InvoiceWidth - image.Width) / 2;
                iImageHight = image.Height;
                g.DrawImage(image, horizontalCenter, CurrentY);
                image.Dispose();
            }

            InvTitleHeight = (int)(InvTitleFont.GetHeight(g));
            InvSubTitleHeight = (int)(InvSubTitleFont.GetHeight(g));
            FontHD_Height = (int)(FontTenHD.GetHeight(g));
            int width;
            int width2;
            int width3;
            int width4;

            //Titile
            width = (int)(g.MeasureString(titleText, InvTitleFont).Width);
            int horizontalCenter1 = CurrentX + (InvoiceWidth - width) / 2;
            width2 = (int)(g.MeasureString(smallHeaderText, InvSubTitleFont).Width);
            int horizontalCenter2 = CurrentX + (InvoiceWidth - width2) / 2;
            width3 = (int)(g.MeasureString(hoaDon, FontTenHD).Width);
            int horizontalCenter3 = CurrentX + (InvoiceWidth - width3) / 2;
            width4 = (int)(g.MeasureString(txtFooter, InvSubTitleFont).Width);
            int horizontalCenter4 = CurrentX + (InvoiceWidth - width4) / 2;

            //Sub Title
            CurrentY += iImageHight;
            g.DrawString(smallHeaderText, InvSubTitleFont, BlackBrush, horizontalCenter2, CurrentY);
            CurrentY += InvSubTitleHeight;
            g.DrawString(txtFooter, InvSubTitleFont, BlackBrush, horizontalCenter4, CurrentY);
            CurrentY += FontHD_Height;
            g.DrawString(hoaDon, FontTenHD, BlackBrush, horizontalCenter3, CurrentY);
        }
        /// <summary>
        /// On A4 the order row starts at leftMargin, and the date sits 378 units past the end of
        /// the id text.
        /// </summary>
        void SetOrderData_A4(Graphics g)
        {
            //Declare
            string txt = "";
            InvoiceFontHeight = (int)InvoiceFont.GetHeight(g);
            CurrentX = leftMargin;
            CurrentY = CurrentY + InvoiceFontHeight + 32;

            //Print Order ID
            txt = string.Format("MÃ HĐ: {0}", PRINT_ID);
            g.DrawString(txt, InvoiceFont, BlackBrush, CurrentX, CurrentY);

            //Print Date
            CurrentX = CurrentX + (int)(g.MeasureString(txt, InvoiceFont).Width) + 378;
            txt = "NGÀY VÀO: " + PRINT_DATE;
            g.DrawString(txt, InvoiceFont, BlackBrush, CurrentX, CurrentY);
        }
        /// <summary>
        /// Draws the item table for A4. Columns start at leftMargin with a 300-unit first gap, rule
        /// lines span leftMargin to rightMargin, and prices carry the "₫" sign, which the bill
        /// layout leaves out.
        /// </summary>
        void SetInvoiceData_A4(Graphics g, PrintPageEventArgs e)
        {
            //Header
            int space = leftMargin;
            CurrentY = CurrentY + InvoiceFontHeight + 20;
            g.DrawString("TÊN MÓN", InvoiceFont2, BlackBrush, space, CurrentY); //First Column
            int second_space = space + (int)(g.MeasureString("SL", InvoiceFont2).Width) + 300;
            g.DrawString("SL", InvoiceFont2, BlackBrush, second_space, CurrentY); //Secoud Column
            int third_space = second_space + (int)(g.MeasureString("ĐƠN GIÁ", InvoiceFont2).Width) + 10;
            g.DrawString("ĐƠN GIÁ", InvoiceFont2, BlackBrush, third_space, CurrentY); //Third Column
            int item_x = third_space + (int)(g.MeasureString("THÀNH TIỀN", InvoiceFont2).Width) + 10;
            g.DrawString("THÀNH TIỀN", InvoiceFont2, BlackBrush, item_x, CurrentY); //Fourth Column
            AmountPosition = item_x + (int)(g.MeasureString("THÀNH TIỀN", InvoiceFont2).Width) + 4;
            CurrentY = CurrentY + InvoiceFontHeight + 8;
            g.DrawLine(new Pen(Brushes.Black), leftMargin, CurrentY, rightMargin, CurrentY);
            
            //Bill Item
            CurrentY = CurrentY + InvoiceFontHeight - 15;
            List<MenuBill> lstMenuBill = MenuModel.getListMenuByTable(idTable);
            foreach (MenuBill item in lstMenuBill)
            {
                var txt = item.FoodName;

                if (txt.Length > 40)
                {
                    txt = txt.Remove(40, txt.Length - 40);
                }

                g.DrawString(txt, InvoiceFont, BlackBrush, space, CurrentY); //First Column
                txt = item.Count.ToString();
                g.DrawString(txt, InvoiceFont, BlackBrush, second_space, CurrentY); //Secound Column
                txt = string.Format("{0:N0}₫", item.Price);
                g.DrawString(txt, InvoiceFont, BlackBrush, third_space, CurrentY); //Third Column
                txt = string.Format("{0:N0}₫", item.TotalPrice);
                g.DrawString(txt, InvoiceFont, BlackBrush, item_x, CurrentY); //Fourth Column
                CurrentY = CurrentY + InvoiceFontHeight + 2;
            }
            CurrentY = CurrentY + InvoiceFontHeight - 15;

            g.DrawLine(new Pen(Brushes.Black), leftMargin, CurrentY, rightMargin, CurrentY);
            CurrentY += 8;
            g.DrawString("Tổng tiền:", InvoiceFont, BlackBrush, third_space, CurrentY);
            g.DrawString($"{TOTAL_PRICE:N0}₫", InvoiceFont, BlackBrush, item_x, CurrentY);
            CurrentY += 22;
            g.DrawString("Giảm giá:", InvoiceFont, BlackBrush, third_space, CurrentY);
            g.DrawString($"{SessionLog.DISCOUNT}%", InvoiceFont, BlackBrush, item_x, CurrentY);
            CurrentY += 22;
            g.DrawString("Thành tiền:", InvoiceFont2, BlackBrush, third_space, CurrentY);
            g.DrawString($"{PayPrice:N0}₫", InvoiceFont2, BlackBrush, item_x, CurrentY);
            CurrentY += 22;

            //Print footer
            string wifi = "(Pass wifi: <WIFI_PASSWORD>)";
            int width2 = (int)(g.MeasureString(wifi, InvSubTitleFont).Width);
            int x1 = leftMargin + (InvoiceWidth - width2) / 2;
            g.DrawString(wifi, InvSubTitleFont, BlackBrush, x1, CurrentY);
            CurrentY += 22;

            string footer = "Chúc quý khách vui vẻ, hẹn gặp lại!";
            int width3 = (int)(g.MeasureString(footer, InvSubTitleFont).Width);
            int x2 = leftMargin + (InvoiceWidth - width3) / 2;
            g.DrawString(footer, InvSubTitleFont, BlackBrush, x2, CurrentY);
        }

        //Display Invoice
        void DisplayInvoice()
        {
            // Opens an on-screen preview of prnDocument; any error is shown in full in a message
            // box.
            prnPreview.Document = prnDocument;
            try
            {
                prnPreview.ShowDialog();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        /// <summary>
        /// Prints prnDocument at once with the printer settings it already holds; no dialog is
        /// shown.
        /// </summary>
        void PrintNow()
        {
            try
            {
                // Mono's preview leaves its preview controller on the document, so a print after a
                // preview would only render to memory.
                prnDocument.PrintController = new StandardPrintController();
                prnDocument.Print();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }
        /// <summary>
        /// Opens the print dialog for prnDocument so its printer settings can be changed. This
        /// method does not call Print itself.
        /// </summary>
        void PrintSetting()
        {
            try
            {
                prnDialog.Document = prnDocument;
                prnDialog.ShowDialog();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Besides rebuilding the table buttons, LoadTable picks up a discount change right away
        /// instead of waiting for the next poll.
        /// </summary>
        private void mnsReloadTable_Click(object sender, EventArgs e)
        {
            LoadTable();
        }

        /// <summary>
        /// Opens the website dialog; nothing on this form is reloaded when it closes.
        /// </summary>
        private void mnsConfigWebsite_Click(object sender, EventArgs e)
        {
            new fChangeWebsite().ShowDialog();
        }
    }
}
