namespace CoffeeManager.GUI
{
    partial class fCoffeeManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCoffeeManager));
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tàiKhoảnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsQuanLy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsAccountManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsTableManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsCateroryManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsFoodManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsDiscountManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsThongKe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsThongKeNgay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsThongKeThang = new System.Windows.Forms.ToolStripMenuItem();
            this.càiĐặtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsConfigTable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsConfigDataBase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsConfigWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.thôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsReloadTable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsInfomation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsUpdateVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lsvBill = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lbTableName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.btnAddFood = new System.Windows.Forms.Button();
            this.cmbFood = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbDiscount = new System.Windows.Forms.Label();
            this.txbTotalMoney = new System.Windows.Forms.TextBox();
            this.cmbChangeTable = new System.Windows.Forms.ComboBox();
            this.btnMoveTable = new System.Windows.Forms.Button();
            this.btnPay = new System.Windows.Forms.Button();
            this.flpnlMain = new System.Windows.Forms.FlowLayoutPanel();
            this.lbInfoAccount = new System.Windows.Forms.Label();
            this.mnsMain.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tàiKhoảnToolStripMenuItem,
            this.mnsQuanLy,
            this.mnsThongKe,
            this.càiĐặtToolStripMenuItem,
            this.thôngTinToolStripMenuItem});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(884, 24);
            this.mnsMain.TabIndex = 0;
            this.mnsMain.Text = "menuStrip1";
            // 
            // tàiKhoảnToolStripMenuItem
            // 
            this.tàiKhoảnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsChangePassword});
            this.tàiKhoảnToolStripMenuItem.Name = "tàiKhoảnToolStripMenuItem";
            this.tàiKhoảnToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.tàiKhoảnToolStripMenuItem.Text = "Tài khoản";
            // 
            // mnsChangePassword
            // 
            this.mnsChangePassword.Image = global::CoffeeManager.Properties.Resources.lock_2_24px;
            this.mnsChangePassword.Name = "mnsChangePassword";
            this.mnsChangePassword.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3)));
            this.mnsChangePassword.Size = new System.Drawing.Size(191, 22);
            this.mnsChangePassword.Text = "Đổi mật khẩu";
            this.mnsChangePassword.Click += new System.EventHandler(this.mnsChangePassword_Click);
            // 
            // mnsQuanLy
            // 
            this.mnsQuanLy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsAccountManager,
            this.mnsTableManager,
            this.mnsCateroryManager,
            this.mnsFoodManager,
            this.mnsDiscountManager});
            this.mnsQuanLy.Name = "mnsQuanLy";
            this.mnsQuanLy.Size = new System.Drawing.Size(60, 20);
            this.mnsQuanLy.Text = "Quản lý";
            // 
            // mnsAccountManager
            // 
            this.mnsAccountManager.Image = global::CoffeeManager.Properties.Resources.group_24px;
            this.mnsAccountManager.Name = "mnsAccountManager";
            this.mnsAccountManager.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.mnsAccountManager.Size = new System.Drawing.Size(204, 22);
            this.mnsAccountManager.Text = "Tài khoản";
            this.mnsAccountManager.Click += new System.EventHandler(this.mnsAccountManager_Click);
            // 
            // mnsTableManager
            // 
            this.mnsTableManager.Image = global::CoffeeManager.Properties.Resources.table_24px;
            this.mnsTableManager.Name = "mnsTableManager";
            this.mnsTableManager.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6)));
            this.mnsTableManager.Size = new System.Drawing.Size(204, 22);
            this.mnsTableManager.Text = "Bàn nước";
            this.mnsTableManager.Click += new System.EventHandler(this.mnsTableManager_Click);
            // 
            // mnsCateroryManager
            // 
            this.mnsCateroryManager.Image = global::CoffeeManager.Properties.Resources.tags_24px;
            this.mnsCateroryManager.Name = "mnsCateroryManager";
            this.mnsCateroryManager.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F7)));
            this.mnsCateroryManager.Size = new System.Drawing.Size(204, 22);
            this.mnsCateroryManager.Text = "Danh mục";
            this.mnsCateroryManager.Click += new System.EventHandler(this.mnsCateroryManager_Click);
            // 
            // mnsFoodManager
            // 
            this.mnsFoodManager.Image = global::CoffeeManager.Properties.Resources.cafe_24px;
            this.mnsFoodManager.Name = "mnsFoodManager";
            this.mnsFoodManager.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8)));
            this.mnsFoodManager.Size = new System.Drawing.Size(204, 22);
            this.mnsFoodManager.Text = "Món ăn && nước";
            this.mnsFoodManager.Click += new System.EventHandler(this.mnsFoodManager_Click);
            // 
            // mnsDiscountManager
            // 
            this.mnsDiscountManager.Image = global::CoffeeManager.Properties.Resources.discount_24px;
            this.mnsDiscountManager.Name = "mnsDiscountManager";
            this.mnsDiscountManager.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10)));
            this.mnsDiscountManager.Size = new System.Drawing.Size(204, 22);
            this.mnsDiscountManager.Text = "Giảm giá";
            this.mnsDiscountManager.Click += new System.EventHandler(this.mnsDiscountManager_Click);
            // 
            // mnsThongKe
            // 
            this.mnsThongKe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsThongKeNgay,
            this.mnsThongKeThang});
            this.mnsThongKe.Name = "mnsThongKe";
            this.mnsThongKe.Size = new System.Drawing.Size(68, 20);
            this.mnsThongKe.Text = "Thống kê";
            // 
            // mnsThongKeNgay
            // 
            this.mnsThongKeNgay.Image = global::CoffeeManager.Properties.Resources.statistics_filled_24px;
            this.mnsThongKeNgay.Name = "mnsThongKeNgay";
            this.mnsThongKeNgay.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnsThongKeNgay.Size = new System.Drawing.Size(180, 22);
            this.mnsThongKeNgay.Text = "Theo ngày";
            this.mnsThongKeNgay.Click += new System.EventHandler(this.mnsThongKeNgay_Click);
            // 
            // mnsThongKeThang
            // 
            this.mnsThongKeThang.Image = global::CoffeeManager.Properties.Resources.statistics2_24px;
            this.mnsThongKeThang.Name = "mnsThongKeThang";
            this.mnsThongKeThang.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnsThongKeThang.Size = new System.Drawing.Size(180, 22);
            this.mnsThongKeThang.Text = "Theo tháng";
            this.mnsThongKeThang.Click += new System.EventHandler(this.mnsThongKeThang_Click);
            // 
            // càiĐặtToolStripMenuItem
            // 
            this.càiĐặtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsConfigTable,
            this.mnsConfigDataBase,
            this.mnsPrinter,
            this.mnsConfigWebsite});
            this.càiĐặtToolStripMenuItem.Name = "càiĐặtToolStripMenuItem";
            this.càiĐặtToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.càiĐặtToolStripMenuItem.Text = "Cài đặt";
            // 
            // mnsConfigTable
            // 
            this.mnsConfigTable.Image = global::CoffeeManager.Properties.Resources.table_24px;
            this.mnsConfigTable.Name = "mnsConfigTable";
            this.mnsConfigTable.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.mnsConfigTable.Size = new System.Drawing.Size(180, 22);
            this.mnsConfigTable.Text = "Bàn nước";
            this.mnsConfigTable.Click += new System.EventHandler(this.mnsConfigTable_Click);
            // 
            // mnsConfigDataBase
            // 
            this.mnsConfigDataBase.Image = global::CoffeeManager.Properties.Resources.database_24px;
            this.mnsConfigDataBase.Name = "mnsConfigDataBase";
            this.mnsConfigDataBase.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnsConfigDataBase.Size = new System.Drawing.Size(180, 22);
            this.mnsConfigDataBase.Text = "Database";
            this.mnsConfigDataBase.Click += new System.EventHandler(this.mnsConfigDataBase_Click);
            // 
            // mnsPrinter
            // 
            this.mnsPrinter.Image = global::CoffeeManager.Properties.Resources.print_24px;
            this.mnsPrinter.Name = "mnsPrinter";
            this.mnsPrinter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnsPrinter.Size = new System.Drawing.Size(180, 22);
            this.mnsPrinter.Text = "Máy in";
            this.mnsPrinter.Click += new System.EventHandler(this.mnsPrinter_Click);
            // 
            // mnsConfigWebsite
            // 
            this.mnsConfigWebsite.Image = global::CoffeeManager.Properties.Resources.domain_24px;
            this.mnsConfigWebsite.Name = "mnsConfigWebsite";
            this.mnsConfigWebsite.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.mnsConfigWebsite.Size = new System.Drawing.Size(180, 22);
            this.mnsConfigWebsite.Text = "Trang web";
            this.mnsConfigWebsite.Click += new System.EventHandler(this.mnsConfigWebsite_Click);
            // 
            // thôngTinToolStripMenuItem
            // 
            this.thôngTinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnsReloadTable,
            this.mnsInfomation,
            this.mnsUpdateVersion});
            this.thôngTinToolStripMenuItem.Name = "thôngTinToolStripMenuItem";
            this.thôngTinToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.thôngTinToolStripMenuItem.Text = "Hỗ trợ";
            // 
            // mnsReloadTable
            // 
            this.mnsReloadTable.Image = global::CoffeeManager.Properties.Resources.refresh_24px;
            this.mnsReloadTable.Name = "mnsReloadTable";
            this.mnsReloadTable.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnsReloadTable.Size = new System.Drawing.Size(180, 22);
            this.mnsReloadTable.Text = "Reload bàn";
            this.mnsReloadTable.Click += new System.EventHandler(this.mnsReloadTable_Click);
            // 
            // mnsInfomation
            // 
            this.mnsInfomation.Image = global::CoffeeManager.Properties.Resources.info_24px;
            this.mnsInfomation.Name = "mnsInfomation";
            this.mnsInfomation.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12)));
            this.mnsInfomation.Size = new System.Drawing.Size(180, 22);
            this.mnsInfomation.Text = "Thông tin";
            this.mnsInfomation.Click += new System.EventHandler(this.mnsInfomation_Click);
            // 
            // mnsUpdateVersion
            // 
            this.mnsUpdateVersion.Image = global::CoffeeManager.Properties.Resources.synchronize_filled_24px;
            this.mnsUpdateVersion.Name = "mnsUpdateVersion";
            this.mnsUpdateVersion.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9)));
            this.mnsUpdateVersion.Size = new System.Drawing.Size(180, 22);
            this.mnsUpdateVersion.Text = "Cập nhật";
            this.mnsUpdateVersion.Click += new System.EventHandler(this.mnsUpdateVersion_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.panel3);
            this.pnlRight.Controls.Add(this.panel2);
            this.pnlRight.Controls.Add(this.panel1);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(559, 24);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(325, 557);
            this.pnlRight.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lsvBill);
            this.panel3.Controls.Add(this.lbTableName);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 67);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(323, 421);
            this.panel3.TabIndex = 2;
            // 
            // lsvBill
            // 
            this.lsvBill.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lsvBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvBill.FullRowSelect = true;
            this.lsvBill.GridLines = true;
            this.lsvBill.HideSelection = false;
            this.lsvBill.Location = new System.Drawing.Point(0, 27);
            this.lsvBill.Name = "lsvBill";
            this.lsvBill.Size = new System.Drawing.Size(323, 394);
            this.lsvBill.TabIndex = 2;
            this.lsvBill.UseCompatibleStateImageBehavior = false;
            this.lsvBill.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "TÊN MÓN";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "SL";
            this.columnHeader2.Width = 35;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ĐƠN GIÁ";
            this.columnHeader3.Width = 85;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "THÀNH TIỀN";
            this.columnHeader4.Width = 85;
            // 
            // lbTableName
            // 
            this.lbTableName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(198)))), ((int)(((byte)(66)))));
            this.lbTableName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTableName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTableName.Location = new System.Drawing.Point(0, 0);
            this.lbTableName.Name = "lbTableName";
            this.lbTableName.Size = new System.Drawing.Size(323, 27);
            this.lbTableName.TabIndex = 1;
            this.lbTableName.Text = "Bàn 0";
            this.lbTableName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numCount);
            this.panel2.Controls.Add(this.btnAddFood);
            this.panel2.Controls.Add(this.cmbFood);
            this.panel2.Controls.Add(this.cmbCategory);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(323, 67);
            this.panel2.TabIndex = 1;
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(242, 5);
            this.numCount.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(74, 26);
            this.numCount.TabIndex = 3;
            this.numCount.TabStop = false;
            this.numCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnAddFood
            // 
            this.btnAddFood.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(139)))), ((int)(((byte)(2)))));
            this.btnAddFood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFood.FlatAppearance.BorderSize = 0;
            this.btnAddFood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFood.ForeColor = System.Drawing.Color.White;
            this.btnAddFood.Location = new System.Drawing.Point(242, 32);
            this.btnAddFood.Name = "btnAddFood";
            this.btnAddFood.Size = new System.Drawing.Size(75, 30);
            this.btnAddFood.TabIndex = 2;
            this.btnAddFood.TabStop = false;
            this.btnAddFood.Text = "Thêm";
            this.btnAddFood.UseVisualStyleBackColor = false;
            this.btnAddFood.Click += new System.EventHandler(this.btnAddFood_Click);
            // 
            // cmbFood
            // 
            this.cmbFood.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbFood.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFood.FormattingEnabled = true;
            this.cmbFood.Location = new System.Drawing.Point(3, 35);
            this.cmbFood.Name = "cmbFood";
            this.cmbFood.Size = new System.Drawing.Size(233, 27);
            this.cmbFood.TabIndex = 1;
            this.cmbFood.TabStop = false;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(3, 4);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(233, 27);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.TabStop = false;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbDiscount);
            this.panel1.Controls.Add(this.txbTotalMoney);
            this.panel1.Controls.Add(this.cmbChangeTable);
            this.panel1.Controls.Add(this.btnMoveTable);
            this.panel1.Controls.Add(this.btnPay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 488);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(323, 67);
            this.panel1.TabIndex = 0;
            // 
            // lbDiscount
            // 
            this.lbDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbDiscount.Location = new System.Drawing.Point(116, 2);
            this.lbDiscount.Name = "lbDiscount";
            this.lbDiscount.Size = new System.Drawing.Size(133, 28);
            this.lbDiscount.TabIndex = 4;
            this.lbDiscount.Text = "Giảm giá: 0%";
            this.lbDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txbTotalMoney
            // 
            this.txbTotalMoney.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbTotalMoney.Location = new System.Drawing.Point(116, 35);
            this.txbTotalMoney.Name = "txbTotalMoney";
            this.txbTotalMoney.ReadOnly = true;
            this.txbTotalMoney.Size = new System.Drawing.Size(133, 29);
            this.txbTotalMoney.TabIndex = 3;
            this.txbTotalMoney.TabStop = false;
            this.txbTotalMoney.Text = "0₫";
            this.txbTotalMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbChangeTable
            // 
            this.cmbChangeTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbChangeTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbChangeTable.FormattingEnabled = true;
            this.cmbChangeTable.Location = new System.Drawing.Point(3, 3);
            this.cmbChangeTable.Name = "cmbChangeTable";
            this.cmbChangeTable.Size = new System.Drawing.Size(107, 27);
            this.cmbChangeTable.TabIndex = 2;
            this.cmbChangeTable.TabStop = false;
            // 
            // btnMoveTable
            // 
            this.btnMoveTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(141)))), ((int)(((byte)(161)))));
            this.btnMoveTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveTable.Enabled = false;
            this.btnMoveTable.FlatAppearance.BorderSize = 0;
            this.btnMoveTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTable.Location = new System.Drawing.Point(3, 32);
            this.btnMoveTable.Name = "btnMoveTable";
            this.btnMoveTable.Size = new System.Drawing.Size(107, 32);
            this.btnMoveTable.TabIndex = 0;
            this.btnMoveTable.TabStop = false;
            this.btnMoveTable.Text = "Chuyển bàn";
            this.btnMoveTable.UseVisualStyleBackColor = false;
            this.btnMoveTable.Click += new System.EventHandler(this.btnMoveTable_Click);
            // 
            // btnPay
            // 
            this.btnPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.btnPay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPay.Enabled = false;
            this.btnPay.FlatAppearance.BorderSize = 0;
            this.btnPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPay.Location = new System.Drawing.Point(252, 3);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(66, 62);
            this.btnPay.TabIndex = 0;
            this.btnPay.TabStop = false;
            this.btnPay.Text = "Thanh toán";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // flpnlMain
            // 
            this.flpnlMain.AutoScroll = true;
            this.flpnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpnlMain.Location = new System.Drawing.Point(0, 24);
            this.flpnlMain.Name = "flpnlMain";
            this.flpnlMain.Size = new System.Drawing.Size(559, 557);
            this.flpnlMain.TabIndex = 2;
            // 
            // lbInfoAccount
            // 
            this.lbInfoAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInfoAccount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInfoAccount.ForeColor = System.Drawing.Color.Blue;
            this.lbInfoAccount.Location = new System.Drawing.Point(452, 2);
            this.lbInfoAccount.Name = "lbInfoAccount";
            this.lbInfoAccount.Size = new System.Drawing.Size(432, 19);
            this.lbInfoAccount.TabIndex = 3;
            this.lbInfoAccount.Text = "Xin chào: admin (Quản lý)";
            this.lbInfoAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fCoffeeManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 581);
            this.Controls.Add(this.lbInfoAccount);
            this.Controls.Add(this.flpnlMain);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.mnsMain);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "fCoffeeManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phần mềm quản lý quán cafe";
            this.Load += new System.EventHandler(this.fCoffeeManager_Load);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem mnsQuanLy;
        private System.Windows.Forms.ToolStripMenuItem mnsTableManager;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.FlowLayoutPanel flpnlMain;
        private System.Windows.Forms.ToolStripMenuItem thôngTinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnsCateroryManager;
        private System.Windows.Forms.ToolStripMenuItem mnsFoodManager;
        private System.Windows.Forms.ToolStripMenuItem mnsInfomation;
        private System.Windows.Forms.ToolStripMenuItem mnsAccountManager;
        private System.Windows.Forms.ToolStripMenuItem mnsThongKe;
        private System.Windows.Forms.ToolStripMenuItem mnsThongKeNgay;
        private System.Windows.Forms.ToolStripMenuItem mnsThongKeThang;
        private System.Windows.Forms.Label lbInfoAccount;
        private System.Windows.Forms.ToolStripMenuItem tàiKhoảnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnsChangePassword;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbFood;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Button btnAddFood;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.ComboBox cmbChangeTable;
        private System.Windows.Forms.Button btnMoveTable;
        private System.Windows.Forms.ListView lsvBill;
        private System.Windows.Forms.Label lbTableName;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox txbTotalMoney;
        private System.Windows.Forms.ToolStripMenuItem mnsDiscountManager;
        private System.Windows.Forms.Label lbDiscount;
        private System.Windows.Forms.ToolStripMenuItem càiĐặtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnsConfigTable;
        private System.Windows.Forms.ToolStripMenuItem mnsConfigDataBase;
        private System.Windows.Forms.ToolStripMenuItem mnsPrinter;
        private System.Windows.Forms.ToolStripMenuItem mnsUpdateVersion;
        private System.Windows.Forms.ToolStripMenuItem mnsReloadTable;
        private System.Windows.Forms.ToolStripMenuItem mnsConfigWebsite;
    }
}
