namespace Personal_TAX
{
    /// <summary>
    /// Layout of the return window: a tool bar with the navigation and return commands, a status
    /// bar with the client name, the section list on the left and the section body (caption over
    /// pnl_Body) filling the rest.
    /// </summary>
    public partial class frmPTaxDetails : frm_Master
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbtn_Home = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Back = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Next = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Calc = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Print = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Form12 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Submit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Esigning = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_RR1 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_StatusClientName = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem19 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem14 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem15 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem16 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem18 = new DevExpress.XtraNavBar.NavBarItem();
            this.pnl_TaxBody = new DevExpress.XtraEditors.PanelControl();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.pnl_caption = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Header = new System.Windows.Forms.Label();
            this.lbl_ClientName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TaxBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_caption)).BeginInit();
            this.pnl_TaxBody.SuspendLayout();
            this.pnl_caption.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ils_Toolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtn_Home,
            this.bbtn_Back,
            this.bbtn_Next,
            this.bbtn_Calc,
            this.bbtn_Print,
            this.bbtn_Form12,
            this.bbtn_Submit,
            this.btn_Esigning,
            this.bbtn_RR1,
            this.lbl_StatusClientName});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Home),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Back),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Next),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Calc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Form12),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Submit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Esigning),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_RR1, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lbl_StatusClientName, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bar buttons
            // 
            this.bbtn_Home.Caption = "Home";
            this.bbtn_Home.Id = 0;
            this.bbtn_Home.Name = "bbtn_Home";
            this.bbtn_Home.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InvokeHome);
            this.bbtn_Back.Caption = "Back";
            this.bbtn_Back.Id = 1;
            this.bbtn_Back.Name = "bbtn_Back";
            this.bbtn_Back.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InvokeBack);
            this.bbtn_Next.Caption = "Next";
            this.bbtn_Next.Id = 2;
            this.bbtn_Next.Name = "bbtn_Next";
            this.bbtn_Next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InvokeNext);
            this.bbtn_Calc.Caption = "Calculate";
            this.bbtn_Calc.Id = 3;
            this.bbtn_Calc.Name = "bbtn_Calc";
            this.bbtn_Calc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_Calc_ItemClick);
            this.bbtn_Print.Caption = "Print";
            this.bbtn_Print.Id = 4;
            this.bbtn_Print.Name = "bbtn_Print";
            this.bbtn_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_Print_ItemClick);
            this.bbtn_Form12.Caption = "Form 12";
            this.bbtn_Form12.Id = 5;
            this.bbtn_Form12.Name = "bbtn_Form12";
            this.bbtn_Form12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_Form12_ItemClick);
            this.bbtn_Submit.Caption = "Submit";
            this.bbtn_Submit.Id = 6;
            this.bbtn_Submit.Name = "bbtn_Submit";
            this.bbtn_Submit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_Submit_ItemClick);
            this.btn_Esigning.Caption = "E-Signing";
            this.btn_Esigning.Id = 7;
            this.btn_Esigning.Name = "btn_Esigning";
            this.btn_Esigning.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Esigning_ItemClick);
            this.bbtn_RR1.Caption = "RR1";
            this.bbtn_RR1.Id = 8;
            this.bbtn_RR1.Name = "bbtn_RR1";
            this.bbtn_RR1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.lbl_StatusClientName.Id = 9;
            this.lbl_StatusClientName.Name = "lbl_StatusClientName";
            // 
            // barDock controls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem19,
            this.navBarItem5,
            this.navBarItem6,
            this.navBarItem7,
            this.navBarItem8,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem12,
            this.navBarItem13,
            this.navBarItem14,
            this.navBarItem15,
            this.navBarItem16,
            this.navBarItem17,
            this.navBarItem18});
            this.navBarControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Size = new System.Drawing.Size(200, 600);
            this.navBarControl1.SmallImages = this.imageCollection2;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Tax Return";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem19),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem8),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem9),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem10),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem12),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem13),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem14),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem15),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem16),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem17),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem18)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBar items: captions are the section titles that InvokeNext/InvokeBack/InvokeHome
            // compare lbl_Header.Text with.
            // 
            this.navBarItem1.Caption = "Personal Details";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem2.Caption = "Self-Employed Income";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem3.Caption = "Irish Rental Income";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem4.Caption = "PAYE/BIK/Pensions";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem19.Caption = "PAYE/BIK/Pensions (2)";
            this.navBarItem19.Name = "navBarItem19";
            this.navBarItem5.Caption = "Foreign Income";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem6.Caption = "Irish Other Income";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem7.Caption = "Exempt Income";
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem8.Caption = "Charges & Deductions";
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem9.Caption = "Personal Tax Credits";
            this.navBarItem9.Name = "navBarItem9";
            this.navBarItem10.Caption = "Restriction of Reliefs";
            this.navBarItem10.Name = "navBarItem10";
            this.navBarItem12.Caption = "Request for Short Notice";
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem13.Caption = "Capital Gains";
            this.navBarItem13.Name = "navBarItem13";
            this.navBarItem14.Caption = "Chargeable Assets";
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem15.Caption = "Property Based Incentive";
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem16.Caption = "Capital Acquisitions";
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem17.Caption = "Self Assessment";
            this.navBarItem17.Name = "navBarItem17";
            this.navBarItem18.Caption = "Self Assessment CGT";
            this.navBarItem18.Name = "navBarItem18";
            // 
            // pnl_TaxBody
            // 
            this.pnl_TaxBody.Controls.Add(this.pnl_Body);
            this.pnl_TaxBody.Controls.Add(this.pnl_caption);
            this.pnl_TaxBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_TaxBody.Name = "pnl_TaxBody";
            this.pnl_TaxBody.TabIndex = 1;
            // 
            // pnl_Body
            // 
            this.pnl_Body.AutoScroll = true;
            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.TabIndex = 1;
            // 
            // pnl_caption
            // 
            this.pnl_caption.Controls.Add(this.lbl_ClientName);
            this.pnl_caption.Controls.Add(this.lbl_Header);
            this.pnl_caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_caption.Name = "pnl_caption";
            this.pnl_caption.Size = new System.Drawing.Size(800, 29);
            this.pnl_caption.TabIndex = 0;
            // 
            // lbl_Header
            // 
            this.lbl_Header.AutoSize = true;
            this.lbl_Header.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Header.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_Header.Location = new System.Drawing.Point(8, 4);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.TabIndex = 0;
            // 
            // lbl_ClientName
            // 
            this.lbl_ClientName.AutoSize = true;
            this.lbl_ClientName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ClientName.Location = new System.Drawing.Point(400, 8);
            this.lbl_ClientName.Name = "lbl_ClientName";
            this.lbl_ClientName.TabIndex = 1;
            // 
            // frmPTaxDetails
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnl_TaxBody);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPTaxDetails";
            this.Text = "Tax Return";
            this.Activated += new System.EventHandler(this.frmPTaxDetails_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPTaxDetails_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmPTaxDetails_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TaxBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_caption)).EndInit();
            this.pnl_caption.ResumeLayout(false);
            this.pnl_caption.PerformLayout();
            this.pnl_TaxBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
