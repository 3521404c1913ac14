/*
 * Adds the mortgage interest credit panel's child controls, starts the panel disabled, and sets up
 * paired self/spouse editors for amounts and day counts.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using Personal_TAX.Properties;
using PT_WinDataLayer;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// Day-count editors (max 3 characters) reuse the txt_daysintpaidcurrentyearself handlers
        /// but get their own Leave handler; euro-amount editors (max 6 characters) reuse every
        /// txt_loanvalueprevyearself handler.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidprevyearother2spouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidprevyearother2self);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label637);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label638);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestyouprevyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestyouprevyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_intpaidprevyearother2spouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_intpaidprevyearother2self);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label639);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label640);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidprevyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidprevyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label641);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label642);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestpaidprevyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestpaidprevyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidcurrentyearother3spouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidcurrentyearother3self);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label635);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label636);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_intpaidcurrentyearother3spouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_intpaidcurrentyearother3self);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidcurrentyearother2spouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidcurrentyearother2self);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label633);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label634);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestyoucurrentyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestyoucurrentyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_intpaidcurrentyearother2spouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_intpaidcurrentyearother2self);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label629);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label632);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidcurrentyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_daysintpaidcurrentyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label613);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label622);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestpaidcurrentyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_interestpaidcurrentyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label612);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label611);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label610);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label609);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label608);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label607);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label606);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label605);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label604);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label603);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label602);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label601);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label600);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label599);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_qualifyingproperty);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_dependentrelativespouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_dependentrelativeself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_formerseparatedspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_formerseparatedself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label598);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label597);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label615);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label616);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label617);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label618);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label619);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_soleresidencespouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_soleresidenceself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label620);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_lptid);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label621);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label623);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label624);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_loanvalueprevyearspouse);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label625);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.btn_MortgageInterestTax_Cancel);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.btn_MortgageInterestTax_Save);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label626);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_loanvalueprevyearself);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label627);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label628);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label630);
            this.pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label631);
            this.pnl_MortgageInterestTaxCreditEntry.Enabled = false;
            this.pnl_MortgageInterestTaxCreditEntry.Location = new System.Drawing.Point(3, 376);
            this.pnl_MortgageInterestTaxCreditEntry.Name = "pnl_MortgageInterestTaxCreditEntry";
            this.pnl_MortgageInterestTaxCreditEntry.Size = new System.Drawing.Size(752, 808);
            this.pnl_MortgageInterestTaxCreditEntry.TabIndex = 267;
            // 
            // txt_daysintpaidprevyearother3spouse
            // 
            this.txt_daysintpaidprevyearother3spouse.Location = new System.Drawing.Point(614, 726);
            this.txt_daysintpaidprevyearother3spouse.Name = "txt_daysintpaidprevyearother3spouse";
            this.txt_daysintpaidprevyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidprevyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidprevyearother3spouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidprevyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidprevyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidprevyearother3spouse.Properties.MaxLength = 3;
            this.txt_daysintpaidprevyearother3spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidprevyearother3spouse.TabIndex = 37;
            this.txt_daysintpaidprevyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidprevyearother3spouse.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidprevyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidprevyearother3spouse.Leave += new System.EventHandler(this.txt_daysintpaidprevyearother3spouse_Leave);
            // 
            // txt_daysintpaidprevyearother3self
            // 
            this.txt_daysintpaidprevyearother3self.Location = new System.Drawing.Point(439, 726);
            this.txt_daysintpaidprevyearother3self.Name = "txt_daysintpaidprevyearother3self";
            this.txt_daysintpaidprevyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidprevyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidprevyearother3self.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidprevyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother3self.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidprevyearother3self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidprevyearother3self.Properties.MaxLength = 3;
            this.txt_daysintpaidprevyearother3self.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidprevyearother3self.TabIndex = 36;
            this.txt_daysintpaidprevyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidprevyearother3self.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidprevyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidprevyearother3self.Leave += new System.EventHandler(this.txt_daysintpaidprevyearother3self_Leave);
            // 
            // label643
            // 
            this.label643.AutoSize = true;
            this.label643.ForeColor = System.Drawing.Color.Green;
            this.label643.Location = new System.Drawing.Point(599, 701);
            this.label643.Name = "label643";
            this.label643.Size = new System.Drawing.Size(13, 13);
            this.label643.TabIndex = 408;
            this.label643.Text = "€";
            // 
            // label644
            // 
            this.label644.AutoSize = true;
            this.label644.ForeColor = System.Drawing.Color.Green;
            this.label644.Location = new System.Drawing.Point(424, 701);
            this.label644.Name = "label644";
            this.label644.Size = new System.Drawing.Size(13, 13);
            this.label644.TabIndex = 407;
            this.label644.Text = "€";
            // 
            // txt_intpaidprevyearother3spouse
            // 
            this.txt_intpaidprevyearother3spouse.Location = new System.Drawing.Point(614, 700);
            this.txt_intpaidprevyearother3spouse.Name = "txt_intpaidprevyearother3spouse";
            this.txt_intpaidprevyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidprevyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidprevyearother3spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother3spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother3spouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidprevyearother3spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidprevyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidprevyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidprevyearother3spouse.Properties.MaxLength = 6;
            this.txt_intpaidprevyearother3spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidprevyearother3spouse.TabIndex = 35;
            this.txt_intpaidprevyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidprevyearother3spouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidprevyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidprevyearother3spouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidprevyearother3self
            // 
            this.txt_intpaidprevyearother3self.Location = new System.Drawing.Point(439, 700);
            this.txt_intpaidprevyearother3self.Name = "txt_intpaidprevyearother3self";
            this.txt_intpaidprevyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidprevyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidprevyearother3self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother3self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother3self.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidprevyearother3self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidprevyearother3self.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidprevyearother3self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidprevyearother3self.Properties.MaxLength = 6;
            this.txt_intpaidprevyearother3self.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidprevyearother3self.TabIndex = 34;
            this.txt_intpaidprevyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidprevyearother3self.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidprevyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidprevyearother3self.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_daysintpaidprevyearother2spouse
            // 
            this.txt_daysintpaidprevyearother2spouse.Location = new System.Drawing.Point(614, 664);
            this.txt_daysintpaidprevyearother2spouse.Name = "txt_daysintpaidprevyearother2spouse";
            this.txt_daysintpaidprevyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidprevyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidprevyearother2spouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidprevyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidprevyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidprevyearother2spouse.Properties.MaxLength = 3;
            this.txt_daysintpaidprevyearother2spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidprevyearother2spouse.TabIndex = 33;
            this.txt_daysintpaidprevyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidprevyearother2spouse.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidprevyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidprevyearother2spouse.Leave += new System.EventHandler(this.txt_daysintpaidprevyearother2spouse_Leave);
            // 
            // txt_daysintpaidprevyearother2self
            // 
            this.txt_daysintpaidprevyearother2self.Location = new System.Drawing.Point(439, 664);
            this.txt_daysintpaidprevyearother2self.Name = "txt_daysintpaidprevyearother2self";
            this.txt_daysintpaidprevyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidprevyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidprevyearother2self.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidprevyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearother2self.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidprevyearother2self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidprevyearother2self.Properties.MaxLength = 3;
            this.txt_daysintpaidprevyearother2self.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidprevyearother2self.TabIndex = 32;
            this.txt_daysintpaidprevyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidprevyearother2self.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidprevyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidprevyearother2self.Leave += new System.EventHandler(this.txt_daysintpaidprevyearother2self_Leave);
            // 
            // label637
            // 
            this.label637.AutoSize = true;
            this.label637.ForeColor = System.Drawing.Color.Green;
            this.label637.Location = new System.Drawing.Point(599, 643);
            this.label637.Name = "label637";
            this.label637.Size = new System.Drawing.Size(13, 13);
            this.label637.TabIndex = 402;
            this.label637.Text = "€";
            // 
            // label638
            // 
            this.label638.AutoSize = true;
            this.label638.ForeColor = System.Drawing.Color.Green;
            this.label638.Location = new System.Drawing.Point(424, 643);
            this.label638.Name = "label638";
            this.label638.Size = new System.Drawing.Size(13, 13);
            this.label638.TabIndex = 401;
            this.label638.Text = "€";
            // 
            // txt_interestyouprevyearspouse
            // 
            this.txt_interestyouprevyearspouse.Location = new System.Drawing.Point(614, 596);
            this.txt_interestyouprevyearspouse.Name = "txt_interestyouprevyearspouse";
            this.txt_interestyouprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestyouprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestyouprevyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestyouprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestyouprevyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestyouprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestyouprevyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_interestyouprevyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_interestyouprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_interestyouprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_interestyouprevyearspouse.Properties.MaxLength = 6;
            this.txt_interestyouprevyearspouse.Size = new System.Drawing.Size(128, 20);
            this.txt_interestyouprevyearspouse.TabIndex = 27;
            this.txt_interestyouprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_interestyouprevyearspouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_interestyouprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_interestyouprevyearspouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_interestyouprevyearself
            // 
            this.txt_interestyouprevyearself.Location = new System.Drawing.Point(439, 596);
            this.txt_interestyouprevyearself.Name = "txt_interestyouprevyearself";
            this.txt_interestyouprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestyouprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestyouprevyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestyouprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestyouprevyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestyouprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestyouprevyearself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_interestyouprevyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_interestyouprevyearself.Properties.Mask.PlaceHolder = ' ';
            this.txt_interestyouprevyearself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_interestyouprevyearself.Properties.MaxLength = 6;
            this.txt_interestyouprevyearself.Size = new System.Drawing.Size(128, 20);
            this.txt_interestyouprevyearself.TabIndex = 26;
            this.txt_interestyouprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_interestyouprevyearself.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_interestyouprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_interestyouprevyearself.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidprevyearother2spouse
            // 
            this.txt_intpaidprevyearother2spouse.Location = new System.Drawing.Point(614, 642);
            this.txt_intpaidprevyearother2spouse.Name = "txt_intpaidprevyearother2spouse";
            this.txt_intpaidprevyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidprevyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidprevyearother2spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother2spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother2spouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidprevyearother2spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidprevyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidprevyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidprevyearother2spouse.Properties.MaxLength = 6;
            this.txt_intpaidprevyearother2spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidprevyearother2spouse.TabIndex = 31;
            this.txt_intpaidprevyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidprevyearother2spouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidprevyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidprevyearother2spouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidprevyearother2self
            // 
            this.txt_intpaidprevyearother2self.Location = new System.Drawing.Point(439, 642);
            this.txt_intpaidprevyearother2self.Name = "txt_intpaidprevyearother2self";
            this.txt_intpaidprevyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidprevyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidprevyearother2self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother2self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidprevyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidprevyearother2self.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidprevyearother2self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidprevyearother2self.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidprevyearother2self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidprevyearother2self.Properties.MaxLength = 6;
            this.txt_intpaidprevyearother2self.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidprevyearother2self.TabIndex = 30;
            this.txt_intpaidprevyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidprevyearother2self.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidprevyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidprevyearother2self.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // label639
            // 
            this.label639.AutoSize = true;
            this.label639.ForeColor = System.Drawing.Color.Green;
            this.label639.Location = new System.Drawing.Point(599, 597);
            this.label639.Name = "label639";
            this.label639.Size = new System.Drawing.Size(13, 13);
            this.label639.TabIndex = 396;
            this.label639.Text = "€";
            // 
            // label640
            // 
            this.label640.AutoSize = true;
            this.label640.ForeColor = System.Drawing.Color.Green;
            this.label640.Location = new System.Drawing.Point(424, 597);
            this.label640.Name = "label640";
            this.label640.Size = new System.Drawing.Size(13, 13);
            this.label640.TabIndex = 395;
            this.label640.Text = "€";
            // 
            // txt_daysintpaidprevyearspouse
            // 
            this.txt_daysintpaidprevyearspouse.Location = new System.Drawing.Point(614, 619);
            this.txt_daysintpaidprevyearspouse.Name = "txt_daysintpaidprevyearspouse";
            this.txt_daysintpaidprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidprevyearspouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidprevyearspouse.Properties.MaxLength = 3;
            this.txt_daysintpaidprevyearspouse.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidprevyearspouse.TabIndex = 29;
            this.txt_daysintpaidprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidprevyearspouse.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidprevyearspouse.Leave += new System.EventHandler(this.txt_daysintpaidprevyearspouse_Leave);
            // 
            // txt_daysintpaidprevyearself
            // 
            this.txt_daysintpaidprevyearself.Location = new System.Drawing.Point(439, 619);
            this.txt_daysintpaidprevyearself.Name = "txt_daysintpaidprevyearself";
            this.txt_daysintpaidprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidprevyearself.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidprevyearself.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidprevyearself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidprevyearself.Properties.MaxLength = 3;
            this.txt_daysintpaidprevyearself.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidprevyearself.TabIndex = 28;
            this.txt_daysintpaidprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidprevyearself.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidprevyearself.Leave += new System.EventHandler(this.txt_daysintpaidprevyearself_Leave);
            // 
            // label641
            // 
            this.label641.AutoSize = true;
            this.label641.ForeColor = System.Drawing.Color.Green;
            this.label641.Location = new System.Drawing.Point(599, 574);
            this.label641.Name = "label641";
            this.label641.Size = new System.Drawing.Size(13, 13);
            this.label641.TabIndex = 392;
            this.label641.Text = "€";
            // 
            // label642
            // 
            this.label642.AutoSize = true;
            this.label642.ForeColor = System.Drawing.Color.Green;
            this.label642.Location = new System.Drawing.Point(424, 574);
            this.label642.Name = "label642";
            this.label642.Size = new System.Drawing.Size(13, 13);
            this.label642.TabIndex = 391;
            this.label642.Text = "€";
            // 
            // txt_interestpaidprevyearspouse
            // 
            this.txt_interestpaidprevyearspouse.Location = new System.Drawing.Point(614, 573);
            this.txt_interestpaidprevyearspouse.Name = "txt_interestpaidprevyearspouse";
            this.txt_interestpaidprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestpaidprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestpaidprevyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidprevyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidprevyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_interestpaidprevyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_interestpaidprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_interestpaidprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_interestpaidprevyearspouse.Properties.MaxLength = 6;
            this.txt_interestpaidprevyearspouse.Size = new System.Drawing.Size(128, 20);
            this.txt_interestpaidprevyearspouse.TabIndex = 25;
            this.txt_interestpaidprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_interestpaidprevyearspouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_interestpaidprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_interestpaidprevyearspouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_interestpaidprevyearself
            // 
            this.txt_interestpaidprevyearself.Location = new System.Drawing.Point(439, 573);
            this.txt_interestpaidprevyearself.Name = "txt_interestpaidprevyearself";
            this.txt_interestpaidprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestpaidprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestpaidprevyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidprevyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidprevyearself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_interestpaidprevyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_interestpaidprevyearself.Properties.Mask.PlaceHolder = ' ';
            this.txt_interestpaidprevyearself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_interestpaidprevyearself.Properties.MaxLength = 6;
            this.txt_interestpaidprevyearself.Size = new System.Drawing.Size(128, 20);
            this.txt_interestpaidprevyearself.TabIndex = 24;
            this.txt_interestpaidprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_interestpaidprevyearself.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_interestpaidprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_interestpaidprevyearself.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_daysintpaidcurrentyearother3spouse
            // 
            this.txt_daysintpaidcurrentyearother3spouse.Location = new System.Drawing.Point(614, 512);
            this.txt_daysintpaidcurrentyearother3spouse.Name = "txt_daysintpaidcurrentyearother3spouse";
            this.txt_daysintpaidcurrentyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidcurrentyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidcurrentyearother3spouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidcurrentyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidcurrentyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidcurrentyearother3spouse.Properties.MaxLength = 3;
            this.txt_daysintpaidcurrentyearother3spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidcurrentyearother3spouse.TabIndex = 23;
            this.txt_daysintpaidcurrentyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidcurrentyearother3spouse.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidcurrentyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidcurrentyearother3spouse.Leave += new System.EventHandler(this.txt_daysintpaidcurrentyearother3spouse_Leave);
            // 
            // txt_daysintpaidcurrentyearother3self
            // 
            this.txt_daysintpaidcurrentyearother3self.Location = new System.Drawing.Point(439, 512);
            this.txt_daysintpaidcurrentyearother3self.Name = "txt_daysintpaidcurrentyearother3self";
            this.txt_daysintpaidcurrentyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidcurrentyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidcurrentyearother3self.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidcurrentyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother3self.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidcurrentyearother3self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidcurrentyearother3self.Properties.MaxLength = 3;
            this.txt_daysintpaidcurrentyearother3self.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidcurrentyearother3self.TabIndex = 22;
            this.txt_daysintpaidcurrentyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidcurrentyearother3self.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidcurrentyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidcurrentyearother3self.Leave += new System.EventHandler(this.txt_daysintpaidcurrentyearother3self_Leave);
            // 
            // label635
            // 
            this.label635.AutoSize = true;
            this.label635.ForeColor = System.Drawing.Color.Green;
            this.label635.Location = new System.Drawing.Point(599, 490);
            this.label635.Name = "label635";
            this.label635.Size = new System.Drawing.Size(13, 13);
            this.label635.TabIndex = 386;
            this.label635.Text = "€";
            // 
            // label636
            // 
            this.label636.AutoSize = true;
            this.label636.ForeColor = System.Drawing.Color.Green;
            this.label636.Location = new System.Drawing.Point(424, 489);
            this.label636.Name = "label636";
            this.label636.Size = new System.Drawing.Size(13, 13);
            this.label636.TabIndex = 385;
            this.label636.Text = "€";
            // 
            // txt_intpaidcurrentyearother3spouse
            // 
            this.txt_intpaidcurrentyearother3spouse.Location = new System.Drawing.Point(614, 489);
            this.txt_intpaidcurrentyearother3spouse.Name = "txt_intpaidcurrentyearother3spouse";
            this.txt_intpaidcurrentyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidcurrentyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidcurrentyearother3spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother3spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother3spouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidcurrentyearother3spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidcurrentyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidcurrentyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidcurrentyearother3spouse.Properties.MaxLength = 6;
            this.txt_intpaidcurrentyearother3spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidcurrentyearother3spouse.TabIndex = 21;
            this.txt_intpaidcurrentyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidcurrentyearother3spouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidcurrentyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidcurrentyearother3spouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidcurrentyearother3self
            // 
            this.txt_intpaidcurrentyearother3self.Location = new System.Drawing.Point(439, 489);
            this.txt_intpaidcurrentyearother3self.Name = "txt_intpaidcurrentyearother3self";
            this.txt_intpaidcurrentyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidcurrentyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidcurrentyearother3self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother3self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother3self.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidcurrentyearother3self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidcurrentyearother3self.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidcurrentyearother3self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidcurrentyearother3self.Properties.MaxLength = 6;
            this.txt_intpaidcurrentyearother3self.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidcurrentyearother3self.TabIndex = 20;
            this.txt_intpaidcurrentyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidcurrentyearother3self.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidcurrentyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidcurrentyearother3self.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_daysintpaidcurrentyearother2spouse
            // 
            this.txt_daysintpaidcurrentyearother2spouse.Location = new System.Drawing.Point(614, 450);
            this.txt_daysintpaidcurrentyearother2spouse.Name = "txt_daysintpaidcurrentyearother2spouse";
            this.txt_daysintpaidcurrentyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidcurrentyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidcurrentyearother2spouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidcurrentyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidcurrentyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidcurrentyearother2spouse.Properties.MaxLength = 3;
            this.txt_daysintpaidcurrentyearother2spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidcurrentyearother2spouse.TabIndex = 19;
            this.txt_daysintpaidcurrentyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidcurrentyearother2spouse.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidcurrentyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidcurrentyearother2spouse.Leave += new System.EventHandler(this.txt_daysintpaidcurrentyearother2spouse_Leave);
            // 
            // txt_daysintpaidcurrentyearother2self
            // 
            this.txt_daysintpaidcurrentyearother2self.Location = new System.Drawing.Point(439, 450);
            this.txt_daysintpaidcurrentyearother2self.Name = "txt_daysintpaidcurrentyearother2self";
            this.txt_daysintpaidcurrentyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidcurrentyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidcurrentyearother2self.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_daysintpaidcurrentyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearother2self.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidcurrentyearother2self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidcurrentyearother2self.Properties.MaxLength = 3;
            this.txt_daysintpaidcurrentyearother2self.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidcurrentyearother2self.TabIndex = 18;
            this.txt_daysintpaidcurrentyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidcurrentyearother2self.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidcurrentyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidcurrentyearother2self.Leave += new System.EventHandler(this.txt_daysintpaidcurrentyearother2self_Leave);
            // 
            // label633
            // 
            this.label633.AutoSize = true;
            this.label633.ForeColor = System.Drawing.Color.Green;
            this.label633.Location = new System.Drawing.Point(599, 429);
            this.label633.Name = "label633";
            this.label633.Size = new System.Drawing.Size(13, 13);
            this.label633.TabIndex = 380;
            this.label633.Text = "€";
            // 
            // label634
            // 
            this.label634.AutoSize = true;
            this.label634.ForeColor = System.Drawing.Color.Green;
            this.label634.Location = new System.Drawing.Point(424, 429);
            this.label634.Name = "label634";
            this.label634.Size = new System.Drawing.Size(13, 13);
            this.label634.TabIndex = 379;
            this.label634.Text = "€";
            // 
            // txt_interestyoucurrentyearspouse
            // 
            this.txt_interestyoucurrentyearspouse.Location = new System.Drawing.Point(614, 382);
            this.txt_interestyoucurrentyearspouse.Name = "txt_interestyoucurrentyearspouse";
            this.txt_interestyoucurrentyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestyoucurrentyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestyoucurrentyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestyoucurrentyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestyoucurrentyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestyoucurrentyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestyoucurrentyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
        }
    }
}
