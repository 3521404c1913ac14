/*
 * Sets up the self and spouse entry editors for one investment-relief section, plus a read-only
 * grid sorted by a hidden OrderNo column and its Add, Edit and Delete buttons.
 */
namespace Personal_TAX
{
    using System;
    using System.Drawing;
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;
    using PT_BusinessLayer;

    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
        /// <summary>
        /// Many editors share one handler (self2 Spin, KeyPress and TextChanged), so changing such
        /// a handler affects both the self and spouse fields.
        /// </summary>
        private void InitializeComponentPart12()
        {
            // 
            // txt_amtinvestedprevself
            // 
            txt_amtinvestedprevself.Location = new Point(439, 320);
            txt_amtinvestedprevself.Name = "txt_amtinvestedprevself";
            txt_amtinvestedprevself.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtinvestedprevself.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amtinvestedprevself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtinvestedprevself.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amtinvestedprevself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtinvestedprevself.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amtinvestedprevself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtinvestedprevself.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amtinvestedprevself.Properties.Mask.PlaceHolder = ' ';
            txt_amtinvestedprevself.Properties.Mask.ShowPlaceHolders = false;
            txt_amtinvestedprevself.Properties.MaxLength = 8;
            txt_amtinvestedprevself.Size = new Size(112, 20);
            txt_amtinvestedprevself.TabIndex = 38;
            txt_amtinvestedprevself.Spin += new SpinEventHandler(txt_amtinvestedprevself_Spin);
            txt_amtinvestedprevself.TextChanged += new EventHandler(txt_amtinvestedprevself_TextChanged);
            txt_amtinvestedprevself.KeyPress += new KeyPressEventHandler(txt_amtinvestedprevself_KeyPress);

            // 
            // label584
            // 
            label584.AutoSize = true;
            label584.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label584.ForeColor = Color.Green;
            label584.Location = new Point(422, 323);
            label584.Name = "label584";
            label584.Size = new Size(14, 13);
            label584.TabIndex = 321;
            label584.Text = "\u20ac";

            // 
            // label585
            // 
            label585.BackColor = Color.Transparent;
            label585.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label585.Location = new Point(10, 323);
            label585.Name = "label585";
            label585.Size = new Size(343, 34);
            label585.TabIndex = 320;
            label585.Text = "(viii) Amount invested for less than 7 years in previous years and carried forward into 2022";

            // 
            // dt_eii5datespouse2
            // 
            dt_eii5datespouse2.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_eii5datespouse2.Location = new Point(631, 174);
            dt_eii5datespouse2.Name = "dt_eii5datespouse2";
            dt_eii5datespouse2.Properties.AllowNullInput = DefaultBoolean.True;
            dt_eii5datespouse2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dt_eii5datespouse2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dt_eii5datespouse2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_eii5datespouse2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dt_eii5datespouse2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_eii5datespouse2.Properties.EditFormat.FormatType = FormatType.DateTime;
            dt_eii5datespouse2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_eii5datespouse2.Properties.Mask.MaskType = MaskType.RegEx;
            dt_eii5datespouse2.Properties.Mask.PlaceHolder = ' ';
            dt_eii5datespouse2.Properties.Mask.ShowPlaceHolders = false;
            dt_eii5datespouse2.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_eii5datespouse2.Size = new Size(112, 20);
            dt_eii5datespouse2.TabIndex = 317;
            dt_eii5datespouse2.Spin += new SpinEventHandler(dt_eii5datespouse2_Spin);
            dt_eii5datespouse2.EditValueChanged += new EventHandler(dt_eii5datespouse2_EditValueChanged);
            dt_eii5datespouse2.TextChanged += new EventHandler(dt_eii5dateself2_TextChanged);

            // 
            // dt_eii5dateself2
            // 
            dt_eii5dateself2.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_eii5dateself2.Location = new Point(439, 174);
            dt_eii5dateself2.Name = "dt_eii5dateself2";
            dt_eii5dateself2.Properties.AllowNullInput = DefaultBoolean.True;
            dt_eii5dateself2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dt_eii5dateself2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dt_eii5dateself2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_eii5dateself2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dt_eii5dateself2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_eii5dateself2.Properties.EditFormat.FormatType = FormatType.DateTime;
            dt_eii5dateself2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_eii5dateself2.Properties.Mask.MaskType = MaskType.RegEx;
            dt_eii5dateself2.Properties.Mask.PlaceHolder = ' ';
            dt_eii5dateself2.Properties.Mask.ShowPlaceHolders = false;
            dt_eii5dateself2.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_eii5dateself2.Size = new Size(112, 20);
            dt_eii5dateself2.TabIndex = 316;
            dt_eii5dateself2.Spin += new SpinEventHandler(dt_eii5dateself2_Spin);
            dt_eii5dateself2.EditValueChanged += new EventHandler(dt_eii5dateself2_EditValueChanged);
            dt_eii5dateself2.TextChanged += new EventHandler(dt_eii5dateself2_TextChanged);

            // 
            // label463
            // 
            label463.BackColor = Color.Transparent;
            label463.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label463.Location = new Point(10, 175);
            label463.Name = "label463";
            label463.Size = new Size(386, 35);
            label463.TabIndex = 315;
            label463.Text = "(iv) Date of managers cert where the amount subscribed for eligible shares is through a qualifying investment fund";

            // 
            // label464
            // 
            label464.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label464.Location = new Point(20, 7);
            label464.Name = "label464";
            label464.Size = new Size(716, 30);
            label464.TabIndex = 314;
            label464.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            label464.Visible = false;

            // 
            // label465
            // 
            label465.AutoSize = true;
            label465.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label465.Location = new Point(669, 40);
            label465.Name = "label465";
            label465.Size = new Size(48, 13);
            label465.TabIndex = 313;
            label465.Text = "Spouse";

            // 
            // label466
            // 
            label466.AutoSize = true;
            label466.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label466.Location = new Point(481, 40);
            label466.Name = "label466";
            label466.Size = new Size(28, 13);
            label466.TabIndex = 312;
            label466.Text = "Self";

            // 
            // label467
            // 
            label467.AutoSize = true;
            label467.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label467.ForeColor = Color.Green;
            label467.Location = new Point(613, 72);
            label467.Name = "label467";
            label467.Size = new Size(14, 13);
            label467.TabIndex = 311;
            label467.Text = "\u20ac";

            // 
            // label468
            // 
            label468.AutoSize = true;
            label468.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label468.ForeColor = Color.Green;
            label468.Location = new Point(613, 249);
            label468.Name = "label468";
            label468.Size = new Size(14, 13);
            label468.TabIndex = 310;
            label468.Text = "\u20ac";

            // 
            // label469
            // 
            label469.AutoSize = true;
            label469.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label469.ForeColor = Color.Green;
            label469.Location = new Point(613, 289);
            label469.Name = "label469";
            label469.Size = new Size(14, 13);
            label469.TabIndex = 309;
            label469.Text = "\u20ac";

            // 
            // label470
            // 
            label470.AutoSize = true;
            label470.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label470.ForeColor = Color.Green;
            label470.Location = new Point(613, 359);
            label470.Name = "label470";
            label470.Size = new Size(14, 13);
            label470.TabIndex = 308;
            label470.Text = "\u20ac";

            // 
            // txt_taxreferencespouse2
            // 
            txt_taxreferencespouse2.Location = new Point(630, 142);
            txt_taxreferencespouse2.Name = "txt_taxreferencespouse2";
            txt_taxreferencespouse2.Properties.MaxLength = 10;
            txt_taxreferencespouse2.Size = new Size(112, 20);
            txt_taxreferencespouse2.TabIndex = 30;
            txt_taxreferencespouse2.TextChanged += new EventHandler(txt_companynameself2_TextChanged);

            // 
            // txt_companynamespouse2
            // 
            txt_companynamespouse2.Location = new Point(630, 106);
            txt_companynamespouse2.Name = "txt_companynamespouse2";
            txt_companynamespouse2.Properties.MaxLength = 40;
            txt_companynamespouse2.Size = new Size(112, 20);
            txt_companynamespouse2.TabIndex = 28;
            txt_companynamespouse2.TextChanged += new EventHandler(txt_companynameself2_TextChanged);

            // 
            // txt_amteligiblesharesspouse2
            // 
            txt_amteligiblesharesspouse2.Location = new Point(630, 69);
            txt_amteligiblesharesspouse2.Name = "txt_amteligiblesharesspouse2";
            txt_amteligiblesharesspouse2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amteligiblesharesspouse2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amteligiblesharesspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amteligiblesharesspouse2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amteligiblesharesspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amteligiblesharesspouse2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amteligiblesharesspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amteligiblesharesspouse2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amteligiblesharesspouse2.Properties.Mask.ShowPlaceHolders = false;
            txt_amteligiblesharesspouse2.Properties.MaxLength = 6;
            txt_amteligiblesharesspouse2.Size = new Size(112, 20);
            txt_amteligiblesharesspouse2.TabIndex = 26;
            txt_amteligiblesharesspouse2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amteligiblesharesspouse2.TextChanged += new EventHandler(txt_amteligiblesharesself2_TextChanged);
            txt_amteligiblesharesspouse2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // txt_amttobecarriedfwdspouse2
            // 
            txt_amttobecarriedfwdspouse2.Location = new Point(630, 357);
            txt_amttobecarriedfwdspouse2.Name = "txt_amttobecarriedfwdspouse2";
            txt_amttobecarriedfwdspouse2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amttobecarriedfwdspouse2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amttobecarriedfwdspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amttobecarriedfwdspouse2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amttobecarriedfwdspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amttobecarriedfwdspouse2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amttobecarriedfwdspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amttobecarriedfwdspouse2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amttobecarriedfwdspouse2.Properties.Mask.ShowPlaceHolders = false;
            txt_amttobecarriedfwdspouse2.Properties.MaxLength = 8;
            txt_amttobecarriedfwdspouse2.Size = new Size(112, 20);
            txt_amttobecarriedfwdspouse2.TabIndex = 41;
            txt_amttobecarriedfwdspouse2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amttobecarriedfwdspouse2.TextChanged += new EventHandler(txt_amteligiblesharesself2_TextChanged);
            txt_amttobecarriedfwdspouse2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // txt_amtdeductionunder502aspouse2
            // 
            txt_amtdeductionunder502aspouse2.Location = new Point(630, 286);
            txt_amtdeductionunder502aspouse2.Name = "txt_amtdeductionunder502aspouse2";
            txt_amtdeductionunder502aspouse2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtdeductionunder502aspouse2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amtdeductionunder502aspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtdeductionunder502aspouse2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amtdeductionunder502aspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtdeductionunder502aspouse2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amtdeductionunder502aspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtdeductionunder502aspouse2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amtdeductionunder502aspouse2.Properties.Mask.ShowPlaceHolders = false;
            txt_amtdeductionunder502aspouse2.Properties.MaxLength = 8;
            txt_amtdeductionunder502aspouse2.Size = new Size(112, 20);
            txt_amtdeductionunder502aspouse2.TabIndex = 37;
            txt_amtdeductionunder502aspouse2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amtdeductionunder502aspouse2.TextChanged += new EventHandler(txt_amtdeductionunder502aspouse2_TextChanged);
            txt_amtdeductionunder502aspouse2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // txt_amtinvestunder502aspouse2
            // 
            txt_amtinvestunder502aspouse2.Location = new Point(630, 245);
            txt_amtinvestunder502aspouse2.Name = "txt_amtinvestunder502aspouse2";
            txt_amtinvestunder502aspouse2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtinvestunder502aspouse2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amtinvestunder502aspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtinvestunder502aspouse2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amtinvestunder502aspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtinvestunder502aspouse2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amtinvestunder502aspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtinvestunder502aspouse2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amtinvestunder502aspouse2.Properties.Mask.ShowPlaceHolders = false;
            txt_amtinvestunder502aspouse2.Properties.MaxLength = 8;
            txt_amtinvestunder502aspouse2.Size = new Size(112, 20);
            txt_amtinvestunder502aspouse2.TabIndex = 34;
            txt_amtinvestunder502aspouse2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amtinvestunder502aspouse2.TextChanged += new EventHandler(txt_amtinvestunder502aspouse2_TextChanged);
            txt_amtinvestunder502aspouse2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // dt_statequalydatespouse2
            // 
            dt_statequalydatespouse2.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_statequalydatespouse2.Location = new Point(630, 212);
            dt_statequalydatespouse2.Name = "dt_statequalydatespouse2";
            dt_statequalydatespouse2.Properties.AllowNullInput = DefaultBoolean.True;
            dt_statequalydatespouse2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dt_statequalydatespouse2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dt_statequalydatespouse2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_statequalydatespouse2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dt_statequalydatespouse2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_statequalydatespouse2.Properties.EditFormat.FormatType = FormatType.DateTime;
            dt_statequalydatespouse2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_statequalydatespouse2.Properties.Mask.MaskType = MaskType.RegEx;
            dt_statequalydatespouse2.Properties.Mask.PlaceHolder = ' ';
            dt_statequalydatespouse2.Properties.Mask.ShowPlaceHolders = false;
            dt_statequalydatespouse2.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_statequalydatespouse2.Size = new Size(112, 20);
            dt_statequalydatespouse2.TabIndex = 32;
            dt_statequalydatespouse2.Spin += new SpinEventHandler(dt_eii5datespouse2_Spin);
            dt_statequalydatespouse2.EditValueChanged += new EventHandler(dt_statequalydatespouse2_EditValueChanged);
            dt_statequalydatespouse2.TextChanged += new EventHandler(dt_eii5dateself2_TextChanged);

            // 
            // dt_statequalydateself2
            // 
            dt_statequalydateself2.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_statequalydateself2.Location = new Point(439, 212);
            dt_statequalydateself2.Name = "dt_statequalydateself2";
            dt_statequalydateself2.Properties.AllowNullInput = DefaultBoolean.True;
            dt_statequalydateself2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dt_statequalydateself2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dt_statequalydateself2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_statequalydateself2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dt_statequalydateself2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_statequalydateself2.Properties.EditFormat.FormatType = FormatType.DateTime;
            dt_statequalydateself2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_statequalydateself2.Properties.Mask.MaskType = MaskType.RegEx;
            dt_statequalydateself2.Properties.Mask.PlaceHolder = ' ';
            dt_statequalydateself2.Properties.Mask.ShowPlaceHolders = false;
            dt_statequalydateself2.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_statequalydateself2.Size = new Size(112, 20);
            dt_statequalydateself2.TabIndex = 31;
            dt_statequalydateself2.Spin += new SpinEventHandler(dt_eii5datespouse2_Spin);
            dt_statequalydateself2.EditValueChanged += new EventHandler(dt_statequalydateself2_EditValueChanged);
            dt_statequalydateself2.TextChanged += new EventHandler(dt_eii5dateself2_TextChanged);

            // 
            // label471
            // 
            label471.AutoSize = true;
            label471.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label471.ForeColor = Color.Green;
            label471.Location = new Point(422, 72);
            label471.Name = "label471";
            label471.Size = new Size(14, 13);
            label471.TabIndex = 299;
            label471.Text = "\u20ac";

            // 
            // txt_amteligiblesharesself2
            // 
            txt_amteligiblesharesself2.Location = new Point(439, 69);
            txt_amteligiblesharesself2.Name = "txt_amteligiblesharesself2";
            txt_amteligiblesharesself2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amteligiblesharesself2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amteligiblesharesself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amteligiblesharesself2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amteligiblesharesself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amteligiblesharesself2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amteligiblesharesself2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amteligiblesharesself2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amteligiblesharesself2.Properties.Mask.ShowPlaceHolders = false;
            txt_amteligiblesharesself2.Properties.MaxLength = 6;
            txt_amteligiblesharesself2.Size = new Size(112, 20);
            txt_amteligiblesharesself2.TabIndex = 25;
            txt_amteligiblesharesself2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amteligiblesharesself2.TextChanged += new EventHandler(txt_amteligiblesharesself2_TextChanged);
            txt_amteligiblesharesself2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // label472
            // 
            label472.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label472.Location = new Point(12, 72);
            label472.Name = "label472";
            label472.Size = new Size(353, 37);
            label472.TabIndex = 298;
            label472.Text = "(i) Amount subscribed for eligible shares in 2020";

            // 
            // btn_Sharesissueafterbudget_Cancel
            // 
            btn_Sharesissueafterbudget_Cancel.Appearance.Options.UseImage = true;
            btn_Sharesissueafterbudget_Cancel.Appearance.Options.UseTextOptions = true;
            btn_Sharesissueafterbudget_Cancel.Location = new Point(661, 390);
            btn_Sharesissueafterbudget_Cancel.Name = "btn_Sharesissueafterbudget_Cancel";
            btn_Sharesissueafterbudget_Cancel.Size = new Size(80, 23);
            btn_Sharesissueafterbudget_Cancel.TabIndex = 43;
            btn_Sharesissueafterbudget_Cancel.Text = "Cancel";
            btn_Sharesissueafterbudget_Cancel.Click += new EventHandler(btn_Sharesissueafterbudget_Cancel_Click);

            // 
            // btn_Sharesissueafterbudget_Save
            // 
            btn_Sharesissueafterbudget_Save.Appearance.Options.UseImage = true;
            btn_Sharesissueafterbudget_Save.Appearance.Options.UseTextOptions = true;
            btn_Sharesissueafterbudget_Save.Location = new Point(577, 390);
            btn_Sharesissueafterbudget_Save.Name = "btn_Sharesissueafterbudget_Save";
            btn_Sharesissueafterbudget_Save.Size = new Size(80, 23);
            btn_Sharesissueafterbudget_Save.TabIndex = 42;
            btn_Sharesissueafterbudget_Save.Text = "Save";
            btn_Sharesissueafterbudget_Save.Click += new EventHandler(btn_Sharesissueafterbudget_Save_Click);

            // 
            // txt_amttobecarriedfwdself2
            // 
            txt_amttobecarriedfwdself2.Location = new Point(439, 357);
            txt_amttobecarriedfwdself2.Name = "txt_amttobecarriedfwdself2";
            txt_amttobecarriedfwdself2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amttobecarriedfwdself2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amttobecarriedfwdself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amttobecarriedfwdself2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amttobecarriedfwdself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amttobecarriedfwdself2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amttobecarriedfwdself2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amttobecarriedfwdself2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amttobecarriedfwdself2.Properties.Mask.PlaceHolder = ' ';
            txt_amttobecarriedfwdself2.Properties.Mask.ShowPlaceHolders = false;
            txt_amttobecarriedfwdself2.Properties.MaxLength = 8;
            txt_amttobecarriedfwdself2.Size = new Size(112, 20);
            txt_amttobecarriedfwdself2.TabIndex = 40;
            txt_amttobecarriedfwdself2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amttobecarriedfwdself2.TextChanged += new EventHandler(txt_amteligiblesharesself2_TextChanged);
            txt_amttobecarriedfwdself2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // label473
            // 
            label473.AutoSize = true;
            label473.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label473.ForeColor = Color.Green;
            label473.Location = new Point(422, 359);
            label473.Name = "label473";
            label473.Size = new Size(14, 13);
            label473.TabIndex = 294;
            label473.Text = "\u20ac";

            // 
            // txt_amtdeductionunder502aself2
            // 
            txt_amtdeductionunder502aself2.Location = new Point(439, 286);
            txt_amtdeductionunder502aself2.Name = "txt_amtdeductionunder502aself2";
            txt_amtdeductionunder502aself2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtdeductionunder502aself2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amtdeductionunder502aself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtdeductionunder502aself2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amtdeductionunder502aself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtdeductionunder502aself2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amtdeductionunder502aself2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtdeductionunder502aself2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amtdeductionunder502aself2.Properties.Mask.PlaceHolder = ' ';
            txt_amtdeductionunder502aself2.Properties.Mask.ShowPlaceHolders = false;
            txt_amtdeductionunder502aself2.Properties.MaxLength = 8;
            txt_amtdeductionunder502aself2.Size = new Size(112, 20);
            txt_amtdeductionunder502aself2.TabIndex = 36;
            txt_amtdeductionunder502aself2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amtdeductionunder502aself2.TextChanged += new EventHandler(txt_amtdeductionunder502aself2_TextChanged);
            txt_amtdeductionunder502aself2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // label474
            // 
            label474.AutoSize = true;
            label474.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label474.ForeColor = Color.Green;
            label474.Location = new Point(422, 289);
            label474.Name = "label474";
            label474.Size = new Size(14, 13);
            label474.TabIndex = 292;
            label474.Text = "\u20ac";

            // 
            // label475
            // 
            label475.AutoSize = true;
            label475.BackColor = Color.Transparent;
            label475.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label475.Location = new Point(10, 289);
            label475.Name = "label475";
            label475.Size = new Size(277, 13);
            label475.TabIndex = 291;
            label475.Text = "(vii)) Deduction from total income under Section 502(2A)";

            // 
            // txt_amtinvestunder502aself2
            // 
            txt_amtinvestunder502aself2.Location = new Point(439, 245);
            txt_amtinvestunder502aself2.Name = "txt_amtinvestunder502aself2";
            txt_amtinvestunder502aself2.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtinvestunder502aself2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            txt_amtinvestunder502aself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtinvestunder502aself2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            txt_amtinvestunder502aself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtinvestunder502aself2.Properties.EditFormat.FormatType = FormatType.Numeric;
            txt_amtinvestunder502aself2.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtinvestunder502aself2.Properties.Mask.MaskType = MaskType.Numeric;
            txt_amtinvestunder502aself2.Properties.Mask.PlaceHolder = ' ';
            txt_amtinvestunder502aself2.Properties.Mask.ShowPlaceHolders = false;
            txt_amtinvestunder502aself2.Properties.MaxLength = 8;
            txt_amtinvestunder502aself2.Size = new Size(112, 20);
            txt_amtinvestunder502aself2.TabIndex = 33;
            txt_amtinvestunder502aself2.Spin += new SpinEventHandler(txt_amteligiblesharesself2_Spin);
            txt_amtinvestunder502aself2.TextChanged += new EventHandler(txt_amtinvestunder502aself2_TextChanged);
            txt_amtinvestunder502aself2.KeyPress += new KeyPressEventHandler(txt_amteligiblesharesself2_KeyPress);

            // 
            // label476
            // 
            label476.AutoSize = true;
            label476.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label476.ForeColor = Color.Green;
            label476.Location = new Point(422, 249);
            label476.Name = "label476";
            label476.Size = new Size(14, 13);
            label476.TabIndex = 289;
            label476.Text = "\u20ac";

            // 
            // label477
            // 
            label477.AutoSize = true;
            label477.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label477.Location = new Point(10, 215);
            label477.Name = "label477";
            label477.Size = new Size(240, 13);
            label477.TabIndex = 288;
            label477.Text = "(v) Date of the “Statement of Qualification (EII)”\r\n";

            // 
            // txt_taxreferenceself2
            // 
            txt_taxreferenceself2.Location = new Point(439, 142);
            txt_taxreferenceself2.Name = "txt_taxreferenceself2";
            txt_taxreferenceself2.Properties.Mask.PlaceHolder = ' ';
            txt_taxreferenceself2.Properties.Mask.ShowPlaceHolders = false;
            txt_taxreferenceself2.Properties.MaxLength = 10;
            txt_taxreferenceself2.Size = new Size(112, 20);
            txt_taxreferenceself2.TabIndex = 29;
            txt_taxreferenceself2.TextChanged += new EventHandler(txt_companynameself2_TextChanged);

            // 
            // label478
            // 
            label478.AutoSize = true;
            label478.BackColor = Color.Transparent;
            label478.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label478.Location = new Point(11, 145);
            label478.Name = "label478";
            label478.Size = new Size(338, 13);
            label478.TabIndex = 286;
            label478.Text = "(iii) Tax reference number of company in which investment was made\r\n";

            // 
            // txt_companynameself2
            // 
            txt_companynameself2.Location = new Point(439, 106);
            txt_companynameself2.Name = "txt_companynameself2";
            txt_companynameself2.Properties.MaxLength = 40;
            txt_companynameself2.Size = new Size(112, 20);
            txt_companynameself2.TabIndex = 27;
            txt_companynameself2.TextChanged += new EventHandler(txt_companynameself2_TextChanged);

            // 
            // label479
            // 
            label479.AutoSize = true;
            label479.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label479.Location = new Point(11, 359);
            label479.Name = "label479";
            label479.Size = new Size(252, 13);
            label479.TabIndex = 283;
            label479.Text = "(ix) Amount to be carried forward to future periods";

            // 
            // label480
            // 
            label480.AutoSize = true;
            label480.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label480.Location = new Point(11, 248);
            label480.Name = "label480";
            label480.Size = new Size(359, 26);
            label480.TabIndex = 282;
            label480.Text = "(vi) Amount of investment which qualifies for relief under Section 502(2A)\r\n (Max qualifying relief = €250,000)";

            // 
            // label481
            // 
            label481.AutoSize = true;
            label481.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label481.Location = new Point(11, 109);
            label481.Name = "label481";
            label481.Size = new Size(256, 13);
            label481.TabIndex = 281;
            label481.Text = "(ii) Name of company in which investment was made";

            // 
            // grid_Sharesissueafterbudget
            // 
            grid_Sharesissueafterbudget.Location = new Point(9, 31);
            grid_Sharesissueafterbudget.MainView = grdView_Sharesissueafterbudget;
            grid_Sharesissueafterbudget.Name = "grid_Sharesissueafterbudget";
            grid_Sharesissueafterbudget.Size = new Size(741, 242);
            grid_Sharesissueafterbudget.TabIndex = 212;
            grid_Sharesissueafterbudget.ViewCollection.AddRange(new BaseView[] { grdView_Sharesissueafterbudget });

            // 
            // grdView_Sharesissueafterbudget
            // 
            grdView_Sharesissueafterbudget.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grdView_Sharesissueafterbudget.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grdView_Sharesissueafterbudget.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            grdView_Sharesissueafterbudget.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grdView_Sharesissueafterbudget.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7 });
            grdView_Sharesissueafterbudget.GridControl = grid_Sharesissueafterbudget;
            grdView_Sharesissueafterbudget.Name = "grdView_Sharesissueafterbudget";
            grdView_Sharesissueafterbudget.OptionsBehavior.Editable = false;
            grdView_Sharesissueafterbudget.OptionsCustomization.AllowFilter = false;
            grdView_Sharesissueafterbudget.OptionsCustomization.AllowGroup = false;
            grdView_Sharesissueafterbudget.OptionsCustomization.AllowSort = false;
            grdView_Sharesissueafterbudget.OptionsMenu.EnableColumnMenu = false;
            grdView_Sharesissueafterbudget.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdView_Sharesissueafterbudget.OptionsView.EnableAppearanceEvenRow = true;
            grdView_Sharesissueafterbudget.OptionsView.ShowGroupPanel = false;
            grdView_Sharesissueafterbudget.OptionsView.ShowIndicator = false;
            grdView_Sharesissueafterbudget.PaintStyleName = "Skin";
            grdView_Sharesissueafterbudget.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridColumn7, ColumnSortOrder.Ascending) });
            grdView_Sharesissueafterbudget.DoubleClick += new EventHandler(grdView_Sharesissueafterbudget_DoubleClick);

            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Company Name (Self)";
            gridColumn1.FieldName = "companynameself";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 126;

            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Company Name (Spouse)";
            gridColumn2.FieldName = "companynamespouse";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 130;

            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Tax Ref No (Self)";
            gridColumn3.FieldName = "taxreferenceself";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 109;

            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Tax Ref No (Spouse)";
            gridColumn4.FieldName = "taxreferencespouse";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 110;

            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Investment (Self)";
            gridColumn5.FieldName = "amtinvestunder502aself";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 125;

            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Investment (Spouse)";
            gridColumn6.FieldName = "amtinvestunder502aspouse";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 139;

            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Order No";
            gridColumn7.FieldName = "OrderNo";
            gridColumn7.Name = "gridColumn7";

            // 
            // btn_Sharesissueafterbudget_Del
            // 
            btn_Sharesissueafterbudget_Del.Location = new Point(661, 279);
            btn_Sharesissueafterbudget_Del.Name = "btn_Sharesissueafterbudget_Del";
            btn_Sharesissueafterbudget_Del.Size = new Size(80, 23);
            btn_Sharesissueafterbudget_Del.TabIndex = 211;
            btn_Sharesissueafterbudget_Del.Text = "Delete";
            btn_Sharesissueafterbudget_Del.Click += new EventHandler(btn_Sharesissueafterbudget_Del_Click);

            // 
            // btn_Sharesissueafterbudget_Edit
            // 
            btn_Sharesissueafterbudget_Edit.Location = new Point(578, 279);
            btn_Sharesissueafterbudget_Edit.Name = "btn_Sharesissueafterbudget_Edit";
            btn_Sharesissueafterbudget_Edit.Size = new Size(80, 23);
            btn_Sharesissueafterbudget_Edit.TabIndex = 210;
            btn_Sharesissueafterbudget_Edit.Text = "Edit";
            btn_Sharesissueafterbudget_Edit.Click += new EventHandler(btn_Sharesissueafterbudget_Edit_Click);

            // 
            // btn_SharesissueafterbudgetAdd
            // 
            btn_SharesissueafterbudgetAdd.Appearance.Options.UseImage = true;
            btn_SharesissueafterbudgetAdd.Appearance.Options.UseTextOptions = true;
            btn_SharesissueafterbudgetAdd.Location = new Point(496, 279);
            btn_SharesissueafterbudgetAdd.Name = "btn_SharesissueafterbudgetAdd";
            btn_SharesissueafterbudgetAdd.Size = new Size(80, 23);
            btn_SharesissueafterbudgetAdd.TabIndex = 209;
            btn_SharesissueafterbudgetAdd.Text = "Add";
            btn_SharesissueafterbudgetAdd.Click += new EventHandler(btn_SharesissueafterbudgetAdd_Click);

            //
            // panelControl37
            // 
            panelControl37.Appearance.BackColor = Color.LightSkyBlue;
            panelControl37.Appearance.BackColor2 = Color.Navy;
            panelControl37.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl37.Appearance.Options.UseBackColor = true;
            panelControl37.BorderStyle = BorderStyles.NoBorder;
            panelControl37.Controls.Add(label482);
            panelControl37.Location = new Point(3, 0);
            panelControl37.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            panelControl37.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl37.Name = "panelControl37";
            panelControl37.Size = new Size(754, 24);
            panelControl37.TabIndex = 196;
            panelControl37.VisibleChanged += new EventHandler(panelControl37_VisibleChanged);

            // 
            // label482
            // 
            label482.BackColor = Color.Transparent;
            label482.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label482.ForeColor = Color.White;
            label482.Location = new Point(3, 3);
            label482.Name = "label482";
            label482.Size = new Size(744, 21);
            label482.TabIndex = 0;
            label482.Text = "Employment and Investment Incentive–Shares issued in 2020 (undertaking not made under 502(3)(b)) min. 4 years";

            // 
            // pnl_SCIinvestments
            // 
            pnl_SCIinvestments.Controls.Add(pnl_SCIinvestments_Entry);
            pnl_SCIinvestments.Controls.Add(grd_SCIinvestments);
            pnl_SCIinvestments.Controls.Add(btn_SCIinvestments_Delete);
            pnl_SCIinvestments.Controls.Add(btn_SCIinvestments_Edit);
            pnl_SCIinvestments.Controls.Add(btn_SCIinvestments_Add);
            pnl_SCIinvestments.Controls.Add(panelControl36);
            pnl_SCIinvestments.Location = new Point(6, 10345);
            pnl_SCIinvestments.Name = "pnl_SCIinvestments";
            pnl_SCIinvestments.Size = new Size(758, 708);
            pnl_SCIinvestments.TabIndex = 222;
            pnl_SCIinvestments.Tag = "11";
            pnl_SCIinvestments.Visible = false;

            // 
            // pnl_SCIinvestments_Entry
            // 
            pnl_SCIinvestments_Entry.Controls.Add(label589);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amtinvestedprevspouse);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amtinvestedprevself);
            pnl_SCIinvestments_Entry.Controls.Add(label590);
            pnl_SCIinvestments_Entry.Controls.Add(label591);
            pnl_SCIinvestments_Entry.Controls.Add(label457);
            pnl_SCIinvestments_Entry.Controls.Add(label430);
            pnl_SCIinvestments_Entry.Controls.Add(label431);
            pnl_SCIinvestments_Entry.Controls.Add(label432);
            pnl_SCIinvestments_Entry.Controls.Add(label433);
            pnl_SCIinvestments_Entry.Controls.Add(label434);
            pnl_SCIinvestments_Entry.Controls.Add(label435);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_taxreferencespouse);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_companynamespouse);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amteligiblesharesspouse);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amttobecarriedfwdspouse);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amtdeductionunder502aspouse);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amtinvestunder502aspouse);
            pnl_SCIinvestments_Entry.Controls.Add(dt_SCI_statequalydatespouse);
            pnl_SCIinvestments_Entry.Controls.Add(dt_SCI_statequalydateself);
            pnl_SCIinvestments_Entry.Controls.Add(label436);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amteligiblesharesself);
            pnl_SCIinvestments_Entry.Controls.Add(label437);
            pnl_SCIinvestments_Entry.Controls.Add(btn_CancelSCIinvestments);
            pnl_SCIinvestments_Entry.Controls.Add(btnSCIinvestmentsAdd);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amttobecarriedfwdself);
            pnl_SCIinvestments_Entry.Controls.Add(label438);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amtdeductionunder502aself);
            pnl_SCIinvestments_Entry.Controls.Add(label439);
            pnl_SCIinvestments_Entry.Controls.Add(label440);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_amtinvestunder502aself);
            pnl_SCIinvestments_Entry.Controls.Add(label441);
            pnl_SCIinvestments_Entry.Controls.Add(label442);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_taxreferenceself);
            pnl_SCIinvestments_Entry.Controls.Add(label443);
            pnl_SCIinvestments_Entry.Controls.Add(txt_SCI_companynameself);
            pnl_SCIinvestments_Entry.Controls.Add(label444);
            pnl_SCIinvestments_Entry.Controls.Add(label450);
        }
    }
}
