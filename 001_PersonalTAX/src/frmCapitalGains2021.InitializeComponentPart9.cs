using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapitalGains2021));
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(213, 15);
            label78.TabIndex = 0;
            label78.Text = "Chargeable Gain on Foreign Life Policies";

            label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label74.Location = new System.Drawing.Point(5, 811);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(200, 29);
            label74.TabIndex = 0;
            label74.Text = "Note: losses, including losses forward must be used first";

            pnl_DoubleTaxationBrw.Appearance.BackColor = System.Drawing.Color.Transparent;
            pnl_DoubleTaxationBrw.Appearance.Options.UseBackColor = true;
            pnl_DoubleTaxationBrw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_DoubleTaxationBrw.Controls.Add(this.panelControl1);
            pnl_DoubleTaxationBrw.Controls.Add(this.grdTaxation);
            pnl_DoubleTaxationBrw.Controls.Add(this.pnl_Buttons);
            pnl_DoubleTaxationBrw.Location = new System.Drawing.Point(6, 3536);
            pnl_DoubleTaxationBrw.Name = "pnl_DoubleTaxationBrw";
            pnl_DoubleTaxationBrw.Size = new System.Drawing.Size(765, 247);
            pnl_DoubleTaxationBrw.TabIndex = 216;

            panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(this.label69);
            panelControl1.Location = new System.Drawing.Point(5, 4);
            panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(760, 24);
            panelControl1.TabIndex = 197;
            panelControl1.VisibleChanged += new System.EventHandler(panelControl5_VisibleChanged);

            label69.AutoSize = true;
            label69.BackColor = System.Drawing.Color.Transparent;
            label69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label69.ForeColor = System.Drawing.Color.White;
            label69.Location = new System.Drawing.Point(3, 3);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(152, 16);
            label69.TabIndex = 0;
            label69.Text = "Double Taxation Relief";

            grdTaxation.Location = new System.Drawing.Point(0, 72);
            grdTaxation.MainView = this.grdTaxationView;
            grdTaxation.Name = "grdTaxation";
            grdTaxation.Size = new System.Drawing.Size(765, 172);
            grdTaxation.TabIndex = 1;
            grdTaxation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdTaxationView });

            grdTaxationView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grdTaxationView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grdTaxationView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grdTaxationView.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grdTaxationView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_countryself,
            this.col_amountofgainself,
            this.col_amountforeigntaxreliefself,
            this.col_FromDate,
            this.col_TaxationNo});
            grdTaxationView.GridControl = this.grdTaxation;
            grdTaxationView.Name = "grdTaxationView";
            grdTaxationView.OptionsBehavior.Editable = false;
            grdTaxationView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdTaxationView.OptionsView.EnableAppearanceEvenRow = true;
            grdTaxationView.OptionsView.ShowGroupPanel = false;
            grdTaxationView.OptionsView.ShowIndicator = false;
            grdTaxationView.PaintStyleName = "Skin";

            col_countryself.Caption = "Country";
            col_countryself.FieldName = "countryself";
            col_countryself.Name = "col_countryself";
            col_countryself.Visible = true;
            col_countryself.VisibleIndex = 0;

            col_amountofgainself.Caption = "Amount Gain";
            col_amountofgainself.DisplayFormat.FormatString = "n";
            col_amountofgainself.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_amountofgainself.FieldName = "amountofgainself";
            col_amountofgainself.Name = "col_amountofgainself";
            col_amountofgainself.Visible = true;
            col_amountofgainself.VisibleIndex = 1;

            col_amountforeigntaxreliefself.Caption = "Foreign Tax Relief";
            col_amountforeigntaxreliefself.DisplayFormat.FormatString = "n";
            col_amountforeigntaxreliefself.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_amountforeigntaxreliefself.FieldName = "amountforeigntaxreliefself";
            col_amountforeigntaxreliefself.Name = "col_amountforeigntaxreliefself";
            col_amountforeigntaxreliefself.Visible = true;
            col_amountforeigntaxreliefself.VisibleIndex = 2;

            col_FromDate.Caption = "Extracts From Date";
            col_FromDate.Name = "col_FromDate";

            col_TaxationNo.Caption = "TaxationNo";
            col_TaxationNo.FieldName = "TaxationNo";
            col_TaxationNo.Name = "col_TaxationNo";

            pnl_Buttons.Controls.Add(this.btnDelete);
            pnl_Buttons.Controls.Add(this.btnEdit);
            pnl_Buttons.Controls.Add(this.btnAdd);
            pnl_Buttons.Location = new System.Drawing.Point(0, 38);
            pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
            pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
            pnl_Buttons.Name = "pnl_Buttons";
            pnl_Buttons.Size = new System.Drawing.Size(765, 31);
            pnl_Buttons.TabIndex = 0;

            btnDelete.Location = new System.Drawing.Point(310, 1);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(80, 23);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "Delete";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);

            btnEdit.Location = new System.Drawing.Point(226, 1);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(80, 23);
            btnEdit.TabIndex = 0;
            btnEdit.Text = "Edit";
            btnEdit.Click += new System.EventHandler(btnEdit_Click);

            btnAdd.Appearance.Options.UseImage = true;
            btnAdd.Appearance.Options.UseTextOptions = true;
            btnAdd.Location = new System.Drawing.Point(6, 1);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(217, 23);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "Add Taxation Relief for another Country";
            btnAdd.Click += new System.EventHandler(btnAdd_Click);

            pnl_DoubleTaxation.Controls.Add(this.panel32);
            pnl_DoubleTaxation.Controls.Add(this.label287);
            pnl_DoubleTaxation.Controls.Add(this.panel72);
            pnl_DoubleTaxation.Controls.Add(this.panel90);
            pnl_DoubleTaxation.Controls.Add(this.panel91);
            pnl_DoubleTaxation.Controls.Add(this.panel92);
            pnl_DoubleTaxation.Controls.Add(this.panel93);
            pnl_DoubleTaxation.Controls.Add(this.label299);
            pnl_DoubleTaxation.Controls.Add(this.label300);
            pnl_DoubleTaxation.Controls.Add(this.label301);
            pnl_DoubleTaxation.Controls.Add(this.lblCountry);
            pnl_DoubleTaxation.Controls.Add(this.label304);
            pnl_DoubleTaxation.Controls.Add(this.panelControl17);
            pnl_DoubleTaxation.Location = new System.Drawing.Point(6, 3300);
            pnl_DoubleTaxation.Name = "pnl_DoubleTaxation";
            pnl_DoubleTaxation.Size = new System.Drawing.Size(759, 230);
            pnl_DoubleTaxation.TabIndex = 215;
            pnl_DoubleTaxation.Visible = false;

            panel32.Controls.Add(this.label64);
            panel32.Controls.Add(this.label67);
            panel32.Location = new System.Drawing.Point(489, 157);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(17, 63);
            panel32.TabIndex = 213;

            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label64.ForeColor = System.Drawing.Color.Green;
            label64.Location = new System.Drawing.Point(1, 36);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(14, 13);
            label64.TabIndex = 0;
            label64.Text = "€";

            label67.AutoSize = true;
            label67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label67.ForeColor = System.Drawing.Color.Green;
            label67.Location = new System.Drawing.Point(1, 7);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(14, 13);
            label67.TabIndex = 0;
            label67.Text = "€";

            label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label287.Location = new System.Drawing.Point(11, 42);
            label287.Name = "label287";
            label287.Size = new System.Drawing.Size(526, 41);
            label287.TabIndex = 212;
            label287.Text = resources.GetString("label287.Text");

            panel72.Controls.Add(this.label293);
            panel72.Controls.Add(this.label294);
            panel72.Location = new System.Drawing.Point(226, 157);
            panel72.Name = "panel72";
            panel72.Size = new System.Drawing.Size(17, 63);
            panel72.TabIndex = 201;

            label293.AutoSize = true;
            label293.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label293.ForeColor = System.Drawing.Color.Green;
            label293.Location = new System.Drawing.Point(1, 36);
            label293.Name = "label293";
            label293.Size = new System.Drawing.Size(14, 13);
            label293.TabIndex = 0;
            label293.Text = "€";

            label294.AutoSize = true;
            label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label294.ForeColor = System.Drawing.Color.Green;
            label294.Location = new System.Drawing.Point(1, 6);
            label294.Name = "label294";
            label294.Size = new System.Drawing.Size(14, 13);
            label294.TabIndex = 0;
            label294.Text = "€";

            panel90.Controls.Add(this.txt_countryspouse_cy);
            panel90.Controls.Add(this.txt_amountforeigntaxreliefspouse_cy);
            panel90.Controls.Add(this.txt_amountofgainspouse_cy);
            panel90.Controls.Add(this.label295);
            panel90.Location = new System.Drawing.Point(630, 102);
            panel90.Name = "panel90";
            panel90.Size = new System.Drawing.Size(116, 119);
            panel90.TabIndex = 200;

            txt_countryspouse_cy.Location = new System.Drawing.Point(2, 27);
            txt_countryspouse_cy.Name = "txt_countryspouse_cy";
            txt_countryspouse_cy.Properties.MaxLength = 100;
            txt_countryspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_countryspouse_cy.TabIndex = 4;
            txt_countryspouse_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);
            txt_countryspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_countryspouse_cy_KeyPress);

            txt_amountforeigntaxreliefspouse_cy.Location = new System.Drawing.Point(2, 87);
            txt_amountforeigntaxreliefspouse_cy.Name = "txt_amountforeigntaxreliefspouse_cy";
            txt_amountforeigntaxreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountforeigntaxreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountforeigntaxreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountforeigntaxreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountforeigntaxreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountforeigntaxreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountforeigntaxreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountforeigntaxreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountforeigntaxreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_amountforeigntaxreliefspouse_cy.TabIndex = 6;
            txt_amountforeigntaxreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            txt_amountforeigntaxreliefspouse_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);

            txt_amountofgainspouse_cy.Location = new System.Drawing.Point(2, 58);
            txt_amountofgainspouse_cy.Name = "txt_amountofgainspouse_cy";
            txt_amountofgainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountofgainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountofgainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountofgainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountofgainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountofgainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountofgainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainspouse_cy.TabIndex = 5;
            txt_amountofgainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            txt_amountofgainspouse_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);

            label295.AutoSize = true;
            label295.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label295.Location = new System.Drawing.Point(-1, 0);
            label295.Name = "label295";
            label295.Size = new System.Drawing.Size(79, 13);
            label295.TabIndex = 0;
            label295.Text = "Current Year";

            panel91.Controls.Add(this.txt_amountforeigntaxreliefspouse_ly);
            panel91.Controls.Add(this.txt_countryspouse_ly);
            panel91.Controls.Add(this.txt_amountofgainspouse_ly);
            panel91.Controls.Add(this.label296);
            panel91.Location = new System.Drawing.Point(510, 103);
            panel91.Name = "panel91";
            panel91.Size = new System.Drawing.Size(117, 118);
            panel91.TabIndex = 199;

            txt_amountforeigntaxreliefspouse_ly.Location = new System.Drawing.Point(3, 86);
            txt_amountforeigntaxreliefspouse_ly.Name = "txt_amountforeigntaxreliefspouse_ly";
            txt_amountforeigntaxreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountforeigntaxreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountforeigntaxreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountforeigntaxreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountforeigntaxreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountforeigntaxreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountforeigntaxreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountforeigntaxreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountforeigntaxreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountforeigntaxreliefspouse_ly.Properties.ReadOnly = true;
            txt_amountforeigntaxreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountforeigntaxreliefspouse_ly.TabIndex = 1;
            txt_amountforeigntaxreliefspouse_ly.TabStop = false;

            txt_countryspouse_ly.Location = new System.Drawing.Point(3, 26);
            txt_countryspouse_ly.Name = "txt_countryspouse_ly";
            txt_countryspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_countryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_countryspouse_ly.Properties.MaxLength = 100;
            txt_countryspouse_ly.Properties.ReadOnly = true;
            txt_countryspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_countryspouse_ly.TabIndex = 5;

            txt_amountofgainspouse_ly.Location = new System.Drawing.Point(3, 57);
            txt_amountofgainspouse_ly.Name = "txt_amountofgainspouse_ly";
            txt_amountofgainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountofgainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountofgainspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountofgainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountofgainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountofgainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainspouse_ly.Properties.ReadOnly = true;
            txt_amountofgainspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainspouse_ly.TabIndex = 1;
            txt_amountofgainspouse_ly.TabStop = false;

            label296.AutoSize = true;
            label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label296.Location = new System.Drawing.Point(1, 0);
            label296.Name = "label296";
            label296.Size = new System.Drawing.Size(60, 13);
            label296.TabIndex = 0;
            label296.Text = "Last Year";

            panel92.Controls.Add(this.txt_countryself_cy);
            panel92.Controls.Add(this.txt_amountforeigntaxreliefself_cy);
            panel92.Controls.Add(this.txt_amountofgainself_cy);
            panel92.Controls.Add(this.label297);
            panel92.Location = new System.Drawing.Point(369, 106);
            panel92.Name = "panel92";
            panel92.Size = new System.Drawing.Size(116, 115);
            panel92.TabIndex = 198;

            txt_countryself_cy.Location = new System.Drawing.Point(2, 23);
            txt_countryself_cy.Name = "txt_countryself_cy";
            txt_countryself_cy.Properties.MaxLength = 100;
            txt_countryself_cy.Size = new System.Drawing.Size(112, 20);
            txt_countryself_cy.TabIndex = 1;
            txt_countryself_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);
            txt_countryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_countryself_cy_KeyPress);

            txt_amountforeigntaxreliefself_cy.Location = new System.Drawing.Point(2, 82);
            txt_amountforeigntaxreliefself_cy.Name = "txt_amountforeigntaxreliefself_cy";
            txt_amountforeigntaxreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountforeigntaxreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountforeigntaxreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountforeigntaxreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountforeigntaxreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountforeigntaxreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountforeigntaxreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountforeigntaxreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountforeigntaxreliefself_cy.Size = new System.Drawing.Size(112, 20);
            txt_amountforeigntaxreliefself_cy.TabIndex = 3;
            txt_amountforeigntaxreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            txt_amountforeigntaxreliefself_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);

            txt_amountofgainself_cy.Location = new System.Drawing.Point(2, 53);
            txt_amountofgainself_cy.Name = "txt_amountofgainself_cy";
            txt_amountofgainself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountofgainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountofgainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountofgainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountofgainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountofgainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountofgainself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainself_cy.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainself_cy.TabIndex = 2;
            txt_amountofgainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            txt_amountofgainself_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);

            label297.AutoSize = true;
            label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label297.Location = new System.Drawing.Point(0, 0);
            label297.Name = "label297";
            label297.Size = new System.Drawing.Size(79, 13);
            label297.TabIndex = 0;
            label297.Text = "Current Year";

            panel93.Controls.Add(this.txt_amountforeigntaxreliefself_ly);
            panel93.Controls.Add(this.txt_amountofgainself_ly);
            panel93.Controls.Add(this.txt_countryself_ly);
            panel93.Controls.Add(this.label298);
            panel93.Location = new System.Drawing.Point(244, 106);
            panel93.Name = "panel93";
            panel93.Size = new System.Drawing.Size(116, 115);
            panel93.TabIndex = 197;

            txt_amountforeigntaxreliefself_ly.Location = new System.Drawing.Point(2, 82);
            txt_amountforeigntaxreliefself_ly.Name = "txt_amountforeigntaxreliefself_ly";
            txt_amountforeigntaxreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountforeigntaxreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountforeigntaxreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountforeigntaxreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountforeigntaxreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountforeigntaxreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountforeigntaxreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountforeigntaxreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountforeigntaxreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountforeigntaxreliefself_ly.Properties.ReadOnly = true;
            txt_amountforeigntaxreliefself_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountforeigntaxreliefself_ly.TabIndex = 1;
            txt_amountforeigntaxreliefself_ly.TabStop = false;

            txt_amountofgainself_ly.Location = new System.Drawing.Point(2, 52);
            txt_amountofgainself_ly.Name = "txt_amountofgainself_ly";
            txt_amountofgainself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountofgainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountofgainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountofgainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountofgainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountofgainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainself_ly.Properties.ReadOnly = true;
            txt_amountofgainself_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainself_ly.TabIndex = 1;
            txt_amountofgainself_ly.TabStop = false;

            txt_countryself_ly.Location = new System.Drawing.Point(3, 22);
            txt_countryself_ly.Name = "txt_countryself_ly";
            txt_countryself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_countryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_countryself_ly.Properties.MaxLength = 100;
            txt_countryself_ly.Properties.ReadOnly = true;
            txt_countryself_ly.Size = new System.Drawing.Size(112, 20);
            txt_countryself_ly.TabIndex = 1;

            label298.AutoSize = true;
            label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label298.Location = new System.Drawing.Point(1, 0);
            label298.Name = "label298";
            label298.Size = new System.Drawing.Size(60, 13);
            label298.TabIndex = 0;
            label298.Text = "Last Year";

            label299.AutoSize = true;
            label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label299.Location = new System.Drawing.Point(567, 83);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(48, 13);
            label299.TabIndex = 0;
            label299.Text = "Spouse";

            label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label300.Location = new System.Drawing.Point(10, 187);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(167, 36);
            label300.TabIndex = 0;
            label300.Text = "Amount of Foreign Tax for which relief is now claimed";

            label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label301.Location = new System.Drawing.Point(10, 157);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(167, 28);
            label301.TabIndex = 0;
            label301.Text = "Amount of Gain";

            lblCountry.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCountry.Location = new System.Drawing.Point(10, 128);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new System.Drawing.Size(201, 17);
            lblCountry.TabIndex = 0;
            lblCountry.Text = "Country";

            label304.AutoSize = true;
            label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label304.Location = new System.Drawing.Point(351, 83);
            label304.Name = "label304";
            label304.Size = new System.Drawing.Size(28, 13);
            label304.TabIndex = 0;
            label304.Text = "Self";

            panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl17.Controls.Add(this.label305);
            panelControl17.Location = new System.Drawing.Point(2, 1);
            panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl17.Name = "panelControl17";
            panelControl17.Size = new System.Drawing.Size(802, 24);
            panelControl17.TabIndex = 196;
            panelControl17.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            panelControl17.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl17_Paint);

            label305.AutoSize = true;
            label305.BackColor = System.Drawing.Color.Transparent;
            label305.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label305.ForeColor = System.Drawing.Color.White;
            label305.Location = new System.Drawing.Point(3, 3);
            label305.Name = "label305";
            label305.Size = new System.Drawing.Size(152, 16);
            label305.TabIndex = 0;
            label305.Text = "Double Taxation Relief";

            pnl_Link.Controls.Add(this.pic22);
            pnl_Link.Controls.Add(this.pic2);
            pnl_Link.Controls.Add(this.linkLabel6);
            pnl_Link.Controls.Add(this.pic6);
            pnl_Link.Controls.Add(this.pic66);
            pnl_Link.Controls.Add(this.linkLabel2);
            pnl_Link.Controls.Add(this.pic5);
            pnl_Link.Controls.Add(this.pic4);
            pnl_Link.Controls.Add(this.pic3);
            pnl_Link.Controls.Add(this.pic55);
            pnl_Link.Controls.Add(this.pic44);
            pnl_Link.Controls.Add(this.pic33);
            pnl_Link.Controls.Add(this.pic1);
            pnl_Link.Controls.Add(this.pic11);
            pnl_Link.Controls.Add(this.linkLabel5);
            pnl_Link.Controls.Add(this.linkLabel3);
            pnl_Link.Controls.Add(this.linkLabel4);
            pnl_Link.Controls.Add(this.linkLabel1);
            pnl_Link.Location = new System.Drawing.Point(3, 17);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new System.Drawing.Size(737, 113);
            pnl_Link.TabIndex = 205;

            pic22.EditValue = resources.GetObject("pic22.EditValue");
            pic22.Location = new System.Drawing.Point(240, 56);
            pic22.Name = "pic22";
            pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic22.Size = new System.Drawing.Size(16, 16);
            pic22.TabIndex = 211;
            pic22.Visible = false;

            pic2.EditValue = resources.GetObject("pic2.EditValue");
            pic2.Location = new System.Drawing.Point(219, 56);
            pic2.Name = "pic2";
            pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic2.Size = new System.Drawing.Size(16, 16);
            pic2.TabIndex = 210;
            pic2.Visible = false;

            linkLabel6.AutoSize = true;
            linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel6.LinkColor = System.Drawing.Color.Blue;
            linkLabel6.Location = new System.Drawing.Point(5, 56);
            linkLabel6.Name = "linkLabel6";
            linkLabel6.Size = new System.Drawing.Size(210, 16);
            linkLabel6.TabIndex = 209;
            linkLabel6.TabStop = true;
            linkLabel6.Tag = "2";
            linkLabel6.Text = "Gains /losses /net chargeable gains";
            linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);

            pic6.EditValue = resources.GetObject("pic6.EditValue");
            pic6.Location = new System.Drawing.Point(678, 56);
            pic6.Name = "pic6";
            pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic6.Size = new System.Drawing.Size(16, 16);
            pic6.TabIndex = 208;
            pic6.Visible = false;

            pic66.EditValue = resources.GetObject("pic66.EditValue");
            pic66.Location = new System.Drawing.Point(699, 56);
            pic66.Name = "pic66";
            pic66.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic66.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic66.Size = new System.Drawing.Size(16, 16);
            pic66.TabIndex = 207;
            pic66.Visible = false;

            linkLabel2.AutoSize = true;
            linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel2.LinkColor = System.Drawing.Color.Blue;
            linkLabel2.Location = new System.Drawing.Point(371, 56);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(135, 16);
            linkLabel2.TabIndex = 206;
            linkLabel2.TabStop = true;
            linkLabel2.Tag = "5";
            linkLabel2.Text = "Double Taxation Relief";
            linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);

            pic5.EditValue = resources.GetObject("pic5.EditValue");
            pic5.Location = new System.Drawing.Point(678, 29);
            pic5.Name = "pic5";
            pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic5.Size = new System.Drawing.Size(16, 16);
            pic5.TabIndex = 205;
            pic5.Visible = false;

            pic4.EditValue = resources.GetObject("pic4.EditValue");
            pic4.Location = new System.Drawing.Point(678, 5);
            pic4.Name = "pic4";
            pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic4.Size = new System.Drawing.Size(16, 16);
            pic4.TabIndex = 205;
            pic4.Visible = false;

            pic3.EditValue = resources.GetObject("pic3.EditValue");
            pic3.Location = new System.Drawing.Point(221, 29);
            pic3.Name = "pic3";
            pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic3.Size = new System.Drawing.Size(16, 16);
            pic3.TabIndex = 205;
            pic3.Visible = false;

            pic55.EditValue = resources.GetObject("pic55.EditValue");
            pic55.Location = new System.Drawing.Point(699, 29);
            pic55.Name = "pic55";
            pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic55.Size = new System.Drawing.Size(16, 16);
            pic55.TabIndex = 204;
            pic55.Visible = false;

            pic44.EditValue = resources.GetObject("pic44.EditValue");
            pic44.Location = new System.Drawing.Point(699, 5);
            pic44.Name = "pic44";
            pic44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic44.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic44.Size = new System.Drawing.Size(16, 16);
            pic44.TabIndex = 204;
            pic44.Visible = false;

            pic33.EditValue = resources.GetObject("pic33.EditValue");
            pic33.Location = new System.Drawing.Point(242, 29);
            pic33.Name = "pic33";
            pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic33.Size = new System.Drawing.Size(16, 16);
            pic33.TabIndex = 204;
            pic33.Visible = false;

            pic1.EditValue = resources.GetObject("pic1.EditValue");
            pic1.Location = new System.Drawing.Point(221, 5);
            pic1.Name = "pic1";
            pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic1.Size = new System.Drawing.Size(16, 16);
            pic1.TabIndex = 205;
            pic1.Visible = false;

            pic11.EditValue = resources.GetObject("pic11.EditValue");
            pic11.Location = new System.Drawing.Point(242, 5);
            pic11.Name = "pic11";
            pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic11.Size = new System.Drawing.Size(16, 16);
            pic11.TabIndex = 204;
            pic11.Visible = false;

            linkLabel5.AutoSize = true;
            linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel5.LinkColor = System.Drawing.Color.Blue;
            linkLabel5.Location = new System.Drawing.Point(371, 29);
            linkLabel5.Name = "linkLabel5";
            linkLabel5.Size = new System.Drawing.Size(273, 16);
            linkLabel5.TabIndex = 0;
            linkLabel5.TabStop = true;
            linkLabel5.Tag = "4";
            linkLabel5.Text = "Net Chargeable Gain From 1st December 2018";
            linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);

            linkLabel3.AutoSize = true;
            linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel3.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.Location = new System.Drawing.Point(5, 29);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(96, 16);
            linkLabel3.TabIndex = 0;
            linkLabel3.TabStop = true;
            linkLabel3.Tag = "2";
            linkLabel3.Text = "Claim to Reliefs";
            linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);

            linkLabel4.AutoSize = true;
            linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            linkLabel4.LinkColor = System.Drawing.Color.Blue;
            linkLabel4.Location = new System.Drawing.Point(371, 5);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new System.Drawing.Size(259, 16);
            linkLabel4.TabIndex = 0;
            linkLabel4.TabStop = true;
            linkLabel4.Tag = "3";
            linkLabel4.Text = "Net Chargeable Gain From 1st January 2018";
            linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);

            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel1.LinkColor = System.Drawing.Color.Blue;
            linkLabel1.Location = new System.Drawing.Point(5, 5);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(101, 16);
            linkLabel1.TabIndex = 0;
            linkLabel1.TabStop = true;
            linkLabel1.Tag = "1";
            linkLabel1.Text = "Details of Assets";
            linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);

            pnl_NetChargeableGain1stOct.Controls.Add(this.label76);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panel19);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panel26);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panel15);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panel14);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panel13);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panel12);
            pnl_NetChargeableGain1stOct.Controls.Add(this.panelControl4);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label101);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label59);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label12);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label100);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label53);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label54);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label43);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label99);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label98);
            pnl_NetChargeableGain1stOct.Controls.Add(this.label97);
            pnl_NetChargeableGain1stOct.Location = new System.Drawing.Point(2, 2823);
            pnl_NetChargeableGain1stOct.Name = "pnl_NetChargeableGain1stOct";
            pnl_NetChargeableGain1stOct.Size = new System.Drawing.Size(763, 474);
            pnl_NetChargeableGain1stOct.TabIndex = 204;
            pnl_NetChargeableGain1stOct.Visible = false;

            label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label76.Location = new System.Drawing.Point(8, 180);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(222, 54);
            label76.TabIndex = 205;
            label76.Text = "d)Enter amount of net gain on disposal of chargeable business asset by a relevant individual to be charged at 10% under S 597AA (Entrepreneur relief)";

            panel19.Controls.Add(this.label77);
        }
    }
}
