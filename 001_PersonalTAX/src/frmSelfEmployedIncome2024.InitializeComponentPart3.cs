using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : frm_Master
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2024));
            this.txt_deductibleleasepayments_cy.Name = "txt_deductibleleasepayments_cy";
            this.txt_deductibleleasepayments_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductibleleasepayments_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductibleleasepayments_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductibleleasepayments_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductibleleasepayments_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductibleleasepayments_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductibleleasepayments_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductibleleasepayments_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductibleleasepayments_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductibleleasepayments_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductibleleasepayments_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_deductibleleasepayments_cy.TabIndex = 3;
            this.txt_deductibleleasepayments_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_deductibleleasepayments_cy_Spin);
            this.txt_deductibleleasepayments_cy.TextChanged += new System.EventHandler(this.txt_numofleases_cy_TextChanged);
            this.txt_deductibleleasepayments_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_deductibleleasepayments_cy_KeyPress);
            this.txt_deductibleleasepayments_cy.Leave += new System.EventHandler(this.txt_deductibleleasepayments_cy_Leave);
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.txt_lessorsassociatedenterprise_ly);
            this.panel37.Controls.Add(this.txt_numofleases_ly);
            this.panel37.Controls.Add(this.chk_jointelection_ly);
            this.panel37.Controls.Add(this.label479);
            this.panel37.Controls.Add(this.label480);
            this.panel37.Controls.Add(this.label481);
            this.panel37.Controls.Add(this.txt_capitalallowancesperiod_ly);
            this.panel37.Controls.Add(this.txt_deemedcapitalexpenditure_ly);
            this.panel37.Controls.Add(this.label482);
            this.panel37.Controls.Add(this.txt_actualleasepayments_ly);
            this.panel37.Controls.Add(this.label483);
            this.panel37.Controls.Add(this.txt_deductibleleasepayments_ly);
            this.panel37.Location = new System.Drawing.Point(498, 38);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(132, 249);
            this.panel37.TabIndex = 199;
            // 
            // txt_lessorsassociatedenterprise_ly
            // 
            this.txt_lessorsassociatedenterprise_ly.Location = new System.Drawing.Point(14, 110);
            this.txt_lessorsassociatedenterprise_ly.Name = "txt_lessorsassociatedenterprise_ly";
            this.txt_lessorsassociatedenterprise_ly.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.txt_lessorsassociatedenterprise_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_lessorsassociatedenterprise_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lessorsassociatedenterprise_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lessorsassociatedenterprise_ly.Properties.MaxLength = 9;
            this.txt_lessorsassociatedenterprise_ly.Properties.ReadOnly = true;
            this.txt_lessorsassociatedenterprise_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lessorsassociatedenterprise_ly.TabIndex = 204;
            // 
            // txt_numofleases_ly
            // 
            this.txt_numofleases_ly.Location = new System.Drawing.Point(14, 84);
            this.txt_numofleases_ly.Name = "txt_numofleases_ly";
            this.txt_numofleases_ly.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.txt_numofleases_ly.Properties.Appearance.Options.UseBackColor = true;
            this.txt_numofleases_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_numofleases_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_numofleases_ly.Properties.MaxLength = 9;
            this.txt_numofleases_ly.Properties.ReadOnly = true;
            this.txt_numofleases_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_numofleases_ly.TabIndex = 203;
            // 
            // chk_jointelection_ly
            // 
            this.chk_jointelection_ly.Location = new System.Drawing.Point(15, 24);
            this.chk_jointelection_ly.Name = "chk_jointelection_ly";
            this.chk_jointelection_ly.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.chk_jointelection_ly.Properties.Appearance.Options.UseForeColor = true;
            this.chk_jointelection_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_jointelection_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_jointelection_ly.Properties.Caption = "";
            this.chk_jointelection_ly.Properties.ReadOnly = true;
            this.chk_jointelection_ly.Size = new System.Drawing.Size(17, 19);
            this.chk_jointelection_ly.TabIndex = 202;
            // 
            // label479
            // 
            this.label479.AutoSize = true;
            this.label479.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label479.ForeColor = System.Drawing.Color.Black;
            this.label479.Location = new System.Drawing.Point(14, 5);
            this.label479.Name = "label479";
            this.label479.Size = new System.Drawing.Size(60, 13);
            this.label479.TabIndex = 6;
            this.label479.Text = "Last Year";
            // 
            // label480
            // 
            this.label480.AutoSize = true;
            this.label480.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label480.ForeColor = System.Drawing.Color.Green;
            this.label480.Location = new System.Drawing.Point(1, 219);
            this.label480.Name = "label480";
            this.label480.Size = new System.Drawing.Size(13, 13);
            this.label480.TabIndex = 107;
            this.label480.Text = "€";
            // 
            // label481
            // 
            this.label481.AutoSize = true;
            this.label481.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label481.ForeColor = System.Drawing.Color.Green;
            this.label481.Location = new System.Drawing.Point(1, 192);
            this.label481.Name = "label481";
            this.label481.Size = new System.Drawing.Size(13, 13);
            this.label481.TabIndex = 107;
            this.label481.Text = "€";
            // 
            // txt_capitalallowancesperiod_ly
            // 
            this.txt_capitalallowancesperiod_ly.Location = new System.Drawing.Point(14, 216);
            this.txt_capitalallowancesperiod_ly.Name = "txt_capitalallowancesperiod_ly";
            this.txt_capitalallowancesperiod_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_capitalallowancesperiod_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_capitalallowancesperiod_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_capitalallowancesperiod_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_capitalallowancesperiod_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_capitalallowancesperiod_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_capitalallowancesperiod_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_capitalallowancesperiod_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_capitalallowancesperiod_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_capitalallowancesperiod_ly.Properties.ReadOnly = true;
            this.txt_capitalallowancesperiod_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_capitalallowancesperiod_ly.TabIndex = 106;
            this.txt_capitalallowancesperiod_ly.TabStop = false;
            // 
            // txt_deemedcapitalexpenditure_ly
            // 
            this.txt_deemedcapitalexpenditure_ly.Location = new System.Drawing.Point(14, 189);
            this.txt_deemedcapitalexpenditure_ly.Name = "txt_deemedcapitalexpenditure_ly";
            this.txt_deemedcapitalexpenditure_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deemedcapitalexpenditure_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deemedcapitalexpenditure_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_deemedcapitalexpenditure_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deemedcapitalexpenditure_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deemedcapitalexpenditure_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deemedcapitalexpenditure_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_deemedcapitalexpenditure_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deemedcapitalexpenditure_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deemedcapitalexpenditure_ly.Properties.ReadOnly = true;
            this.txt_deemedcapitalexpenditure_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_deemedcapitalexpenditure_ly.TabIndex = 106;
            this.txt_deemedcapitalexpenditure_ly.TabStop = false;
            // 
            // label482
            // 
            this.label482.AutoSize = true;
            this.label482.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label482.ForeColor = System.Drawing.Color.Green;
            this.label482.Location = new System.Drawing.Point(1, 165);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(13, 13);
            this.label482.TabIndex = 102;
            this.label482.Text = "€";
            // 
            // txt_actualleasepayments_ly
            // 
            this.txt_actualleasepayments_ly.Location = new System.Drawing.Point(14, 162);
            this.txt_actualleasepayments_ly.Name = "txt_actualleasepayments_ly";
            this.txt_actualleasepayments_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_actualleasepayments_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_actualleasepayments_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_actualleasepayments_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_actualleasepayments_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_actualleasepayments_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_actualleasepayments_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_actualleasepayments_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_actualleasepayments_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_actualleasepayments_ly.Properties.ReadOnly = true;
            this.txt_actualleasepayments_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_actualleasepayments_ly.TabIndex = 101;
            this.txt_actualleasepayments_ly.TabStop = false;
            // 
            // label483
            // 
            this.label483.AutoSize = true;
            this.label483.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label483.ForeColor = System.Drawing.Color.Green;
            this.label483.Location = new System.Drawing.Point(1, 139);
            this.label483.Name = "label483";
            this.label483.Size = new System.Drawing.Size(13, 13);
            this.label483.TabIndex = 99;
            this.label483.Text = "€";
            // 
            // txt_deductibleleasepayments_ly
            // 
            this.txt_deductibleleasepayments_ly.Location = new System.Drawing.Point(14, 136);
            this.txt_deductibleleasepayments_ly.Name = "txt_deductibleleasepayments_ly";
            this.txt_deductibleleasepayments_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductibleleasepayments_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductibleleasepayments_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_deductibleleasepayments_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductibleleasepayments_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductibleleasepayments_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductibleleasepayments_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_deductibleleasepayments_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductibleleasepayments_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductibleleasepayments_ly.Properties.ReadOnly = true;
            this.txt_deductibleleasepayments_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_deductibleleasepayments_ly.TabIndex = 98;
            this.txt_deductibleleasepayments_ly.TabStop = false;
            // 
            // label468
            // 
            this.label468.AutoSize = true;
            this.label468.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label468.ForeColor = System.Drawing.Color.Black;
            this.label468.Location = new System.Drawing.Point(22, 104);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(304, 13);
            this.label468.TabIndex = 112;
            this.label468.Text = "Where such election(s) has been made, provide the following:";
            // 
            // label469
            // 
            this.label469.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label469.ForeColor = System.Drawing.Color.Black;
            this.label469.Location = new System.Drawing.Point(22, 64);
            this.label469.Name = "label469";
            this.label469.Size = new System.Drawing.Size(430, 31);
            this.label469.TabIndex = 112;
            this.label469.Text = "Confirm if you have made an election(s), or a joint election, under section 299(3" +
    ")(b) in respect of a relevant lease, or leases.";
            // 
            // label472
            // 
            this.label472.AutoSize = true;
            this.label472.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label472.ForeColor = System.Drawing.Color.Black;
            this.label472.Location = new System.Drawing.Point(22, 152);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(406, 13);
            this.label472.TabIndex = 108;
            this.label472.Text = "Are any Lessors Associated Enterprises for the purposes of Chapter 4 of Part 35C?" +
    "";
            // 
            // label473
            // 
            this.label473.AutoSize = true;
            this.label473.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label473.ForeColor = System.Drawing.Color.Black;
            this.label473.Location = new System.Drawing.Point(22, 126);
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(199, 13);
            this.label473.TabIndex = 108;
            this.label473.Text = "Number of Leases subject to an election";
            // 
            // panelControl25
            // 
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl25.Controls.Add(this.label474);
            this.panelControl25.Location = new System.Drawing.Point(2, 3);
            this.panelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(763, 24);
            this.panelControl25.TabIndex = 196;
            this.panelControl25.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label474
            // 
            this.label474.BackColor = System.Drawing.Color.Transparent;
            this.label474.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label474.ForeColor = System.Drawing.Color.White;
            this.label474.Location = new System.Drawing.Point(4, 3);
            this.label474.Name = "label474";
            this.label474.Size = new System.Drawing.Size(606, 17);
            this.label474.TabIndex = 93;
            this.label474.Text = "Leases agreed by individual Lessees";
            // 
            // pnl_QualifyingCert
            // 
            this.pnl_QualifyingCert.Controls.Add(this.btnBackFromQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.label444);
            this.pnl_QualifyingCert.Controls.Add(this.label445);
            this.pnl_QualifyingCert.Controls.Add(this.panelControl24);
            this.pnl_QualifyingCert.Controls.Add(this.btnDelQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.btnEditQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.btnAddQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.label442);
            this.pnl_QualifyingCert.Controls.Add(this.txt_amountclaimed);
            this.pnl_QualifyingCert.Controls.Add(this.txt_certnumber);
            this.pnl_QualifyingCert.Controls.Add(this.grd_PTaxqualifyingCert);
            this.pnl_QualifyingCert.Location = new System.Drawing.Point(6, 8163);
            this.pnl_QualifyingCert.Margin = new System.Windows.Forms.Padding(2);
            this.pnl_QualifyingCert.Name = "pnl_QualifyingCert";
            this.pnl_QualifyingCert.Size = new System.Drawing.Size(769, 382);
            this.pnl_QualifyingCert.TabIndex = 227;
            // 
            // btnBackFromQualifyingCert
            // 
            this.btnBackFromQualifyingCert.Location = new System.Drawing.Point(674, 34);
            this.btnBackFromQualifyingCert.Name = "btnBackFromQualifyingCert";
            this.btnBackFromQualifyingCert.Size = new System.Drawing.Size(81, 23);
            this.btnBackFromQualifyingCert.TabIndex = 256;
            this.btnBackFromQualifyingCert.Text = "Back";
            this.btnBackFromQualifyingCert.Click += new System.EventHandler(this.btnBackFromQualifyingCert_Click);
            // 
            // label444
            // 
            this.label444.AutoSize = true;
            this.label444.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label444.ForeColor = System.Drawing.Color.Black;
            this.label444.Location = new System.Drawing.Point(23, 258);
            this.label444.Name = "label444";
            this.label444.Size = new System.Drawing.Size(468, 13);
            this.label444.TabIndex = 254;
            this.label444.Text = "The qualifying certificate number issued by the Department of Agriculture, Food a" +
    "nd the Marine ";
            // 
            // label445
            // 
            this.label445.AutoSize = true;
            this.label445.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label445.ForeColor = System.Drawing.Color.Black;
            this.label445.Location = new System.Drawing.Point(23, 298);
            this.label445.Name = "label445";
            this.label445.Size = new System.Drawing.Size(178, 13);
            this.label445.TabIndex = 255;
            this.label445.Text = "Amount claimed from this certificate";
            // 
            // panelControl24
            // 
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl24.Controls.Add(this.label443);
            this.panelControl24.Location = new System.Drawing.Point(1, 2);
            this.panelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(768, 24);
            this.panelControl24.TabIndex = 253;
            this.panelControl24.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label443
            // 
            this.label443.BackColor = System.Drawing.Color.Transparent;
            this.label443.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label443.ForeColor = System.Drawing.Color.White;
            this.label443.Location = new System.Drawing.Point(3, 2);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(408, 22);
            this.label443.TabIndex = 93;
            this.label443.Text = "Details of additional Certificates";
            // 
            // btnDelQualifyingCert
            // 
            this.btnDelQualifyingCert.Location = new System.Drawing.Point(694, 331);
            this.btnDelQualifyingCert.Name = "btnDelQualifyingCert";
            this.btnDelQualifyingCert.Size = new System.Drawing.Size(64, 24);
            this.btnDelQualifyingCert.TabIndex = 252;
            this.btnDelQualifyingCert.Text = "Delete";
            this.btnDelQualifyingCert.Click += new System.EventHandler(this.btnDelQualifyingCert_Click);
            // 
            // btnEditQualifyingCert
            // 
            this.btnEditQualifyingCert.Location = new System.Drawing.Point(625, 331);
            this.btnEditQualifyingCert.Name = "btnEditQualifyingCert";
            this.btnEditQualifyingCert.Size = new System.Drawing.Size(64, 24);
            this.btnEditQualifyingCert.TabIndex = 251;
            this.btnEditQualifyingCert.Text = "Edit";
            this.btnEditQualifyingCert.Click += new System.EventHandler(this.btnEditQualifyingCert_Click);
            // 
            // btnAddQualifyingCert
            // 
            this.btnAddQualifyingCert.Location = new System.Drawing.Point(556, 331);
            this.btnAddQualifyingCert.Name = "btnAddQualifyingCert";
            this.btnAddQualifyingCert.Size = new System.Drawing.Size(64, 24);
            this.btnAddQualifyingCert.TabIndex = 250;
            this.btnAddQualifyingCert.Text = "Add";
            this.btnAddQualifyingCert.Click += new System.EventHandler(this.btnAddQualifyingCert_Click);
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label442.ForeColor = System.Drawing.Color.Green;
            this.label442.Location = new System.Drawing.Point(615, 297);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(13, 13);
            this.label442.TabIndex = 249;
            this.label442.Text = "€";
            // 
            // txt_amountclaimed
            // 
            this.txt_amountclaimed.Location = new System.Drawing.Point(631, 294);
            this.txt_amountclaimed.Name = "txt_amountclaimed";
            this.txt_amountclaimed.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountclaimed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountclaimed.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountclaimed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountclaimed.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountclaimed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountclaimed.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountclaimed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountclaimed.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountclaimed.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountclaimed.Size = new System.Drawing.Size(124, 20);
            this.txt_amountclaimed.TabIndex = 247;
            this.txt_amountclaimed.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountclaimed.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_certnumber
            // 
            this.txt_certnumber.Location = new System.Drawing.Point(631, 254);
            this.txt_certnumber.Name = "txt_certnumber";
            this.txt_certnumber.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumber.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumber.Properties.MaxLength = 25;
            this.txt_certnumber.Size = new System.Drawing.Size(124, 20);
            this.txt_certnumber.TabIndex = 245;
            // 
            // grd_PTaxqualifyingCert
            // 
            this.grd_PTaxqualifyingCert.Location = new System.Drawing.Point(11, 63);
            this.grd_PTaxqualifyingCert.MainView = this.grdViewPTaxqualifyingCert;
            this.grd_PTaxqualifyingCert.Name = "grd_PTaxqualifyingCert";
            this.grd_PTaxqualifyingCert.Size = new System.Drawing.Size(746, 172);
            this.grd_PTaxqualifyingCert.TabIndex = 244;
            this.grd_PTaxqualifyingCert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPTaxqualifyingCert});
            // 
            // grdViewPTaxqualifyingCert
            // 
            this.grdViewPTaxqualifyingCert.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewPTaxqualifyingCert.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewPTaxqualifyingCert.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewPTaxqualifyingCert.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewPTaxqualifyingCert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.colOrderNo});
            this.grdViewPTaxqualifyingCert.GridControl = this.grd_PTaxqualifyingCert;
            this.grdViewPTaxqualifyingCert.Name = "grdViewPTaxqualifyingCert";
            this.grdViewPTaxqualifyingCert.OptionsBehavior.Editable = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowFilter = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowGroup = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowSort = false;
            this.grdViewPTaxqualifyingCert.OptionsMenu.EnableColumnMenu = false;
            this.grdViewPTaxqualifyingCert.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewPTaxqualifyingCert.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewPTaxqualifyingCert.OptionsView.ShowGroupPanel = false;
            this.grdViewPTaxqualifyingCert.OptionsView.ShowIndicator = false;
            this.grdViewPTaxqualifyingCert.PaintStyleName = "Skin";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Certificate Number";
            this.gridColumn2.FieldName = "certnumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Amount Claimed";
            this.gridColumn4.FieldName = "amountclaimed";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "OrderNo";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            // 
            // pnl_Profitassessable
            // 
            this.pnl_Profitassessable.Controls.Add(this.panel32);
            this.pnl_Profitassessable.Controls.Add(this.panel33);
            this.pnl_Profitassessable.Controls.Add(this.panelControl23);
            this.pnl_Profitassessable.Controls.Add(this.label419);
            this.pnl_Profitassessable.Controls.Add(this.label421);
            this.pnl_Profitassessable.Location = new System.Drawing.Point(6, 5675);
            this.pnl_Profitassessable.Name = "pnl_Profitassessable";
            this.pnl_Profitassessable.Size = new System.Drawing.Size(764, 122);
            this.pnl_Profitassessable.TabIndex = 226;
            this.pnl_Profitassessable.Visible = false;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.label412);
            this.panel32.Controls.Add(this.label413);
            this.panel32.Controls.Add(this.label414);
            this.panel32.Controls.Add(this.txt_amtadjustnetloss_cy);
            this.panel32.Controls.Add(this.txt_amtadjustnetprofit_cy);
            this.panel32.Location = new System.Drawing.Point(627, 37);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(131, 82);
            this.panel32.TabIndex = 207;
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label412.ForeColor = System.Drawing.Color.Black;
            this.label412.Location = new System.Drawing.Point(9, 12);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(79, 13);
            this.label412.TabIndex = 203;
            this.label412.Text = "Current Year";
            // 
            // label413
            // 
            this.label413.AutoSize = true;
            this.label413.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label413.ForeColor = System.Drawing.Color.Green;
            this.label413.Location = new System.Drawing.Point(1, 57);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(13, 13);
            this.label413.TabIndex = 110;
            this.label413.Text = "€";
            // 
            // label414
            // 
            this.label414.AutoSize = true;
            this.label414.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label414.ForeColor = System.Drawing.Color.Green;
            this.label414.Location = new System.Drawing.Point(1, 35);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(13, 13);
            this.label414.TabIndex = 110;
            this.label414.Text = "€";
            // 
            // txt_amtadjustnetloss_cy
            // 
            this.txt_amtadjustnetloss_cy.Location = new System.Drawing.Point(14, 53);
            this.txt_amtadjustnetloss_cy.Name = "txt_amtadjustnetloss_cy";
            this.txt_amtadjustnetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtadjustnetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtadjustnetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtadjustnetloss_cy.TabIndex = 2;
            this.txt_amtadjustnetloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amtadjustnetloss_cy.TextChanged += new System.EventHandler(this.txt_shareofstockrelief667B_TextChanged);
            this.txt_amtadjustnetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // 
            // txt_amtadjustnetprofit_cy
            // 
            this.txt_amtadjustnetprofit_cy.Location = new System.Drawing.Point(14, 31);
            this.txt_amtadjustnetprofit_cy.Name = "txt_amtadjustnetprofit_cy";
            this.txt_amtadjustnetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtadjustnetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtadjustnetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtadjustnetprofit_cy.TabIndex = 1;
            this.txt_amtadjustnetprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amtadjustnetprofit_cy.TextChanged += new System.EventHandler(this.txt_shareofstockrelief667B_TextChanged);
            this.txt_amtadjustnetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label415);
            this.panel33.Controls.Add(this.label416);
            this.panel33.Controls.Add(this.label417);
            this.panel33.Controls.Add(this.txt_amtadjustnetloss_ly);
            this.panel33.Controls.Add(this.txt_amtadjustnetprofit_ly);
            this.panel33.Location = new System.Drawing.Point(483, 37);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(137, 81);
            this.panel33.TabIndex = 204;
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label415.ForeColor = System.Drawing.Color.Black;
            this.label415.Location = new System.Drawing.Point(22, 12);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(60, 13);
            this.label415.TabIndex = 202;
            this.label415.Text = "Last Year";
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label416.ForeColor = System.Drawing.Color.Green;
            this.label416.Location = new System.Drawing.Point(4, 56);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(13, 13);
            this.label416.TabIndex = 110;
            this.label416.Text = "€";
            // 
            // label417
            // 
            this.label417.AutoSize = true;
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.ForeColor = System.Drawing.Color.Green;
            this.label417.Location = new System.Drawing.Point(5, 34);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(13, 13);
            this.label417.TabIndex = 110;
            this.label417.Text = "€";
            // 
            // txt_amtadjustnetloss_ly
            // 
            this.txt_amtadjustnetloss_ly.Location = new System.Drawing.Point(20, 53);
            this.txt_amtadjustnetloss_ly.Name = "txt_amtadjustnetloss_ly";
            this.txt_amtadjustnetloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtadjustnetloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtadjustnetloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtadjustnetloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetloss_ly.Properties.ReadOnly = true;
            this.txt_amtadjustnetloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtadjustnetloss_ly.TabIndex = 109;
            this.txt_amtadjustnetloss_ly.TabStop = false;
            // 
            // txt_amtadjustnetprofit_ly
            // 
            this.txt_amtadjustnetprofit_ly.Location = new System.Drawing.Point(20, 31);
            this.txt_amtadjustnetprofit_ly.Name = "txt_amtadjustnetprofit_ly";
            this.txt_amtadjustnetprofit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetprofit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtadjustnetprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtadjustnetprofit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtadjustnetprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetprofit_ly.Properties.ReadOnly = true;
            this.txt_amtadjustnetprofit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtadjustnetprofit_ly.TabIndex = 109;
            this.txt_amtadjustnetprofit_ly.TabStop = false;
            // 
            // panelControl23
            // 
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.label418);
            this.panelControl23.Location = new System.Drawing.Point(2, 2);
            this.panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(763, 24);
            this.panelControl23.TabIndex = 197;
            this.panelControl23.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label418
            // 
            this.label418.BackColor = System.Drawing.Color.Transparent;
            this.label418.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label418.ForeColor = System.Drawing.Color.White;
            this.label418.Location = new System.Drawing.Point(3, 2);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(128, 16);
            this.label418.TabIndex = 93;
            this.label418.Text = "Profit assessable";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.ForeColor = System.Drawing.Color.Black;
            this.label419.Location = new System.Drawing.Point(21, 95);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(262, 13);
            this.label419.TabIndex = 108;
            this.label419.Text = "* Amount of Adjusted Net Loss for Accounting Period";
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.ForeColor = System.Drawing.Color.Black;
            this.label421.Location = new System.Drawing.Point(21, 73);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(258, 13);
            this.label421.TabIndex = 108;
            this.label421.Text = "Amount of Adjusted Net Profit for Accounting Period";
            // 
            // pnl_Farmer
            // 
            this.pnl_Farmer.Controls.Add(this.label435);
            this.pnl_Farmer.Controls.Add(this.panel35);
            this.pnl_Farmer.Controls.Add(this.panel22);
            this.pnl_Farmer.Controls.Add(this.txt_registeredFarmPartnerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label369);
            this.pnl_Farmer.Controls.Add(this.label370);
            this.pnl_Farmer.Controls.Add(this.label368);
            this.pnl_Farmer.Controls.Add(this.txt_qualifyFarmerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label315);
            this.pnl_Farmer.Controls.Add(this.label316);
            this.pnl_Farmer.Controls.Add(this.panelControl20);
            this.pnl_Farmer.Controls.Add(this.label307);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667B);
            this.pnl_Farmer.Controls.Add(this.label6);
            this.pnl_Farmer.Controls.Add(this.chk_regfarmpartner);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667C);
            this.pnl_Farmer.Controls.Add(this.label234);
            this.pnl_Farmer.Controls.Add(this.label11);
            this.pnl_Farmer.Controls.Add(this.label19);
            this.pnl_Farmer.Location = new System.Drawing.Point(6, 7334);
            this.pnl_Farmer.Name = "pnl_Farmer";
            this.pnl_Farmer.Size = new System.Drawing.Size(766, 466);
            this.pnl_Farmer.TabIndex = 225;
            this.pnl_Farmer.Visible = false;
            // 
            // label435
            // 
            this.label435.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label435.ForeColor = System.Drawing.Color.Black;
            this.label435.Location = new System.Drawing.Point(6, 123);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(727, 37);
            this.label435.TabIndex = 241;
            this.label435.Text = resources.GetString("label435.Text");
            this.label435.Visible = false;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label434);
            this.panel35.Controls.Add(this.label433);
            this.panel35.Controls.Add(this.txt_registeredFarmPartnerReliefPriorTwoYears);
            this.panel35.Controls.Add(this.txt_registeredFarmPartnerReliefPriorOneYear);
            this.panel35.Controls.Add(this.label226);
            this.panel35.Controls.Add(this.label227);
            this.panel35.Location = new System.Drawing.Point(3, 235);
            this.panel35.Margin = new System.Windows.Forms.Padding(2);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(759, 51);
            this.panel35.TabIndex = 240;
            this.panel35.Visible = false;
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label434.ForeColor = System.Drawing.Color.Black;
            this.label434.Location = new System.Drawing.Point(3, 2);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(382, 13);
            this.label434.TabIndex = 235;
            this.label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2020";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label433.ForeColor = System.Drawing.Color.Green;
            this.label433.Location = new System.Drawing.Point(639, 4);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(13, 13);
            this.label433.TabIndex = 236;
            this.label433.Text = "€";
            // 
            // txt_registeredFarmPartnerReliefPriorTwoYears
            // 
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Location = new System.Drawing.Point(654, 28);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Name = "txt_registeredFarmPartnerReliefPriorTwoYears";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Size = new System.Drawing.Size(100, 20);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.TabIndex = 234;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_registeredFarmPartnerReliefPriorOneYear
            // 
            this.txt_registeredFarmPartnerReliefPriorOneYear.Location = new System.Drawing.Point(653, 1);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Name = "txt_registeredFarmPartnerReliefPriorOneYear";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Size = new System.Drawing.Size(100, 20);
            this.txt_registeredFarmPartnerReliefPriorOneYear.TabIndex = 233;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorOneYear.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorOneYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.ForeColor = System.Drawing.Color.Green;
            this.label226.Location = new System.Drawing.Point(640, 31);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(13, 13);
            this.label226.TabIndex = 238;
        }
    }
}
