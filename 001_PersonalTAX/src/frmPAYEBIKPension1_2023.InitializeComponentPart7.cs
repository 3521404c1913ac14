/*
 * Sets layout, numeric masks and shared event handlers for this form's amount boxes, labels,
 * buttons and SARP panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;
namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2023
    {
        private void InitializeComponentPart7()
        {

            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtitincomeearnedfutureyear.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtitincomeearnedfutureyear.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_amtitincomeearnedfutureyear.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtitincomeearnedfutureyear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtitincomeearnedfutureyear.Size = new System.Drawing.Size(167, 22);
            this.txt_amtitincomeearnedfutureyear.TabIndex = 11;
            this.txt_amtitincomeearnedfutureyear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_amtitincomeearnedfutureyear.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_amtitincomeearnedfutureyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Green;
            this.label65.Location = new System.Drawing.Point(555, 288);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(17, 17);
            this.label65.TabIndex = 285;
            this.label65.Text = "€";
            // 
            // txt_dtwss
            // 
            this.txt_dtwss.Location = new System.Drawing.Point(597, 1616);
            this.txt_dtwss.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dtwss.Name = "txt_dtwss";
            this.txt_dtwss.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dtwss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dtwss.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dtwss.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dtwss.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dtwss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dtwss.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_dtwss.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dtwss.Properties.Mask.PlaceHolder = ' ';
            this.txt_dtwss.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dtwss.Size = new System.Drawing.Size(167, 22);
            this.txt_dtwss.TabIndex = 22;
            this.txt_dtwss.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_dtwss.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_dtwss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Green;
            this.label72.Location = new System.Drawing.Point(571, 1622);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(17, 17);
            this.label72.TabIndex = 297;
            this.label72.Text = "€";
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(37, 1612);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(507, 22);
            this.label75.TabIndex = 296;
            this.label75.Text = "Direct Temporary Wage Subsidy received for this employment";
            // 
            // txt_twss_cy
            // 
            this.txt_twss_cy.Location = new System.Drawing.Point(597, 1580);
            this.txt_twss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_twss_cy.Name = "txt_twss_cy";
            this.txt_twss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_twss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_twss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_twss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_twss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_twss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_twss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_twss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_twss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_twss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_twss_cy.Size = new System.Drawing.Size(167, 22);
            this.txt_twss_cy.TabIndex = 21;
            this.txt_twss_cy.Visible = false;
            this.txt_twss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_twss_cy_Spin);
            this.txt_twss_cy.TextChanged += new System.EventHandler(this.txt_twss_cy_TextChanged);
            this.txt_twss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(572, 1586);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(17, 17);
            this.label51.TabIndex = 269;
            this.label51.Text = "€";
            this.label51.Visible = false;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(37, 1578);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(509, 29);
            this.label52.TabIndex = 268;
            this.label52.Text = "Temporary Wage Subsidy Scheme Payments received for this employment";
            this.label52.Visible = false;
            // 
            // txt_employername1
            // 
            this.txt_employername1.Location = new System.Drawing.Point(912, 426);
            this.txt_employername1.Margin = new System.Windows.Forms.Padding(4);
            this.txt_employername1.Name = "txt_employername1";
            this.txt_employername1.Properties.MaxLength = 70;
            this.txt_employername1.Size = new System.Drawing.Size(40, 22);
            this.txt_employername1.TabIndex = 226;
            this.txt_employername1.Visible = false;
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(40, 492);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(119, 22);
            this.label50.TabIndex = 267;
            this.label50.Text = "Employer Name";
            // 
            // btnCancel1
            // 
            this.btnCancel1.Appearance.Options.UseImage = true;
            this.btnCancel1.Appearance.Options.UseTextOptions = true;
            this.btnCancel1.Location = new System.Drawing.Point(879, 382);
            this.btnCancel1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(107, 30);
            this.btnCancel1.TabIndex = 37;
            this.btnCancel1.Text = "Cancel";
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Options.UseImage = true;
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Location = new System.Drawing.Point(892, 2342);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 30);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(780, 2342);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 30);
            this.btnAdd.TabIndex = 32;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btn_Week53EmploymentAdd_Click);
            // 
            // txt_nonrefundableforeigntax
            // 
            this.txt_nonrefundableforeigntax.Location = new System.Drawing.Point(601, 2230);
            this.txt_nonrefundableforeigntax.Margin = new System.Windows.Forms.Padding(4);
            this.txt_nonrefundableforeigntax.Name = "txt_nonrefundableforeigntax";
            this.txt_nonrefundableforeigntax.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nonrefundableforeigntax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nonrefundableforeigntax.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonrefundableforeigntax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonrefundableforeigntax.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonrefundableforeigntax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonrefundableforeigntax.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nonrefundableforeigntax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nonrefundableforeigntax.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonrefundableforeigntax.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonrefundableforeigntax.Size = new System.Drawing.Size(167, 22);
            this.txt_nonrefundableforeigntax.TabIndex = 31;
            this.txt_nonrefundableforeigntax.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_nonrefundableforeigntax.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_nonrefundableforeigntax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_nonrefundableforeigntax.Leave += new System.EventHandler(this.txt_nonrefundableforeigntax_Leave);
            // 
            // txt_foreigntaxintreatystate
            // 
            this.txt_foreigntaxintreatystate.Location = new System.Drawing.Point(601, 2173);
            this.txt_foreigntaxintreatystate.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreigntaxintreatystate.Name = "txt_foreigntaxintreatystate";
            this.txt_foreigntaxintreatystate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreigntaxintreatystate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreigntaxintreatystate.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreigntaxintreatystate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreigntaxintreatystate.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreigntaxintreatystate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreigntaxintreatystate.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreigntaxintreatystate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreigntaxintreatystate.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreigntaxintreatystate.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreigntaxintreatystate.Size = new System.Drawing.Size(167, 22);
            this.txt_foreigntaxintreatystate.TabIndex = 30;
            this.txt_foreigntaxintreatystate.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_foreigntaxintreatystate.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_foreigntaxintreatystate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_foreigntaxintreatystate.Leave += new System.EventHandler(this.txt_foreigntaxintreatystate_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(575, 2175);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 17);
            this.label28.TabIndex = 259;
            this.label28.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Green;
            this.label30.Location = new System.Drawing.Point(575, 2232);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 17);
            this.label30.TabIndex = 262;
            this.label30.Text = "€";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(40, 2172);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(507, 47);
            this.label29.TabIndex = 258;
            this.label29.Text = "Amount of income included above, if any, that has been subjected to foreign tax i" +
    "n a treaty state";
            // 
            // txt_rdunused
            // 
            this.txt_rdunused.Location = new System.Drawing.Point(601, 2133);
            this.txt_rdunused.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdunused.Name = "txt_rdunused";
            this.txt_rdunused.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdunused.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdunused.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunused.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunused.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunused.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunused.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdunused.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdunused.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdunused.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdunused.Size = new System.Drawing.Size(167, 22);
            this.txt_rdunused.TabIndex = 29;
            this.txt_rdunused.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_rdunused.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_rdunused.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(40, 2227);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(507, 22);
            this.label31.TabIndex = 261;
            this.label31.Text = "Amount of non-refundable foreign tax paid on this income";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Green;
            this.label26.Location = new System.Drawing.Point(575, 2135);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 17);
            this.label26.TabIndex = 256;
            this.label26.Text = "€";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(40, 2134);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(531, 31);
            this.label27.TabIndex = 255;
            this.label27.Text = "Amount of unused credit carried forward under S.472D(4) from previous year";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(40, 2067);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(960, 43);
            this.label25.TabIndex = 254;
            this.label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.76" +
    "6(2A)(a) which is relevant to the employers accounting period for the year ending" +
    " 2015";
            // 
            // txt_rdcredit
            // 
            this.txt_rdcredit.Location = new System.Drawing.Point(600, 2016);
            this.txt_rdcredit.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdcredit.Name = "txt_rdcredit";
            this.txt_rdcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdcredit.Size = new System.Drawing.Size(167, 22);
            this.txt_rdcredit.TabIndex = 28;
            this.txt_rdcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_rdcredit.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_rdcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Green;
            this.label23.Location = new System.Drawing.Point(573, 2020);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 17);
            this.label23.TabIndex = 246;
            this.label23.Text = "€";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(40, 2018);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(507, 33);
            this.label24.TabIndex = 245;
            this.label24.Text = "Amount of research and development credit claimed under S. 472D for 2016";
            // 
            // pnl_SARP
            // 
            this.pnl_SARP.Controls.Add(this.label22);
            this.pnl_SARP.Controls.Add(this.txt_s825noofdays);
            this.pnl_SARP.Controls.Add(this.label21);
            this.pnl_SARP.Controls.Add(this.opt_s825cindicatoryes);
            this.pnl_SARP.Controls.Add(this.label20);
            this.pnl_SARP.Controls.Add(this.txt_s825cafterded);
            this.pnl_SARP.Controls.Add(this.label18);
            this.pnl_SARP.Controls.Add(this.label19);
            this.pnl_SARP.Controls.Add(this.txt_s825crelief);
            this.pnl_SARP.Controls.Add(this.label16);
            this.pnl_SARP.Controls.Add(this.label17);
            this.pnl_SARP.Controls.Add(this.txt_s825cincome);
            this.pnl_SARP.Controls.Add(this.label14);
            this.pnl_SARP.Controls.Add(this.label15);
            this.pnl_SARP.Controls.Add(this.label7);
            this.pnl_SARP.Controls.Add(this.label54);
            this.pnl_SARP.Location = new System.Drawing.Point(12, 1649);
            this.pnl_SARP.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_SARP.Name = "pnl_SARP";
            this.pnl_SARP.Size = new System.Drawing.Size(1004, 352);
            this.pnl_SARP.TabIndex = 244;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(28, 303);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(960, 43);
            this.label22.TabIndex = 253;
            this.label22.Text = "Note: If you have not been granted SARP relief through payroll by your employer, " +
    "and if you have not already done so, you must submit a Form SARP 1A in support o" +
    "f your claim.";
            // 
            // txt_s825noofdays
            // 
            this.txt_s825noofdays.Location = new System.Drawing.Point(588, 264);
            this.txt_s825noofdays.Margin = new System.Windows.Forms.Padding(4);
            this.txt_s825noofdays.Name = "txt_s825noofdays";
            this.txt_s825noofdays.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825noofdays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825noofdays.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825noofdays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825noofdays.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825noofdays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825noofdays.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825noofdays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825noofdays.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825noofdays.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825noofdays.Size = new System.Drawing.Size(167, 22);
            this.txt_s825noofdays.TabIndex = 27;
            this.txt_s825noofdays.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825noofdays.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825noofdays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_s825noofdays.Leave += new System.EventHandler(this.txt_s825noofdays_Leave);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(28, 260);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(472, 43);
            this.label21.TabIndex = 251;
            this.label21.Text = "If the employment was not for a full year, state the number of days for which you" +
    " were entitled to the relief";
            // 
            // opt_s825cindicatoryes
            // 
            this.opt_s825cindicatoryes.EditValue = true;
            this.opt_s825cindicatoryes.Location = new System.Drawing.Point(589, 208);
            this.opt_s825cindicatoryes.Margin = new System.Windows.Forms.Padding(4);
            this.opt_s825cindicatoryes.Name = "opt_s825cindicatoryes";
            this.opt_s825cindicatoryes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_s825cindicatoryes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_s825cindicatoryes.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforspouse_Properties_MouseWheel);
            this.opt_s825cindicatoryes.Size = new System.Drawing.Size(151, 39);
            this.opt_s825cindicatoryes.TabIndex = 26;
            this.opt_s825cindicatoryes.SelectedIndexChanged += new System.EventHandler(this.opt_indicatorweek53_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(29, 208);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(381, 39);
            this.label20.TabIndex = 249;
            this.label20.Text = "Has SARP relief been granted through payroll by your employer?";
            // 
            // txt_s825cafterded
            // 
            this.txt_s825cafterded.Location = new System.Drawing.Point(589, 167);
            this.txt_s825cafterded.Margin = new System.Windows.Forms.Padding(4);
            this.txt_s825cafterded.Name = "txt_s825cafterded";
            this.txt_s825cafterded.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825cafterded.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825cafterded.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cafterded.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cafterded.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cafterded.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cafterded.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825cafterded.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825cafterded.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825cafterded.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825cafterded.Size = new System.Drawing.Size(167, 22);
            this.txt_s825cafterded.TabIndex = 25;
            this.txt_s825cafterded.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825cafterded.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825cafterded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Green;
            this.label18.Location = new System.Drawing.Point(563, 173);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 17);
            this.label18.TabIndex = 247;
            this.label18.Text = "€";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(29, 165);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(472, 43);
            this.label19.TabIndex = 246;
            this.label19.Text = "Amount of income from employment after deduction of SARP relief claimed";
            // 
            // txt_s825crelief
            // 
            this.txt_s825crelief.Location = new System.Drawing.Point(588, 122);
            this.txt_s825crelief.Margin = new System.Windows.Forms.Padding(4);
            this.txt_s825crelief.Name = "txt_s825crelief";
            this.txt_s825crelief.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825crelief.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825crelief.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825crelief.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825crelief.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825crelief.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825crelief.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825crelief.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825crelief.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825crelief.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825crelief.Size = new System.Drawing.Size(167, 22);
            this.txt_s825crelief.TabIndex = 24;
            this.txt_s825crelief.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825crelief.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825crelief.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(561, 127);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 17);
            this.label16.TabIndex = 244;
            this.label16.Text = "€";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(28, 119);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(472, 58);
            this.label17.TabIndex = 243;
            this.label17.Text = "Amount of SARP relief claimed through payroll or now claimed on this Form 11";
            // 
            // txt_s825cincome
            // 
            this.txt_s825cincome.Location = new System.Drawing.Point(588, 68);
            this.txt_s825cincome.Margin = new System.Windows.Forms.Padding(4);
            this.txt_s825cincome.Name = "txt_s825cincome";
            this.txt_s825cincome.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s825cincome.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s825cincome.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cincome.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cincome.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s825cincome.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s825cincome.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s825cincome.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s825cincome.Properties.Mask.PlaceHolder = ' ';
            this.txt_s825cincome.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s825cincome.Size = new System.Drawing.Size(167, 22);
            this.txt_s825cincome.TabIndex = 23;
            this.txt_s825cincome.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_s825cincome.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_s825cincome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(561, 73);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 17);
            this.label14.TabIndex = 241;
            this.label14.Text = "€";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(28, 61);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(472, 58);
            this.label15.TabIndex = 240;
            this.label15.Text = "Gross income from the employment before deduction of SARP relief (less amounts co" +
    "ntributed to pension and amounts not assessed to tax in the State)";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(29, 34);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(573, 29);
            this.label7.TabIndex = 113;
            this.label7.Text = "If you are claiming SARP relief, please state:";
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(28, 9);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(573, 29);
            this.label54.TabIndex = 112;
            this.label54.Text = "Special assignee relief programme (SARP) ";
            // 
            // chk_bankbonusreceived
            // 
            this.chk_bankbonusreceived.Location = new System.Drawing.Point(600, 1423);
            this.chk_bankbonusreceived.Margin = new System.Windows.Forms.Padding(4);
            this.chk_bankbonusreceived.Name = "chk_bankbonusreceived";
            this.chk_bankbonusreceived.Properties.Caption = "";
            this.chk_bankbonusreceived.Size = new System.Drawing.Size(27, 19);
            this.chk_bankbonusreceived.TabIndex = 18;
            this.chk_bankbonusreceived.CheckedChanged += new System.EventHandler(this.chk_totalpayededisrefund_CheckedChanged);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(41, 1421);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(484, 60);
            this.label13.TabIndex = 242;
            this.label13.Text = "If you received a performance-related bonus payment from a specified institution" +
    " in excess of €20,000 and have suffered USC at the rate of 45% on this payment t" +
    "ick the box.";
            // 
            // chk_uscdedisrefund
            // 
            this.chk_uscdedisrefund.Location = new System.Drawing.Point(600, 1384);
            this.chk_uscdedisrefund.Margin = new System.Windows.Forms.Padding(4);
            this.chk_uscdedisrefund.Name = "chk_uscdedisrefund";
            this.chk_uscdedisrefund.Properties.Caption = "";
            this.chk_uscdedisrefund.Size = new System.Drawing.Size(27, 19);
            this.chk_uscdedisrefund.TabIndex = 17;
            this.chk_uscdedisrefund.CheckedChanged += new System.EventHandler(this.chk_totalpayededisrefund_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(40, 1384);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(395, 24);
            this.label12.TabIndex = 240;
            this.label12.Text = "Tick this box if the USC figure above was a refund";
            // 
            // txt_uscdeducted
            // 
            this.txt_uscdeducted.Location = new System.Drawing.Point(600, 1338);
            this.txt_uscdeducted.Margin = new System.Windows.Forms.Padding(4);
            this.txt_uscdeducted.Name = "txt_uscdeducted";
            this.txt_uscdeducted.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeducted.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeducted.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeducted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeducted.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeducted.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeducted.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_uscdeducted.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeducted.Properties.Mask.PlaceHolder = ' ';
            this.txt_uscdeducted.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeducted.Size = new System.Drawing.Size(167, 22);
            this.txt_uscdeducted.TabIndex = 16;
            this.txt_uscdeducted.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_uscdeducted.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_uscdeducted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(575, 1344);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 17);
            this.label11.TabIndex = 238;
            this.label11.Text = "€";
            // 
            // txt_empincomeforusc
            // 
            this.txt_empincomeforusc.Location = new System.Drawing.Point(600, 1287);
            this.txt_empincomeforusc.Margin = new System.Windows.Forms.Padding(4);
            this.txt_empincomeforusc.Name = "txt_empincomeforusc";
            this.txt_empincomeforusc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincomeforusc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincomeforusc.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforusc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforusc.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincomeforusc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincomeforusc.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empincomeforusc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincomeforusc.Properties.Mask.PlaceHolder = ' ';
            this.txt_empincomeforusc.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincomeforusc.Size = new System.Drawing.Size(167, 22);
            this.txt_empincomeforusc.TabIndex = 15;
            this.txt_empincomeforusc.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_empincomeforusc.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_empincomeforusc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_empincomeforusc.Leave += new System.EventHandler(this.txt_empincomeforusc_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(575, 1293);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 17);
            this.label10.TabIndex = 236;
            this.label10.Text = "€";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(41, 1287);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(507, 41);
            this.label9.TabIndex = 235;
            this.label9.Text = "Gross income for Universal Social Charge (USC) from this employment available fr" +
    "om your P60/P45";
            // 
            // chk_totalpayededisrefund
            // 
            this.chk_totalpayededisrefund.Location = new System.Drawing.Point(600, 718);
            this.chk_totalpayededisrefund.Margin = new System.Windows.Forms.Padding(4);
            this.chk_totalpayededisrefund.Name = "chk_totalpayededisrefund";
            this.chk_totalpayededisrefund.Properties.Caption = "";
            this.chk_totalpayededisrefund.Size = new System.Drawing.Size(27, 19);
            this.chk_totalpayededisrefund.TabIndex = 6;
            this.chk_totalpayededisrefund.CheckedChanged += new System.EventHandler(this.chk_totalpayededisrefund_CheckedChanged);
            // 
            // txt_totalpayededucted
            // 
            this.txt_totalpayededucted.Location = new System.Drawing.Point(600, 670);
            this.txt_totalpayededucted.Margin = new System.Windows.Forms.Padding(4);
            this.txt_totalpayededucted.Name = "txt_totalpayededucted";
            this.txt_totalpayededucted.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalpayededucted.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalpayededucted.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_totalpayededucted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalpayededucted.Properties.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.txt_totalpayededucted.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalpayededucted.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_totalpayededucted.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalpayededucted.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalpayededucted.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalpayededucted.Size = new System.Drawing.Size(167, 22);
            this.txt_totalpayededucted.TabIndex = 5;
            this.txt_totalpayededucted.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_totalpayededucted.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_totalpayededucted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Green;
            this.label8.Location = new System.Drawing.Point(575, 675);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 17);
            this.label8.TabIndex = 232;
            this.label8.Text = "€";
            // 
            // cmb_typeincome
            // 
            this.cmb_typeincome.EditValue = "";
            this.cmb_typeincome.Location = new System.Drawing.Point(600, 625);
            this.cmb_typeincome.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_typeincome.Name = "cmb_typeincome";
            this.cmb_typeincome.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_typeincome.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmb_typeincome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_typeincome.Properties.DropDownRows = 8;
            this.cmb_typeincome.Properties.Items.AddRange(new object[] {
            "",
            "A. Employment",
            "B. Directorship",
            "C. Foreign Employment exercised in Ireland",
            "D. Employment (SARP relief claimed)",
            "E. Public Sector employment - PRSI class B, C, or D",
            "F. Public Sector Employment - Oireachtas, Judiciary, etc.",
            "G. Income in lieu of Social Welfare Payments",
            "H. Pension - Early Farm Retirement",
            "I. Pension - Employment pension",
            "J. Pension - RAC or PRSA",
            "K. Withdrawal of funds from AVC",
            "L. Distribution from ARF",
            "M. Distribution from AMRF",
            "N. Distribution from PRSA"});
            this.cmb_typeincome.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_typeincome.Size = new System.Drawing.Size(352, 22);
            this.cmb_typeincome.TabIndex = 4;
            this.cmb_typeincome.SelectedIndexChanged += new System.EventHandler(this.cmb_typeincome_SelectedIndexChanged);
            this.cmb_typeincome.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_typeincome_Spin);
            this.cmb_typeincome.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(40, 630);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 17);
            this.label6.TabIndex = 230;
            this.label6.Text = "Source of income";
            // 
            // txt_amtit
            // 
            this.txt_amtit.Location = new System.Drawing.Point(600, 575);
            this.txt_amtit.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtit.Name = "txt_amtit";
            this.txt_amtit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtit.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtit.Size = new System.Drawing.Size(167, 22);
            this.txt_amtit.TabIndex = 3;
            this.txt_amtit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_amtit.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_amtit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.Location = new System.Drawing.Point(575, 581);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 17);
            this.label5.TabIndex = 228;
            this.label5.Text = "€";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(41, 574);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(507, 41);
            this.label4.TabIndex = 227;
            this.label4.Text = "Gross amount of taxable income for this employment/pension (available from your P" +
    "60/P45)";
            // 
            // op_indicatorselforspouse
            // 
            this.op_indicatorselforspouse.EditValue = true;
            this.op_indicatorselforspouse.Location = new System.Drawing.Point(600, 449);
            this.op_indicatorselforspouse.Margin = new System.Windows.Forms.Padding(4);
            this.op_indicatorselforspouse.Name = "op_indicatorselforspouse";
            this.op_indicatorselforspouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.op_indicatorselforspouse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Self"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Spouse")});
            this.op_indicatorselforspouse.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforspouse_Properties_MouseWheel);
        }
    }
}
