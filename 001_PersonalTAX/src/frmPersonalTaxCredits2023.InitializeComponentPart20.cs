/*
 * Builds the rent credit and seafarer allowance panels: editable current-year inputs beside
 * read-only, greyed last-year fields.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        private void InitializeComponentPart20()
        {
            this.panel20.Controls.Add(this.txt_landlordppsn);
            this.panel20.Controls.Add(this.label254);
            this.panel20.Controls.Add(this.txt_landlord);
            this.panel20.Controls.Add(this.txt_rentaddress1);
            this.panel20.Controls.Add(this.txt_rentpaids55_cy);
            this.panel20.Controls.Add(this.txt_rentpaid_cy);
            this.panel20.Location = new System.Drawing.Point(379, 81);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(117, 272);
            this.panel20.TabIndex = 204;
            //
            // chk_rentconfirmationself_cy
            //
            this.chk_rentconfirmationself_cy.Location = new System.Drawing.Point(1, 20);
            this.chk_rentconfirmationself_cy.Name = "chk_rentconfirmationself_cy";
            this.chk_rentconfirmationself_cy.Properties.Caption = "";
            this.chk_rentconfirmationself_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_rentconfirmationself_cy.TabIndex = 201;
            //
            // txt_rentaddress3
            //
            this.txt_rentaddress3.Location = new System.Drawing.Point(3, 145);
            this.txt_rentaddress3.Name = "txt_rentaddress3";
            this.txt_rentaddress3.Properties.MaxLength = 25;
            this.txt_rentaddress3.Size = new System.Drawing.Size(112, 20);
            this.txt_rentaddress3.TabIndex = 9;
            this.txt_rentaddress3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_rentaddress2
            //
            this.txt_rentaddress2.Location = new System.Drawing.Point(3, 120);
            this.txt_rentaddress2.Name = "txt_rentaddress2";
            this.txt_rentaddress2.Properties.MaxLength = 25;
            this.txt_rentaddress2.Size = new System.Drawing.Size(112, 20);
            this.txt_rentaddress2.TabIndex = 8;
            this.txt_rentaddress2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_lordaddress2
            //
            this.txt_lordaddress2.Location = new System.Drawing.Point(3, 218);
            this.txt_lordaddress2.Name = "txt_lordaddress2";
            this.txt_lordaddress2.Properties.MaxLength = 25;
            this.txt_lordaddress2.Size = new System.Drawing.Size(112, 20);
            this.txt_lordaddress2.TabIndex = 12;
            this.txt_lordaddress2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_lordaddress1
            //
            this.txt_lordaddress1.Location = new System.Drawing.Point(3, 194);
            this.txt_lordaddress1.Name = "txt_lordaddress1";
            this.txt_lordaddress1.Properties.MaxLength = 25;
            this.txt_lordaddress1.Size = new System.Drawing.Size(112, 20);
            this.txt_lordaddress1.TabIndex = 11;
            this.txt_lordaddress1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_landlordppsn
            //
            this.txt_landlordppsn.Location = new System.Drawing.Point(3, 242);
            this.txt_landlordppsn.Name = "txt_landlordppsn";
            this.txt_landlordppsn.Properties.MaxLength = 9;
            this.txt_landlordppsn.Size = new System.Drawing.Size(112, 20);
            this.txt_landlordppsn.TabIndex = 13;
            this.txt_landlordppsn.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_landlordppsn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_landlordppsn.Leave += new System.EventHandler(this.txt_landlordppsn_Leave);
            //
            // label254
            //
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.Location = new System.Drawing.Point(0, 0);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(79, 13);
            this.label254.TabIndex = 200;
            this.label254.Text = "Current Year";
            //
            // txt_landlord
            //
            this.txt_landlord.Location = new System.Drawing.Point(3, 170);
            this.txt_landlord.Name = "txt_landlord";
            this.txt_landlord.Properties.MaxLength = 25;
            this.txt_landlord.Size = new System.Drawing.Size(112, 20);
            this.txt_landlord.TabIndex = 10;
            this.txt_landlord.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_rentaddress1
            //
            this.txt_rentaddress1.Location = new System.Drawing.Point(3, 95);
            this.txt_rentaddress1.Name = "txt_rentaddress1";
            this.txt_rentaddress1.Properties.MaxLength = 25;
            this.txt_rentaddress1.Size = new System.Drawing.Size(112, 20);
            this.txt_rentaddress1.TabIndex = 7;
            this.txt_rentaddress1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            //
            // txt_rentpaids55_cy
            //
            this.txt_rentpaids55_cy.Location = new System.Drawing.Point(3, 71);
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
            this.txt_rentpaids55_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaids55_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_rentpaids55_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaids55_cy.Leave += new System.EventHandler(this.txt_rentpaids55_cy_Leave);
            //
            // txt_rentpaid_cy
            //
            this.txt_rentpaid_cy.Location = new System.Drawing.Point(3, 45);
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
            this.txt_rentpaid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaid_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_rentpaid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaid_cy.Leave += new System.EventHandler(this.txt_rentpaid_cy_Leave);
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
            this.panel19.Location = new System.Drawing.Point(255, 81);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(118, 272);
            this.panel19.TabIndex = 203;
            //
            // textEdit36
            //
            this.textEdit36.Location = new System.Drawing.Point(3, 145);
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
            this.textEdit35.Location = new System.Drawing.Point(3, 120);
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
            this.textEdit34.Location = new System.Drawing.Point(3, 218);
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
            this.textEdit33.Location = new System.Drawing.Point(3, 194);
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
            this.textEdit32.Location = new System.Drawing.Point(3, 242);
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
            this.textEdit31.Location = new System.Drawing.Point(3, 170);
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
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.Location = new System.Drawing.Point(0, 0);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(60, 13);
            this.label253.TabIndex = 200;
            this.label253.Text = "Last Year";
            //
            // textEdit30
            //
            this.textEdit30.Location = new System.Drawing.Point(3, 95);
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
            this.txt_rentpaids55_ly.Location = new System.Drawing.Point(3, 71);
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
            this.txt_rentpaid_ly.Location = new System.Drawing.Point(3, 45);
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
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(577, 57);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(123, 13);
            this.label141.TabIndex = 200;
            this.label141.Text = "Spouse/Civil Partner";
            //
            // label148
            //
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.Location = new System.Drawing.Point(10, 328);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(99, 13);
            this.label148.TabIndex = 200;
            this.label148.Text = "PPS No. of landlord";
            //
            // label145
            //
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(10, 251);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(217, 27);
            this.label145.TabIndex = 200;
            this.label145.Text = "Name and address of landlord / agency rent is paid to";
            //
            // label142
            //
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(10, 185);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(142, 13);
            this.label142.TabIndex = 200;
            this.label142.Text = "Address of Rented Property";
            //
            // label143
            //
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(10, 156);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(202, 26);
            this.label143.TabIndex = 200;
            this.label143.Text = "Amount of rent paid if 55 years of age or over in 2017";
            //
            // label139
            //
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(10, 31);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(569, 20);
            this.label139.TabIndex = 200;
            this.label139.Text = "Note: No relief is due unless the claimant was, on the 7 December 2010, paying re" +
    "nt under a tenancy";
            //
            // label149
            //
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.Location = new System.Drawing.Point(10, 94);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(227, 26);
            this.label149.TabIndex = 200;
            this.label149.Text = "I confirm that I was paying rent under a tenancy on the 7 December 2010";
            //
            // label144
            //
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(10, 129);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(194, 26);
            this.label144.TabIndex = 200;
            this.label144.Text = "Amount of rent paid if under 55 years of age in 2017";
            //
            // panelControl20
            //
            this.panelControl20.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl20.Appearance.BackColor2 = Color.Navy;
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl20.Controls.Add(this.label147);
            this.panelControl20.Location = new System.Drawing.Point(3, 2);
            this.panelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(758, 24);
            this.panelControl20.TabIndex = 199;
            this.panelControl20.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            //
            // label147
            //
            this.label147.BackColor = System.Drawing.Color.Transparent;
            this.label147.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(363, 57);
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
            this.pnl_SeafarerAllowance.Location = new System.Drawing.Point(6, 3896);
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
            this.txt_seaclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaclaimspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seaclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seaclaimspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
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
            this.txt_seasalaryspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seasalaryspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seasalaryspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seasalaryspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // label264
            //
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_seanodaysspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seanodaysspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seanodaysspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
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
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_seaclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimself_cy.TabIndex = 4;
            this.txt_seaclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaclaimself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seaclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seaclaimself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // txt_seasalaryself_cy
            //
            this.txt_seasalaryself_cy.Location = new System.Drawing.Point(3, 48);
            this.txt_seasalaryself_cy.Name = "txt_seasalaryself_cy";
            this.txt_seasalaryself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seasalaryself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seasalaryself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seasalaryself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryself_cy.TabIndex = 3;
            this.txt_seasalaryself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seasalaryself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seasalaryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seasalaryself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            //
            // txt_seanodaysself_cy
            //
            this.txt_seanodaysself_cy.Location = new System.Drawing.Point(3, 22);
            this.txt_seanodaysself_cy.Name = "txt_seanodaysself_cy";
            this.txt_seanodaysself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysself_cy.Properties.DisplayFormat.FormatString = "{0:##0}";
            this.txt_seanodaysself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysself_cy.Properties.EditFormat.FormatString = "{0:##0}";
            this.txt_seanodaysself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seanodaysself_cy.Properties.Mask.EditMask = "##0";
            this.txt_seanodaysself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seanodaysself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seanodaysself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seanodaysself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysself_cy.TabIndex = 2;
            this.txt_seanodaysself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seanodaysself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seanodaysself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seanodaysself_cy.Leave += new System.EventHandler(this.txt_seanodaysself_cy_Leave);
            //
            // label262
            //
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.Location = new System.Drawing.Point(0, 1);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(79, 13);
            this.label262.TabIndex = 200;
            this.label262.Text = "Current Year";
            //
            // panel23
            //
            this.panel23.Controls.Add(this.txt_seaclaimself_ly);
            this.panel23.Controls.Add(this.txt_seasalaryself_ly);
            this.panel23.Controls.Add(this.txt_seanodaysself_ly);
            this.panel23.Controls.Add(this.label261);
            this.panel23.Location = new System.Drawing.Point(255, 52);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(116, 95);
            this.panel23.TabIndex = 203;
            //
            // txt_seaclaimself_ly
            //
            this.txt_seaclaimself_ly.Location = new System.Drawing.Point(2, 74);
            this.txt_seaclaimself_ly.Name = "txt_seaclaimself_ly";
            this.txt_seaclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seaclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaclaimself_ly.Properties.ReadOnly = true;
            this.txt_seaclaimself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaclaimself_ly.TabIndex = 202;
            this.txt_seaclaimself_ly.TabStop = false;
            //
            // txt_seasalaryself_ly
            //
            this.txt_seasalaryself_ly.Location = new System.Drawing.Point(2, 48);
            this.txt_seasalaryself_ly.Name = "txt_seasalaryself_ly";
            this.txt_seasalaryself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seasalaryself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seasalaryself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seasalaryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seasalaryself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seasalaryself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seasalaryself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seasalaryself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seasalaryself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seasalaryself_ly.Properties.ReadOnly = true;
            this.txt_seasalaryself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seasalaryself_ly.TabIndex = 202;
            this.txt_seasalaryself_ly.TabStop = false;
            //
            // txt_seanodaysself_ly
            //
            this.txt_seanodaysself_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_seanodaysself_ly.Name = "txt_seanodaysself_ly";
            this.txt_seanodaysself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seanodaysself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seanodaysself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seanodaysself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seanodaysself_ly.Properties.ReadOnly = true;
            this.txt_seanodaysself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seanodaysself_ly.TabIndex = 202;
            this.txt_seanodaysself_ly.TabStop = false;
            //
            // label261
            //
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.Location = new System.Drawing.Point(0, 1);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(60, 13);
            this.label261.TabIndex = 200;
            this.label261.Text = "Last Year";
            //
            // label127
            //
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(576, 31);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(123, 13);
            this.label127.TabIndex = 200;
            this.label127.Text = "Spouse/Civil Partner";
            //
            // label140
            //
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(10, 128);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(82, 13);
            this.label140.TabIndex = 200;
            this.label140.Text = "Amount claimed";
            //
            // label133
            //
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(10, 102);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(187, 13);
            this.label133.TabIndex = 200;
            this.label133.Text = "Amount of salary for this employment";
            //
            // label132
            //
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(10, 76);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(163, 13);
            this.label132.TabIndex = 200;
            this.label132.Text = "Number of days out of the State";
            //
            // panelControl19
            //
            this.panelControl19.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl19.Appearance.BackColor2 = Color.Navy;
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.label135);
            this.panelControl19.Location = new System.Drawing.Point(3, 2);
            this.panelControl19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl19.Name = "panelControl19";
        }
    }
}
