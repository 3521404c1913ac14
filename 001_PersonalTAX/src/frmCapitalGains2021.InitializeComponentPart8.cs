/*
 * Sets up numeric gain boxes for self: current year mostly editable, last year read-only.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace Personal_TAX
{
    public partial class frmCapitalGains2021 : frm_Master
    {
        private void InitializeComponentPart8()
        {
            #region ***** Gains for Self *****

            // 
            // panel23
            // 

            this.panel23.Controls.Add(this.txt_lossforwardself_cy);
            this.panel23.Controls.Add(this.txt_lossself_cy);
            this.panel23.Controls.Add(this.txt_previousgainsrolledoverself_cy);
            this.panel23.Controls.Add(this.txt_gainself_cy);
            this.panel23.Location = new System.Drawing.Point(385, 571);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(116, 418);
            this.panel23.TabIndex = 216;
            // 
            // txt_unusedlossprioryearcarriedfwself_cy
            // 
            this.txt_unusedlossprioryearcarriedfwself_cy.Location = new System.Drawing.Point(2, 362);
            this.txt_unusedlossprioryearcarriedfwself_cy.Name = "txt_unusedlossprioryearcarriedfwself_cy";
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedlossprioryearcarriedfwself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedlossprioryearcarriedfwself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedlossprioryearcarriedfwself_cy.TabIndex = 24;
            this.txt_unusedlossprioryearcarriedfwself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_unusedlossprioryearcarriedfwself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_unusedlossprioryearcarriedfwself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_unusedlossprioryearcarriedfwself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_curlossprioryearcarriedfwself_cy
            // 
            this.txt_curlossprioryearcarriedfwself_cy.Location = new System.Drawing.Point(2, 330);
            this.txt_curlossprioryearcarriedfwself_cy.Name = "txt_curlossprioryearcarriedfwself_cy";
            this.txt_curlossprioryearcarriedfwself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_curlossprioryearcarriedfwself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_curlossprioryearcarriedfwself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_curlossprioryearcarriedfwself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_curlossprioryearcarriedfwself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_curlossprioryearcarriedfwself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_curlossprioryearcarriedfwself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_curlossprioryearcarriedfwself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_curlossprioryearcarriedfwself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_curlossprioryearcarriedfwself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_curlossprioryearcarriedfwself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_curlossprioryearcarriedfwself_cy.TabIndex = 23;
            this.txt_curlossprioryearcarriedfwself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_curlossprioryearcarriedfwself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_curlossprioryearcarriedfwself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_curlossprioryearcarriedfwself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_Amountgainrelievedunders604BSelf_cy
            // 
            this.txt_Amountgainrelievedunders604BSelf_cy.Location = new System.Drawing.Point(2, 56);
            this.txt_Amountgainrelievedunders604BSelf_cy.Name = "txt_Amountgainrelievedunders604BSelf_cy";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Amountgainrelievedunders604BSelf_cy.Properties.ReadOnly = true;
            this.txt_Amountgainrelievedunders604BSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_Amountgainrelievedunders604BSelf_cy.TabIndex = 22;
            this.txt_Amountgainrelievedunders604BSelf_cy.TabStop = false;
            // 
            // txt_gainrelievedunders604a_cy
            // 
            this.txt_gainrelievedunders604a_cy.Location = new System.Drawing.Point(2, 31);
            this.txt_gainrelievedunders604a_cy.Name = "txt_gainrelievedunders604a_cy";
            this.txt_gainrelievedunders604a_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainrelievedunders604a_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainrelievedunders604a_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainrelievedunders604a_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainrelievedunders604a_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainrelievedunders604a_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainrelievedunders604a_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainrelievedunders604a_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainrelievedunders604a_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainrelievedunders604a_cy.TabIndex = 20;
            this.txt_gainrelievedunders604a_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainrelievedunders604a_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            this.txt_gainrelievedunders604a_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(0, 0);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(79, 13);
            this.label168.TabIndex = 4;
            this.label168.Text = "Current Year";
            // 
            // txt_exemptionself_cy
            // 
            this.txt_exemptionself_cy.Location = new System.Drawing.Point(2, 210);
            this.txt_exemptionself_cy.Name = "txt_exemptionself_cy";
            this.txt_exemptionself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionself_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_exemptionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exemptionself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exemptionself_cy.TabIndex = 16;
            this.txt_exemptionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_exemptionself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_exemptionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_exemptionself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_losscarriedforwardself_cy
            // 
            this.txt_losscarriedforwardself_cy.Location = new System.Drawing.Point(2, 392);
            this.txt_losscarriedforwardself_cy.Name = "txt_losscarriedforwardself_cy";
            this.txt_losscarriedforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_losscarriedforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_losscarriedforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losscarriedforwardself_cy.TabIndex = 19;
            this.txt_losscarriedforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_losscarriedforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_losscarriedforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_losscarriedforwardself_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardself_cy_Leave);
            // 
            // txt_foreignlifehighrt_cy
            // 
            this.txt_foreignlifehighrt_cy.Location = new System.Drawing.Point(2, 300);
            this.txt_foreignlifehighrt_cy.Name = "txt_foreignlifehighrt_cy";
            this.txt_foreignlifehighrt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifehighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifehighrt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrt_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifehighrt_cy.TabIndex = 18;
            this.txt_foreignlifehighrt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifehighrt_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_foreignlifehighrt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifehighrt_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargeablegainself_cy
            // 
            this.txt_chargeablegainself_cy.Location = new System.Drawing.Point(2, 270);
            this.txt_chargeablegainself_cy.Name = "txt_chargeablegainself_cy";
            this.txt_chargeablegainself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainself_cy.TabIndex = 17;
            this.txt_chargeablegainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_chargeablegainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeablegainself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossforwardself_cy
            // 
            this.txt_lossforwardself_cy.Location = new System.Drawing.Point(2, 166);
            this.txt_lossforwardself_cy.Name = "txt_lossforwardself_cy";
            this.txt_lossforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossforwardself_cy.TabIndex = 15;
            this.txt_lossforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossforwardself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossself_cy
            // 
            this.txt_lossself_cy.Location = new System.Drawing.Point(2, 142);
            this.txt_lossself_cy.Name = "txt_lossself_cy";
            this.txt_lossself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossself_cy.TabIndex = 14;
            this.txt_lossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossself_cy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lossself_cy_KeyDown);
            this.txt_lossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossself_cy.Leave += new System.EventHandler(this.txt_lossself_cy_Leave);
            // 
            // txt_previousgainsrolledoverself_cy
            // 
            this.txt_previousgainsrolledoverself_cy.Location = new System.Drawing.Point(2, 111);
            this.txt_previousgainsrolledoverself_cy.Name = "txt_previousgainsrolledoverself_cy";
            this.txt_previousgainsrolledoverself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_previousgainsrolledoverself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_previousgainsrolledoverself_cy.TabIndex = 13;
            this.txt_previousgainsrolledoverself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_previousgainsrolledoverself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_previousgainsrolledoverself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_previousgainsrolledoverself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_gainself_cy
            // 
            this.txt_gainself_cy.Location = new System.Drawing.Point(2, 82);
            this.txt_gainself_cy.Name = "txt_gainself_cy";
            this.txt_gainself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainself_cy.TabIndex = 12;
            this.txt_gainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_gainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_gainself_cy.Leave += new System.EventHandler(this.txt_gainself_cy_Leave);
            #endregion

            #region ***** Gains for Self - Last Year *****

            // 
            // panel22
            // 

            this.panel22.Controls.Add(this.txt_unusedlossprioryearcarriedfwself_ly);
            this.panel22.Controls.Add(this.txt_curlossprioryearcarriedfwself_ly);
            this.panel22.Controls.Add(this.txt_Amountgainrelievedunders604BSelf_ly);
            this.panel22.Controls.Add(this.txt_gainrelievedunders604a_ly);
            this.panel22.Controls.Add(this.label167);
            this.panel22.Controls.Add(this.txt_exemptionself_ly);
            this.panel22.Controls.Add(this.txt_losscarriedforwardself_ly);
            this.panel22.Controls.Add(this.txt_foreignlifehighrt_ly);
            this.panel22.Controls.Add(this.txt_chargeablegainself_ly);
            this.panel22.Controls.Add(this.txt_lossforwardself_ly);
            this.panel22.Controls.Add(this.txt_lossself_ly);
            this.panel22.Controls.Add(this.txt_previousgainsrolledoverself_ly);
            this.panel22.Controls.Add(this.txt_gainself_ly);
            this.panel22.Location = new System.Drawing.Point(262, 571);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(115, 418);
            this.panel22.TabIndex = 400;
            // 
            // txt_unusedlossprioryearcarriedfwself_ly
            // 
            this.txt_unusedlossprioryearcarriedfwself_ly.Location = new System.Drawing.Point(1, 362);
            this.txt_unusedlossprioryearcarriedfwself_ly.Name = "txt_unusedlossprioryearcarriedfwself_ly";
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedlossprioryearcarriedfwself_ly.Properties.ReadOnly = true;
            this.txt_unusedlossprioryearcarriedfwself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedlossprioryearcarriedfwself_ly.TabIndex = 25;
            this.txt_unusedlossprioryearcarriedfwself_ly.TabStop = false;
            // 
            // txt_curlossprioryearcarriedfwself_ly
            // 
            this.txt_curlossprioryearcarriedfwself_ly.Location = new System.Drawing.Point(1, 330);
            this.txt_curlossprioryearcarriedfwself_ly.Name = "txt_curlossprioryearcarriedfwself_ly";
            this.txt_curlossprioryearcarriedfwself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_curlossprioryearcarriedfwself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_curlossprioryearcarriedfwself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_curlossprioryearcarriedfwself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_curlossprioryearcarriedfwself_ly.Properties.ReadOnly = true;
            this.txt_curlossprioryearcarriedfwself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_curlossprioryearcarriedfwself_ly.TabIndex = 24;
            this.txt_curlossprioryearcarriedfwself_ly.TabStop = false;
            // 
            // txt_Amountgainrelievedunders604BSelf_ly
            // 
            this.txt_Amountgainrelievedunders604BSelf_ly.Location = new System.Drawing.Point(1, 56);
            this.txt_Amountgainrelievedunders604BSelf_ly.Name = "txt_Amountgainrelievedunders604BSelf_ly";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Amountgainrelievedunders604BSelf_ly.Properties.ReadOnly = true;
            this.txt_Amountgainrelievedunders604BSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_Amountgainrelievedunders604BSelf_ly.TabIndex = 23;
            this.txt_Amountgainrelievedunders604BSelf_ly.TabStop = false;
            // 
            // txt_gainrelievedunders604a_ly
            // 
            this.txt_gainrelievedunders604a_ly.Location = new System.Drawing.Point(0, 31);
            this.txt_gainrelievedunders604a_ly.Name = "txt_gainrelievedunders604a_ly";
            this.txt_gainrelievedunders604a_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainrelievedunders604a_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainrelievedunders604a_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainrelievedunders604a_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainrelievedunders604a_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainrelievedunders604a_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainrelievedunders604a_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604a_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainrelievedunders604a_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainrelievedunders604a_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainrelievedunders604a_ly.Properties.ReadOnly = true;
            this.txt_gainrelievedunders604a_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainrelievedunders604a_ly.TabIndex = 3;
            this.txt_gainrelievedunders604a_ly.TabStop = false;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(-1, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(60, 13);
            this.label167.TabIndex = 2;
            this.label167.Text = "Last Year";
            // 
            // txt_exemptionself_ly
            // 
            this.txt_exemptionself_ly.Location = new System.Drawing.Point(1, 210);
            this.txt_exemptionself_ly.Name = "txt_exemptionself_ly";
            this.txt_exemptionself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exemptionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exemptionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
            this.txt_exemptionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_ly.Properties.EditFormat.FormatString = "{0:#,###}";
            this.txt_exemptionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionself_ly.Properties.Mask.EditMask = "#,###";
            this.txt_exemptionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionself_ly.Properties.ReadOnly = true;
            this.txt_exemptionself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_exemptionself_ly.TabIndex = 1;
            this.txt_exemptionself_ly.TabStop = false;
            // 
            // txt_losscarriedforwardself_ly
            // 
            this.txt_losscarriedforwardself_ly.Location = new System.Drawing.Point(1, 392);
            this.txt_losscarriedforwardself_ly.Name = "txt_losscarriedforwardself_ly";
            this.txt_losscarriedforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_losscarriedforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardself_ly.Properties.ReadOnly = true;
            this.txt_losscarriedforwardself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_losscarriedforwardself_ly.TabIndex = 1;
            this.txt_losscarriedforwardself_ly.TabStop = false;
            // 
            // txt_foreignlifehighrt_ly
            // 
            this.txt_foreignlifehighrt_ly.Location = new System.Drawing.Point(1, 300);
            this.txt_foreignlifehighrt_ly.Name = "txt_foreignlifehighrt_ly";
            this.txt_foreignlifehighrt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrt_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifehighrt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrt_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrt_ly.Properties.ReadOnly = true;
            this.txt_foreignlifehighrt_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifehighrt_ly.TabIndex = 1;
            this.txt_foreignlifehighrt_ly.TabStop = false;
            // 
            // txt_chargeablegainself_ly
            // 
            this.txt_chargeablegainself_ly.Location = new System.Drawing.Point(1, 270);
            this.txt_chargeablegainself_ly.Name = "txt_chargeablegainself_ly";
            this.txt_chargeablegainself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeablegainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainself_ly.Properties.ReadOnly = true;
            this.txt_chargeablegainself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainself_ly.TabIndex = 1;
            this.txt_chargeablegainself_ly.TabStop = false;
            // 
            // txt_lossforwardself_ly
            // 
            this.txt_lossforwardself_ly.Location = new System.Drawing.Point(1, 166);
            this.txt_lossforwardself_ly.Name = "txt_lossforwardself_ly";
            this.txt_lossforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardself_ly.Properties.ReadOnly = true;
            this.txt_lossforwardself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lossforwardself_ly.TabIndex = 1;
            this.txt_lossforwardself_ly.TabStop = false;
            // 
            // txt_lossself_ly
            // 
            this.txt_lossself_ly.Location = new System.Drawing.Point(1, 142);
            this.txt_lossself_ly.Name = "txt_lossself_ly";
            this.txt_lossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossself_ly.Properties.ReadOnly = true;
            this.txt_lossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lossself_ly.TabIndex = 1;
            this.txt_lossself_ly.TabStop = false;
            // 
            // txt_previousgainsrolledoverself_ly
            // 
            this.txt_previousgainsrolledoverself_ly.Location = new System.Drawing.Point(1, 111);
            this.txt_previousgainsrolledoverself_ly.Name = "txt_previousgainsrolledoverself_ly";
            this.txt_previousgainsrolledoverself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_previousgainsrolledoverself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverself_ly.Properties.ReadOnly = true;
            this.txt_previousgainsrolledoverself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_previousgainsrolledoverself_ly.TabIndex = 1;
            this.txt_previousgainsrolledoverself_ly.TabStop = false;
            // 
            // txt_gainself_ly
            // 
            this.txt_gainself_ly.Location = new System.Drawing.Point(1, 82);
            this.txt_gainself_ly.Name = "txt_gainself_ly";
            this.txt_gainself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainself_ly.Properties.ReadOnly = true;
            this.txt_gainself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainself_ly.TabIndex = 1;
            this.txt_gainself_ly.TabStop = false;
            #endregion

            #region labels

            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(5, 652);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(223, 28);
            this.label56.TabIndex = 0;
            this.label56.Text = "Chargeable Gain/s (excluding Foreign Life Policies)";

            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(4, 683);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(223, 28);
            this.label62.TabIndex = 0;
            this.label62.Text = "Previous Gain/s Rolled-over (now chargeable)";

            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(4, 712);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(116, 15);
            this.label65.TabIndex = 0;
            this.label65.Text = "Net Loss/es in 2018";

            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(5, 733);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(230, 48);
            this.label68.TabIndex = 0;
            this.label68.Text = "Amount of unused loss(es) from prior year(s) available for offset against chargeable" +
                "\r\ngain(s) above";

            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(5, 841);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(213, 29);
            this.label75.TabIndex = 0;
            this.label75.Text = "Net Chargeable Gain (excluding Foreign Life Policies)";

            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(5, 781);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(200, 29);
            this.label71.TabIndex = 0;
            this.label71.Text = "Personal Exemption (max €1270 per spouse and non-transferable)";

            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(5, 964);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(224, 31);
            this.label81.TabIndex = 0;
            this.label81.Text = "Unused Loss/es for carry forward to 2019";

            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(5, 871);
            #endregion
        }
    }
}
