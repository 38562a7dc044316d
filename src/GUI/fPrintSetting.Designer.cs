namespace CoffeeManager.GUI
{
    partial class fPrintSetting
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPaper = new System.Windows.Forms.ComboBox();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.chkPrintNow = new System.Windows.Forms.CheckBox();
            this.chkPrintSetting = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "Khổ giấy:";
            // 
            // cmbPaper
            // 
            this.cmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaper.Items.AddRange(new object[] {
            "BILL",
            "A4"});
            this.cmbPaper.Location = new System.Drawing.Point(98, 12);
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Size = new System.Drawing.Size(150, 27);
            // 
            // chkPreview
            // 
            this.chkPreview.Location = new System.Drawing.Point(12, 48);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(236, 24);
            this.chkPreview.Text = "Xem trước khi in";
            // 
            // chkPrintNow
            // 
            this.chkPrintNow.Location = new System.Drawing.Point(12, 78);
            this.chkPrintNow.Name = "chkPrintNow";
            this.chkPrintNow.Size = new System.Drawing.Size(236, 24);
            this.chkPrintNow.Text = "In ngay";
            // 
            // chkPrintSetting
            // 
            this.chkPrintSetting.Location = new System.Drawing.Point(12, 108);
            this.chkPrintSetting.Name = "chkPrintSetting";
            this.chkPrintSetting.Size = new System.Drawing.Size(236, 24);
            this.chkPrintSetting.Text = "Chọn máy in";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(168, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 32);
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // fPrintSetting
            // 
            this.ClientSize = new System.Drawing.Size(262, 184);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPaper);
            this.Controls.Add(this.chkPreview);
            this.Controls.Add(this.chkPrintNow);
            this.Controls.Add(this.chkPrintSetting);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "fPrintSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Máy in";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPaper;
        private System.Windows.Forms.CheckBox chkPreview;
        private System.Windows.Forms.CheckBox chkPrintNow;
        private System.Windows.Forms.CheckBox chkPrintSetting;
        private System.Windows.Forms.Button btnSave;
    }
}
