#pragma warning disable 1591

namespace Personal_TAX
{
    partial class frmPersonalDetailsBoth2020 : frm_Master
    {
        private void InitializeComponentPart3()
{
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2020));


                // gridView_MandatoryDisclosure2
                this.gridView_MandatoryDisclosure2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.gridView_MandatoryDisclosure2.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.gridView_MandatoryDisclosure2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_crossborderrefnumbersf,
            this.col_crossborderrefnumbersp,
            this.gridColumn3});
                this.gridView_MandatoryDisclosure2.GridControl = this.grd_MandatoryDisclosure2;
                this.gridView_MandatoryDisclosure2.Name = "gridView_MandatoryDisclosure2";
                this.gridView_MandatoryDisclosure2.OptionsBehavior.Editable = false;
                this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowFilter = false;
                this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowGroup = false;
                this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowSort = false;
                this.gridView_MandatoryDisclosure2.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridView_MandatoryDisclosure2.OptionsView.EnableAppearanceEvenRow = true;
                this.gridView_MandatoryDisclosure2.OptionsView.ShowGroupPanel = false;
                this.gridView_MandatoryDisclosure2.OptionsView.ShowIndicator = false;
                this.gridView_MandatoryDisclosure2.PaintStyleName = "Skin";
                this.gridView_MandatoryDisclosure2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
                // 
                // col_crossborderrefnumbersf
                // 
                this.col_crossborderrefnumbersf.Caption = "Cross-border arrangement Ref. Number(Self)";
                this.col_crossborderrefnumbersf.FieldName = "crossborderrefnumbersf";
                this.col_crossborderrefnumbersf.Name = "col_crossborderrefnumbersf";
                this.col_crossborderrefnumbersf.Visible = true;
                this.col_crossborderrefnumbersf.VisibleIndex = 0;
                this.col_crossborderrefnumbersf.Width = 126;

                // 
                // col_crossborderrefnumbersp
                // 
                this.col_crossborderrefnumbersp.Caption = "Cross-border arrangement Ref. Number(Spouse)";
                this.col_crossborderrefnumbersp.FieldName = "crossborderrefnumbersp";
                this.col_crossborderrefnumbersp.Name = "col_crossborderrefnumbersp";
                this.col_crossborderrefnumbersp.Visible = true;
                this.col_crossborderrefnumbersp.VisibleIndex = 1;
                this.col_crossborderrefnumbersp.Width = 130;

                // 
                // gridColumn3
                // 
                this.gridColumn3.Caption = "Order No";
                this.gridColumn3.FieldName = "OrderNo";
                this.gridColumn3.Name = "gridColumn3";



                //txt_crossborderrefnumbersp
                // 
                // 
                this.txt_crossborderrefnumbersp.Location = new System.Drawing.Point(520, 655);
                this.txt_crossborderrefnumbersp.Name = "txt_crossborderrefnumbersp";
                this.txt_crossborderrefnumbersp.Properties.Mask.PlaceHolder = ' ';
                this.txt_crossborderrefnumbersp.Properties.Mask.ShowPlaceHolders = false;
                this.txt_crossborderrefnumbersp.Properties.MaxLength = 20;
                this.txt_crossborderrefnumbersp.Size = new System.Drawing.Size(112, 20);
                this.txt_crossborderrefnumbersp.TabIndex = 378;


                // txt_crossborderrefnumbersf
                // 
                // 
                this.txt_crossborderrefnumbersf.Location = new System.Drawing.Point(390, 655);
                this.txt_crossborderrefnumbersf.Name = "txt_crossborderrefnumbersf";
                this.txt_crossborderrefnumbersf.Properties.Mask.PlaceHolder = ' ';
                this.txt_crossborderrefnumbersf.Properties.Mask.ShowPlaceHolders = false;
                this.txt_crossborderrefnumbersf.Properties.MaxLength = 20;
                this.txt_crossborderrefnumbersf.Size = new System.Drawing.Size(112, 20);
                this.txt_crossborderrefnumbersf.TabIndex = 379;


                // 
                // label120
                // 
                this.label120.AutoSize = true;
                this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label120.Location = new System.Drawing.Point(553, 634);
                this.label120.Name = "label120";
                this.label120.Size = new System.Drawing.Size(48, 13);
                this.label120.TabIndex = 381;
                this.label120.Text = "Spouse";
  


                // 
                // label121
                // 
                this.label121.AutoSize = true;
                this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label121.Location = new System.Drawing.Point(432, 634);
                this.label121.Name = "label121";
                this.label121.Size = new System.Drawing.Size(28, 13);
                this.label121.TabIndex = 380;
                this.label121.Text = "Self";
            

                // 
                // label122
                // 
                this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label122.Location = new System.Drawing.Point(18, 650);
                this.label122.Name = "label122";
                this.label122.Size = new System.Drawing.Size(324, 38);
                this.label122.TabIndex = 377;
                this.label122.Text = "Reportable cross-border arrangement reference number";
  
                //
                // btn_MandatoryDisclosureDelete
                // 
                this.btn_MandatoryDisclosureDelete.Location = new System.Drawing.Point(555, 251);
                this.btn_MandatoryDisclosureDelete.Name = "btn_MandatoryDisclosureDelete";
                this.btn_MandatoryDisclosureDelete.Size = new System.Drawing.Size(80, 23);
                this.btn_MandatoryDisclosureDelete.TabIndex = 376;
                this.btn_MandatoryDisclosureDelete.Text = "Delete";
                this.btn_MandatoryDisclosureDelete.Click += new System.EventHandler(this.btn_MandatoryDisclosureDelete_Click);
                // 
                // btn_MandatoryDisclosureEdit
                // 
                this.btn_MandatoryDisclosureEdit.Location = new System.Drawing.Point(472, 251);
                this.btn_MandatoryDisclosureEdit.Name = "btn_MandatoryDisclosureEdit";
                this.btn_MandatoryDisclosureEdit.Size = new System.Drawing.Size(80, 23);
                this.btn_MandatoryDisclosureEdit.TabIndex = 375;
                this.btn_MandatoryDisclosureEdit.Text = "Edit";
                this.btn_MandatoryDisclosureEdit.Click += new System.EventHandler(this.btn_MandatoryDisclosureEdit_Click);
                // 
                // btn_MandatoryDisclosureAdd
                // 
                this.btn_MandatoryDisclosureAdd.Appearance.Options.UseImage = true;
                this.btn_MandatoryDisclosureAdd.Appearance.Options.UseTextOptions = true;
                this.btn_MandatoryDisclosureAdd.Location = new System.Drawing.Point(390, 251);
                this.btn_MandatoryDisclosureAdd.Name = "btn_MandatoryDisclosureAdd";
                this.btn_MandatoryDisclosureAdd.Size = new System.Drawing.Size(80, 23);
                this.btn_MandatoryDisclosureAdd.TabIndex = 374;
                this.btn_MandatoryDisclosureAdd.Text = "Add";
                this.btn_MandatoryDisclosureAdd.Click += new System.EventHandler(this.btn_MandatoryDisclosureAdd_Click);
                // 
                // grd_MandatoryDisclosure
                // 
                this.grd_MandatoryDisclosure.Location = new System.Drawing.Point(7, 29);
                this.grd_MandatoryDisclosure.MainView = this.grdView_MandatoryDisclosure;
                this.grd_MandatoryDisclosure.Name = "grd_MandatoryDisclosure";
                this.grd_MandatoryDisclosure.Size = new System.Drawing.Size(630, 216);
                this.grd_MandatoryDisclosure.TabIndex = 373;
                this.grd_MandatoryDisclosure.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_MandatoryDisclosure});


                // 
                // grdView_MandatoryDisclosure
                // 
                this.grdView_MandatoryDisclosure.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.grdView_MandatoryDisclosure.Appearance.HeaderPanel.Options.UseTextOptions = true;
                this.grdView_MandatoryDisclosure.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.grdView_MandatoryDisclosure.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.grdView_MandatoryDisclosure.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_numberoftransactionsec817hbsf,
            this.col_numberoftransactionsec817hbsp,
            this.col_MD_OrderNo});
                this.grdView_MandatoryDisclosure.GridControl = this.grd_MandatoryDisclosure;
                this.grdView_MandatoryDisclosure.Name = "grdView_MandatoryDisclosure";
                this.grdView_MandatoryDisclosure.OptionsBehavior.Editable = false;
                this.grdView_MandatoryDisclosure.OptionsCustomization.AllowFilter = false;
                this.grdView_MandatoryDisclosure.OptionsCustomization.AllowGroup = false;
                this.grdView_MandatoryDisclosure.OptionsCustomization.AllowSort = false;
                this.grdView_MandatoryDisclosure.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.grdView_MandatoryDisclosure.OptionsView.EnableAppearanceEvenRow = true;
                this.grdView_MandatoryDisclosure.OptionsView.ShowGroupPanel = false;
                this.grdView_MandatoryDisclosure.OptionsView.ShowIndicator = false;
                this.grdView_MandatoryDisclosure.PaintStyleName = "Skin";
                this.grdView_MandatoryDisclosure.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_MD_OrderNo, DevExpress.Data.ColumnSortOrder.Ascending)});
                // 
                // col_numberoftransactionsec817hbsf
                // 
                this.col_numberoftransactionsec817hbsf.Caption = "Transaction No. (Self)";
                this.col_numberoftransactionsec817hbsf.FieldName = "numberoftransactionsec817hbsf";
                this.col_numberoftransactionsec817hbsf.Name = "col_numberoftransactionsec817hbsf";
                this.col_numberoftransactionsec817hbsf.Visible = true;
                this.col_numberoftransactionsec817hbsf.VisibleIndex = 0;
                this.col_numberoftransactionsec817hbsf.Width = 126;
                // 
                // col_numberoftransactionsec817hbsp
                // 
                this.col_numberoftransactionsec817hbsp.Caption = "Transaction No. (Spouse)";
                this.col_numberoftransactionsec817hbsp.FieldName = "numberoftransactionsec817hbsp";
                this.col_numberoftransactionsec817hbsp.Name = "col_numberoftransactionsec817hbsp";
                this.col_numberoftransactionsec817hbsp.Visible = true;
                this.col_numberoftransactionsec817hbsp.VisibleIndex = 1;
                this.col_numberoftransactionsec817hbsp.Width = 130;
                // 
                // col_MD_OrderNo
                // 
                this.col_MD_OrderNo.Caption = "Order No";
                this.col_MD_OrderNo.FieldName = "OrderNo";
                this.col_MD_OrderNo.Name = "col_MD_OrderNo";
                // 
                // txt_numberoftransactionsec817hbsp
                // 
                // 
                this.txt_numberoftransactionsec817hbsp.Location = new System.Drawing.Point(523, 316);
                this.txt_numberoftransactionsec817hbsp.Name = "txt_numberoftransactionsec817hbsp";
                this.txt_numberoftransactionsec817hbsp.Properties.Mask.PlaceHolder = ' ';
                this.txt_numberoftransactionsec817hbsp.Properties.Mask.ShowPlaceHolders = false;
                this.txt_numberoftransactionsec817hbsp.Properties.MaxLength = 20;
                this.txt_numberoftransactionsec817hbsp.Size = new System.Drawing.Size(112, 20);
                this.txt_numberoftransactionsec817hbsp.TabIndex = 367;
                this.txt_numberoftransactionsec817hbsp.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hbsp_TextChanged);
                // 
                // txt_numberoftransactionsec817hbsf
                // 
                // 
                this.txt_numberoftransactionsec817hbsf.Location = new System.Drawing.Point(392, 316);
                this.txt_numberoftransactionsec817hbsf.Name = "txt_numberoftransactionsec817hbsf";
                this.txt_numberoftransactionsec817hbsf.Properties.Mask.PlaceHolder = ' ';
                this.txt_numberoftransactionsec817hbsf.Properties.Mask.ShowPlaceHolders = false;
                this.txt_numberoftransactionsec817hbsf.Properties.MaxLength = 20;
                this.txt_numberoftransactionsec817hbsf.Size = new System.Drawing.Size(112, 20);
                this.txt_numberoftransactionsec817hbsf.TabIndex = 368;
                this.txt_numberoftransactionsec817hbsf.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hbsf_TextChanged);
                // 
                // label118
                // 
                this.label118.AutoSize = true;
                this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label118.Location = new System.Drawing.Point(555, 295);
                this.label118.Name = "label118";
                this.label118.Size = new System.Drawing.Size(48, 13);
                this.label118.TabIndex = 370;
                this.label118.Text = "Spouse";
                // 
                // label119
                // 
                this.label119.AutoSize = true;
                this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label119.Location = new System.Drawing.Point(434, 295);
                this.label119.Name = "label119";
                this.label119.Size = new System.Drawing.Size(28, 13);
                this.label119.TabIndex = 369;
                this.label119.Text = "Self";
                // 
                // txt_numberoftransactionsec817hb
                // 
                this.txt_numberoftransactionsec817hb.Location = new System.Drawing.Point(482, 694);
                this.txt_numberoftransactionsec817hb.Name = "txt_numberoftransactionsec817hb";
                this.txt_numberoftransactionsec817hb.Properties.MaxLength = 12;
                this.txt_numberoftransactionsec817hb.Size = new System.Drawing.Size(144, 20);
                this.txt_numberoftransactionsec817hb.TabIndex = 366;
                this.txt_numberoftransactionsec817hb.Visible = false;
                this.txt_numberoftransactionsec817hb.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hb_TextChanged);
                // 
                // label55
                // 
                this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label55.Location = new System.Drawing.Point(20, 311);
                this.label55.Name = "label55";
                this.label55.Size = new System.Drawing.Size(324, 38);
                this.label55.TabIndex = 365;
                this.label55.Text = "The number assigned to a disposable transaction by the Revenue Commissioners unde" +
    "r section 817HB";
                // 
                // panelControl5
                // 
                this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
                this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.panelControl5.Appearance.Options.UseBackColor = true;
                this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl5.Controls.Add(this.label63);
                this.panelControl5.Location = new System.Drawing.Point(5, 3);
                this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl5.Name = "panelControl5";
                this.panelControl5.Size = new System.Drawing.Size(646, 24);
                this.panelControl5.TabIndex = 144;
                this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
                // 
                // label63
                // 
                this.label63.BackColor = System.Drawing.Color.Transparent;
                this.label63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label63.ForeColor = System.Drawing.Color.White;
                this.label63.Location = new System.Drawing.Point(5, 3);
                this.label63.Name = "label63";
                this.label63.Size = new System.Drawing.Size(233, 20);
                this.label63.TabIndex = 126;
                this.label63.Text = "Mandatory Disclosure";
                // 
                // pnl_Link
                // 
                this.pnl_Link.Controls.Add(this.pic11);
                this.pnl_Link.Controls.Add(this.linkLabel8);
                this.pnl_Link.Controls.Add(this.pic77);
                this.pnl_Link.Controls.Add(this.pic10);
                this.pnl_Link.Controls.Add(this.pic9);
                this.pnl_Link.Controls.Add(this.pic7);
                this.pnl_Link.Controls.Add(this.pic6);
                this.pnl_Link.Controls.Add(this.pic5);
                this.pnl_Link.Controls.Add(this.pic4);
                this.pnl_Link.Controls.Add(this.pic3);
                this.pnl_Link.Controls.Add(this.pic2);
                this.pnl_Link.Controls.Add(this.pic1);
                this.pnl_Link.Controls.Add(this.linkLabel10);
                this.pnl_Link.Controls.Add(this.linkLabel9);
                this.pnl_Link.Controls.Add(this.linkLabel7);
                this.pnl_Link.Controls.Add(this.linkLabel6);
                this.pnl_Link.Controls.Add(this.linkLabel3);
                this.pnl_Link.Controls.Add(this.linkLabel5);
                this.pnl_Link.Controls.Add(this.linkLabel4);
                this.pnl_Link.Controls.Add(this.linkLabel2);
                this.pnl_Link.Controls.Add(this.linkLabel1);
                this.pnl_Link.Controls.Add(this.label59);
                this.pnl_Link.Controls.Add(this.label33);
                this.pnl_Link.Location = new System.Drawing.Point(9, 5);
                this.pnl_Link.Name = "pnl_Link";
                this.pnl_Link.Size = new System.Drawing.Size(669, 164);
                this.pnl_Link.TabIndex = 148;
                this.pnl_Link.Tag = "9";
                // 
                // pic11
                // 
                this.pic11.EditValue = ((object)(resources.GetObject("pic11.EditValue")));
                this.pic11.Location = new System.Drawing.Point(207, 93);
                this.pic11.Name = "pic11";
                this.pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic11.Size = new System.Drawing.Size(16, 16);
                this.pic11.TabIndex = 6;
                this.pic11.Visible = false;
                // 
                // linkLabel8
                // 
                this.linkLabel8.AutoSize = true;
                this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel8.Location = new System.Drawing.Point(7, 93);
                this.linkLabel8.Name = "linkLabel8";
                this.linkLabel8.Size = new System.Drawing.Size(130, 16);
                this.linkLabel8.TabIndex = 5;
                this.linkLabel8.TabStop = true;
                this.linkLabel8.Tag = "5";
                this.linkLabel8.Text = "Mandatory Disclosure";
                this.linkLabel8.Click += new System.EventHandler(this.linkLabel9_Click);
                // 
                // pic77
                // 
                this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
                this.pic77.Location = new System.Drawing.Point(631, 93);
                this.pic77.Name = "pic77";
                this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic77.Size = new System.Drawing.Size(16, 16);
                this.pic77.TabIndex = 4;
                this.pic77.Visible = false;
                // 
                // pic10
                // 
                this.pic10.EditValue = ((object)(resources.GetObject("pic10.EditValue")));
                this.pic10.Location = new System.Drawing.Point(606, 137);
                this.pic10.Name = "pic10";
                this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic10.Size = new System.Drawing.Size(16, 16);
                this.pic10.TabIndex = 4;
                this.pic10.Visible = false;
                // 
                // pic9
                // 
                this.pic9.EditValue = ((object)(resources.GetObject("pic9.EditValue")));
                this.pic9.Location = new System.Drawing.Point(606, 115);
                this.pic9.Name = "pic9";
                this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic9.Size = new System.Drawing.Size(16, 16);
                this.pic9.TabIndex = 4;
                this.pic9.Visible = false;
                // 
                // pic7
                // 
                this.pic7.EditValue = ((object)(resources.GetObject("pic7.EditValue")));
                this.pic7.Location = new System.Drawing.Point(606, 93);
                this.pic7.Name = "pic7";
                this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic7.Size = new System.Drawing.Size(16, 16);
                this.pic7.TabIndex = 4;
                this.pic7.Visible = false;
                // 
                // pic6
                // 
                this.pic6.EditValue = ((object)(resources.GetObject("pic6.EditValue")));
                this.pic6.Location = new System.Drawing.Point(606, 70);
                this.pic6.Name = "pic6";
                this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic6.Size = new System.Drawing.Size(16, 16);
                this.pic6.TabIndex = 4;
                this.pic6.Visible = false;
                // 
                // pic5
                // 
                this.pic5.EditValue = ((object)(resources.GetObject("pic5.EditValue")));
                this.pic5.Location = new System.Drawing.Point(606, 49);
                this.pic5.Name = "pic5";
                this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic5.Size = new System.Drawing.Size(16, 16);
                this.pic5.TabIndex = 4;
                this.pic5.Visible = false;
                // 
                // pic4
                // 
                this.pic4.EditValue = ((object)(resources.GetObject("pic4.EditValue")));
                this.pic4.Location = new System.Drawing.Point(606, 28);
                this.pic4.Name = "pic4";
                this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic4.Size = new System.Drawing.Size(16, 16);
                this.pic4.TabIndex = 4;
                this.pic4.Visible = false;
                // 
                // pic3
                // 
                this.pic3.EditValue = ((object)(resources.GetObject("pic3.EditValue")));
                this.pic3.Location = new System.Drawing.Point(207, 70);
                this.pic3.Name = "pic3";
                this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic3.Size = new System.Drawing.Size(16, 16);
                this.pic3.TabIndex = 4;
                this.pic3.Visible = false;
                // 
                // pic2
                // 
                this.pic2.EditValue = ((object)(resources.GetObject("pic2.EditValue")));
                this.pic2.Location = new System.Drawing.Point(207, 49);
                this.pic2.Name = "pic2";
                this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic2.Size = new System.Drawing.Size(16, 16);
                this.pic2.TabIndex = 4;
                this.pic2.Visible = false;
                // 
                // pic1
                // 
                this.pic1.EditValue = ((object)(resources.GetObject("pic1.EditValue")));
                this.pic1.Location = new System.Drawing.Point(207, 28);
                this.pic1.Name = "pic1";
                this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                this.pic1.Size = new System.Drawing.Size(16, 16);
                this.pic1.TabIndex = 4;
                this.pic1.Visible = false;
                // 
                // linkLabel10
                // 
                this.linkLabel10.AutoSize = true;
                this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel10.Location = new System.Drawing.Point(368, 137);
                this.linkLabel10.Name = "linkLabel10";
                this.linkLabel10.Size = new System.Drawing.Size(121, 16);
                this.linkLabel10.TabIndex = 3;
                this.linkLabel10.TabStop = true;
                this.linkLabel10.Tag = "5";
                this.linkLabel10.Text = "Expression of Doubt";
                this.linkLabel10.Click += new System.EventHandler(this.linkLabel9_Click);
                // 
                // linkLabel9
                // 
                this.linkLabel9.AutoSize = true;
                this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel9.Location = new System.Drawing.Point(368, 115);
                this.linkLabel9.Name = "linkLabel9";
                this.linkLabel9.Size = new System.Drawing.Size(100, 16);
                this.linkLabel9.TabIndex = 3;
                this.linkLabel9.TabStop = true;
                this.linkLabel9.Tag = "5";
                this.linkLabel9.Text = "Additional Notes";
                this.linkLabel9.Click += new System.EventHandler(this.linkLabel9_Click);
                // 
                // linkLabel7
                // 
                this.linkLabel7.AutoSize = true;
                this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel7.Location = new System.Drawing.Point(368, 93);
                this.linkLabel7.Name = "linkLabel7";
                this.linkLabel7.Size = new System.Drawing.Size(160, 16);
                this.linkLabel7.TabIndex = 3;
                this.linkLabel7.TabStop = true;
                this.linkLabel7.Tag = "3";
                this.linkLabel7.Text = "B: Non-resident individuals";
                this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
                // 
                // linkLabel6
                // 
                this.linkLabel6.AutoSize = true;
                this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel6.Location = new System.Drawing.Point(368, 70);
                this.linkLabel6.Name = "linkLabel6";
                this.linkLabel6.Size = new System.Drawing.Size(202, 16);
                this.linkLabel6.TabIndex = 3;
                this.linkLabel6.TabStop = true;
                this.linkLabel6.Tag = "3";
                this.linkLabel6.Text = "A: Residence and Domicile status ";
                this.linkLabel6.Click += new System.EventHandler(this.linkLabel4_Click);
                // 
                // linkLabel3
                // 
                this.linkLabel3.AutoSize = true;
                this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel3.Location = new System.Drawing.Point(7, 70);
                this.linkLabel3.Name = "linkLabel3";
                this.linkLabel3.Size = new System.Drawing.Size(44, 16);
                this.linkLabel3.TabIndex = 3;
                this.linkLabel3.TabStop = true;
                this.linkLabel3.Tag = "3";
                this.linkLabel3.Text = "Status";
                this.linkLabel3.Visible = false;
                this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);
                // 
                // linkLabel5
                // 
                this.linkLabel5.AutoSize = true;
                this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel5.Location = new System.Drawing.Point(368, 49);
                this.linkLabel5.Name = "linkLabel5";
                this.linkLabel5.Size = new System.Drawing.Size(200, 16);
                this.linkLabel5.TabIndex = 3;
                this.linkLabel5.TabStop = true;
                this.linkLabel5.Tag = "4";
                this.linkLabel5.Text = "To indicate for 2017 if you were :";
                this.linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);
                // 
                // linkLabel4
                // 
                this.linkLabel4.AutoSize = true;
                this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel4.Location = new System.Drawing.Point(368, 28);
                this.linkLabel4.Name = "linkLabel4";
                this.linkLabel4.Size = new System.Drawing.Size(99, 16);
                this.linkLabel4.TabIndex = 3;
                this.linkLabel4.TabStop = true;
                this.linkLabel4.Tag = "3";
                this.linkLabel4.Text = "Personal Details";
                this.linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);
                // 
                // linkLabel2
                // 
                this.linkLabel2.AutoSize = true;
                this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel2.Location = new System.Drawing.Point(7, 49);
                this.linkLabel2.Name = "linkLabel2";
                this.linkLabel2.Size = new System.Drawing.Size(155, 16);
                this.linkLabel2.TabIndex = 3;
                this.linkLabel2.TabStop = true;
                this.linkLabel2.Tag = "2";
                this.linkLabel2.Text = "Change of Contact Details";
                this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
                // 
                // linkLabel1
                // 
                this.linkLabel1.AutoSize = true;
                this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
                this.linkLabel1.Location = new System.Drawing.Point(7, 28);
                this.linkLabel1.Name = "linkLabel1";
                this.linkLabel1.Size = new System.Drawing.Size(160, 16);
                this.linkLabel1.TabIndex = 3;
                this.linkLabel1.TabStop = true;
                this.linkLabel1.Tag = "1";
                this.linkLabel1.Text = "Personal Details  &&  Status";
                this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
                // 
                // label59
                // 
                this.label59.AutoSize = true;
                this.label59.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label59.Location = new System.Drawing.Point(368, 5);
                this.label59.Name = "label59";
                this.label59.Size = new System.Drawing.Size(232, 16);
                this.label59.TabIndex = 2;
                this.label59.Text = "S P O U S E / C I V I L  P A R T N E R";
                // 
                // label33
                // 
                this.label33.AutoSize = true;
                this.label33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label33.Location = new System.Drawing.Point(7, 5);
                this.label33.Name = "label33";
                this.label33.Size = new System.Drawing.Size(48, 16);
                this.label33.TabIndex = 2;
                this.label33.Text = "S E L F";
                // 
                // pnl_ChangePersonalCircumstances
                // 
                this.pnl_ChangePersonalCircumstances.Controls.Add(this.chk_wereassessspouse);
                this.pnl_ChangePersonalCircumstances.Controls.Add(this.cmb_Previousassessment);
                this.pnl_ChangePersonalCircumstances.Controls.Add(this.label23);
                this.pnl_ChangePersonalCircumstances.Controls.Add(this.label22);
                this.pnl_ChangePersonalCircumstances.Controls.Add(this.panelControl3);
                this.pnl_ChangePersonalCircumstances.Controls.Add(this.label24);
                this.pnl_ChangePersonalCircumstances.Location = new System.Drawing.Point(6, 5218);
                this.pnl_ChangePersonalCircumstances.Name = "pnl_ChangePersonalCircumstances";
                this.pnl_ChangePersonalCircumstances.Size = new System.Drawing.Size(644, 123);
                this.pnl_ChangePersonalCircumstances.TabIndex = 10;
                this.pnl_ChangePersonalCircumstances.Visible = false;
                // 
                // chk_wereassessspouse
                // 
                this.chk_wereassessspouse.Location = new System.Drawing.Point(395, 88);
                this.chk_wereassessspouse.Name = "chk_wereassessspouse";
                this.chk_wereassessspouse.Properties.Caption = "";
                this.chk_wereassessspouse.Size = new System.Drawing.Size(21, 19);
                this.chk_wereassessspouse.TabIndex = 366;
                this.chk_wereassessspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
                // 
                // cmb_Previousassessment
                // 
                this.cmb_Previousassessment.Location = new System.Drawing.Point(398, 57);
                this.cmb_Previousassessment.Name = "cmb_Previousassessment";
                this.cmb_Previousassessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cmb_Previousassessment.Properties.Items.AddRange(new object[] {
            "                          ",
            "Joint Assessment",
            "Separate Assessment",
            "Separate Treatment"});
                this.cmb_Previousassessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cmb_Previousassessment.Size = new System.Drawing.Size(162, 20);
                this.cmb_Previousassessment.TabIndex = 364;
                this.cmb_Previousassessment.SelectedIndexChanged += new System.EventHandler(this.cmb_Previousassessment_SelectedIndexChanged);
                // 
                // label23
                // 
                this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label23.Location = new System.Drawing.Point(23, 88);
                this.label23.Name = "label23";
                this.label23.Size = new System.Drawing.Size(296, 29);
                this.label23.TabIndex = 365;
                this.label23.Text = "Tick the box if you were Joint Assessed and you were the Assessable Spouse";
                // 
                // label22
                // 
                this.label22.AutoSize = true;
                this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label22.Location = new System.Drawing.Point(23, 64);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(246, 13);
                this.label22.TabIndex = 365;
                this.label22.Text = "Please indicate your previous basis of assessment";
                // 
                // panelControl3
                // 
                this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
                this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.panelControl3.Appearance.Options.UseBackColor = true;
                this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl3.Controls.Add(this.label21);
                this.panelControl3.Location = new System.Drawing.Point(5, 3);
                this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl3.Name = "panelControl3";
                this.panelControl3.Size = new System.Drawing.Size(646, 24);
                this.panelControl3.TabIndex = 144;
                this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
                // 
                // label21
                // 
                this.label21.BackColor = System.Drawing.Color.Transparent;
                this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label21.ForeColor = System.Drawing.Color.White;
                this.label21.Location = new System.Drawing.Point(5, 3);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(233, 20);
                this.label21.TabIndex = 126;
                this.label21.Text = "Change of Personal Circumstances";
                // 
                // label24
                // 
                this.label24.AutoSize = true;
                this.label24.Location = new System.Drawing.Point(22, 36);
                this.label24.Name = "label24";
                this.label24.Size = new System.Drawing.Size(298, 13);
                this.label24.TabIndex = 136;
                this.label24.Text = "You have indicated that you were previously married in 2017";
                // 
                // pnl_ExpressionOfDoubtSpouse
                // 
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label51);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtguidelines);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label49);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtdocumentlist);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label48);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label42);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubttaxamount);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label40);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtbasis);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label39);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.panelControl7);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.medit_details);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.chk_expressdoubt);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label47);
                this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label46);
                this.pnl_ExpressionOfDoubtSpouse.Location = new System.Drawing.Point(6, 4445);
                this.pnl_ExpressionOfDoubtSpouse.Name = "pnl_ExpressionOfDoubtSpouse";
                this.pnl_ExpressionOfDoubtSpouse.Size = new System.Drawing.Size(644, 766);
                this.pnl_ExpressionOfDoubtSpouse.TabIndex = 10;
                this.pnl_ExpressionOfDoubtSpouse.Visible = false;
                // 
                // label51
                // 
                this.label51.AutoSize = true;
                this.label51.Location = new System.Drawing.Point(22, 78);
                this.label51.Name = "label51";
                this.label51.Size = new System.Drawing.Size(546, 13);
                this.label51.TabIndex = 154;
                this.label51.Text = "Please provide full details of the facts and circumstances of the matter to which" +
    " the expression of doubt relates.";
                // 
                // txt_expressdoubtguidelines
                // 
                this.txt_expressdoubtguidelines.Location = new System.Drawing.Point(23, 635);
                this.txt_expressdoubtguidelines.Name = "txt_expressdoubtguidelines";
                this.txt_expressdoubtguidelines.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.txt_expressdoubtguidelines.Properties.Appearance.Options.UseForeColor = true;
                this.txt_expressdoubtguidelines.Properties.MaxLength = 5000;
                this.txt_expressdoubtguidelines.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
                this.txt_expressdoubtguidelines.Size = new System.Drawing.Size(535, 105);
                this.txt_expressdoubtguidelines.TabIndex = 6;
                this.txt_expressdoubtguidelines.TextChanged += new System.EventHandler(this.txt_expressdoubtguidelines_TextChanged);
                this.txt_expressdoubtguidelines.Enter += new System.EventHandler(this.txt_expressdoubtguidelines_Enter);
                // 
                // label49
                // 
                this.label49.Location = new System.Drawing.Point(22, 597);
                this.label49.Name = "label49";
                this.label49.Size = new System.Drawing.Size(535, 31);
                this.label49.TabIndex = 153;
                this.label49.Text = "Please identify any published Revenue guidelines that you have consulted concerni" +
    "ng the application of the law in similar circumstances";
                // 
                // txt_expressdoubtdocumentlist
                // 
                this.txt_expressdoubtdocumentlist.Location = new System.Drawing.Point(25, 476);
                this.txt_expressdoubtdocumentlist.Name = "txt_expressdoubtdocumentlist";
                this.txt_expressdoubtdocumentlist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.txt_expressdoubtdocumentlist.Properties.Appearance.Options.UseForeColor = true;
                this.txt_expressdoubtdocumentlist.Properties.MaxLength = 500;
                this.txt_expressdoubtdocumentlist.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
                this.txt_expressdoubtdocumentlist.Size = new System.Drawing.Size(535, 105);
                this.txt_expressdoubtdocumentlist.TabIndex = 5;
                this.txt_expressdoubtdocumentlist.TextChanged += new System.EventHandler(this.txt_expressdoubtdocumentlist_TextChanged);
                this.txt_expressdoubtdocumentlist.Enter += new System.EventHandler(this.txt_expressdoubtdocumentlist_Enter);
                // 
                // label48
                // 
                this.label48.Location = new System.Drawing.Point(22, 408);
                this.label48.Name = "label48";
                this.label48.Size = new System.Drawing.Size(568, 57);
                this.label48.TabIndex = 151;
                this.label48.Text = resources.GetString("label48.Text");
                // 
                // label42
                // 
                this.label42.AutoSize = true;
                this.label42.ForeColor = System.Drawing.Color.DarkGreen;
                this.label42.Location = new System.Drawing.Point(428, 354);
                this.label42.Name = "label42";
                this.label42.Size = new System.Drawing.Size(16, 13);
                this.label42.TabIndex = 150;
                this.label42.Text = "€ ";
                // 
                // txt_expressdoubttaxamount
                // 
                this.txt_expressdoubttaxamount.Location = new System.Drawing.Point(444, 350);
                this.txt_expressdoubttaxamount.Name = "txt_expressdoubttaxamount";
                this.txt_expressdoubttaxamount.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_expressdoubttaxamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_expressdoubttaxamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_expressdoubttaxamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_expressdoubttaxamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_expressdoubttaxamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_expressdoubttaxamount.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_expressdoubttaxamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_expressdoubttaxamount.Properties.Mask.PlaceHolder = ' ';
                this.txt_expressdoubttaxamount.Properties.Mask.ShowPlaceHolders = false;
                this.txt_expressdoubttaxamount.Size = new System.Drawing.Size(112, 20);
                this.txt_expressdoubttaxamount.TabIndex = 4;
                this.txt_expressdoubttaxamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_expressdoubttaxamount_Spin);
                this.txt_expressdoubttaxamount.TextChanged += new System.EventHandler(this.txt_expressdoubttaxamount_TextChanged);
                this.txt_expressdoubttaxamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_expressdoubttaxamount_KeyPress);
                // 
                // label40
                // 
                this.label40.Location = new System.Drawing.Point(22, 345);
                this.label40.Name = "label40";
                this.label40.Size = new System.Drawing.Size(391, 54);
                this.label40.TabIndex = 147;
                this.label40.Text = "Please identify the amount of tax in doubt in respect of the chargeable period to" +
    " which the expression of doubt relates";
                // 
                // txt_expressdoubtbasis
                // 
                this.txt_expressdoubtbasis.Location = new System.Drawing.Point(25, 226);
                this.txt_expressdoubtbasis.Name = "txt_expressdoubtbasis";
                this.txt_expressdoubtbasis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.txt_expressdoubtbasis.Properties.Appearance.Options.UseForeColor = true;
                this.txt_expressdoubtbasis.Properties.MaxLength = 999;
                this.txt_expressdoubtbasis.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
                this.txt_expressdoubtbasis.Size = new System.Drawing.Size(535, 105);
                this.txt_expressdoubtbasis.TabIndex = 3;
                this.txt_expressdoubtbasis.TextChanged += new System.EventHandler(this.txt_expressdoubtbasis_TextChanged);
                this.txt_expressdoubtbasis.Enter += new System.EventHandler(this.txt_expressdoubtbasis_Enter);
                // 
                // label39
                // 
                this.label39.AutoSize = true;
                this.label39.Location = new System.Drawing.Point(22, 210);
                this.label39.Name = "label39";
                this.label39.Size = new System.Drawing.Size(438, 13);
                this.label39.TabIndex = 145;
                this.label39.Text = "Please specify the doubt, the basis for the doubt and the tax law giving rise to t" +
    "he doubt.";
                // 
                // panelControl7
                // 
                this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
                this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.panelControl7.Appearance.Options.UseBackColor = true;
                this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl7.Controls.Add(this.label45);
                this.panelControl7.Location = new System.Drawing.Point(5, 3);
                this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl7.Name = "panelControl7";
                this.panelControl7.Size = new System.Drawing.Size(646, 24);
                this.panelControl7.TabIndex = 144;
                this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
                // 
                // label45
                // 
                this.label45.BackColor = System.Drawing.Color.Transparent;
                this.label45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label45.ForeColor = System.Drawing.Color.White;
                this.label45.Location = new System.Drawing.Point(5, 3);
                this.label45.Name = "label45";
                this.label45.Size = new System.Drawing.Size(233, 20);
                this.label45.TabIndex = 126;
                this.label45.Text = "Expression of Doubt";
                // 
                // medit_details
                // 
                this.medit_details.Location = new System.Drawing.Point(26, 105);
                this.medit_details.Name = "medit_details";
                this.medit_details.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.medit_details.Properties.Appearance.Options.UseForeColor = true;
                this.medit_details.Properties.MaxLength = 999;
                this.medit_details.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
                this.medit_details.Size = new System.Drawing.Size(535, 89);
                this.medit_details.TabIndex = 2;
                this.medit_details.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
                // 
                // chk_expressdoubt
                // 
                this.chk_expressdoubt.Location = new System.Drawing.Point(482, 46);
                this.chk_expressdoubt.Name = "chk_expressdoubt";
                this.chk_expressdoubt.Properties.Caption = "";
                this.chk_expressdoubt.Size = new System.Drawing.Size(21, 19);
                this.chk_expressdoubt.TabIndex = 111;
                this.chk_expressdoubt.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
                // 
                // label47
                // 
                this.label47.AutoSize = true;
                this.label47.Location = new System.Drawing.Point(22, 51);
                this.label47.Name = "label47";
                this.label47.Size = new System.Drawing.Size(435, 13);
                this.label47.TabIndex = 137;
                this.label47.Text = " return,tick the box and provide details of the point of issue in the spaces prov" +
    "ided below";
                // 
                // label46
                // 
                this.label46.AutoSize = true;
                this.label46.Location = new System.Drawing.Point(22, 36);
                this.label46.Name = "label46";
                this.label46.Size = new System.Drawing.Size(423, 13);
                this.label46.TabIndex = 136;
                this.label46.Text = "If you have a genuine doubt about the correct application of tax law to any item" +
    " in the";
                // 
                // pnl_AdditionalNoteSpouse
                // 
                this.pnl_AdditionalNoteSpouse.Controls.Add(this.chk_manintervention);
                this.pnl_AdditionalNoteSpouse.Controls.Add(this.label17);
                this.pnl_AdditionalNoteSpouse.Controls.Add(this.panelControl6);
                this.pnl_AdditionalNoteSpouse.Controls.Add(this.medit_additionalnotes);
                this.pnl_AdditionalNoteSpouse.Controls.Add(this.label44);
                this.pnl_AdditionalNoteSpouse.Location = new System.Drawing.Point(6, 4214);
                this.pnl_AdditionalNoteSpouse.Name = "pnl_AdditionalNoteSpouse";
                this.pnl_AdditionalNoteSpouse.Size = new System.Drawing.Size(644, 227);
                this.pnl_AdditionalNoteSpouse.TabIndex = 9;
                this.pnl_AdditionalNoteSpouse.Visible = false;
                // 
                // chk_manintervention
                // 
                this.chk_manintervention.Location = new System.Drawing.Point(484, 166);
                this.chk_manintervention.Name = "chk_manintervention";
                this.chk_manintervention.Properties.Caption = "";
                this.chk_manintervention.Size = new System.Drawing.Size(21, 19);
                this.chk_manintervention.TabIndex = 139;
                this.chk_manintervention.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
                // 
                // label17
                // 
                this.label17.Location = new System.Drawing.Point(22, 163);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(433, 55);
                this.label17.TabIndex = 140;
                this.label17.Text = "If the return as submitted requires manual intervention to ensure a correct asse" +
    "ssment, tick the box and enter details of the intervention required above.";
                // 
                // panelControl6
                // 
                this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
                this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.panelControl6.Appearance.Options.UseBackColor = true;
                this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl6.Controls.Add(this.label43);
                this.panelControl6.Location = new System.Drawing.Point(5, 2);
                this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl6.Name = "panelControl6";
                this.panelControl6.Size = new System.Drawing.Size(638, 24);
                this.panelControl6.TabIndex = 138;
                this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
                // 
                // label43
                // 
                this.label43.AutoSize = true;
                this.label43.BackColor = System.Drawing.Color.Transparent;
                this.label43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label43.ForeColor = System.Drawing.Color.White;
                this.label43.Location = new System.Drawing.Point(5, 3);
                this.label43.Name = "label43";
                this.label43.Size = new System.Drawing.Size(112, 16);
                this.label43.TabIndex = 123;
                this.label43.Text = "Additional Notes";
                // 
                // medit_additionalnotes
                // 
                this.medit_additionalnotes.Location = new System.Drawing.Point(26, 49);
                this.medit_additionalnotes.Name = "medit_additionalnotes";
                this.medit_additionalnotes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.medit_additionalnotes.Properties.Appearance.Options.UseForeColor = true;
                this.medit_additionalnotes.Properties.MaxLength = 499;
                this.medit_additionalnotes.Properties.Enter += new System.EventHandler(this.medit_additionalnotes_Properties_Enter);
                this.medit_additionalnotes.Size = new System.Drawing.Size(535, 105);
                this.medit_additionalnotes.TabIndex = 1;
                this.medit_additionalnotes.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
                // 
                // label44
                // 
                this.label44.AutoSize = true;
                this.label44.Location = new System.Drawing.Point(22, 31);
                this.label44.Name = "label44";
                this.label44.Size = new System.Drawing.Size(85, 13);
                this.label44.TabIndex = 136;
                this.label44.Text = "Additional Notes";
                // 
                // pnl_NonResidentSpouse
                // 
                this.pnl_NonResidentSpouse.Controls.Add(this.label54);
                this.pnl_NonResidentSpouse.Controls.Add(this.chk_ordinaryresspouse);
                this.pnl_NonResidentSpouse.Controls.Add(this.chk_ordinaryresself);
                this.pnl_NonResidentSpouse.Controls.Add(this.label87);
                this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddrspouse_cy);
                this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddr_cy);
                this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountryspouse);
                this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountry);
                this.pnl_NonResidentSpouse.Controls.Add(this.chk_claimmarriedtaxcredit);
                this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxregspouse_cy);
                this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxreg_cy);
                this.pnl_NonResidentSpouse.Controls.Add(this.label41);
                this.pnl_NonResidentSpouse.Controls.Add(this.panel2);
                this.pnl_NonResidentSpouse.Controls.Add(this.panel1);
                this.pnl_NonResidentSpouse.Controls.Add(this.panelControl4);
                this.pnl_NonResidentSpouse.Controls.Add(this.label13);
                this.pnl_NonResidentSpouse.Controls.Add(this.label37);
                this.pnl_NonResidentSpouse.Controls.Add(this.label50);
                this.pnl_NonResidentSpouse.Controls.Add(this.label52);
            
           }
    
  }
}

#pragma warning restore 1591
