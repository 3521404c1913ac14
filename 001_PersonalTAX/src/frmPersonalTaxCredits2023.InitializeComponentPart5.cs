
/*
 * Lays out the disabled mortgage-interest panel and wires its amount and day fields to shared
 * handlers.
 */
namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmPersonalTaxCredits2023.
    /// </summary>
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        #region PART0: METHODS AND SUBROUTINES

        /// <summary>
        /// Day-count fields each get their own Leave handler, while amount fields share all four
        /// handlers.
        /// </summary>
        void InitializeComponentPart5()
        {
            // 
            // pnl_MortgageInterestTaxCreditEntry
            // 
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label612);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label611);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label610);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label609);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label608);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label607);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label606);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label605);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label604);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label603);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label602);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label601);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label600);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label599);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_qualifyingproperty);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_dependentrelativespouse);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_dependentrelativeself);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_formerseparatedspouse);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_formerseparatedself);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label598);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label597);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label615);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label616);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label617);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label618);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label619);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_soleresidencespouse);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.chk_soleresidenceself);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label620);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_lptid);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label621);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label623);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label624);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_loanvalueprevyearspouse);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label625);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.btn_MortgageInterestTax_Cancel);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.btn_MortgageInterestTax_Save);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label626);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.txt_loanvalueprevyearself);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label627);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label628);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label630);
            pnl_MortgageInterestTaxCreditEntry.Controls.Add(this.label631);
            pnl_MortgageInterestTaxCreditEntry.Enabled = false;
            pnl_MortgageInterestTaxCreditEntry.Location = new System.Drawing.Point(3, 376);
            pnl_MortgageInterestTaxCreditEntry.Name = "pnl_MortgageInterestTaxCreditEntry";
            pnl_MortgageInterestTaxCreditEntry.Size = new System.Drawing.Size(752, 808);
            pnl_MortgageInterestTaxCreditEntry.TabIndex = 267;
            // 
            // txt_daysintpaidprevyearother3spouse
            // 
            txt_daysintpaidprevyearother3spouse.Location = new System.Drawing.Point(614, 726);
            txt_daysintpaidprevyearother3spouse.Name = "txt_daysintpaidprevyearother3spouse";
            txt_daysintpaidprevyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidprevyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidprevyearother3spouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidprevyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidprevyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidprevyearother3spouse.Properties.MaxLength = 3;
            txt_daysintpaidprevyearother3spouse.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidprevyearother3spouse.TabIndex = 37;
            txt_daysintpaidprevyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidprevyearother3spouse.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidprevyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidprevyearother3spouse.Leave += new System.EventHandler(txt_daysintpaidprevyearother3spouse_Leave);
            // 
            // txt_daysintpaidprevyearother3self
            // 
            txt_daysintpaidprevyearother3self.Location = new System.Drawing.Point(439, 726);
            txt_daysintpaidprevyearother3self.Name = "txt_daysintpaidprevyearother3self";
            txt_daysintpaidprevyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidprevyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidprevyearother3self.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidprevyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother3self.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidprevyearother3self.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidprevyearother3self.Properties.MaxLength = 3;
            txt_daysintpaidprevyearother3self.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidprevyearother3self.TabIndex = 36;
            txt_daysintpaidprevyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidprevyearother3self.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidprevyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidprevyearother3self.Leave += new System.EventHandler(txt_daysintpaidprevyearother3self_Leave);
            // 
            // label643
            // 
            label643.AutoSize = true;
            label643.ForeColor = System.Drawing.Color.Green;
            label643.Location = new System.Drawing.Point(599, 701);
            label643.Name = "label643";
            label643.Size = new System.Drawing.Size(13, 13);
            label643.TabIndex = 408;
            label643.Text = "€";
            // 
            // label644
            // 
            label644.AutoSize = true;
            label644.ForeColor = System.Drawing.Color.Green;
            label644.Location = new System.Drawing.Point(424, 701);
            label644.Name = "label644";
            label644.Size = new System.Drawing.Size(13, 13);
            label644.TabIndex = 407;
            label644.Text = "€";
            // 
            // txt_intpaidprevyearother3spouse
            // 
            txt_intpaidprevyearother3spouse.Location = new System.Drawing.Point(614, 700);
            txt_intpaidprevyearother3spouse.Name = "txt_intpaidprevyearother3spouse";
            txt_intpaidprevyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidprevyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidprevyearother3spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother3spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother3spouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_intpaidprevyearother3spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_intpaidprevyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            txt_intpaidprevyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_intpaidprevyearother3spouse.Properties.MaxLength = 6;
            txt_intpaidprevyearother3spouse.Size = new System.Drawing.Size(128, 20);
            txt_intpaidprevyearother3spouse.TabIndex = 35;
            txt_intpaidprevyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_intpaidprevyearother3spouse.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_intpaidprevyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_intpaidprevyearother3spouse.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidprevyearother3self
            // 
            txt_intpaidprevyearother3self.Location = new System.Drawing.Point(439, 700);
            txt_intpaidprevyearother3self.Name = "txt_intpaidprevyearother3self";
            txt_intpaidprevyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidprevyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidprevyearother3self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother3self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother3self.Properties.Mask.EditMask = "#,###,###,##0";
            txt_intpaidprevyearother3self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_intpaidprevyearother3self.Properties.Mask.PlaceHolder = ' ';
            txt_intpaidprevyearother3self.Properties.Mask.ShowPlaceHolders = false;
            txt_intpaidprevyearother3self.Properties.MaxLength = 6;
            txt_intpaidprevyearother3self.Size = new System.Drawing.Size(128, 20);
            txt_intpaidprevyearother3self.TabIndex = 34;
            txt_intpaidprevyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_intpaidprevyearother3self.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_intpaidprevyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_intpaidprevyearother3self.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_daysintpaidprevyearother2spouse
            // 
            txt_daysintpaidprevyearother2spouse.Location = new System.Drawing.Point(614, 664);
            txt_daysintpaidprevyearother2spouse.Name = "txt_daysintpaidprevyearother2spouse";
            txt_daysintpaidprevyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidprevyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidprevyearother2spouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidprevyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidprevyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidprevyearother2spouse.Properties.MaxLength = 3;
            txt_daysintpaidprevyearother2spouse.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidprevyearother2spouse.TabIndex = 33;
            txt_daysintpaidprevyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidprevyearother2spouse.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidprevyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidprevyearother2spouse.Leave += new System.EventHandler(txt_daysintpaidprevyearother2spouse_Leave);
            // 
            // txt_daysintpaidprevyearother2self
            // 
            txt_daysintpaidprevyearother2self.Location = new System.Drawing.Point(439, 664);
            txt_daysintpaidprevyearother2self.Name = "txt_daysintpaidprevyearother2self";
            txt_daysintpaidprevyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidprevyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidprevyearother2self.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidprevyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearother2self.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidprevyearother2self.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidprevyearother2self.Properties.MaxLength = 3;
            txt_daysintpaidprevyearother2self.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidprevyearother2self.TabIndex = 32;
            txt_daysintpaidprevyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidprevyearother2self.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidprevyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidprevyearother2self.Leave += new System.EventHandler(txt_daysintpaidprevyearother2self_Leave);
            // 
            // label637
            // 
            label637.AutoSize = true;
            label637.ForeColor = System.Drawing.Color.Green;
            label637.Location = new System.Drawing.Point(599, 643);
            label637.Name = "label637";
            label637.Size = new System.Drawing.Size(13, 13);
            label637.TabIndex = 402;
            label637.Text = "€";
            // 
            // label638
            // 
            label638.AutoSize = true;
            label638.ForeColor = System.Drawing.Color.Green;
            label638.Location = new System.Drawing.Point(424, 643);
            label638.Name = "label638";
            label638.Size = new System.Drawing.Size(13, 13);
            label638.TabIndex = 401;
            label638.Text = "€";
            // 
            // txt_interestyouprevyearspouse
            // 
            txt_interestyouprevyearspouse.Location = new System.Drawing.Point(614, 596);
            txt_interestyouprevyearspouse.Name = "txt_interestyouprevyearspouse";
            txt_interestyouprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_interestyouprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_interestyouprevyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyouprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyouprevyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyouprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyouprevyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_interestyouprevyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_interestyouprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            txt_interestyouprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_interestyouprevyearspouse.Properties.MaxLength = 6;
            txt_interestyouprevyearspouse.Size = new System.Drawing.Size(128, 20);
            txt_interestyouprevyearspouse.TabIndex = 27;
            txt_interestyouprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_interestyouprevyearspouse.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_interestyouprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_interestyouprevyearspouse.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_interestyouprevyearself
            // 
            txt_interestyouprevyearself.Location = new System.Drawing.Point(439, 596);
            txt_interestyouprevyearself.Name = "txt_interestyouprevyearself";
            txt_interestyouprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            txt_interestyouprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_interestyouprevyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyouprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyouprevyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyouprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyouprevyearself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_interestyouprevyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_interestyouprevyearself.Properties.Mask.PlaceHolder = ' ';
            txt_interestyouprevyearself.Properties.Mask.ShowPlaceHolders = false;
            txt_interestyouprevyearself.Properties.MaxLength = 6;
            txt_interestyouprevyearself.Size = new System.Drawing.Size(128, 20);
            txt_interestyouprevyearself.TabIndex = 26;
            txt_interestyouprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_interestyouprevyearself.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_interestyouprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_interestyouprevyearself.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidprevyearother2spouse
            // 
            txt_intpaidprevyearother2spouse.Location = new System.Drawing.Point(614, 642);
            txt_intpaidprevyearother2spouse.Name = "txt_intpaidprevyearother2spouse";
            txt_intpaidprevyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidprevyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidprevyearother2spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother2spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother2spouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_intpaidprevyearother2spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_intpaidprevyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            txt_intpaidprevyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_intpaidprevyearother2spouse.Properties.MaxLength = 6;
            txt_intpaidprevyearother2spouse.Size = new System.Drawing.Size(128, 20);
            txt_intpaidprevyearother2spouse.TabIndex = 31;
            txt_intpaidprevyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_intpaidprevyearother2spouse.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_intpaidprevyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_intpaidprevyearother2spouse.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidprevyearother2self
            // 
            txt_intpaidprevyearother2self.Location = new System.Drawing.Point(439, 642);
            txt_intpaidprevyearother2self.Name = "txt_intpaidprevyearother2self";
            txt_intpaidprevyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidprevyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidprevyearother2self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother2self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidprevyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidprevyearother2self.Properties.Mask.EditMask = "#,###,###,##0";
            txt_intpaidprevyearother2self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_intpaidprevyearother2self.Properties.Mask.PlaceHolder = ' ';
            txt_intpaidprevyearother2self.Properties.Mask.ShowPlaceHolders = false;
            txt_intpaidprevyearother2self.Properties.MaxLength = 6;
            txt_intpaidprevyearother2self.Size = new System.Drawing.Size(128, 20);
            txt_intpaidprevyearother2self.TabIndex = 30;
            txt_intpaidprevyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_intpaidprevyearother2self.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_intpaidprevyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_intpaidprevyearother2self.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // label639
            // 
            label639.AutoSize = true;
            label639.ForeColor = System.Drawing.Color.Green;
            label639.Location = new System.Drawing.Point(599, 597);
            label639.Name = "label639";
            label639.Size = new System.Drawing.Size(13, 13);
            label639.TabIndex = 396;
            label639.Text = "€";
            // 
            // label640
            // 
            label640.AutoSize = true;
            label640.ForeColor = System.Drawing.Color.Green;
            label640.Location = new System.Drawing.Point(424, 597);
            label640.Name = "label640";
            label640.Size = new System.Drawing.Size(13, 13);
            label640.TabIndex = 395;
            label640.Text = "€";
            // 
            // txt_daysintpaidprevyearspouse
            // 
            txt_daysintpaidprevyearspouse.Location = new System.Drawing.Point(614, 619);
            txt_daysintpaidprevyearspouse.Name = "txt_daysintpaidprevyearspouse";
            txt_daysintpaidprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidprevyearspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidprevyearspouse.Properties.MaxLength = 3;
            txt_daysintpaidprevyearspouse.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidprevyearspouse.TabIndex = 29;
            txt_daysintpaidprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidprevyearspouse.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidprevyearspouse.Leave += new System.EventHandler(txt_daysintpaidprevyearspouse_Leave);
            // 
            // txt_daysintpaidprevyearself
            // 
            txt_daysintpaidprevyearself.Location = new System.Drawing.Point(439, 619);
            txt_daysintpaidprevyearself.Name = "txt_daysintpaidprevyearself";
            txt_daysintpaidprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidprevyearself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidprevyearself.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidprevyearself.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidprevyearself.Properties.MaxLength = 3;
            txt_daysintpaidprevyearself.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidprevyearself.TabIndex = 28;
            txt_daysintpaidprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidprevyearself.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidprevyearself.Leave += new System.EventHandler(txt_daysintpaidprevyearself_Leave);
            // 
            // label641
            // 
            label641.AutoSize = true;
            label641.ForeColor = System.Drawing.Color.Green;
            label641.Location = new System.Drawing.Point(599, 574);
            label641.Name = "label641";
            label641.Size = new System.Drawing.Size(13, 13);
            label641.TabIndex = 392;
            label641.Text = "€";
            // 
            // label642
            // 
            label642.AutoSize = true;
            label642.ForeColor = System.Drawing.Color.Green;
            label642.Location = new System.Drawing.Point(424, 574);
            label642.Name = "label642";
            label642.Size = new System.Drawing.Size(13, 13);
            label642.TabIndex = 391;
            label642.Text = "€";
            // 
            // txt_interestpaidprevyearspouse
            // 
            txt_interestpaidprevyearspouse.Location = new System.Drawing.Point(614, 573);
            txt_interestpaidprevyearspouse.Name = "txt_interestpaidprevyearspouse";
            txt_interestpaidprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_interestpaidprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_interestpaidprevyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestpaidprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestpaidprevyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestpaidprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestpaidprevyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_interestpaidprevyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_interestpaidprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            txt_interestpaidprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_interestpaidprevyearspouse.Properties.MaxLength = 6;
            txt_interestpaidprevyearspouse.Size = new System.Drawing.Size(128, 20);
            txt_interestpaidprevyearspouse.TabIndex = 25;
            txt_interestpaidprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_interestpaidprevyearspouse.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_interestpaidprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_interestpaidprevyearspouse.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_interestpaidprevyearself
            // 
            txt_interestpaidprevyearself.Location = new System.Drawing.Point(439, 573);
            txt_interestpaidprevyearself.Name = "txt_interestpaidprevyearself";
            txt_interestpaidprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            txt_interestpaidprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_interestpaidprevyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestpaidprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestpaidprevyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestpaidprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestpaidprevyearself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_interestpaidprevyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_interestpaidprevyearself.Properties.Mask.PlaceHolder = ' ';
            txt_interestpaidprevyearself.Properties.Mask.ShowPlaceHolders = false;
            txt_interestpaidprevyearself.Properties.MaxLength = 6;
            txt_interestpaidprevyearself.Size = new System.Drawing.Size(128, 20);
            txt_interestpaidprevyearself.TabIndex = 24;
            txt_interestpaidprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_interestpaidprevyearself.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_interestpaidprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_interestpaidprevyearself.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_daysintpaidcurrentyearother3spouse
            // 
            txt_daysintpaidcurrentyearother3spouse.Location = new System.Drawing.Point(614, 512);
            txt_daysintpaidcurrentyearother3spouse.Name = "txt_daysintpaidcurrentyearother3spouse";
            txt_daysintpaidcurrentyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidcurrentyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidcurrentyearother3spouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidcurrentyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidcurrentyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidcurrentyearother3spouse.Properties.MaxLength = 3;
            txt_daysintpaidcurrentyearother3spouse.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidcurrentyearother3spouse.TabIndex = 23;
            txt_daysintpaidcurrentyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidcurrentyearother3spouse.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidcurrentyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidcurrentyearother3spouse.Leave += new System.EventHandler(txt_daysintpaidcurrentyearother3spouse_Leave);
            // 
            // txt_daysintpaidcurrentyearother3self
            // 
            txt_daysintpaidcurrentyearother3self.Location = new System.Drawing.Point(439, 512);
            txt_daysintpaidcurrentyearother3self.Name = "txt_daysintpaidcurrentyearother3self";
            txt_daysintpaidcurrentyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidcurrentyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidcurrentyearother3self.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidcurrentyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother3self.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidcurrentyearother3self.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidcurrentyearother3self.Properties.MaxLength = 3;
            txt_daysintpaidcurrentyearother3self.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidcurrentyearother3self.TabIndex = 22;
            txt_daysintpaidcurrentyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidcurrentyearother3self.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidcurrentyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidcurrentyearother3self.Leave += new System.EventHandler(txt_daysintpaidcurrentyearother3self_Leave);
            // 
            // label635
            // 
            label635.AutoSize = true;
            label635.ForeColor = System.Drawing.Color.Green;
            label635.Location = new System.Drawing.Point(599, 490);
            label635.Name = "label635";
            label635.Size = new System.Drawing.Size(13, 13);
            label635.TabIndex = 386;
            label635.Text = "€";
            // 
            // label636
            // 
            label636.AutoSize = true;
            label636.ForeColor = System.Drawing.Color.Green;
            label636.Location = new System.Drawing.Point(424, 489);
            label636.Name = "label636";
            label636.Size = new System.Drawing.Size(13, 13);
            label636.TabIndex = 385;
            label636.Text = "€";
            // 
            // txt_intpaidcurrentyearother3spouse
            // 
            txt_intpaidcurrentyearother3spouse.Location = new System.Drawing.Point(614, 489);
            txt_intpaidcurrentyearother3spouse.Name = "txt_intpaidcurrentyearother3spouse";
            txt_intpaidcurrentyearother3spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidcurrentyearother3spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidcurrentyearother3spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidcurrentyearother3spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidcurrentyearother3spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidcurrentyearother3spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidcurrentyearother3spouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_intpaidcurrentyearother3spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_intpaidcurrentyearother3spouse.Properties.Mask.PlaceHolder = ' ';
            txt_intpaidcurrentyearother3spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_intpaidcurrentyearother3spouse.Properties.MaxLength = 6;
            txt_intpaidcurrentyearother3spouse.Size = new System.Drawing.Size(128, 20);
            txt_intpaidcurrentyearother3spouse.TabIndex = 21;
            txt_intpaidcurrentyearother3spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_intpaidcurrentyearother3spouse.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_intpaidcurrentyearother3spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_intpaidcurrentyearother3spouse.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidcurrentyearother3self
            // 
            txt_intpaidcurrentyearother3self.Location = new System.Drawing.Point(439, 489);
            txt_intpaidcurrentyearother3self.Name = "txt_intpaidcurrentyearother3self";
            txt_intpaidcurrentyearother3self.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidcurrentyearother3self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidcurrentyearother3self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidcurrentyearother3self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidcurrentyearother3self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidcurrentyearother3self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_intpaidcurrentyearother3self.Properties.Mask.EditMask = "#,###,###,##0";
            txt_intpaidcurrentyearother3self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_intpaidcurrentyearother3self.Properties.Mask.PlaceHolder = ' ';
            txt_intpaidcurrentyearother3self.Properties.Mask.ShowPlaceHolders = false;
            txt_intpaidcurrentyearother3self.Properties.MaxLength = 6;
            txt_intpaidcurrentyearother3self.Size = new System.Drawing.Size(128, 20);
            txt_intpaidcurrentyearother3self.TabIndex = 20;
            txt_intpaidcurrentyearother3self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_intpaidcurrentyearother3self.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_intpaidcurrentyearother3self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_intpaidcurrentyearother3self.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_daysintpaidcurrentyearother2spouse
            // 
            txt_daysintpaidcurrentyearother2spouse.Location = new System.Drawing.Point(614, 450);
            txt_daysintpaidcurrentyearother2spouse.Name = "txt_daysintpaidcurrentyearother2spouse";
            txt_daysintpaidcurrentyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidcurrentyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidcurrentyearother2spouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidcurrentyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidcurrentyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidcurrentyearother2spouse.Properties.MaxLength = 3;
            txt_daysintpaidcurrentyearother2spouse.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidcurrentyearother2spouse.TabIndex = 19;
            txt_daysintpaidcurrentyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidcurrentyearother2spouse.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidcurrentyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidcurrentyearother2spouse.Leave += new System.EventHandler(txt_daysintpaidcurrentyearother2spouse_Leave);
            // 
            // txt_daysintpaidcurrentyearother2self
            // 
            txt_daysintpaidcurrentyearother2self.Location = new System.Drawing.Point(439, 450);
            txt_daysintpaidcurrentyearother2self.Name = "txt_daysintpaidcurrentyearother2self";
            txt_daysintpaidcurrentyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            txt_daysintpaidcurrentyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_daysintpaidcurrentyearother2self.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_daysintpaidcurrentyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_daysintpaidcurrentyearother2self.Properties.Mask.PlaceHolder = ' ';
            txt_daysintpaidcurrentyearother2self.Properties.Mask.ShowPlaceHolders = false;
            txt_daysintpaidcurrentyearother2self.Properties.MaxLength = 3;
            txt_daysintpaidcurrentyearother2self.Size = new System.Drawing.Size(128, 20);
            txt_daysintpaidcurrentyearother2self.TabIndex = 18;
            txt_daysintpaidcurrentyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_daysintpaidcurrentyearself_Spin);
            txt_daysintpaidcurrentyearother2self.TextChanged += new System.EventHandler(txt_daysintpaidcurrentyearself_TextChanged);
            txt_daysintpaidcurrentyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_daysintpaidcurrentyearself_KeyPress);
            txt_daysintpaidcurrentyearother2self.Leave += new System.EventHandler(txt_daysintpaidcurrentyearother2self_Leave);
            // 
            // label633
            // 
            label633.AutoSize = true;
            label633.ForeColor = System.Drawing.Color.Green;
            label633.Location = new System.Drawing.Point(599, 429);
            label633.Name = "label633";
            label633.Size = new System.Drawing.Size(13, 13);
            label633.TabIndex = 380;
            label633.Text = "€";
            // 
            // label634
            // 
            label634.AutoSize = true;
            label634.ForeColor = System.Drawing.Color.Green;
            label634.Location = new System.Drawing.Point(424, 429);
            label634.Name = "label634";
            label634.Size = new System.Drawing.Size(13, 13);
            label634.TabIndex = 379;
            label634.Text = "€";
            // 
            // txt_interestyoucurrentyearspouse
            // 
            txt_interestyoucurrentyearspouse.Location = new System.Drawing.Point(614, 382);
            txt_interestyoucurrentyearspouse.Name = "txt_interestyoucurrentyearspouse";
            txt_interestyoucurrentyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_interestyoucurrentyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_interestyoucurrentyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyoucurrentyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyoucurrentyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyoucurrentyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyoucurrentyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_interestyoucurrentyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_interestyoucurrentyearspouse.Properties.Mask.PlaceHolder = ' ';
            txt_interestyoucurrentyearspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_interestyoucurrentyearspouse.Properties.MaxLength = 6;
            txt_interestyoucurrentyearspouse.Size = new System.Drawing.Size(128, 20);
            txt_interestyoucurrentyearspouse.TabIndex = 13;
            txt_interestyoucurrentyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_interestyoucurrentyearspouse.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_interestyoucurrentyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_interestyoucurrentyearspouse.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_interestyoucurrentyearself
            // 
            txt_interestyoucurrentyearself.Location = new System.Drawing.Point(439, 382);
            txt_interestyoucurrentyearself.Name = "txt_interestyoucurrentyearself";
            txt_interestyoucurrentyearself.Properties.Appearance.Options.UseTextOptions = true;
            txt_interestyoucurrentyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_interestyoucurrentyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyoucurrentyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyoucurrentyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_interestyoucurrentyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_interestyoucurrentyearself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_interestyoucurrentyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_interestyoucurrentyearself.Properties.Mask.PlaceHolder = ' ';
            txt_interestyoucurrentyearself.Properties.Mask.ShowPlaceHolders = false;
            txt_interestyoucurrentyearself.Properties.MaxLength = 6;
            txt_interestyoucurrentyearself.Size = new System.Drawing.Size(128, 20);
            txt_interestyoucurrentyearself.TabIndex = 12;
            txt_interestyoucurrentyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_loanvalueprevyearself_Spin);
            txt_interestyoucurrentyearself.TextChanged += new System.EventHandler(txt_loanvalueprevyearself_TextChanged);
            txt_interestyoucurrentyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_loanvalueprevyearself_KeyPress);
            txt_interestyoucurrentyearself.Leave += new System.EventHandler(txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidcurrentyearother2spouse
            // 
            txt_intpaidcurrentyearother2spouse.Location = new System.Drawing.Point(614, 427);
            txt_intpaidcurrentyearother2spouse.Name = "txt_intpaidcurrentyearother2spouse";
            txt_intpaidcurrentyearother2spouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_intpaidcurrentyearother2spouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_intpaidcurrentyearother2spouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_intpaidcurrentyearother2spouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }

        #endregion
    }
}
