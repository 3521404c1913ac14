namespace Personal_TAX
{
    partial class frmDataServer
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnl_City;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private System.Windows.Forms.RadioButton rbtn_Local;
        private System.Windows.Forms.RadioButton rbtn_Network;
        private System.Windows.Forms.PictureBox pictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataServer));
            this.pnl_City = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rbtn_Network = new System.Windows.Forms.RadioButton();
            this.rbtn_Local = new System.Windows.Forms.RadioButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_City)).BeginInit();
            this.pnl_City.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_City
            // 
            this.pnl_City.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_City.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_City.Appearance.Options.UseBackColor = true;
            this.pnl_City.Controls.Add(this.pictureBox1);
            this.pnl_City.Controls.Add(this.groupControl1);
            this.pnl_City.Controls.Add(this.btn_OK);
            this.pnl_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_City.Location = new System.Drawing.Point(0, 0);
            this.pnl_City.Name = "pnl_City";
            this.pnl_City.Size = new System.Drawing.Size(370, 171);
            this.pnl_City.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 97);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.rbtn_Network);
            this.groupControl1.Controls.Add(this.rbtn_Local);
            this.groupControl1.Location = new System.Drawing.Point(124, 21);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(228, 104);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Select Server";
            // 
            // rbtn_Network
            // 
            this.rbtn_Network.Location = new System.Drawing.Point(16, 69);
            this.rbtn_Network.Name = "rbtn_Network";
            this.rbtn_Network.Size = new System.Drawing.Size(72, 16);
            this.rbtn_Network.TabIndex = 2;
            this.rbtn_Network.Text = "Network";
            // 
            // rbtn_Local
            // 
            this.rbtn_Local.Checked = true;
            this.rbtn_Local.Location = new System.Drawing.Point(16, 31);
            this.rbtn_Local.Name = "rbtn_Local";
            this.rbtn_Local.Size = new System.Drawing.Size(72, 16);
            this.rbtn_Local.TabIndex = 1;
            this.rbtn_Local.TabStop = true;
            this.rbtn_Local.Text = "Local";
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Location = new System.Drawing.Point(280, 134);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(72, 25);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frmDataServer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(370, 171);
            this.Controls.Add(this.pnl_City);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataServer";
            this.Text = "Relate Personal Tax";
            ((System.ComponentModel.ISupportInitialize)(this.pnl_City)).EndInit();
            this.pnl_City.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
