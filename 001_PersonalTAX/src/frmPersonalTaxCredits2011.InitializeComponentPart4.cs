/*
 * Lays out part of the tax credits form: the marriage-review header, then the hidden rent tax
 * credit and seafarer allowance panels, each with last-year and current-year columns.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2011 : frm_Master
    {
        /// <summary>
        /// Last-year boxes are read-only and skipped by Tab, while the current-year amount boxes
        /// wired here share one key-press, spin and text-changed handler.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.label156.Text = "Amount of repayment claimed in respect of spouse/civil partner";
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label157.Location = new System.Drawing.Point(10, 112);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(181, 32);
            this.label157.TabIndex = 200;
            this.label157.Text = "Amount of repayment claimed in respect of self";
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label153.Location = new System.Drawing.Point(10, 50);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(227, 30);
            this.label153.TabIndex = 200;
            this.label153.Text = "To claim for relief under S.1020 / S.1030E tick the box";
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label158.Location = new System.Drawing.Point(10, 81);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(227, 29);
            this.label158.TabIndex = 200;
            this.label158.Text = "Amount of spouses/civil partners income for 2011";
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.label161);
            this.panelControl21.Location = new System.Drawing.Point(3, 2);
            this.panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(823, 24);
            this.panelControl21.TabIndex = 199;
            // 
            // label161
            // 
            this.label161.BackColor = System.Drawing.Color.Transparent;
            this.label161.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label161.ForeColor = System.Drawing.Color.White;
            this.label161.Location = new System.Drawing.Point(3, 2);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(447, 20);
            this.label161.TabIndex = 93;
            this.label161.Text = "Year of Marriage/Registration of a civil partnership review";
            // 
            // pnl_RentTaxCredit
            // 
            this.pnl_RentTaxCredit.Controls.Add(this.panel81);
            this.pnl_RentTaxCredit.Controls.Add(this.panel80);
            this.pnl_RentTaxCredit.Controls.Add(this.panel22);
            this.pnl_RentTaxCredit.Controls.Add(this.panel21);
            this.pnl_RentTaxCredit.Controls.Add(this.panel20);
            this.pnl_RentTaxCredit.Controls.Add(this.panel19);
            this.pnl_RentTaxCredit.Controls.Add(this.label141);
            this.pnl_RentTaxCredit.Controls.Add(this.label148);
            this.pnl_RentTaxCredit.Controls.Add(this.label145);
            this.pnl_RentTaxCredit.Controls.Add(this.label142);
            this.pnl_RentTaxCredit.Controls.Add(this.label143);
            this.pnl_RentTaxCredit.Controls.Add(this.label144);
            this.pnl_RentTaxCredit.Controls.Add(this.panelControl20);
            this.pnl_RentTaxCredit.Controls.Add(this.label150);
            this.pnl_RentTaxCredit.Location = new System.Drawing.Point(6, 2508);
            this.pnl_RentTaxCredit.Name = "pnl_RentTaxCredit";
            this.pnl_RentTaxCredit.Size = new System.Drawing.Size(760, 298);
            this.pnl_RentTaxCredit.TabIndex = 200;
            this.pnl_RentTaxCredit.Visible = false;
            // 
            // panel81
            // 
            this.panel81.Controls.Add(this.label250);
            this.panel81.Controls.Add(this.label249);
            this.panel81.Location = new System.Drawing.Point(505, 71);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(14, 46);
            this.panel81.TabIndex = 210;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(1, 2);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(13, 13);
            this.label250.TabIndex = 209;
            this.label250.Text = "€";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(0, 29);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(13, 13);
            this.label249.TabIndex = 208;
            this.label249.Text = "€";
            // 
            // panel80
            // 
            this.panel80.Controls.Add(this.label252);
            this.panel80.Controls.Add(this.label251);
            this.panel80.Location = new System.Drawing.Point(238, 71);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(14, 46);
            this.panel80.TabIndex = 207;
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.ForeColor = System.Drawing.Color.Green;
            this.label252.Location = new System.Drawing.Point(4, 2);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(13, 13);
            this.label252.TabIndex = 200;
            this.label252.Text = "€";
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.ForeColor = System.Drawing.Color.Green;
            this.label251.Location = new System.Drawing.Point(4, 29);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(13, 13);
            this.label251.TabIndex = 200;
            this.label251.Text = "€";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label256);
            this.panel22.Controls.Add(this.txt_rentpaids55spouse_cy);
            this.panel22.Controls.Add(this.txt_rentpaidspouse_cy);
            this.panel22.Location = new System.Drawing.Point(641, 51);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(117, 67);
            this.panel22.TabIndex = 206;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label256.Location = new System.Drawing.Point(0, 0);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(79, 13);
            this.label256.TabIndex = 200;
            this.label256.Text = "Current Year";
            // 
            // txt_rentpaids55spouse_cy
            // 
            this.txt_rentpaids55spouse_cy.Location = new System.Drawing.Point(3, 45);
            this.txt_rentpaids55spouse_cy.Name = "txt_rentpaids55spouse_cy";
            this.txt_rentpaids55spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaids55spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaids55spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaids55spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaids55spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpaids55spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaids55spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpaids55spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaids55spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaids55spouse_cy.TabIndex = 19;
            this.txt_rentpaids55spouse_cy.Leave += new System.EventHandler(this.txt_rentpaids55spouse_cy_Leave);
            this.txt_rentpaids55spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaids55spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaids55spouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_rentpaidspouse_cy
            // 
            this.txt_rentpaidspouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_rentpaidspouse_cy.Name = "txt_rentpaidspouse_cy";
            this.txt_rentpaidspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaidspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaidspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaidspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaidspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpaidspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaidspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpaidspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaidspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaidspouse_cy.TabIndex = 18;
            this.txt_rentpaidspouse_cy.Leave += new System.EventHandler(this.txt_rentpaidspouse_cy_Leave);
            this.txt_rentpaidspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaidspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaidspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label255);
            this.panel21.Controls.Add(this.txt_rentpaids55spouse_ly);
            this.panel21.Controls.Add(this.txt_rentpaidspouse_ly);
            this.panel21.Location = new System.Drawing.Point(520, 51);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(116, 67);
            this.panel21.TabIndex = 205;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label255.Location = new System.Drawing.Point(-1, -1);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(60, 13);
            this.label255.TabIndex = 200;
            this.label255.Text = "Last Year";
            // 
            // txt_rentpaids55spouse_ly
            // 
            this.txt_rentpaids55spouse_ly.Location = new System.Drawing.Point(2, 45);
            this.txt_rentpaids55spouse_ly.Name = "txt_rentpaids55spouse_ly";
            this.txt_rentpaids55spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaids55spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaids55spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rentpaids55spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rentpaids55spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaids55spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaids55spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rentpaids55spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaids55spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaids55spouse_ly.Properties.ReadOnly = true;
            this.txt_rentpaids55spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaids55spouse_ly.TabIndex = 202;
            this.txt_rentpaids55spouse_ly.TabStop = false;
            // 
            // txt_rentpaidspouse_ly
            // 
            this.txt_rentpaidspouse_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_rentpaidspouse_ly.Name = "txt_rentpaidspouse_ly";
            this.txt_rentpaidspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaidspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaidspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rentpaidspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rentpaidspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaidspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaidspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rentpaidspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaidspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaidspouse_ly.Properties.ReadOnly = true;
            this.txt_rentpaidspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaidspouse_ly.TabIndex = 202;
            this.txt_rentpaidspouse_ly.TabStop = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.txt_rentaddress3);
            this.panel20.Controls.Add(this.txt_rentaddress2);
            this.panel20.Controls.Add(this.txt_lordaddress2);
            this.panel20.Controls.Add(this.txt_lordaddress1);
            this.panel20.Controls.Add(this.txt_landlordppsn);
            this.panel20.Controls.Add(this.label254);
            this.panel20.Controls.Add(this.txt_landlord);
            this.panel20.Controls.Add(this.txt_rentaddress1);
            this.panel20.Controls.Add(this.txt_rentpaids55_cy);
            this.panel20.Controls.Add(this.txt_rentpaid_cy);
            this.panel20.Location = new System.Drawing.Point(379, 51);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(117, 238);
            this.panel20.TabIndex = 204;
            // 
            // txt_rentaddress3
            // 
            this.txt_rentaddress3.Location = new System.Drawing.Point(3, 119);
            this.txt_rentaddress3.Name = "txt_rentaddress3";
            this.txt_rentaddress3.Properties.MaxLength = 25;
            this.txt_rentaddress3.Size = new System.Drawing.Size(112, 20);
            this.txt_rentaddress3.TabIndex = 9;
            this.txt_rentaddress3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_rentaddress2
            // 
            this.txt_rentaddress2.Location = new System.Drawing.Point(3, 94);
            this.txt_rentaddress2.Name = "txt_rentaddress2";
            this.txt_rentaddress2.Properties.MaxLength = 25;
            this.txt_rentaddress2.Size = new System.Drawing.Size(112, 20);
            this.txt_rentaddress2.TabIndex = 8;
            this.txt_rentaddress2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_lordaddress2
            // 
            this.txt_lordaddress2.Location = new System.Drawing.Point(3, 192);
            this.txt_lordaddress2.Name = "txt_lordaddress2";
            this.txt_lordaddress2.Properties.MaxLength = 25;
            this.txt_lordaddress2.Size = new System.Drawing.Size(112, 20);
            this.txt_lordaddress2.TabIndex = 12;
            this.txt_lordaddress2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_lordaddress1
            // 
            this.txt_lordaddress1.Location = new System.Drawing.Point(3, 168);
            this.txt_lordaddress1.Name = "txt_lordaddress1";
            this.txt_lordaddress1.Properties.MaxLength = 25;
            this.txt_lordaddress1.Size = new System.Drawing.Size(112, 20);
            this.txt_lordaddress1.TabIndex = 11;
            this.txt_lordaddress1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_landlordppsn
            // 
            this.txt_landlordppsn.Location = new System.Drawing.Point(3, 216);
            this.txt_landlordppsn.Name = "txt_landlordppsn";
            this.txt_landlordppsn.Properties.MaxLength = 8;
            this.txt_landlordppsn.Size = new System.Drawing.Size(112, 20);
            this.txt_landlordppsn.TabIndex = 13;
            this.txt_landlordppsn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_landlordppsn.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label254.Location = new System.Drawing.Point(0, 0);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(79, 13);
            this.label254.TabIndex = 200;
            this.label254.Text = "Current Year";
            // 
            // txt_landlord
            // 
            this.txt_landlord.Location = new System.Drawing.Point(3, 144);
            this.txt_landlord.Name = "txt_landlord";
            this.txt_landlord.Properties.MaxLength = 25;
            this.txt_landlord.Size = new System.Drawing.Size(112, 20);
            this.txt_landlord.TabIndex = 10;
            this.txt_landlord.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_rentaddress1
            // 
            this.txt_rentaddress1.Location = new System.Drawing.Point(3, 69);
            this.txt_rentaddress1.Name = "txt_rentaddress1";
            this.txt_rentaddress1.Properties.MaxLength = 25;
            this.txt_rentaddress1.Size = new System.Drawing.Size(112, 20);
            this.txt_rentaddress1.TabIndex = 7;
            this.txt_rentaddress1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_rentpaids55_cy
            // 
            this.txt_rentpaids55_cy.Location = new System.Drawing.Point(3, 45);
            this.txt_rentpaids55_cy.Name = "txt_rentpaids55_cy";
            this.txt_rentpaids55_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaids55_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaids55_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaids55_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaids55_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpaids55_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaids55_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpaids55_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaids55_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaids55_cy.TabIndex = 6;
            this.txt_rentpaids55_cy.Leave += new System.EventHandler(this.txt_rentpaids55_cy_Leave);
            this.txt_rentpaids55_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaids55_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaids55_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_rentpaid_cy
            // 
            this.txt_rentpaid_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_rentpaid_cy.Name = "txt_rentpaid_cy";
            this.txt_rentpaid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpaid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpaid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaid_cy.TabIndex = 5;
            this.txt_rentpaid_cy.Leave += new System.EventHandler(this.txt_rentpaid_cy_Leave);
            this.txt_rentpaid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaid_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.textEdit36);
            this.panel19.Controls.Add(this.textEdit35);
            this.panel19.Controls.Add(this.textEdit34);
            this.panel19.Controls.Add(this.textEdit33);
            this.panel19.Controls.Add(this.textEdit32);
            this.panel19.Controls.Add(this.textEdit31);
            this.panel19.Controls.Add(this.label253);
            this.panel19.Controls.Add(this.textEdit30);
            this.panel19.Controls.Add(this.txt_rentpaids55_ly);
            this.panel19.Controls.Add(this.txt_rentpaid_ly);
            this.panel19.Location = new System.Drawing.Point(255, 51);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(118, 238);
            this.panel19.TabIndex = 203;
            // 
            // textEdit36
            // 
            this.textEdit36.Location = new System.Drawing.Point(3, 119);
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit36.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit36.Properties.ReadOnly = true;
            this.textEdit36.Size = new System.Drawing.Size(112, 20);
            this.textEdit36.TabIndex = 202;
            this.textEdit36.TabStop = false;
            // 
            // textEdit35
            // 
            this.textEdit35.Location = new System.Drawing.Point(3, 94);
            this.textEdit35.Name = "textEdit35";
            this.textEdit35.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit35.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit35.Properties.ReadOnly = true;
            this.textEdit35.Size = new System.Drawing.Size(112, 20);
            this.textEdit35.TabIndex = 202;
            this.textEdit35.TabStop = false;
            // 
            // textEdit34
            // 
            this.textEdit34.Location = new System.Drawing.Point(3, 192);
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit34.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit34.Properties.ReadOnly = true;
            this.textEdit34.Size = new System.Drawing.Size(112, 20);
            this.textEdit34.TabIndex = 202;
            this.textEdit34.TabStop = false;
            // 
            // textEdit33
            // 
            this.textEdit33.Location = new System.Drawing.Point(3, 168);
            this.textEdit33.Name = "textEdit33";
            this.textEdit33.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit33.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit33.Properties.ReadOnly = true;
            this.textEdit33.Size = new System.Drawing.Size(112, 20);
            this.textEdit33.TabIndex = 202;
            this.textEdit33.TabStop = false;
            // 
            // textEdit32
            // 
            this.textEdit32.Location = new System.Drawing.Point(3, 216);
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit32.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit32.Properties.ReadOnly = true;
            this.textEdit32.Size = new System.Drawing.Size(112, 20);
            this.textEdit32.TabIndex = 202;
            this.textEdit32.TabStop = false;
            // 
            // textEdit31
            // 
            this.textEdit31.Location = new System.Drawing.Point(3, 144);
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit31.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit31.Properties.ReadOnly = true;
            this.textEdit31.Size = new System.Drawing.Size(112, 20);
            this.textEdit31.TabIndex = 202;
            this.textEdit31.TabStop = false;
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label253.Location = new System.Drawing.Point(0, 0);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(60, 13);
            this.label253.TabIndex = 200;
            this.label253.Text = "Last Year";
            // 
            // textEdit30
            // 
            this.textEdit30.Location = new System.Drawing.Point(3, 69);
            this.textEdit30.Name = "textEdit30";
            this.textEdit30.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.textEdit30.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit30.Properties.ReadOnly = true;
            this.textEdit30.Size = new System.Drawing.Size(112, 20);
            this.textEdit30.TabIndex = 202;
            this.textEdit30.TabStop = false;
            // 
            // txt_rentpaids55_ly
            // 
            this.txt_rentpaids55_ly.Location = new System.Drawing.Point(3, 45);
            this.txt_rentpaids55_ly.Name = "txt_rentpaids55_ly";
            this.txt_rentpaids55_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaids55_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaids55_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rentpaids55_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rentpaids55_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaids55_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaids55_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rentpaids55_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaids55_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaids55_ly.Properties.ReadOnly = true;
            this.txt_rentpaids55_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaids55_ly.TabIndex = 202;
            this.txt_rentpaids55_ly.TabStop = false;
            // 
            // txt_rentpaid_ly
            // 
            this.txt_rentpaid_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_rentpaid_ly.Name = "txt_rentpaid_ly";
            this.txt_rentpaid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rentpaid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rentpaid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rentpaid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaid_ly.Properties.ReadOnly = true;
            this.txt_rentpaid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaid_ly.TabIndex = 202;
            this.txt_rentpaid_ly.TabStop = false;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label141.Location = new System.Drawing.Point(577, 27);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(123, 13);
            this.label141.TabIndex = 200;
            this.label141.Text = "Spouse/Civil Partner";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label148.Location = new System.Drawing.Point(10, 272);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(99, 13);
            this.label148.TabIndex = 200;
            this.label148.Text = "PPS No. of landlord";
            // 
            // label145
            // 
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label145.Location = new System.Drawing.Point(10, 195);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(217, 27);
            this.label145.TabIndex = 200;
            this.label145.Text = "Name and address of landlord / agency rent is paid to";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label142.Location = new System.Drawing.Point(10, 129);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(142, 13);
            this.label142.TabIndex = 200;
            this.label142.Text = "Address of Rented Property";
            // 
            // label143
            // 
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label143.Location = new System.Drawing.Point(10, 100);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(202, 26);
            this.label143.TabIndex = 200;
            this.label143.Text = "Amount of rent paid if 55 years of age or over in 2011";
            // 
            // label144
            // 
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label144.Location = new System.Drawing.Point(10, 73);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(194, 26);
            this.label144.TabIndex = 200;
            this.label144.Text = "Amount of rent paid if under 55 years of age in 2011";
            // 
            // panelControl20
            // 
            this.panelControl20.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl20.Controls.Add(this.label147);
            this.panelControl20.Location = new System.Drawing.Point(3, 2);
            this.panelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(821, 24);
            this.panelControl20.TabIndex = 199;
            // 
            // label147
            // 
            this.label147.BackColor = System.Drawing.Color.Transparent;
            this.label147.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label147.ForeColor = System.Drawing.Color.White;
            this.label147.Location = new System.Drawing.Point(3, 2);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(447, 20);
            this.label147.TabIndex = 93;
            this.label147.Text = "Rent Tax Credit";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label150.Location = new System.Drawing.Point(363, 27);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(28, 13);
            this.label150.TabIndex = 200;
            this.label150.Text = "Self";
            // 
            // pnl_SeafarerAllowance
            // 
            this.pnl_SeafarerAllowance.Controls.Add(this.panel79);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel78);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel26);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel25);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel24);
            this.pnl_SeafarerAllowance.Controls.Add(this.panel23);
            this.pnl_SeafarerAllowance.Controls.Add(this.label127);
            this.pnl_SeafarerAllowance.Controls.Add(this.label140);
            this.pnl_SeafarerAllowance.Controls.Add(this.label133);
            this.pnl_SeafarerAllowance.Controls.Add(this.label132);
            this.pnl_SeafarerAllowance.Controls.Add(this.panelControl19);
            this.pnl_SeafarerAllowance.Controls.Add(this.label136);
            this.pnl_SeafarerAllowance.Location = new System.Drawing.Point(6, 2359);
            this.pnl_SeafarerAllowance.Name = "pnl_SeafarerAllowance";
            this.pnl_SeafarerAllowance.Size = new System.Drawing.Size(760, 150);
            this.pnl_SeafarerAllowance.TabIndex = 200;
            this.pnl_SeafarerAllowance.Visible = false;
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.label258);
            this.panel79.Controls.Add(this.label257);
            this.panel79.Location = new System.Drawing.Point(502, 102);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(16, 42);
            this.panel79.TabIndex = 210;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.ForeColor = System.Drawing.Color.Green;
            this.label258.Location = new System.Drawing.Point(4, 26);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(13, 13);
            this.label258.TabIndex = 209;
            this.label258.Text = "€";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(4, 0);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(13, 13);
            this.label257.TabIndex = 208;
            this.label257.Text = "€";
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.label260);
            this.panel78.Controls.Add(this.label259);
            this.panel78.Location = new System.Drawing.Point(240, 101);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(14, 46);
            this.panel78.TabIndex = 207;
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.ForeColor = System.Drawing.Color.Green;
            this.label260.Location = new System.Drawing.Point(2, 27);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(13, 13);
            this.label260.TabIndex = 200;
            this.label260.Text = "€";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.ForeColor = System.Drawing.Color.Green;
            this.label259.Location = new System.Drawing.Point(2, 1);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(13, 13);
            this.label259.TabIndex = 200;
            this.label259.Text = "€";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.txt_seaclaimspouse_cy);
            this.panel26.Controls.Add(this.txt_seasalaryspouse_cy);
            this.panel26.Controls.Add(this.label264);
            this.panel26.Controls.Add(this.txt_seanodaysspouse_cy);
            this.panel26.Location = new System.Drawing.Point(641, 51);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(116, 97);
            this.panel26.TabIndex = 206;
            // 
            // txt_seaclaimspouse_cy
            // 
            this.txt_seaclaimspouse_cy.Location = new System.Drawing.Point(3, 74);
            this.txt_seaclaimspouse_cy.Name = "txt_seaclaimspouse_cy";
            this.txt_seaclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaclaimspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimspouse_cy.TabIndex = 17;
            this.txt_seaclaimspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seaclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seaclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaclaimspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_seasalaryspouse_cy
            // 
            this.txt_seasalaryspouse_cy.Location = new System.Drawing.Point(3, 48);
            this.txt_seasalaryspouse_cy.Name = "txt_seasalaryspouse_cy";
            this.txt_seasalaryspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seasalaryspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seasalaryspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryspouse_cy.TabIndex = 16;
            this.txt_seasalaryspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seasalaryspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seasalaryspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seasalaryspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label264.Location = new System.Drawing.Point(0, 2);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(79, 13);
            this.label264.TabIndex = 200;
            this.label264.Text = "Current Year";
            // 
            // txt_seanodaysspouse_cy
            // 
            this.txt_seanodaysspouse_cy.Location = new System.Drawing.Point(3, 22);
            this.txt_seanodaysspouse_cy.Name = "txt_seanodaysspouse_cy";
            this.txt_seanodaysspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysspouse_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            this.txt_seanodaysspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysspouse_cy.Properties.EditFormat.FormatString = "{0:##0}";
            this.txt_seanodaysspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysspouse_cy.Properties.Mask.EditMask = "##0";
            this.txt_seanodaysspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seanodaysspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seanodaysspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seanodaysspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysspouse_cy.TabIndex = 15;
            this.txt_seanodaysspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seanodaysspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seanodaysspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.txt_seaclaimspouse_ly);
            this.panel25.Controls.Add(this.txt_seasalaryspouse_ly);
            this.panel25.Controls.Add(this.label263);
            this.panel25.Controls.Add(this.txt_seanodaysspouse_ly);
            this.panel25.Location = new System.Drawing.Point(520, 51);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(116, 97);
            this.panel25.TabIndex = 205;
            // 
            // txt_seaclaimspouse_ly
            // 
            this.txt_seaclaimspouse_ly.Location = new System.Drawing.Point(2, 74);
            this.txt_seaclaimspouse_ly.Name = "txt_seaclaimspouse_ly";
            this.txt_seaclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seaclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_seaclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimspouse_ly.TabIndex = 202;
            this.txt_seaclaimspouse_ly.TabStop = false;
            // 
            // txt_seasalaryspouse_ly
            // 
            this.txt_seasalaryspouse_ly.Location = new System.Drawing.Point(2, 48);
            this.txt_seasalaryspouse_ly.Name = "txt_seasalaryspouse_ly";
            this.txt_seasalaryspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seasalaryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seasalaryspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryspouse_ly.Properties.ReadOnly = true;
            this.txt_seasalaryspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryspouse_ly.TabIndex = 202;
            this.txt_seasalaryspouse_ly.TabStop = false;
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label263.Location = new System.Drawing.Point(0, 2);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(60, 13);
            this.label263.TabIndex = 200;
            this.label263.Text = "Last Year";
            // 
            // txt_seanodaysspouse_ly
            // 
            this.txt_seanodaysspouse_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_seanodaysspouse_ly.Name = "txt_seanodaysspouse_ly";
            this.txt_seanodaysspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seanodaysspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seanodaysspouse_ly.Properties.ReadOnly = true;
            this.txt_seanodaysspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysspouse_ly.TabIndex = 202;
            this.txt_seanodaysspouse_ly.TabStop = false;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.txt_seaclaimself_cy);
            this.panel24.Controls.Add(this.txt_seasalaryself_cy);
            this.panel24.Controls.Add(this.txt_seanodaysself_cy);
            this.panel24.Controls.Add(this.label262);
            this.panel24.Location = new System.Drawing.Point(379, 51);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(117, 96);
            this.panel24.TabIndex = 204;
            // 
            // txt_seaclaimself_cy
            // 
            this.txt_seaclaimself_cy.Location = new System.Drawing.Point(3, 74);
            this.txt_seaclaimself_cy.Name = "txt_seaclaimself_cy";
            this.txt_seaclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
