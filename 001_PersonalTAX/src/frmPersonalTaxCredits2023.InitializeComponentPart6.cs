/*
 * Sets layout, numeric masks and event wiring for the mortgage interest relief fields and the
 * hidden rent tax credit panel, loading the longer label texts from resources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;
namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmPersonalTaxCredits2023.
    /// </summary>
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// All amount editors reuse the txt_loanvalueprevyearself handlers, and the checkboxes in
        /// each section share one CheckedChanged handler. Editing any of these handlers therefore
        /// changes the behaviour of the whole group.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Personal_TAX.frmPersonalTaxCredits2023));
            this.txt_intpaidcurrentyearother2spouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother2spouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother2spouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidcurrentyearother2spouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidcurrentyearother2spouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidcurrentyearother2spouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidcurrentyearother2spouse.Properties.MaxLength = 6;
            this.txt_intpaidcurrentyearother2spouse.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidcurrentyearother2spouse.TabIndex = 17;
            this.txt_intpaidcurrentyearother2spouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidcurrentyearother2spouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidcurrentyearother2spouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidcurrentyearother2spouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_intpaidcurrentyearother2self
            // 
            this.txt_intpaidcurrentyearother2self.Location = new System.Drawing.Point(439, 427);
            this.txt_intpaidcurrentyearother2self.Name = "txt_intpaidcurrentyearother2self";
            this.txt_intpaidcurrentyearother2self.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_intpaidcurrentyearother2self.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_intpaidcurrentyearother2self.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother2self.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother2self.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_intpaidcurrentyearother2self.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_intpaidcurrentyearother2self.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_intpaidcurrentyearother2self.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_intpaidcurrentyearother2self.Properties.Mask.PlaceHolder = ' ';
            this.txt_intpaidcurrentyearother2self.Properties.Mask.ShowPlaceHolders = false;
            this.txt_intpaidcurrentyearother2self.Properties.MaxLength = 6;
            this.txt_intpaidcurrentyearother2self.Size = new System.Drawing.Size(128, 20);
            this.txt_intpaidcurrentyearother2self.TabIndex = 16;
            this.txt_intpaidcurrentyearother2self.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_intpaidcurrentyearother2self.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_intpaidcurrentyearother2self.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_intpaidcurrentyearother2self.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // label629
            // 
            this.label629.AutoSize = true;
            this.label629.ForeColor = System.Drawing.Color.Green;
            this.label629.Location = new System.Drawing.Point(599, 383);
            this.label629.Name = "label629";
            this.label629.Size = new System.Drawing.Size(13, 13);
            this.label629.TabIndex = 374;
            this.label629.Text = "€";
            // 
            // label632
            // 
            this.label632.AutoSize = true;
            this.label632.ForeColor = System.Drawing.Color.Green;
            this.label632.Location = new System.Drawing.Point(424, 383);
            this.label632.Name = "label632";
            this.label632.Size = new System.Drawing.Size(13, 13);
            this.label632.TabIndex = 373;
            this.label632.Text = "€";
            // 
            // txt_daysintpaidcurrentyearspouse
            // 
            this.txt_daysintpaidcurrentyearspouse.Location = new System.Drawing.Point(614, 404);
            this.txt_daysintpaidcurrentyearspouse.Name = "txt_daysintpaidcurrentyearspouse";
            this.txt_daysintpaidcurrentyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidcurrentyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidcurrentyearspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_daysintpaidcurrentyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidcurrentyearspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidcurrentyearspouse.Properties.MaxLength = 3;
            this.txt_daysintpaidcurrentyearspouse.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidcurrentyearspouse.TabIndex = 15;
            this.txt_daysintpaidcurrentyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidcurrentyearspouse.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidcurrentyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidcurrentyearspouse.Leave += new System.EventHandler(this.txt_daysintpaidcurrentyearspouse_Leave);
            // 
            // txt_daysintpaidcurrentyearself
            // 
            this.txt_daysintpaidcurrentyearself.Location = new System.Drawing.Point(439, 404);
            this.txt_daysintpaidcurrentyearself.Name = "txt_daysintpaidcurrentyearself";
            this.txt_daysintpaidcurrentyearself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_daysintpaidcurrentyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_daysintpaidcurrentyearself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_daysintpaidcurrentyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_daysintpaidcurrentyearself.Properties.Mask.PlaceHolder = ' ';
            this.txt_daysintpaidcurrentyearself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_daysintpaidcurrentyearself.Properties.MaxLength = 3;
            this.txt_daysintpaidcurrentyearself.Size = new System.Drawing.Size(128, 20);
            this.txt_daysintpaidcurrentyearself.TabIndex = 14;
            this.txt_daysintpaidcurrentyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_daysintpaidcurrentyearself_Spin);
            this.txt_daysintpaidcurrentyearself.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            this.txt_daysintpaidcurrentyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_daysintpaidcurrentyearself_KeyPress);
            this.txt_daysintpaidcurrentyearself.Leave += new System.EventHandler(this.txt_daysintpaidcurrentyearself_Leave);
            // 
            // label613
            // 
            this.label613.AutoSize = true;
            this.label613.ForeColor = System.Drawing.Color.Green;
            this.label613.Location = new System.Drawing.Point(599, 360);
            this.label613.Name = "label613";
            this.label613.Size = new System.Drawing.Size(13, 13);
            this.label613.TabIndex = 370;
            this.label613.Text = "€";
            // 
            // label622
            // 
            this.label622.AutoSize = true;
            this.label622.ForeColor = System.Drawing.Color.Green;
            this.label622.Location = new System.Drawing.Point(424, 360);
            this.label622.Name = "label622";
            this.label622.Size = new System.Drawing.Size(13, 13);
            this.label622.TabIndex = 369;
            this.label622.Text = "€";
            // 
            // txt_interestpaidcurrentyearspouse
            // 
            this.txt_interestpaidcurrentyearspouse.Location = new System.Drawing.Point(614, 359);
            this.txt_interestpaidcurrentyearspouse.Name = "txt_interestpaidcurrentyearspouse";
            this.txt_interestpaidcurrentyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestpaidcurrentyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestpaidcurrentyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidcurrentyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidcurrentyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidcurrentyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidcurrentyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_interestpaidcurrentyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_interestpaidcurrentyearspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_interestpaidcurrentyearspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_interestpaidcurrentyearspouse.Properties.MaxLength = 6;
            this.txt_interestpaidcurrentyearspouse.Size = new System.Drawing.Size(128, 20);
            this.txt_interestpaidcurrentyearspouse.TabIndex = 11;
            this.txt_interestpaidcurrentyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_interestpaidcurrentyearspouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_interestpaidcurrentyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_interestpaidcurrentyearspouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // txt_interestpaidcurrentyearself
            // 
            this.txt_interestpaidcurrentyearself.Location = new System.Drawing.Point(439, 359);
            this.txt_interestpaidcurrentyearself.Name = "txt_interestpaidcurrentyearself";
            this.txt_interestpaidcurrentyearself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_interestpaidcurrentyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_interestpaidcurrentyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidcurrentyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidcurrentyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_interestpaidcurrentyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_interestpaidcurrentyearself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_interestpaidcurrentyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_interestpaidcurrentyearself.Properties.Mask.PlaceHolder = ' ';
            this.txt_interestpaidcurrentyearself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_interestpaidcurrentyearself.Properties.MaxLength = 6;
            this.txt_interestpaidcurrentyearself.Size = new System.Drawing.Size(128, 20);
            this.txt_interestpaidcurrentyearself.TabIndex = 10;
            this.txt_interestpaidcurrentyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_interestpaidcurrentyearself.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_interestpaidcurrentyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_interestpaidcurrentyearself.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // label612
            // 
            this.label612.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label612.Location = new System.Drawing.Point(12, 729);
            this.label612.Name = "label612";
            this.label612.Size = new System.Drawing.Size(356, 29);
            this.label612.TabIndex = 366;
            this.label612.Text = "Number of days for which 3rd mortgage payer paid interest on the qualifying loan i" +
    "n 2022";
            // 
            // label611
            // 
            this.label611.AutoSize = true;
            this.label611.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label611.Location = new System.Drawing.Point(12, 704);
            this.label611.Name = "label611";
            this.label611.Size = new System.Drawing.Size(356, 13);
            this.label611.TabIndex = 365;
            this.label611.Text = "Amount of qualifying interest 3rd mortgage payer paid for the year 2022";
            // 
            // label610
            // 
            this.label610.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label610.Location = new System.Drawing.Point(12, 668);
            this.label610.Name = "label610";
            this.label610.Size = new System.Drawing.Size(356, 29);
            this.label610.TabIndex = 364;
            this.label610.Text = "Number of days for which 2nd mortgage payer paid interest on the qualifying loan i" +
    "n 2022";
            // 
            // label609
            // 
            this.label609.AutoSize = true;
            this.label609.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label609.Location = new System.Drawing.Point(12, 645);
            this.label609.Name = "label609";
            this.label609.Size = new System.Drawing.Size(358, 13);
            this.label609.TabIndex = 363;
            this.label609.Text = "Amount of qualifying interest 2nd mortgage payer paid for the year 2022";
            // 
            // label608
            // 
            this.label608.AutoSize = true;
            this.label608.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label608.Location = new System.Drawing.Point(12, 622);
            this.label608.Name = "label608";
            this.label608.Size = new System.Drawing.Size(358, 13);
            this.label608.TabIndex = 362;
            this.label608.Text = "Number of days for which you paid interest on the qualifying loan in 2022";
            // 
            // label607
            // 
            this.label607.AutoSize = true;
            this.label607.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label607.Location = new System.Drawing.Point(12, 599);
            this.label607.Name = "label607";
            this.label607.Size = new System.Drawing.Size(281, 13);
            this.label607.TabIndex = 361;
            this.label607.Text = "Amount of qualifying interest YOU paid for the year 2022";
            // 
            // label606
            // 
            this.label606.AutoSize = true;
            this.label606.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label606.Location = new System.Drawing.Point(12, 577);
            this.label606.Name = "label606";
            this.label606.Size = new System.Drawing.Size(283, 13);
            this.label606.TabIndex = 360;
            this.label606.Text = "Total amount of qualifying interest paid for the year 2022";
            // 
            // label605
            // 
            this.label605.AutoSize = true;
            this.label605.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label605.Location = new System.Drawing.Point(10, 554);
            this.label605.Name = "label605";
            this.label605.Size = new System.Drawing.Size(271, 13);
            this.label605.TabIndex = 359;
            this.label605.Text = "Qualifying interest paid on qualifying loan 2022";
            // 
            // label604
            // 
            this.label604.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label604.Location = new System.Drawing.Point(12, 515);
            this.label604.Name = "label604";
            this.label604.Size = new System.Drawing.Size(356, 29);
            this.label604.TabIndex = 358;
            this.label604.Text = "Number of days for which 3rd mortgage payer paid interest on the qualifying loan i" +
    "n 2023";
            // 
            // label603
            // 
            this.label603.AutoSize = true;
            this.label603.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label603.Location = new System.Drawing.Point(12, 492);
            this.label603.Name = "label603";
            this.label603.Size = new System.Drawing.Size(356, 13);
            this.label603.TabIndex = 357;
            this.label603.Text = "Amount of qualifying interest 3rd mortgage payer paid for the year 2023";
            // 
            // label602
            // 
            this.label602.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label602.Location = new System.Drawing.Point(12, 454);
            this.label602.Name = "label602";
            this.label602.Size = new System.Drawing.Size(356, 29);
            this.label602.TabIndex = 356;
            this.label602.Text = "Number of days for which 2nd mortgage payer paid interest on the qualifying loan i" +
    "n 2023";
            // 
            // label601
            // 
            this.label601.AutoSize = true;
            this.label601.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label601.Location = new System.Drawing.Point(12, 385);
            this.label601.Name = "label601";
            this.label601.Size = new System.Drawing.Size(281, 13);
            this.label601.TabIndex = 355;
            this.label601.Text = "Amount of qualifying interest YOU paid for the year 2023";
            // 
            // label600
            // 
            this.label600.AutoSize = true;
            this.label600.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label600.Location = new System.Drawing.Point(10, 345);
            this.label600.Name = "label600";
            this.label600.Size = new System.Drawing.Size(271, 13);
            this.label600.TabIndex = 354;
            this.label600.Text = "Qualifying interest paid on qualifying loan 2023";
            // 
            // label599
            // 
            this.label599.AutoSize = true;
            this.label599.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label599.Location = new System.Drawing.Point(10, 275);
            this.label599.Name = "label599";
            this.label599.Size = new System.Drawing.Size(93, 13);
            this.label599.TabIndex = 353;
            this.label599.Text = "Qualifying Loan";
            // 
            // chk_qualifyingproperty
            // 
            this.chk_qualifyingproperty.Location = new System.Drawing.Point(439, 213);
            this.chk_qualifyingproperty.Name = "chk_qualifyingproperty";
            this.chk_qualifyingproperty.Properties.Caption = "";
            this.chk_qualifyingproperty.Size = new System.Drawing.Size(20, 19);
            this.chk_qualifyingproperty.TabIndex = 7;
            this.chk_qualifyingproperty.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // chk_dependentrelativespouse
            // 
            this.chk_dependentrelativespouse.Location = new System.Drawing.Point(614, 132);
            this.chk_dependentrelativespouse.Name = "chk_dependentrelativespouse";
            this.chk_dependentrelativespouse.Properties.Caption = "";
            this.chk_dependentrelativespouse.Size = new System.Drawing.Size(20, 19);
            this.chk_dependentrelativespouse.TabIndex = 5;
            this.chk_dependentrelativespouse.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // chk_dependentrelativeself
            // 
            this.chk_dependentrelativeself.Location = new System.Drawing.Point(439, 132);
            this.chk_dependentrelativeself.Name = "chk_dependentrelativeself";
            this.chk_dependentrelativeself.Properties.Caption = "";
            this.chk_dependentrelativeself.Size = new System.Drawing.Size(20, 19);
            this.chk_dependentrelativeself.TabIndex = 4;
            this.chk_dependentrelativeself.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // chk_formerseparatedspouse
            // 
            this.chk_formerseparatedspouse.Location = new System.Drawing.Point(614, 64);
            this.chk_formerseparatedspouse.Name = "chk_formerseparatedspouse";
            this.chk_formerseparatedspouse.Properties.Caption = "";
            this.chk_formerseparatedspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_formerseparatedspouse.TabIndex = 3;
            this.chk_formerseparatedspouse.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // chk_formerseparatedself
            // 
            this.chk_formerseparatedself.Location = new System.Drawing.Point(439, 64);
            this.chk_formerseparatedself.Name = "chk_formerseparatedself";
            this.chk_formerseparatedself.Properties.Caption = "";
            this.chk_formerseparatedself.Size = new System.Drawing.Size(20, 19);
            this.chk_formerseparatedself.TabIndex = 2;
            this.chk_formerseparatedself.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // label598
            // 
            this.label598.AutoSize = true;
            this.label598.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label598.Location = new System.Drawing.Point(12, 45);
            this.label598.Name = "label598";
            this.label598.Size = new System.Drawing.Size(17, 13);
            this.label598.TabIndex = 346;
            this.label598.Text = "or";
            // 
            // label597
            // 
            this.label597.AutoSize = true;
            this.label597.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label597.Location = new System.Drawing.Point(10, 6);
            this.label597.Name = "label597";
            this.label597.Size = new System.Drawing.Size(116, 13);
            this.label597.TabIndex = 345;
            this.label597.Text = "Qualifying Property";
            // 
            // label615
            // 
            this.label615.AutoSize = true;
            this.label615.ForeColor = System.Drawing.Color.Green;
            this.label615.Location = new System.Drawing.Point(599, 291);
            this.label615.Name = "label615";
            this.label615.Size = new System.Drawing.Size(13, 13);
            this.label615.TabIndex = 344;
            this.label615.Text = "€";
            // 
            // label616
            // 
            this.label616.AutoSize = true;
            this.label616.ForeColor = System.Drawing.Color.Green;
            this.label616.Location = new System.Drawing.Point(424, 291);
            this.label616.Name = "label616";
            this.label616.Size = new System.Drawing.Size(13, 13);
            this.label616.TabIndex = 343;
            this.label616.Text = "€";
            // 
            // label617
            // 
            this.label617.AutoSize = true;
            this.label617.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label617.Location = new System.Drawing.Point(12, 431);
            this.label617.Name = "label617";
            this.label617.Size = new System.Drawing.Size(358, 13);
            this.label617.TabIndex = 342;
            this.label617.Text = "Amount of qualifying interest 2nd mortgage payer paid for the year 2023";
            // 
            // label618
            // 
            this.label618.AutoSize = true;
            this.label618.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label618.Location = new System.Drawing.Point(12, 408);
            this.label618.Name = "label618";
            this.label618.Size = new System.Drawing.Size(358, 13);
            this.label618.TabIndex = 341;
            this.label618.Text = "Number of days for which you paid interest on the qualifying loan in 2023";
            // 
            // label619
            // 
            this.label619.AutoSize = true;
            this.label619.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label619.Location = new System.Drawing.Point(12, 362);
            this.label619.Name = "label619";
            this.label619.Size = new System.Drawing.Size(283, 13);
            this.label619.TabIndex = 340;
            this.label619.Text = "Total amount of qualifying interest paid for the year 2023";
            // 
            // chk_soleresidencespouse
            // 
            this.chk_soleresidencespouse.Location = new System.Drawing.Point(614, 25);
            this.chk_soleresidencespouse.Name = "chk_soleresidencespouse";
            this.chk_soleresidencespouse.Properties.Caption = "";
            this.chk_soleresidencespouse.Size = new System.Drawing.Size(20, 19);
            this.chk_soleresidencespouse.TabIndex = 1;
            this.chk_soleresidencespouse.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // chk_soleresidenceself
            // 
            this.chk_soleresidenceself.Location = new System.Drawing.Point(439, 25);
            this.chk_soleresidenceself.Name = "chk_soleresidenceself";
            this.chk_soleresidenceself.Properties.Caption = "";
            this.chk_soleresidenceself.Size = new System.Drawing.Size(20, 19);
            this.chk_soleresidenceself.TabIndex = 0;
            this.chk_soleresidenceself.CheckedChanged += new System.EventHandler(this.chk_soleresidenceself_CheckedChanged);
            // 
            // label620
            // 
            this.label620.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label620.Location = new System.Drawing.Point(12, 309);
            this.label620.Name = "label620";
            this.label620.Size = new System.Drawing.Size(296, 34);
            this.label620.TabIndex = 333;
            this.label620.Text = "(Note: The value must be greater than €80,000 and less than €500,000)";
            // 
            // txt_lptid
            // 
            this.txt_lptid.Location = new System.Drawing.Point(439, 180);
            this.txt_lptid.Name = "txt_lptid";
            this.txt_lptid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lptid.Properties.MaxLength = 25;
            this.txt_lptid.Size = new System.Drawing.Size(128, 20);
            this.txt_lptid.TabIndex = 6;
            this.txt_lptid.TextChanged += new System.EventHandler(this.txt_daysintpaidcurrentyearself_TextChanged);
            // 
            // label621
            // 
            this.label621.AutoSize = true;
            this.label621.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label621.Location = new System.Drawing.Point(12, 294);
            this.label621.Name = "label621";
            this.label621.Size = new System.Drawing.Size(243, 13);
            this.label621.TabIndex = 326;
            this.label621.Text = "Value of the qualifying loan at 31 December 2022";
            // 
            // label623
            // 
            this.label623.AutoSize = true;
            this.label623.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label623.Location = new System.Drawing.Point(648, 6);
            this.label623.Name = "label623";
            this.label623.Size = new System.Drawing.Size(48, 13);
            this.label623.TabIndex = 313;
            this.label623.Text = "Spouse";
            // 
            // label624
            // 
            this.label624.AutoSize = true;
            this.label624.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label624.Location = new System.Drawing.Point(490, 6);
            this.label624.Name = "label624";
            this.label624.Size = new System.Drawing.Size(28, 13);
            this.label624.TabIndex = 312;
            this.label624.Text = "Self";
            // 
            // txt_loanvalueprevyearspouse
            // 
            this.txt_loanvalueprevyearspouse.Location = new System.Drawing.Point(614, 290);
            this.txt_loanvalueprevyearspouse.Name = "txt_loanvalueprevyearspouse";
            this.txt_loanvalueprevyearspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loanvalueprevyearspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loanvalueprevyearspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loanvalueprevyearspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loanvalueprevyearspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loanvalueprevyearspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loanvalueprevyearspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_loanvalueprevyearspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loanvalueprevyearspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_loanvalueprevyearspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loanvalueprevyearspouse.Properties.MaxLength = 6;
            this.txt_loanvalueprevyearspouse.Size = new System.Drawing.Size(128, 20);
            this.txt_loanvalueprevyearspouse.TabIndex = 9;
            this.txt_loanvalueprevyearspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_loanvalueprevyearspouse.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_loanvalueprevyearspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_loanvalueprevyearspouse.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // label625
            // 
            this.label625.AutoSize = true;
            this.label625.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label625.Location = new System.Drawing.Point(12, 26);
            this.label625.Name = "label625";
            this.label625.Size = new System.Drawing.Size(283, 13);
            this.label625.TabIndex = 298;
            this.label625.Text = "- a residential property used as my sole or main residence";
            // 
            // btn_MortgageInterestTax_Cancel
            // 
            this.btn_MortgageInterestTax_Cancel.Appearance.Options.UseImage = true;
            this.btn_MortgageInterestTax_Cancel.Appearance.Options.UseTextOptions = true;
            this.btn_MortgageInterestTax_Cancel.Enabled = false;
            this.btn_MortgageInterestTax_Cancel.Location = new System.Drawing.Point(662, 778);
            this.btn_MortgageInterestTax_Cancel.Name = "btn_MortgageInterestTax_Cancel";
            this.btn_MortgageInterestTax_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_MortgageInterestTax_Cancel.TabIndex = 39;
            this.btn_MortgageInterestTax_Cancel.Text = "Cancel";
            this.btn_MortgageInterestTax_Cancel.Click += new System.EventHandler(this.btn_MortgageInterestTax_Cancel_Click);
            // 
            // btn_MortgageInterestTax_Save
            // 
            this.btn_MortgageInterestTax_Save.Appearance.Options.UseImage = true;
            this.btn_MortgageInterestTax_Save.Appearance.Options.UseTextOptions = true;
            this.btn_MortgageInterestTax_Save.Enabled = false;
            this.btn_MortgageInterestTax_Save.Location = new System.Drawing.Point(577, 778);
            this.btn_MortgageInterestTax_Save.Name = "btn_MortgageInterestTax_Save";
            this.btn_MortgageInterestTax_Save.Size = new System.Drawing.Size(80, 23);
            this.btn_MortgageInterestTax_Save.TabIndex = 38;
            this.btn_MortgageInterestTax_Save.Text = "Save";
            this.btn_MortgageInterestTax_Save.Click += new System.EventHandler(this.btn_MortgageInterestTax_Save_Click);
            // 
            // label626
            // 
            this.label626.BackColor = System.Drawing.Color.Transparent;
            this.label626.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label626.Location = new System.Drawing.Point(12, 213);
            this.label626.Name = "label626";
            this.label626.Size = new System.Drawing.Size(397, 60);
            this.label626.TabIndex = 291;
            this.label626.Text = resources.GetString("label626.Text");
            // 
            // txt_loanvalueprevyearself
            // 
            this.txt_loanvalueprevyearself.Location = new System.Drawing.Point(439, 290);
            this.txt_loanvalueprevyearself.Name = "txt_loanvalueprevyearself";
            this.txt_loanvalueprevyearself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loanvalueprevyearself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loanvalueprevyearself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loanvalueprevyearself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loanvalueprevyearself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loanvalueprevyearself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loanvalueprevyearself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_loanvalueprevyearself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loanvalueprevyearself.Properties.Mask.PlaceHolder = ' ';
            this.txt_loanvalueprevyearself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loanvalueprevyearself.Properties.MaxLength = 6;
            this.txt_loanvalueprevyearself.Size = new System.Drawing.Size(128, 20);
            this.txt_loanvalueprevyearself.TabIndex = 8;
            this.txt_loanvalueprevyearself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_loanvalueprevyearself_Spin);
            this.txt_loanvalueprevyearself.TextChanged += new System.EventHandler(this.txt_loanvalueprevyearself_TextChanged);
            this.txt_loanvalueprevyearself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_loanvalueprevyearself_KeyPress);
            this.txt_loanvalueprevyearself.Leave += new System.EventHandler(this.txt_loanvalueprevyearself_Leave);
            // 
            // label627
            // 
            this.label627.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label627.Location = new System.Drawing.Point(12, 134);
            this.label627.Name = "label627";
            this.label627.Size = new System.Drawing.Size(376, 43);
            this.label627.TabIndex = 288;
            this.label627.Text = "- a residential property used as the sole or main residence of a dependent relativ" +
    "e, and is provided rent-free and without any other consideration to that depend" +
    "ent relative";
            // 
            // label628
            // 
            this.label628.AutoSize = true;
            this.label628.BackColor = System.Drawing.Color.Transparent;
            this.label628.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label628.Location = new System.Drawing.Point(12, 112);
            this.label628.Name = "label628";
            this.label628.Size = new System.Drawing.Size(17, 13);
            this.label628.TabIndex = 286;
            this.label628.Text = "or";
            // 
            // label630
            // 
            this.label630.AutoSize = true;
            this.label630.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label630.Location = new System.Drawing.Point(12, 188);
            this.label630.Name = "label630";
            this.label630.Size = new System.Drawing.Size(139, 13);
            this.label630.TabIndex = 282;
            this.label630.Text = "Local Property Tax (LPT) ID";
            // 
            // label631
            // 
            this.label631.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label631.Location = new System.Drawing.Point(12, 64);
            this.label631.Name = "label631";
            this.label631.Size = new System.Drawing.Size(400, 44);
            this.label631.TabIndex = 281;
            this.label631.Text = resources.GetString("label631.Text");
            // 
            // pnl_RentTaxCredit_New
            // 
            this.pnl_RentTaxCredit_New.Controls.Add(this.label579);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label578);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label577);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label576);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label575);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label573);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label555);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label553);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_rentConfirmationSelf1);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_propertyConfirmationSpouse2);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_propertyConfirmationSelf2);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_propertyConfirmationSpouse1);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_propertyConfirmationSelf1);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_rentConfirmationSpouse3);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_rentConfirmationSelf3);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_rentConfirmationSpouse2);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_rentConfirmationSelf2);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label572);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label571);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label570);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label569);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label568);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label567);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label566);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label565);
            this.pnl_RentTaxCredit_New.Controls.Add(this.chk_rentConfirmationSpouse1);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label564);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label562);
            this.pnl_RentTaxCredit_New.Controls.Add(this.label563);
            this.pnl_RentTaxCredit_New.Controls.Add(this.grd_RentTaxCredit);
            this.pnl_RentTaxCredit_New.Controls.Add(this.btn_RentTaxCredit_Delete);
            this.pnl_RentTaxCredit_New.Controls.Add(this.btn_RentTaxCredit_Edit);
            this.pnl_RentTaxCredit_New.Controls.Add(this.btn_RentTaxCredit_Add);
            this.pnl_RentTaxCredit_New.Controls.Add(this.panelControl42);
            this.pnl_RentTaxCredit_New.Controls.Add(this.pnl_RentTaxCredit_Entry_New);
            this.pnl_RentTaxCredit_New.Location = new System.Drawing.Point(6, 13162);
            this.pnl_RentTaxCredit_New.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_RentTaxCredit_New.Name = "pnl_RentTaxCredit_New";
            this.pnl_RentTaxCredit_New.Size = new System.Drawing.Size(758, 1263);
            this.pnl_RentTaxCredit_New.TabIndex = 274;
            this.pnl_RentTaxCredit_New.Tag = "11";
            this.pnl_RentTaxCredit_New.Visible = false;
            // 
            // label579
            // 
            this.label579.AutoSize = true;
            this.label579.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label579.Location = new System.Drawing.Point(32, 381);
            this.label579.Name = "label579";
            this.label579.Size = new System.Drawing.Size(512, 13);
            this.label579.TabIndex = 335;
            this.label579.Text = "-the property is registered with the Residential Tenancies Board (RTB) and is not" +
    " a Rent-a-Room scheme.";
            // 
            // label578
            // 
            this.label578.AutoSize = true;
            this.label578.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label578.Location = new System.Drawing.Point(32, 366);
            this.label578.Name = "label578";
            this.label578.Size = new System.Drawing.Size(168, 13);
            this.label578.TabIndex = 334;
            this.label578.Text = "-is not related to the landlord and";
            // 
            // label577
            // 
            this.label577.AutoSize = true;
            this.label577.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label577.Location = new System.Drawing.Point(32, 350);
            this.label577.Name = "label577";
            this.label577.Size = new System.Drawing.Size(463, 13);
            this.label577.TabIndex = 333;
            this.label577.Text = "-she or he was aged under 23 prior years to commencing a qualifying third level e" +
    "ducation, and";
            // 
            // label576
            // 
            this.label576.AutoSize = true;
            this.label576.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label576.Location = new System.Drawing.Point(32, 320);
            this.label576.Name = "label576";
            this.label576.Size = new System.Drawing.Size(72, 13);
            this.label576.TabIndex = 332;
            this.label576.Text = "I confirm that";
            // 
            // label575
            // 
            this.label575.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label575.Location = new System.Drawing.Point(32, 284);
            this.label575.Name = "label575";
            this.label575.Size = new System.Drawing.Size(515, 31);
            this.label575.TabIndex = 331;
            this.label575.Text = resources.GetString("label575.Text");
            // 
            // label573
            // 
            this.label573.AutoSize = true;
            this.label573.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label573.Location = new System.Drawing.Point(32, 269);
            this.label573.Name = "label573";
            this.label573.Size = new System.Drawing.Size(319, 13);
            this.label573.TabIndex = 330;
            this.label573.Text = "-I am not related to my landlord as parent/child or child/parent or";
            // 
            // label555
            // 
            this.label555.AutoSize = true;
            this.label555.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label555.Location = new System.Drawing.Point(32, 254);
            this.label555.Name = "label555";
            this.label555.Size = new System.Drawing.Size(322, 13);
            this.label555.TabIndex = 329;
            this.label555.Text = "-rented property is not my PPR, but I use it for work or study and";
            // 
            // label553
            // 
            this.label553.AutoSize = true;
            this.label553.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label553.Location = new System.Drawing.Point(32, 239);
            this.label553.Name = "label553";
            this.label553.Size = new System.Drawing.Size(465, 13);
            this.label553.TabIndex = 328;
            this.label553.Text = "-the rented property is my or my spouse\'s principal private residence (PPR) in th" +
    "e year 2022, or";
            // 
            // chk_rentConfirmationSelf1
            // 
            this.chk_rentConfirmationSelf1.Location = new System.Drawing.Point(566, 57);
            this.chk_rentConfirmationSelf1.Name = "chk_rentConfirmationSelf1";
            this.chk_rentConfirmationSelf1.Properties.Caption = "";
            this.chk_rentConfirmationSelf1.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSelf1.TabIndex = 327;
            this.chk_rentConfirmationSelf1.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_propertyConfirmationSpouse2
            // 
            this.chk_propertyConfirmationSpouse2.Location = new System.Drawing.Point(679, 320);
            this.chk_propertyConfirmationSpouse2.Name = "chk_propertyConfirmationSpouse2";
            this.chk_propertyConfirmationSpouse2.Properties.Caption = "";
            this.chk_propertyConfirmationSpouse2.Size = new System.Drawing.Size(16, 19);
            this.chk_propertyConfirmationSpouse2.TabIndex = 9;
            this.chk_propertyConfirmationSpouse2.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_propertyConfirmationSelf2
            // 
            this.chk_propertyConfirmationSelf2.Location = new System.Drawing.Point(566, 320);
            this.chk_propertyConfirmationSelf2.Name = "chk_propertyConfirmationSelf2";
            this.chk_propertyConfirmationSelf2.Properties.Caption = "";
            this.chk_propertyConfirmationSelf2.Size = new System.Drawing.Size(16, 19);
            this.chk_propertyConfirmationSelf2.TabIndex = 8;
            this.chk_propertyConfirmationSelf2.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_propertyConfirmationSpouse1
            // 
            this.chk_propertyConfirmationSpouse1.Location = new System.Drawing.Point(679, 223);
            this.chk_propertyConfirmationSpouse1.Name = "chk_propertyConfirmationSpouse1";
            this.chk_propertyConfirmationSpouse1.Properties.Caption = "";
            this.chk_propertyConfirmationSpouse1.Size = new System.Drawing.Size(16, 19);
            this.chk_propertyConfirmationSpouse1.TabIndex = 7;
            this.chk_propertyConfirmationSpouse1.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_propertyConfirmationSelf1
            // 
            this.chk_propertyConfirmationSelf1.Location = new System.Drawing.Point(566, 223);
            this.chk_propertyConfirmationSelf1.Name = "chk_propertyConfirmationSelf1";
            this.chk_propertyConfirmationSelf1.Properties.Caption = "";
            this.chk_propertyConfirmationSelf1.Size = new System.Drawing.Size(16, 19);
            this.chk_propertyConfirmationSelf1.TabIndex = 6;
            this.chk_propertyConfirmationSelf1.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_rentConfirmationSpouse3
            // 
            this.chk_rentConfirmationSpouse3.Location = new System.Drawing.Point(679, 121);
            this.chk_rentConfirmationSpouse3.Name = "chk_rentConfirmationSpouse3";
            this.chk_rentConfirmationSpouse3.Properties.Caption = "";
            this.chk_rentConfirmationSpouse3.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSpouse3.TabIndex = 5;
            this.chk_rentConfirmationSpouse3.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_rentConfirmationSelf3
            // 
            this.chk_rentConfirmationSelf3.Location = new System.Drawing.Point(566, 121);
            this.chk_rentConfirmationSelf3.Name = "chk_rentConfirmationSelf3";
            this.chk_rentConfirmationSelf3.Properties.Caption = "";
            this.chk_rentConfirmationSelf3.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSelf3.TabIndex = 4;
            this.chk_rentConfirmationSelf3.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_rentConfirmationSpouse2
            // 
            this.chk_rentConfirmationSpouse2.Location = new System.Drawing.Point(679, 81);
            this.chk_rentConfirmationSpouse2.Name = "chk_rentConfirmationSpouse2";
            this.chk_rentConfirmationSpouse2.Properties.Caption = "";
            this.chk_rentConfirmationSpouse2.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSpouse2.TabIndex = 3;
            this.chk_rentConfirmationSpouse2.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // chk_rentConfirmationSelf2
            // 
            this.chk_rentConfirmationSelf2.Location = new System.Drawing.Point(566, 81);
            this.chk_rentConfirmationSelf2.Name = "chk_rentConfirmationSelf2";
            this.chk_rentConfirmationSelf2.Properties.Caption = "";
            this.chk_rentConfirmationSelf2.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSelf2.TabIndex = 2;
            this.chk_rentConfirmationSelf2.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // label572
            // 
            this.label572.AutoSize = true;
            this.label572.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label572.Location = new System.Drawing.Point(7, 319);
            this.label572.Name = "label572";
            this.label572.Size = new System.Drawing.Size(24, 13);
            this.label572.TabIndex = 325;
            this.label572.Text = "(b)";
            // 
            // label571
            // 
            this.label571.AutoSize = true;
            this.label571.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label571.Location = new System.Drawing.Point(32, 335);
            this.label571.Name = "label571";
            this.label571.Size = new System.Drawing.Size(439, 13);
            this.label571.TabIndex = 324;
            this.label571.Text = "-the rented property is used by my child for work or study purposes in the year 2" +
    "022, and";
            // 
            // label570
            // 
            this.label570.AutoSize = true;
            this.label570.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label570.Location = new System.Drawing.Point(32, 223);
            this.label570.Name = "label570";
            this.label570.Size = new System.Drawing.Size(72, 13);
            this.label570.TabIndex = 323;
            this.label570.Text = "I confirm that";
            // 
            // label569
            // 
            this.label569.AutoSize = true;
            this.label569.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label569.Location = new System.Drawing.Point(7, 223);
            this.label569.Name = "label569";
            this.label569.Size = new System.Drawing.Size(24, 13);
            this.label569.TabIndex = 322;
            this.label569.Text = "(a)";
            // 
            // label568
            // 
            this.label568.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label568.Location = new System.Drawing.Point(7, 187);
            this.label568.Name = "label568";
            this.label568.Size = new System.Drawing.Size(726, 31);
            this.label568.TabIndex = 321;
            this.label568.Text = "Please select (a) and/or (b) as appropriate in order to apply for this credit. If" +
    " neither of the options below applies this disqualifies you from claiming the " +
    "Rent Tax Credit.";
            // 
            // label567
            // 
            this.label567.AutoSize = true;
            this.label567.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label567.Location = new System.Drawing.Point(7, 163);
            this.label567.Name = "label567";
            this.label567.Size = new System.Drawing.Size(57, 13);
            this.label567.TabIndex = 320;
            this.label567.Text = "Property";
            // 
            // label566
            // 
            this.label566.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label566.Location = new System.Drawing.Point(7, 121);
            this.label566.Name = "label566";
            this.label566.Size = new System.Drawing.Size(548, 28);
            this.label566.TabIndex = 319;
            this.label566.Text = "I confirm that the landlord is not a Government Minister or a Commissioner of Pub" +
    "lic Works who owns the property in an official capacity, and is not a Housing A" +
    "uthority, or Housing Association";
            // 
            // label565
            // 
            this.label565.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label565.Location = new System.Drawing.Point(7, 81);
            this.label565.Name = "label565";
            this.label565.Size = new System.Drawing.Size(548, 28);
            this.label565.TabIndex = 318;
            this.label565.Text = "I confirm that, in respect of this tenancy(ies), I am not in receipt of any rent" +
    " support payment from a government scheme / body or agency (for example HAP/RAS" +
    "/SHEP).";
            // 
            // chk_rentConfirmationSpouse1
            // 
            this.chk_rentConfirmationSpouse1.Location = new System.Drawing.Point(679, 57);
            this.chk_rentConfirmationSpouse1.Name = "chk_rentConfirmationSpouse1";
            this.chk_rentConfirmationSpouse1.Properties.Caption = "";
            this.chk_rentConfirmationSpouse1.Size = new System.Drawing.Size(16, 19);
            this.chk_rentConfirmationSpouse1.TabIndex = 1;
            this.chk_rentConfirmationSpouse1.CheckedChanged += new System.EventHandler(this.chk_rentConfirmationSelf1_CheckedChanged);
            // 
            // label564
            // 
            this.label564.AutoSize = true;
            this.label564.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label564.Location = new System.Drawing.Point(7, 57);
            this.label564.Name = "label564";
            this.label564.Size = new System.Drawing.Size(333, 13);
            this.label564.TabIndex = 316;
            this.label564.Text = "I confirm that I paid rent under a tenancy(ies) in the tax year 2022.";
            // 
            // label562
            // 
            this.label562.AutoSize = true;
            this.label562.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label562.Location = new System.Drawing.Point(665, 37);
            this.label562.Name = "label562";
            this.label562.Size = new System.Drawing.Size(48, 13);
            this.label562.TabIndex = 315;
            this.label562.Text = "Spouse";
            // 
            // label563
            // 
            this.label563.AutoSize = true;
            this.label563.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label563.Location = new System.Drawing.Point(562, 37);
            this.label563.Name = "label563";
            this.label563.Size = new System.Drawing.Size(28, 13);
            this.label563.TabIndex = 314;
            this.label563.Text = "Self";
        }
    }
}
