namespace Personal_TAX
{
    partial class frmGridColSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnMoveDown1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lstActualColumns = new DevExpress.XtraEditors.ListBoxControl();
            this.lstAvailableCols = new DevExpress.XtraEditors.ListBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAvailableCol = new System.Windows.Forms.Label();
            this.pnl_Footer = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstActualColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAvailableCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Footer)).BeginInit();
            this.pnl_Footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.panelControl1);
            this.pnl_Body.Controls.Add(this.pnl_Footer);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(458, 352);
            this.pnl_Body.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnMoveDown1);
            this.panelControl1.Controls.Add(this.btnMoveUp);
            this.panelControl1.Controls.Add(this.btnRemove);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.lstActualColumns);
            this.panelControl1.Controls.Add(this.lstAvailableCols);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.lblAvailableCol);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(454, 316);
            this.panelControl1.TabIndex = 1;
            // 
            // btnMoveDown1
            // 
            this.btnMoveDown1.Location = new System.Drawing.Point(376, 280);
            this.btnMoveDown1.Name = "btnMoveDown1";
            this.btnMoveDown1.Size = new System.Drawing.Size(75, 25);
            this.btnMoveDown1.TabIndex = 27;
            this.btnMoveDown1.Text = "Move Down";
            this.btnMoveDown1.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Location = new System.Drawing.Point(272, 280);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(75, 25);
            this.btnMoveUp.TabIndex = 26;
            this.btnMoveUp.Text = "Move Up";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(190, 112);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 25);
            this.btnRemove.TabIndex = 25;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(190, 72);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 24;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstActualColumns
            // 
            this.lstActualColumns.Location = new System.Drawing.Point(272, 32);
            this.lstActualColumns.Name = "lstActualColumns";
            this.lstActualColumns.Size = new System.Drawing.Size(176, 238);
            this.lstActualColumns.TabIndex = 23;
            this.lstActualColumns.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.lstActualColumns_QueryContinueDrag);
            this.lstActualColumns.DragOver += new System.Windows.Forms.DragEventHandler(this.lstActualColumns_DragOver);
            this.lstActualColumns.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstActualColumns_DragDrop);
            this.lstActualColumns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstActualColumns_MouseDown);
            this.lstActualColumns.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstActualColumns_MouseUp);
            this.lstActualColumns.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstActualColumns_DragEnter);
            // 
            // lstAvailableCols
            // 
            this.lstAvailableCols.Location = new System.Drawing.Point(8, 32);
            this.lstAvailableCols.Name = "lstAvailableCols";
            this.lstAvailableCols.Size = new System.Drawing.Size(176, 238);
            this.lstAvailableCols.TabIndex = 22;
            this.lstAvailableCols.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.lstAvailableCols_QueryContinueDrag);
            this.lstAvailableCols.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstAvailableCols_MouseDown);
            this.lstAvailableCols.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstAvailableCols_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(272, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Show these columns in this order";
            // 
            // lblAvailableCol
            // 
            this.lblAvailableCol.AutoSize = true;
            this.lblAvailableCol.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailableCol.Location = new System.Drawing.Point(8, 8);
            this.lblAvailableCol.Name = "lblAvailableCol";
            this.lblAvailableCol.Size = new System.Drawing.Size(93, 13);
            this.lblAvailableCol.TabIndex = 12;
            this.lblAvailableCol.Text = "Available Columns";
            // 
            // pnl_Footer
            // 
            this.pnl_Footer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Footer.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Footer.Appearance.Options.UseBackColor = true;
            this.pnl_Footer.Controls.Add(this.btnCancel1);
            this.pnl_Footer.Controls.Add(this.btnOk);
            this.pnl_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Footer.Location = new System.Drawing.Point(2, 318);
            this.pnl_Footer.Name = "pnl_Footer";
            this.pnl_Footer.Size = new System.Drawing.Size(454, 32);
            this.pnl_Footer.TabIndex = 0;
            // 
            // btnCancel1
            // 
            this.btnCancel1.Location = new System.Drawing.Point(376, 4);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(75, 25);
            this.btnCancel1.TabIndex = 28;
            this.btnCancel1.Text = "Cancel";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(280, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmGridColSettings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(458, 352);
            this.Controls.Add(this.pnl_Body);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGridColSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Column Chooser";
            this.Load += new System.EventHandler(this.frmGridColSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstActualColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstAvailableCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Footer)).EndInit();
            this.pnl_Footer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private DevExpress.XtraEditors.PanelControl pnl_Footer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAvailableCol;
        private DevExpress.XtraEditors.ListBoxControl lstAvailableCols;
        private DevExpress.XtraEditors.ListBoxControl lstActualColumns;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnMoveUp;
        private DevExpress.XtraEditors.SimpleButton btnMoveDown1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel1;
    }
}
