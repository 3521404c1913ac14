/*
 * Lays out the SCI investment entry editors, grid and buttons for self and spouse, then begins
 * filling the SURE allowance panel.
 */
#region Using
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PT_WinDataLayer;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
#endregion

namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2023 : frm_Master {

        /// <summary>
        /// The entry panel starts disabled, and the grid sorts its rows by the OrderNo column,
        /// which is not shown.
        /// </summary>
        private void InitializeComponentPart13() {
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label452);
            this.pnl_SCIinvestments_Entry.Enabled = false;
            this.pnl_SCIinvestments_Entry.Location = new System.Drawing.Point(3, 322);
            this.pnl_SCIinvestments_Entry.Name = "pnl_SCIinvestments_Entry";
            this.pnl_SCIinvestments_Entry.Size = new System.Drawing.Size(752, 380);
            this.pnl_SCIinvestments_Entry.TabIndex = 267;
            // 
            // label589
            // 
            this.label589.AutoSize = true;
            this.label589.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label589.ForeColor = System.Drawing.Color.Green;
            this.label589.Location = new System.Drawing.Point(615, 262);
            this.label589.Name = "label589";
            this.label589.Size = new System.Drawing.Size(14, 13);
            this.label589.TabIndex = 319;
            this.label589.Text = "€";
            // 
            // txt_SCI_amtinvestedprevspouse
            // 
            this.txt_SCI_amtinvestedprevspouse.Location = new System.Drawing.Point(630, 260);
            this.txt_SCI_amtinvestedprevspouse.Name = "txt_SCI_amtinvestedprevspouse";
            this.txt_SCI_amtinvestedprevspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestedprevspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestedprevspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestedprevspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestedprevspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestedprevspouse.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestedprevspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amtinvestedprevspouse.TabIndex = 39;
            this.txt_SCI_amtinvestedprevspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amtinvestedprevspouse_Spin);
            this.txt_SCI_amtinvestedprevspouse.TextChanged += new System.EventHandler(this.txt_SCI_amtinvestedprevspouse_TextChanged);
            this.txt_SCI_amtinvestedprevspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amtinvestedprevspouse_KeyPress);
            // 
            // txt_SCI_amtinvestedprevself
            // 
            this.txt_SCI_amtinvestedprevself.Location = new System.Drawing.Point(439, 260);
            this.txt_SCI_amtinvestedprevself.Name = "txt_SCI_amtinvestedprevself";
            this.txt_SCI_amtinvestedprevself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestedprevself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestedprevself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestedprevself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestedprevself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amtinvestedprevself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestedprevself.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestedprevself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amtinvestedprevself.TabIndex = 38;
            this.txt_SCI_amtinvestedprevself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amtinvestedprevself_Spin);
            this.txt_SCI_amtinvestedprevself.TextChanged += new System.EventHandler(this.txt_SCI_amtinvestedprevself_TextChanged);
            this.txt_SCI_amtinvestedprevself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amtinvestedprevself_KeyPress);
            // 
            // label590
            // 
            this.label590.AutoSize = true;
            this.label590.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label590.ForeColor = System.Drawing.Color.Green;
            this.label590.Location = new System.Drawing.Point(424, 262);
            this.label590.Name = "label590";
            this.label590.Size = new System.Drawing.Size(14, 13);
            this.label590.TabIndex = 318;
            this.label590.Text = "€";
            // 
            // label591
            // 
            this.label591.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label591.Location = new System.Drawing.Point(11, 263);
            this.label591.Name = "label591";
            this.label591.Size = new System.Drawing.Size(345, 26);
            this.label591.TabIndex = 317;
            this.label591.Text = "(vii) Amount invested for less than 7 years in previous years and carried forward" +
    " into 2022";
            // 
            // label457
            // 
            this.label457.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label457.Location = new System.Drawing.Point(20, 6);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(716, 30);
            this.label457.TabIndex = 314;
            this.label457.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and " +
    "SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label457.Visible = false;
            // 
            // label430
            // 
            this.label430.AutoSize = true;
            this.label430.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label430.Location = new System.Drawing.Point(669, 38);
            this.label430.Name = "label430";
            this.label430.Size = new System.Drawing.Size(48, 13);
            this.label430.TabIndex = 313;
            this.label430.Text = "Spouse";
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label431.Location = new System.Drawing.Point(481, 38);
            this.label431.Name = "label431";
            this.label431.Size = new System.Drawing.Size(28, 13);
            this.label431.TabIndex = 312;
            this.label431.Text = "Self";
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label432.ForeColor = System.Drawing.Color.Green;
            this.label432.Location = new System.Drawing.Point(615, 57);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(14, 13);
            this.label432.TabIndex = 311;
            this.label432.Text = "€";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label433.ForeColor = System.Drawing.Color.Green;
            this.label433.Location = new System.Drawing.Point(615, 199);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(14, 13);
            this.label433.TabIndex = 310;
            this.label433.Text = "€";
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label434.ForeColor = System.Drawing.Color.Green;
            this.label434.Location = new System.Drawing.Point(615, 233);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(14, 13);
            this.label434.TabIndex = 309;
            this.label434.Text = "€";
            // 
            // label435
            // 
            this.label435.AutoSize = true;
            this.label435.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label435.ForeColor = System.Drawing.Color.Green;
            this.label435.Location = new System.Drawing.Point(615, 304);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(14, 13);
            this.label435.TabIndex = 308;
            this.label435.Text = "€";
            // 
            // txt_SCI_taxreferencespouse
            // 
            this.txt_SCI_taxreferencespouse.Location = new System.Drawing.Point(630, 129);
            this.txt_SCI_taxreferencespouse.Name = "txt_SCI_taxreferencespouse";
            this.txt_SCI_taxreferencespouse.Properties.MaxLength = 10;
            this.txt_SCI_taxreferencespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_taxreferencespouse.TabIndex = 30;
            this.txt_SCI_taxreferencespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_taxreferencespouse_Spin);
            this.txt_SCI_taxreferencespouse.TextChanged += new System.EventHandler(this.txt_SCI_taxreferencespouse_TextChanged);
            this.txt_SCI_taxreferencespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_taxreferencespouse_KeyPress);
            // 
            // txt_SCI_companynamespouse
            // 
            this.txt_SCI_companynamespouse.Location = new System.Drawing.Point(630, 93);
            this.txt_SCI_companynamespouse.Name = "txt_SCI_companynamespouse";
            this.txt_SCI_companynamespouse.Properties.MaxLength = 40;
            this.txt_SCI_companynamespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_companynamespouse.TabIndex = 28;
            this.txt_SCI_companynamespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_companynamespouse_Spin);
            this.txt_SCI_companynamespouse.TextChanged += new System.EventHandler(this.txt_SCI_companynamespouse_TextChanged);
            this.txt_SCI_companynamespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_companynamespouse_KeyPress);
            // 
            // txt_SCI_amteligiblesharesspouse
            // 
            this.txt_SCI_amteligiblesharesspouse.Location = new System.Drawing.Point(630, 56);
            this.txt_SCI_amteligiblesharesspouse.Name = "txt_SCI_amteligiblesharesspouse";
            this.txt_SCI_amteligiblesharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amteligiblesharesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amteligiblesharesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amteligiblesharesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amteligiblesharesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amteligiblesharesspouse.Properties.MaxLength = 8;
            this.txt_SCI_amteligiblesharesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amteligiblesharesspouse.TabIndex = 26;
            this.txt_SCI_amteligiblesharesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amteligiblesharesspouse_Spin);
            this.txt_SCI_amteligiblesharesspouse.TextChanged += new System.EventHandler(this.txt_SCI_amteligiblesharesspouse_TextChanged);
            this.txt_SCI_amteligiblesharesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amteligiblesharesspouse_KeyPress);
            // 
            // txt_SCI_amttobecarriedfwdspouse
            // 
            this.txt_SCI_amttobecarriedfwdspouse.Location = new System.Drawing.Point(630, 302);
            this.txt_SCI_amttobecarriedfwdspouse.Name = "txt_SCI_amttobecarriedfwdspouse";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.MaxLength = 8;
            this.txt_SCI_amttobecarriedfwdspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amttobecarriedfwdspouse.TabIndex = 41;
            this.txt_SCI_amttobecarriedfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amttobecarriedfwdspouse_Spin);
            this.txt_SCI_amttobecarriedfwdspouse.TextChanged += new System.EventHandler(this.txt_SCI_amttobecarriedfwdspouse_TextChanged);
            this.txt_SCI_amttobecarriedfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amttobecarriedfwdspouse_KeyPress);
            this.txt_SCI_amttobecarriedfwdspouse.Leave += new System.EventHandler(this.txt_SCI_amttobecarriedfwdspouse_Leave);
            // 
            // txt_SCI_amtdeductionunder502aspouse
            // 
            this.txt_SCI_amtdeductionunder502aspouse.Location = new System.Drawing.Point(630, 232);
            this.txt_SCI_amtdeductionunder502aspouse.Name = "txt_SCI_amtdeductionunder502aspouse";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.MaxLength = 8;
            this.txt_SCI_amtdeductionunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amtdeductionunder502aspouse.TabIndex = 37;
            this.txt_SCI_amtdeductionunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amtdeductionunder502aspouse_Spin);
            this.txt_SCI_amtdeductionunder502aspouse.TextChanged += new System.EventHandler(this.txt_SCI_amtdeductionunder502aspouse_TextChanged);
            this.txt_SCI_amtdeductionunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amtdeductionunder502aspouse_KeyPress);
            // 
            // txt_SCI_amtinvestunder502aspouse
            // 
            this.txt_SCI_amtinvestunder502aspouse.Location = new System.Drawing.Point(630, 197);
            this.txt_SCI_amtinvestunder502aspouse.Name = "txt_SCI_amtinvestunder502aspouse";
            this.txt_SCI_amtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestunder502aspouse.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amtinvestunder502aspouse.TabIndex = 34;
            this.txt_SCI_amtinvestunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amtinvestunder502aspouse_Spin);
            this.txt_SCI_amtinvestunder502aspouse.TextChanged += new System.EventHandler(this.txt_SCI_amtinvestunder502aspouse_TextChanged);
            this.txt_SCI_amtinvestunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amtinvestunder502aspouse_KeyPress);
            this.txt_SCI_amtinvestunder502aspouse.Leave += new System.EventHandler(this.txt_SCI_amtinvestunder502aspouse_Leave);
            // 
            // dt_SCI_statequalydatespouse
            // 
            this.dt_SCI_statequalydatespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SCI_statequalydatespouse.Location = new System.Drawing.Point(630, 164);
            this.dt_SCI_statequalydatespouse.Name = "dt_SCI_statequalydatespouse";
            this.dt_SCI_statequalydatespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SCI_statequalydatespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_SCI_statequalydatespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_SCI_statequalydatespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydatespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydatespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydatespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydatespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_SCI_statequalydatespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SCI_statequalydatespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_SCI_statequalydatespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SCI_statequalydatespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SCI_statequalydatespouse.Size = new System.Drawing.Size(112, 20);
            this.dt_SCI_statequalydatespouse.TabIndex = 32;
            this.dt_SCI_statequalydatespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_SCI_statequalydatespouse_Spin);
            this.dt_SCI_statequalydatespouse.EditValueChanged += new System.EventHandler(this.dt_SCI_statequalydatespouse_EditValueChanged);
            this.dt_SCI_statequalydatespouse.TextChanged += new System.EventHandler(this.dt_SCI_statequalydatespouse_TextChanged);
            // 
            // dt_SCI_statequalydateself
            // 
            this.dt_SCI_statequalydateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SCI_statequalydateself.Location = new System.Drawing.Point(439, 164);
            this.dt_SCI_statequalydateself.Name = "dt_SCI_statequalydateself";
            this.dt_SCI_statequalydateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SCI_statequalydateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_SCI_statequalydateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_SCI_statequalydateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_SCI_statequalydateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SCI_statequalydateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_SCI_statequalydateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SCI_statequalydateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SCI_statequalydateself.Size = new System.Drawing.Size(112, 20);
            this.dt_SCI_statequalydateself.TabIndex = 31;
            this.dt_SCI_statequalydateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_SCI_statequalydateself_Spin);
            this.dt_SCI_statequalydateself.EditValueChanged += new System.EventHandler(this.dt_SCI_statequalydateself_EditValueChanged);
            this.dt_SCI_statequalydateself.TextChanged += new System.EventHandler(this.dt_SCI_statequalydateself_TextChanged);
            // 
            // label436
            // 
            this.label436.AutoSize = true;
            this.label436.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label436.ForeColor = System.Drawing.Color.Green;
            this.label436.Location = new System.Drawing.Point(424, 57);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(14, 13);
            this.label436.TabIndex = 299;
            this.label436.Text = "€";
            // 
            // txt_SCI_amteligiblesharesself
            // 
            this.txt_SCI_amteligiblesharesself.Location = new System.Drawing.Point(439, 56);
            this.txt_SCI_amteligiblesharesself.Name = "txt_SCI_amteligiblesharesself";
            this.txt_SCI_amteligiblesharesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amteligiblesharesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amteligiblesharesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amteligiblesharesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amteligiblesharesself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amteligiblesharesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amteligiblesharesself.Properties.MaxLength = 8;
            this.txt_SCI_amteligiblesharesself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amteligiblesharesself.TabIndex = 25;
            this.txt_SCI_amteligiblesharesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amteligiblesharesself_Spin);
            this.txt_SCI_amteligiblesharesself.TextChanged += new System.EventHandler(this.txt_SCI_amteligiblesharesself_TextChanged);
            this.txt_SCI_amteligiblesharesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amteligiblesharesself_KeyPress);
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label437.Location = new System.Drawing.Point(12, 59);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(236, 13);
            this.label437.TabIndex = 298;
            this.label437.Text = "(i) Amount subscribed for eligible shares in 2020";
            // 
            // btn_CancelSCIinvestments
            // 
            this.btn_CancelSCIinvestments.Appearance.Options.UseImage = true;
            this.btn_CancelSCIinvestments.Appearance.Options.UseTextOptions = true;
            this.btn_CancelSCIinvestments.Location = new System.Drawing.Point(661, 336);
            this.btn_CancelSCIinvestments.Name = "btn_CancelSCIinvestments";
            this.btn_CancelSCIinvestments.Size = new System.Drawing.Size(80, 23);
            this.btn_CancelSCIinvestments.TabIndex = 43;
            this.btn_CancelSCIinvestments.Text = "Cancel";
            this.btn_CancelSCIinvestments.Click += new System.EventHandler(this.btnSCIinvestmentsCancel_Click);
            // 
            // btnSCIinvestmentsAdd
            // 
            this.btnSCIinvestmentsAdd.Appearance.Options.UseImage = true;
            this.btnSCIinvestmentsAdd.Appearance.Options.UseTextOptions = true;
            this.btnSCIinvestmentsAdd.Location = new System.Drawing.Point(577, 336);
            this.btnSCIinvestmentsAdd.Name = "btnSCIinvestmentsAdd";
            this.btnSCIinvestmentsAdd.Size = new System.Drawing.Size(80, 23);
            this.btnSCIinvestmentsAdd.TabIndex = 42;
            this.btnSCIinvestmentsAdd.Text = "Save";
            this.btnSCIinvestmentsAdd.Click += new System.EventHandler(this.btnSCIinvestmentsAdd_Click);
            // 
            // txt_SCI_amttobecarriedfwdself
            // 
            this.txt_SCI_amttobecarriedfwdself.Location = new System.Drawing.Point(439, 302);
            this.txt_SCI_amttobecarriedfwdself.Name = "txt_SCI_amttobecarriedfwdself";
            this.txt_SCI_amttobecarriedfwdself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amttobecarriedfwdself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amttobecarriedfwdself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amttobecarriedfwdself.Properties.MaxLength = 8;
            this.txt_SCI_amttobecarriedfwdself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amttobecarriedfwdself.TabIndex = 40;
            this.txt_SCI_amttobecarriedfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amttobecarriedfwdself_Spin);
            this.txt_SCI_amttobecarriedfwdself.TextChanged += new System.EventHandler(this.txt_SCI_amttobecarriedfwdself_TextChanged);
            this.txt_SCI_amttobecarriedfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amttobecarriedfwdself_KeyPress);
            this.txt_SCI_amttobecarriedfwdself.Leave += new System.EventHandler(this.txt_SCI_amttobecarriedfwdself_Leave);
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label438.ForeColor = System.Drawing.Color.Green;
            this.label438.Location = new System.Drawing.Point(424, 304);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(14, 13);
            this.label438.TabIndex = 294;
            this.label438.Text = "€";
            // 
            // txt_SCI_amtdeductionunder502aself
            // 
            this.txt_SCI_amtdeductionunder502aself.Location = new System.Drawing.Point(439, 232);
            this.txt_SCI_amtdeductionunder502aself.Name = "txt_SCI_amtdeductionunder502aself";
            this.txt_SCI_amtdeductionunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtdeductionunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtdeductionunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtdeductionunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtdeductionunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtdeductionunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtdeductionunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtdeductionunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtdeductionunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amtdeductionunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtdeductionunder502aself.Properties.MaxLength = 8;
            this.txt_SCI_amtdeductionunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amtdeductionunder502aself.TabIndex = 36;
            this.txt_SCI_amtdeductionunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amtdeductionunder502aself_Spin);
            this.txt_SCI_amtdeductionunder502aself.TextChanged += new System.EventHandler(this.txt_SCI_amtdeductionunder502aself_TextChanged);
            this.txt_SCI_amtdeductionunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amtdeductionunder502aself_KeyPress);
            // 
            // label439
            // 
            this.label439.AutoSize = true;
            this.label439.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label439.ForeColor = System.Drawing.Color.Green;
            this.label439.Location = new System.Drawing.Point(424, 233);
            this.label439.Name = "label439";
            this.label439.Size = new System.Drawing.Size(14, 13);
            this.label439.TabIndex = 292;
            this.label439.Text = "€";
            // 
            // label440
            // 
            this.label440.AutoSize = true;
            this.label440.BackColor = System.Drawing.Color.Transparent;
            this.label440.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label440.Location = new System.Drawing.Point(10, 234);
            this.label440.Name = "label440";
            this.label440.Size = new System.Drawing.Size(278, 13);
            this.label440.TabIndex = 291;
            this.label440.Text = "(vi) Deduction from total income under Section 502(2)(a)";
            // 
            // txt_SCI_amtinvestunder502aself
            // 
            this.txt_SCI_amtinvestunder502aself.Location = new System.Drawing.Point(439, 197);
            this.txt_SCI_amtinvestunder502aself.Name = "txt_SCI_amtinvestunder502aself";
            this.txt_SCI_amtinvestunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amtinvestunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestunder502aself.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_amtinvestunder502aself.TabIndex = 33;
            this.txt_SCI_amtinvestunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_amtinvestunder502aself_Spin);
            this.txt_SCI_amtinvestunder502aself.TextChanged += new System.EventHandler(this.txt_SCI_amtinvestunder502aself_TextChanged);
            this.txt_SCI_amtinvestunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_amtinvestunder502aself_KeyPress);
            this.txt_SCI_amtinvestunder502aself.Leave += new System.EventHandler(this.txt_SCI_amtinvestunder502aself_Leave);
            // 
            // label441
            // 
            this.label441.AutoSize = true;
            this.label441.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label441.ForeColor = System.Drawing.Color.Green;
            this.label441.Location = new System.Drawing.Point(424, 199);
            this.label441.Name = "label441";
            this.label441.Size = new System.Drawing.Size(14, 13);
            this.label441.TabIndex = 289;
            this.label441.Text = "€";
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label442.Location = new System.Drawing.Point(10, 167);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(245, 13);
            this.label442.TabIndex = 288;
            this.label442.Text = "(iv) Date of the “Statement of Qualification (SCI)”";
            // 
            // txt_SCI_taxreferenceself
            // 
            this.txt_SCI_taxreferenceself.Location = new System.Drawing.Point(439, 129);
            this.txt_SCI_taxreferenceself.Name = "txt_SCI_taxreferenceself";
            this.txt_SCI_taxreferenceself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_taxreferenceself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_taxreferenceself.Properties.MaxLength = 10;
            this.txt_SCI_taxreferenceself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_taxreferenceself.TabIndex = 29;
            this.txt_SCI_taxreferenceself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_taxreferenceself_Spin);
            this.txt_SCI_taxreferenceself.TextChanged += new System.EventHandler(this.txt_SCI_taxreferenceself_TextChanged);
            this.txt_SCI_taxreferenceself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_taxreferenceself_KeyPress);
            // 
            // label443
            // 
            this.label443.AutoSize = true;
            this.label443.BackColor = System.Drawing.Color.Transparent;
            this.label443.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label443.Location = new System.Drawing.Point(11, 132);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(338, 13);
            this.label443.TabIndex = 286;
            this.label443.Text = "(iii) Tax reference number of company in which investment was made";
            // 
            // txt_SCI_companynameself
            // 
            this.txt_SCI_companynameself.Location = new System.Drawing.Point(439, 93);
            this.txt_SCI_companynameself.Name = "txt_SCI_companynameself";
            this.txt_SCI_companynameself.Properties.MaxLength = 40;
            this.txt_SCI_companynameself.Size = new System.Drawing.Size(112, 20);
            this.txt_SCI_companynameself.TabIndex = 27;
            this.txt_SCI_companynameself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SCI_companynameself_Spin);
            this.txt_SCI_companynameself.TextChanged += new System.EventHandler(this.txt_SCI_companynameself_TextChanged);
            this.txt_SCI_companynameself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SCI_companynameself_KeyPress);
            // 
            // label444
            // 
            this.label444.AutoSize = true;
            this.label444.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label444.Location = new System.Drawing.Point(11, 304);
            this.label444.Name = "label444";
            this.label444.Size = new System.Drawing.Size(256, 13);
            this.label444.TabIndex = 283;
            this.label444.Text = "(viii) Amount to be carried forward to future periods";
            // 
            // label450
            // 
            this.label450.AutoSize = true;
            this.label450.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label450.Location = new System.Drawing.Point(11, 200);
            this.label450.Name = "label450";
            this.label450.Size = new System.Drawing.Size(364, 26);
            this.label450.TabIndex = 282;
            this.label450.Text = "(v) Amount of investment which qualifies for relief under Section 502(2)(a)\r\n (Ma" +
    "x qualifying relief = €250,000) ";
            // 
            // label452
            // 
            this.label452.AutoSize = true;
            this.label452.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label452.Location = new System.Drawing.Point(11, 96);
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(256, 13);
            this.label452.TabIndex = 281;
            this.label452.Text = "(ii) Name of company in which investment was made";
            // 
            // grd_SCIinvestments
            // 
            this.grd_SCIinvestments.Location = new System.Drawing.Point(9, 33);
            this.grd_SCIinvestments.MainView = this.grdView_SCIinvestments;
            this.grd_SCIinvestments.Name = "grd_SCIinvestments";
            this.grd_SCIinvestments.Size = new System.Drawing.Size(741, 242);
            this.grd_SCIinvestments.TabIndex = 212;
            this.grd_SCIinvestments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_SCIinvestments});
            // 
            // grdView_SCIinvestments
            // 
            this.grdView_SCIinvestments.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_SCIinvestments.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_SCIinvestments.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_SCIinvestments.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_SCIinvestments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_SCI_companynameself,
            this.col_SCI_companynamespouse,
            this.col_SCI_taxnumberself,
            this.col_SCI_taxnumberspouse,
            this.col_SCI_amttobecarriedfwdself,
            this.col_SCI_amttobecarriedfwdspouse,
            this.col_SCI_OrderNo});
            this.grdView_SCIinvestments.GridControl = this.grd_SCIinvestments;
            this.grdView_SCIinvestments.Name = "grdView_SCIinvestments";
            this.grdView_SCIinvestments.OptionsBehavior.Editable = false;
            this.grdView_SCIinvestments.OptionsCustomization.AllowFilter = false;
            this.grdView_SCIinvestments.OptionsCustomization.AllowGroup = false;
            this.grdView_SCIinvestments.OptionsCustomization.AllowSort = false;
            this.grdView_SCIinvestments.OptionsMenu.EnableColumnMenu = false;
            this.grdView_SCIinvestments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_SCIinvestments.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_SCIinvestments.OptionsView.ShowGroupPanel = false;
            this.grdView_SCIinvestments.OptionsView.ShowIndicator = false;
            this.grdView_SCIinvestments.PaintStyleName = "Skin";
            this.grdView_SCIinvestments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_SCI_OrderNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdView_SCIinvestments.DoubleClick += new System.EventHandler(this.grdView_SCIinvestments_DoubleClick);
            // 
            // col_SCI_companynameself
            // 
            this.col_SCI_companynameself.Caption = "Company Name (Self)";
            this.col_SCI_companynameself.FieldName = "companynameself";
            this.col_SCI_companynameself.Name = "col_SCI_companynameself";
            this.col_SCI_companynameself.Visible = true;
            this.col_SCI_companynameself.VisibleIndex = 0;
            this.col_SCI_companynameself.Width = 126;
            // 
            // col_SCI_companynamespouse
            // 
            this.col_SCI_companynamespouse.Caption = "Company Name (Spouse)";
            this.col_SCI_companynamespouse.FieldName = "companynamespouse";
            this.col_SCI_companynamespouse.Name = "col_SCI_companynamespouse";
            this.col_SCI_companynamespouse.Visible = true;
            this.col_SCI_companynamespouse.VisibleIndex = 1;
            this.col_SCI_companynamespouse.Width = 130;
            // 
            // col_SCI_taxnumberself
            // 
            this.col_SCI_taxnumberself.Caption = "Tax Ref No (Self)";
            this.col_SCI_taxnumberself.FieldName = "taxnumberself";
            this.col_SCI_taxnumberself.Name = "col_SCI_taxnumberself";
            this.col_SCI_taxnumberself.Visible = true;
            this.col_SCI_taxnumberself.VisibleIndex = 2;
            this.col_SCI_taxnumberself.Width = 109;
            // 
            // col_SCI_taxnumberspouse
            // 
            this.col_SCI_taxnumberspouse.Caption = "Tax Ref No (Spouse)";
            this.col_SCI_taxnumberspouse.FieldName = "taxnumberspouse";
            this.col_SCI_taxnumberspouse.Name = "col_SCI_taxnumberspouse";
            this.col_SCI_taxnumberspouse.Visible = true;
            this.col_SCI_taxnumberspouse.VisibleIndex = 3;
            this.col_SCI_taxnumberspouse.Width = 110;
            // 
            // col_SCI_amttobecarriedfwdself
            // 
            this.col_SCI_amttobecarriedfwdself.Caption = "Investment (Self)";
            this.col_SCI_amttobecarriedfwdself.FieldName = "amtinvestunder502aself";
            this.col_SCI_amttobecarriedfwdself.Name = "col_SCI_amttobecarriedfwdself";
            this.col_SCI_amttobecarriedfwdself.Visible = true;
            this.col_SCI_amttobecarriedfwdself.VisibleIndex = 4;
            this.col_SCI_amttobecarriedfwdself.Width = 125;
            // 
            // col_SCI_amttobecarriedfwdspouse
            // 
            this.col_SCI_amttobecarriedfwdspouse.Caption = "Investment (Spouse)";
            this.col_SCI_amttobecarriedfwdspouse.FieldName = "amtinvestunder502aspouse";
            this.col_SCI_amttobecarriedfwdspouse.Name = "col_SCI_amttobecarriedfwdspouse";
            this.col_SCI_amttobecarriedfwdspouse.Visible = true;
            this.col_SCI_amttobecarriedfwdspouse.VisibleIndex = 5;
            this.col_SCI_amttobecarriedfwdspouse.Width = 139;
            // 
            // col_SCI_OrderNo
            // 
            this.col_SCI_OrderNo.Caption = "Order No";
            this.col_SCI_OrderNo.FieldName = "OrderNo";
            this.col_SCI_OrderNo.Name = "col_SCI_OrderNo";
            // 
            // btn_SCIinvestments_Delete
            // 
            this.btn_SCIinvestments_Delete.Location = new System.Drawing.Point(661, 281);
            this.btn_SCIinvestments_Delete.Name = "btn_SCIinvestments_Delete";
            this.btn_SCIinvestments_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIinvestments_Delete.TabIndex = 211;
            this.btn_SCIinvestments_Delete.Text = "Delete";
            this.btn_SCIinvestments_Delete.Click += new System.EventHandler(this.btn_SCIinvestments_Delete_Click);
            // 
            // btn_SCIinvestments_Edit
            // 
            this.btn_SCIinvestments_Edit.Location = new System.Drawing.Point(578, 281);
            this.btn_SCIinvestments_Edit.Name = "btn_SCIinvestments_Edit";
            this.btn_SCIinvestments_Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIinvestments_Edit.TabIndex = 210;
            this.btn_SCIinvestments_Edit.Text = "Edit";
            this.btn_SCIinvestments_Edit.Click += new System.EventHandler(this.btn_SCIinvestments_Edit_Click);
            // 
            // btn_SCIinvestments_Add
            // 
            this.btn_SCIinvestments_Add.Appearance.Options.UseImage = true;
            this.btn_SCIinvestments_Add.Appearance.Options.UseTextOptions = true;
            this.btn_SCIinvestments_Add.Location = new System.Drawing.Point(496, 281);
            this.btn_SCIinvestments_Add.Name = "btn_SCIinvestments_Add";
            this.btn_SCIinvestments_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_SCIinvestments_Add.TabIndex = 209;
            this.btn_SCIinvestments_Add.Text = "Add";
            this.btn_SCIinvestments_Add.Click += new System.EventHandler(this.btn_SCIinvestments_Add_Click);
            // 
            // panelControl36
            // 
            this.panelControl36.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl36.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl36.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl36.Appearance.Options.UseBackColor = true;
            this.panelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl36.Controls.Add(this.label453);
            this.panelControl36.Location = new System.Drawing.Point(3, 0);
            this.panelControl36.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl36.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl36.Name = "panelControl36";
            this.panelControl36.Size = new System.Drawing.Size(755, 24);
            this.panelControl36.TabIndex = 196;
            this.panelControl36.VisibleChanged += new System.EventHandler(this.panelControl36_VisibleChanged);
            // 
            // label453
            // 
            this.label453.AutoSize = true;
            this.label453.BackColor = System.Drawing.Color.Transparent;
            this.label453.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label453.ForeColor = System.Drawing.Color.White;
            this.label453.Location = new System.Drawing.Point(3, 3);
            this.label453.Name = "label453";
            this.label453.Size = new System.Drawing.Size(705, 16);
            this.label453.TabIndex = 0;
            this.label453.Text = "SCI - Shares Issued in 2021 where an Undertaking is not made under 502(3B) - shar" +
    "es held for less than 7 years";
            // 
            // pnl_SureAllowances
            // 
            this.pnl_SureAllowances.Controls.Add(this.label580);
            this.pnl_SureAllowances.Controls.Add(this.label581);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtinvestedprevspouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtinvestedprevself);
            this.pnl_SureAllowances.Controls.Add(this.label582);
            this.pnl_SureAllowances.Controls.Add(this.label461);
            this.pnl_SureAllowances.Controls.Add(this.dt_SureAllowance_suredatespouse);
            this.pnl_SureAllowances.Controls.Add(this.dt_SureAllowance_suredateself);
            this.pnl_SureAllowances.Controls.Add(this.label409);
            this.pnl_SureAllowances.Controls.Add(this.label410);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttobecarriedfwspouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttobecarriedfwself);
            this.pnl_SureAllowances.Controls.Add(this.label411);
            this.pnl_SureAllowances.Controls.Add(this.label406);
            this.pnl_SureAllowances.Controls.Add(this.label407);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtsixyearsbeforespouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtsixyearsbeforeself);
            this.pnl_SureAllowances.Controls.Add(this.label408);
            this.pnl_SureAllowances.Controls.Add(this.label403);
            this.pnl_SureAllowances.Controls.Add(this.label404);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfiveyearsbeforespouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfiveyearsbeforeself);
            this.pnl_SureAllowances.Controls.Add(this.label405);
            this.pnl_SureAllowances.Controls.Add(this.label400);
            this.pnl_SureAllowances.Controls.Add(this.label401);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfouryearsbeforespouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfouryearsbeforeself);
            this.pnl_SureAllowances.Controls.Add(this.label402);
            this.pnl_SureAllowances.Controls.Add(this.label397);
            this.pnl_SureAllowances.Controls.Add(this.label398);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtthreeyearsbeforespouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtthreeyearsbeforeself);
            this.pnl_SureAllowances.Controls.Add(this.label399);
            this.pnl_SureAllowances.Controls.Add(this.label394);
            this.pnl_SureAllowances.Controls.Add(this.label395);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttwoyearsbeforespouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttwoyearsbeforeself);
            this.pnl_SureAllowances.Controls.Add(this.label396);
            this.pnl_SureAllowances.Controls.Add(this.label391);
            this.pnl_SureAllowances.Controls.Add(this.label392);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtoneyearbeforespouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtoneyearbeforeself);
            this.pnl_SureAllowances.Controls.Add(this.label393);
            this.pnl_SureAllowances.Controls.Add(this.label390);
            this.pnl_SureAllowances.Controls.Add(this.label385);
            this.pnl_SureAllowances.Controls.Add(this.label387);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttotaldeductspouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttotaldeductself);
            this.pnl_SureAllowances.Controls.Add(this.label388);
            this.pnl_SureAllowances.Controls.Add(this.label381);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_taxnumberspouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_taxnumberself);
            this.pnl_SureAllowances.Controls.Add(this.label389);
        }
    }
}
