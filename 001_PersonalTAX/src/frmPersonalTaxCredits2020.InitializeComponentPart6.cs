/*
 * Lays out a hidden share-investment section with self and spouse entry fields, a non-editable
 * grid sorted by a hidden order column, and Add/Edit/Delete/Save/Cancel buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using RelateOnlineRegistrationV4;
using System.Linq;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using DevExpress.XtraGrid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        #region Initialise Components
        /// <summary>
        /// Self and spouse controls share event handlers, so a change to a handler such as
        /// txt_amteligiblesharesself2_TextChanged affects both columns.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.btn_SharesissueafterbudgetAdd);
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.panelControl37);

            this.pnl_SharesIssuedAfterBudget.Location = new System.Drawing.Point(11, 10624);
            this.pnl_SharesIssuedAfterBudget.Name = "pnl_SharesIssuedAfterBudget";
            this.pnl_SharesIssuedAfterBudget.Size = new System.Drawing.Size(758, 723);
            this.pnl_SharesIssuedAfterBudget.TabIndex = 268;
            this.pnl_SharesIssuedAfterBudget.Tag = "11";
            this.pnl_SharesIssuedAfterBudget.Visible = false;

            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_eii5datespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_eii5dateself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label463);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label464);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label465);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label466);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label467);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label468);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label469);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label470);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_taxreferencespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_companynamespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amteligiblesharesspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amttobecarriedfwdspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtdeductionunder502aspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtinvestunder502aspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_statequalydatespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_statequalydateself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label471);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amteligiblesharesself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label472);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.btn_Sharesissueafterbudget_Cancel);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.btn_Sharesissueafterbudget_Save);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amttobecarriedfwdself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label473);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtdeductionunder502aself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label474);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label475);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtinvestunder502aself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label476);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label477);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_taxreferenceself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label478);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_companynameself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label479);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label480);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label481);
            this.pnl_SharesIssuedEntryAfterBudget.Enabled = false;
            this.pnl_SharesIssuedEntryAfterBudget.Location = new System.Drawing.Point(2, 319);
            this.pnl_SharesIssuedEntryAfterBudget.Name = "pnl_SharesIssuedEntryAfterBudget";
            this.pnl_SharesIssuedEntryAfterBudget.Size = new System.Drawing.Size(752, 393);
            this.pnl_SharesIssuedEntryAfterBudget.TabIndex = 267;
            // 
            // dt_eii5datespouse2
            // 
            this.dt_eii5datespouse2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_eii5datespouse2.Location = new System.Drawing.Point(631, 174);
            this.dt_eii5datespouse2.Name = "dt_eii5datespouse2";
            this.dt_eii5datespouse2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_eii5datespouse2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_eii5datespouse2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_eii5datespouse2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5datespouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5datespouse2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5datespouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5datespouse2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_eii5datespouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_eii5datespouse2.Properties.Mask.PlaceHolder = ' ';
            this.dt_eii5datespouse2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_eii5datespouse2.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_eii5datespouse2.Size = new System.Drawing.Size(112, 20);
            this.dt_eii5datespouse2.TabIndex = 317;
            this.dt_eii5datespouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5datespouse2_Spin);
            this.dt_eii5datespouse2.EditValueChanged += new System.EventHandler(this.dt_eii5datespouse2_EditValueChanged);
            this.dt_eii5datespouse2.TextChanged += new System.EventHandler(this.dt_eii5dateself2_TextChanged);
            // 
            // dt_eii5dateself2
            // 
            this.dt_eii5dateself2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_eii5dateself2.Location = new System.Drawing.Point(439, 174);
            this.dt_eii5dateself2.Name = "dt_eii5dateself2";
            this.dt_eii5dateself2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_eii5dateself2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_eii5dateself2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_eii5dateself2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5dateself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5dateself2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5dateself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5dateself2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_eii5dateself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_eii5dateself2.Properties.Mask.PlaceHolder = ' ';
            this.dt_eii5dateself2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_eii5dateself2.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_eii5dateself2.Size = new System.Drawing.Size(112, 20);
            this.dt_eii5dateself2.TabIndex = 316;
            this.dt_eii5dateself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5dateself2_Spin);
            this.dt_eii5dateself2.EditValueChanged += new System.EventHandler(this.dt_eii5dateself2_EditValueChanged);
            this.dt_eii5dateself2.TextChanged += new System.EventHandler(this.dt_eii5dateself2_TextChanged);
            // 
            // label463
            // 
            this.label463.BackColor = System.Drawing.Color.Transparent;
            this.label463.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label463.Location = new System.Drawing.Point(10, 175);
            this.label463.Name = "label463";
            this.label463.Size = new System.Drawing.Size(386, 35);
            this.label463.TabIndex = 315;
            this.label463.Text = "(e)(iv) Date of ‘EII5’ (Managers Cert) where the amount subscribed for eligible sh" +
    "ares was through a designated fund";
            // 
            // label464
            // 
            this.label464.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label464.Location = new System.Drawing.Point(20, 7);
            this.label464.Name = "label464";
            this.label464.Size = new System.Drawing.Size(716, 30);
            this.label464.TabIndex = 314;
            this.label464.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and " +
    "SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label464.Visible = false;
            // 
            // label465
            // 
            this.label465.AutoSize = true;
            this.label465.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label465.Location = new System.Drawing.Point(669, 40);
            this.label465.Name = "label465";
            this.label465.Size = new System.Drawing.Size(48, 13);
            this.label465.TabIndex = 313;
            this.label465.Text = "Spouse";
            // 
            // label466
            // 
            this.label466.AutoSize = true;
            this.label466.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label466.Location = new System.Drawing.Point(481, 40);
            this.label466.Name = "label466";
            this.label466.Size = new System.Drawing.Size(28, 13);
            this.label466.TabIndex = 312;
            this.label466.Text = "Self";
            // 
            // label467
            // 
            this.label467.AutoSize = true;
            this.label467.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label467.ForeColor = System.Drawing.Color.Green;
            this.label467.Location = new System.Drawing.Point(613, 72);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(14, 13);
            this.label467.TabIndex = 311;
            this.label467.Text = "€";
            // 
            // label468
            // 
            this.label468.AutoSize = true;
            this.label468.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label468.ForeColor = System.Drawing.Color.Green;
            this.label468.Location = new System.Drawing.Point(613, 249);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(14, 13);
            this.label468.TabIndex = 310;
            this.label468.Text = "€";
            // 
            // label469
            // 
            this.label469.AutoSize = true;
            this.label469.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label469.ForeColor = System.Drawing.Color.Green;
            this.label469.Location = new System.Drawing.Point(613, 289);
            this.label469.Name = "label469";
            this.label469.Size = new System.Drawing.Size(14, 13);
            this.label469.TabIndex = 309;
            this.label469.Text = "€";
            // 
            // label470
            // 
            this.label470.AutoSize = true;
            this.label470.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label470.ForeColor = System.Drawing.Color.Green;
            this.label470.Location = new System.Drawing.Point(613, 322);
            this.label470.Name = "label470";
            this.label470.Size = new System.Drawing.Size(14, 13);
            this.label470.TabIndex = 308;
            this.label470.Text = "€";
            // 
            // txt_taxreferencespouse2
            // 
            this.txt_taxreferencespouse2.Location = new System.Drawing.Point(630, 142);
            this.txt_taxreferencespouse2.Name = "txt_taxreferencespouse2";
            this.txt_taxreferencespouse2.Properties.MaxLength = 10;
            this.txt_taxreferencespouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_taxreferencespouse2.TabIndex = 30;
            this.txt_taxreferencespouse2.TextChanged += new System.EventHandler(this.txt_companynameself2_TextChanged);
            // 
            // txt_companynamespouse2
            // 
            this.txt_companynamespouse2.Location = new System.Drawing.Point(630, 106);
            this.txt_companynamespouse2.Name = "txt_companynamespouse2";
            this.txt_companynamespouse2.Properties.MaxLength = 40;
            this.txt_companynamespouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_companynamespouse2.TabIndex = 28;
            this.txt_companynamespouse2.TextChanged += new System.EventHandler(this.txt_companynameself2_TextChanged);
            // 
            // txt_amteligiblesharesspouse2
            // 
            this.txt_amteligiblesharesspouse2.Location = new System.Drawing.Point(630, 69);
            this.txt_amteligiblesharesspouse2.Name = "txt_amteligiblesharesspouse2";
            this.txt_amteligiblesharesspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amteligiblesharesspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amteligiblesharesspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amteligiblesharesspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amteligiblesharesspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amteligiblesharesspouse2.Properties.MaxLength = 6;
            this.txt_amteligiblesharesspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_amteligiblesharesspouse2.TabIndex = 26;
            this.txt_amteligiblesharesspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amteligiblesharesspouse2.TextChanged += new System.EventHandler(this.txt_amteligiblesharesself2_TextChanged);
            this.txt_amteligiblesharesspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // txt_amttobecarriedfwdspouse2
            // 
            this.txt_amttobecarriedfwdspouse2.Location = new System.Drawing.Point(630, 320);
            this.txt_amttobecarriedfwdspouse2.Name = "txt_amttobecarriedfwdspouse2";
            this.txt_amttobecarriedfwdspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amttobecarriedfwdspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amttobecarriedfwdspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amttobecarriedfwdspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amttobecarriedfwdspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amttobecarriedfwdspouse2.Properties.MaxLength = 8;
            this.txt_amttobecarriedfwdspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_amttobecarriedfwdspouse2.TabIndex = 39;
            this.txt_amttobecarriedfwdspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amttobecarriedfwdspouse2.TextChanged += new System.EventHandler(this.txt_amteligiblesharesself2_TextChanged);
            this.txt_amttobecarriedfwdspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // txt_amtdeductionunder502aspouse2
            // 
            this.txt_amtdeductionunder502aspouse2.Location = new System.Drawing.Point(630, 286);
            this.txt_amtdeductionunder502aspouse2.Name = "txt_amtdeductionunder502aspouse2";
            this.txt_amtdeductionunder502aspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtdeductionunder502aspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtdeductionunder502aspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtdeductionunder502aspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtdeductionunder502aspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtdeductionunder502aspouse2.Properties.MaxLength = 8;
            this.txt_amtdeductionunder502aspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_amtdeductionunder502aspouse2.TabIndex = 37;
            this.txt_amtdeductionunder502aspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amtdeductionunder502aspouse2.TextChanged += new System.EventHandler(this.txt_amtdeductionunder502aspouse2_TextChanged);
            this.txt_amtdeductionunder502aspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // txt_amtinvestunder502aspouse2
            // 
            this.txt_amtinvestunder502aspouse2.Location = new System.Drawing.Point(630, 245);
            this.txt_amtinvestunder502aspouse2.Name = "txt_amtinvestunder502aspouse2";
            this.txt_amtinvestunder502aspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtinvestunder502aspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtinvestunder502aspouse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aspouse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aspouse2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtinvestunder502aspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtinvestunder502aspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtinvestunder502aspouse2.Properties.MaxLength = 8;
            this.txt_amtinvestunder502aspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_amtinvestunder502aspouse2.TabIndex = 34;
            this.txt_amtinvestunder502aspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amtinvestunder502aspouse2.TextChanged += new System.EventHandler(this.txt_amtinvestunder502aspouse2_TextChanged);
            this.txt_amtinvestunder502aspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // dt_statequalydatespouse2
            // 
            this.dt_statequalydatespouse2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_statequalydatespouse2.Location = new System.Drawing.Point(630, 212);
            this.dt_statequalydatespouse2.Name = "dt_statequalydatespouse2";
            this.dt_statequalydatespouse2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_statequalydatespouse2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_statequalydatespouse2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_statequalydatespouse2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydatespouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydatespouse2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydatespouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydatespouse2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_statequalydatespouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_statequalydatespouse2.Properties.Mask.PlaceHolder = ' ';
            this.dt_statequalydatespouse2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_statequalydatespouse2.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_statequalydatespouse2.Size = new System.Drawing.Size(112, 20);
            this.dt_statequalydatespouse2.TabIndex = 32;
            this.dt_statequalydatespouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5datespouse2_Spin);
            this.dt_statequalydatespouse2.EditValueChanged += new System.EventHandler(this.dt_statequalydatespouse2_EditValueChanged);
            this.dt_statequalydatespouse2.TextChanged += new System.EventHandler(this.dt_eii5dateself2_TextChanged);
            // 
            // dt_statequalydateself2
            // 
            this.dt_statequalydateself2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_statequalydateself2.Location = new System.Drawing.Point(439, 212);
            this.dt_statequalydateself2.Name = "dt_statequalydateself2";
            this.dt_statequalydateself2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_statequalydateself2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_statequalydateself2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_statequalydateself2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydateself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydateself2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydateself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydateself2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_statequalydateself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_statequalydateself2.Properties.Mask.PlaceHolder = ' ';
            this.dt_statequalydateself2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_statequalydateself2.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_statequalydateself2.Size = new System.Drawing.Size(112, 20);
            this.dt_statequalydateself2.TabIndex = 31;
            this.dt_statequalydateself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5datespouse2_Spin);
            this.dt_statequalydateself2.EditValueChanged += new System.EventHandler(this.dt_statequalydateself2_EditValueChanged);
            this.dt_statequalydateself2.TextChanged += new System.EventHandler(this.dt_eii5dateself2_TextChanged);
            // 
            // label471
            // 
            this.label471.AutoSize = true;
            this.label471.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label471.ForeColor = System.Drawing.Color.Green;
            this.label471.Location = new System.Drawing.Point(422, 72);
            this.label471.Name = "label471";
            this.label471.Size = new System.Drawing.Size(14, 13);
            this.label471.TabIndex = 299;
            this.label471.Text = "€";
            // 
            // txt_amteligiblesharesself2
            // 
            this.txt_amteligiblesharesself2.Location = new System.Drawing.Point(439, 69);
            this.txt_amteligiblesharesself2.Name = "txt_amteligiblesharesself2";
            this.txt_amteligiblesharesself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amteligiblesharesself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amteligiblesharesself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesself2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amteligiblesharesself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amteligiblesharesself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amteligiblesharesself2.Properties.MaxLength = 6;
            this.txt_amteligiblesharesself2.Size = new System.Drawing.Size(112, 20);
            this.txt_amteligiblesharesself2.TabIndex = 25;
            this.txt_amteligiblesharesself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amteligiblesharesself2.TextChanged += new System.EventHandler(this.txt_amteligiblesharesself2_TextChanged);
            this.txt_amteligiblesharesself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // label472
            // 
            this.label472.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label472.Location = new System.Drawing.Point(12, 72);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(353, 37);
            this.label472.TabIndex = 298;
            this.label472.Text = "(e)(i) Amount subscribed for eligible shares in 2020";
            // 
            // btn_Sharesissueafterbudget_Cancel
            // 
            this.btn_Sharesissueafterbudget_Cancel.Appearance.Options.UseImage = true;
            this.btn_Sharesissueafterbudget_Cancel.Appearance.Options.UseTextOptions = true;
            this.btn_Sharesissueafterbudget_Cancel.Location = new System.Drawing.Point(661, 354);
            this.btn_Sharesissueafterbudget_Cancel.Name = "btn_Sharesissueafterbudget_Cancel";
            this.btn_Sharesissueafterbudget_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_Sharesissueafterbudget_Cancel.TabIndex = 41;
            this.btn_Sharesissueafterbudget_Cancel.Text = "Cancel";
            this.btn_Sharesissueafterbudget_Cancel.Click += new System.EventHandler(this.btn_Sharesissueafterbudget_Cancel_Click);
            // 
            // btn_Sharesissueafterbudget_Save
            // 
            this.btn_Sharesissueafterbudget_Save.Appearance.Options.UseImage = true;
            this.btn_Sharesissueafterbudget_Save.Appearance.Options.UseTextOptions = true;
            this.btn_Sharesissueafterbudget_Save.Location = new System.Drawing.Point(577, 354);
            this.btn_Sharesissueafterbudget_Save.Name = "btn_Sharesissueafterbudget_Save";
            this.btn_Sharesissueafterbudget_Save.Size = new System.Drawing.Size(80, 23);
            this.btn_Sharesissueafterbudget_Save.TabIndex = 40;
            this.btn_Sharesissueafterbudget_Save.Text = "Save";
            this.btn_Sharesissueafterbudget_Save.Click += new System.EventHandler(this.btn_Sharesissueafterbudget_Save_Click);
            // 
            // txt_amttobecarriedfwdself2
            // 
            this.txt_amttobecarriedfwdself2.Location = new System.Drawing.Point(439, 320);
            this.txt_amttobecarriedfwdself2.Name = "txt_amttobecarriedfwdself2";
            this.txt_amttobecarriedfwdself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amttobecarriedfwdself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amttobecarriedfwdself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdself2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amttobecarriedfwdself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amttobecarriedfwdself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_amttobecarriedfwdself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amttobecarriedfwdself2.Properties.MaxLength = 8;
            this.txt_amttobecarriedfwdself2.Size = new System.Drawing.Size(112, 20);
            this.txt_amttobecarriedfwdself2.TabIndex = 38;
            this.txt_amttobecarriedfwdself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amttobecarriedfwdself2.TextChanged += new System.EventHandler(this.txt_amteligiblesharesself2_TextChanged);
            this.txt_amttobecarriedfwdself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // label473
            // 
            this.label473.AutoSize = true;
            this.label473.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label473.ForeColor = System.Drawing.Color.Green;
            this.label473.Location = new System.Drawing.Point(422, 322);
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(14, 13);
            this.label473.TabIndex = 294;
            this.label473.Text = "€";
            // 
            // txt_amtdeductionunder502aself2
            // 
            this.txt_amtdeductionunder502aself2.Location = new System.Drawing.Point(439, 286);
            this.txt_amtdeductionunder502aself2.Name = "txt_amtdeductionunder502aself2";
            this.txt_amtdeductionunder502aself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtdeductionunder502aself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtdeductionunder502aself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aself2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtdeductionunder502aself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtdeductionunder502aself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtdeductionunder502aself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtdeductionunder502aself2.Properties.MaxLength = 8;
            this.txt_amtdeductionunder502aself2.Size = new System.Drawing.Size(112, 20);
            this.txt_amtdeductionunder502aself2.TabIndex = 36;
            this.txt_amtdeductionunder502aself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amtdeductionunder502aself2.TextChanged += new System.EventHandler(this.txt_amtdeductionunder502aself2_TextChanged);
            this.txt_amtdeductionunder502aself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // label474
            // 
            this.label474.AutoSize = true;
            this.label474.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label474.ForeColor = System.Drawing.Color.Green;
            this.label474.Location = new System.Drawing.Point(422, 289);
            this.label474.Name = "label474";
            this.label474.Size = new System.Drawing.Size(14, 13);
            this.label474.TabIndex = 292;
            this.label474.Text = "€";
            // 
            // label475
            // 
            this.label475.AutoSize = true;
            this.label475.BackColor = System.Drawing.Color.Transparent;
            this.label475.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label475.Location = new System.Drawing.Point(10, 289);
            this.label475.Name = "label475";
            this.label475.Size = new System.Drawing.Size(287, 13);
            this.label475.TabIndex = 291;
            this.label475.Text = "(e)(vii) Deduction from total income under Section 502(2A)";
            // 
            // txt_amtinvestunder502aself2
            // 
            this.txt_amtinvestunder502aself2.Location = new System.Drawing.Point(439, 245);
            this.txt_amtinvestunder502aself2.Name = "txt_amtinvestunder502aself2";
            this.txt_amtinvestunder502aself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtinvestunder502aself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtinvestunder502aself2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aself2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtinvestunder502aself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtinvestunder502aself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtinvestunder502aself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtinvestunder502aself2.Properties.MaxLength = 8;
            this.txt_amtinvestunder502aself2.Size = new System.Drawing.Size(112, 20);
            this.txt_amtinvestunder502aself2.TabIndex = 33;
            this.txt_amtinvestunder502aself2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself2_Spin);
            this.txt_amtinvestunder502aself2.TextChanged += new System.EventHandler(this.txt_amtinvestunder502aself2_TextChanged);
            this.txt_amtinvestunder502aself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself2_KeyPress);
            // 
            // label476
            // 
            this.label476.AutoSize = true;
            this.label476.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label476.ForeColor = System.Drawing.Color.Green;
            this.label476.Location = new System.Drawing.Point(422, 249);
            this.label476.Name = "label476";
            this.label476.Size = new System.Drawing.Size(14, 13);
            this.label476.TabIndex = 289;
            this.label476.Text = "€";
            // 
            // label477
            // 
            this.label477.AutoSize = true;
            this.label477.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label477.Location = new System.Drawing.Point(10, 215);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(254, 13);
            this.label477.TabIndex = 288;
            this.label477.Text = "(e)(v) Date of the “Statement of Qualification (EII)”\r\n";
            // 
            // txt_taxreferenceself2
            // 
            this.txt_taxreferenceself2.Location = new System.Drawing.Point(439, 142);
            this.txt_taxreferenceself2.Name = "txt_taxreferenceself2";
            this.txt_taxreferenceself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxreferenceself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxreferenceself2.Properties.MaxLength = 10;
            this.txt_taxreferenceself2.Size = new System.Drawing.Size(112, 20);
            this.txt_taxreferenceself2.TabIndex = 29;
            this.txt_taxreferenceself2.TextChanged += new System.EventHandler(this.txt_companynameself2_TextChanged);
            // 
            // label478
            // 
            this.label478.AutoSize = true;
            this.label478.BackColor = System.Drawing.Color.Transparent;
            this.label478.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label478.Location = new System.Drawing.Point(11, 145);
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(352, 13);
            this.label478.TabIndex = 286;
            this.label478.Text = "(e)(iii) Tax reference number of company in which investment was made\r\n";
            // 
            // txt_companynameself2
            // 
            this.txt_companynameself2.Location = new System.Drawing.Point(439, 106);
            this.txt_companynameself2.Name = "txt_companynameself2";
            this.txt_companynameself2.Properties.MaxLength = 40;
            this.txt_companynameself2.Size = new System.Drawing.Size(112, 20);
            this.txt_companynameself2.TabIndex = 27;
            this.txt_companynameself2.TextChanged += new System.EventHandler(this.txt_companynameself2_TextChanged);
            // 
            // label479
            // 
            this.label479.AutoSize = true;
            this.label479.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label479.Location = new System.Drawing.Point(11, 322);
            this.label479.Name = "label479";
            this.label479.Size = new System.Drawing.Size(270, 13);
            this.label479.TabIndex = 283;
            this.label479.Text = "(e)(viii) Amount to be carried forward to future periods";
            // 
            // label480
            // 
            this.label480.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label480.Location = new System.Drawing.Point(11, 248);
            this.label480.Name = "label480";
            this.label480.Size = new System.Drawing.Size(388, 30);
            this.label480.TabIndex = 282;
            this.label480.Text = "(e)(vi) Amount of investment which qualifies for relief under Section 502(2A) (Ma" +
    "x qualifying relief = €250,000)";
            // 
            // label481
            // 
            this.label481.AutoSize = true;
            this.label481.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label481.Location = new System.Drawing.Point(11, 109);
            this.label481.Name = "label481";
            this.label481.Size = new System.Drawing.Size(270, 13);
            this.label481.TabIndex = 281;
            this.label481.Text = "(e)(ii) Name of company in which investment was made";
            // 
            // grdView_Sharesissueafterbudget
            // 
            this.grdView_Sharesissueafterbudget.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharesissueafterbudget.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_Sharesissueafterbudget.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Sharesissueafterbudget.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharesissueafterbudget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.grdView_Sharesissueafterbudget.GridControl = this.grid_Sharesissueafterbudget;
            this.grdView_Sharesissueafterbudget.Name = "grdView_Sharesissueafterbudget";
            this.grdView_Sharesissueafterbudget.OptionsBehavior.Editable = false;
            this.grdView_Sharesissueafterbudget.OptionsCustomization.AllowFilter = false;
            this.grdView_Sharesissueafterbudget.OptionsCustomization.AllowGroup = false;
            this.grdView_Sharesissueafterbudget.OptionsCustomization.AllowSort = false;
            this.grdView_Sharesissueafterbudget.OptionsMenu.EnableColumnMenu = false;
            this.grdView_Sharesissueafterbudget.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_Sharesissueafterbudget.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_Sharesissueafterbudget.OptionsView.ShowGroupPanel = false;
            this.grdView_Sharesissueafterbudget.OptionsView.ShowIndicator = false;
            this.grdView_Sharesissueafterbudget.PaintStyleName = "Skin";
            this.grdView_Sharesissueafterbudget.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Company Name (Self)";
            this.gridColumn1.FieldName = "companynameself";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 126;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Company Name (Spouse)";
            this.gridColumn2.FieldName = "companynamespouse";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 130;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tax Ref No (Self)";
            this.gridColumn3.FieldName = "taxreferenceself";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 109;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tax Ref No (Spouse)";
            this.gridColumn4.FieldName = "taxreferencespouse";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Carried Forward (Self)";
            this.gridColumn5.FieldName = "amttobecarriedfwdself";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 125;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Carried Forward (Spouse)";
            this.gridColumn6.FieldName = "amttobecarriedfwdspouse";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 139;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Order No";
            this.gridColumn7.FieldName = "OrderNo";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // grid_Sharesissueafterbudget
            // 
            this.grid_Sharesissueafterbudget.Location = new System.Drawing.Point(9, 31);
            this.grid_Sharesissueafterbudget.MainView = this.grdView_Sharesissueafterbudget;
            this.grid_Sharesissueafterbudget.Name = "grid_Sharesissueafterbudget";
            this.grid_Sharesissueafterbudget.Size = new System.Drawing.Size(741, 242);
            this.grid_Sharesissueafterbudget.TabIndex = 212;
            this.grid_Sharesissueafterbudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Sharesissueafterbudget});
            // 
            // btn_Sharesissueafterbudget_Del
            // 
            this.btn_Sharesissueafterbudget_Del.Location = new System.Drawing.Point(661, 279);
            this.btn_Sharesissueafterbudget_Del.Name = "btn_Sharesissueafterbudget_Del";
            this.btn_Sharesissueafterbudget_Del.Size = new System.Drawing.Size(80, 23);
            this.btn_Sharesissueafterbudget_Del.TabIndex = 211;
            this.btn_Sharesissueafterbudget_Del.Text = "Delete";
            this.btn_Sharesissueafterbudget_Del.Click += new System.EventHandler(this.btn_Sharesissueafterbudget_Del_Click);
            // 
            // btn_Sharesissueafterbudget_Edit
            // 
            this.btn_Sharesissueafterbudget_Edit.Location = new System.Drawing.Point(578, 279);
            this.btn_Sharesissueafterbudget_Edit.Name = "btn_Sharesissueafterbudget_Edit";
            this.btn_Sharesissueafterbudget_Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_Sharesissueafterbudget_Edit.TabIndex = 210;
            this.btn_Sharesissueafterbudget_Edit.Text = "Edit";
            this.btn_Sharesissueafterbudget_Edit.Click += new System.EventHandler(this.btn_Sharesissueafterbudget_Edit_Click);
            // 
            // btn_SharesissueafterbudgetAdd
            // 
            this.btn_SharesissueafterbudgetAdd.Appearance.Options.UseImage = true;
            this.btn_SharesissueafterbudgetAdd.Appearance.Options.UseTextOptions = true;
            this.btn_SharesissueafterbudgetAdd.Location = new System.Drawing.Point(496, 279);
            this.btn_SharesissueafterbudgetAdd.Name = "btn_SharesissueafterbudgetAdd";
            this.btn_SharesissueafterbudgetAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_SharesissueafterbudgetAdd.TabIndex = 209;
            this.btn_SharesissueafterbudgetAdd.Text = "Add";
            this.btn_SharesissueafterbudgetAdd.Click += new System.EventHandler(this.btn_SharesissueafterbudgetAdd_Click);
            // 
            // panelControl37
            // 
            this.panelControl37.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl37.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl37.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl37.Appearance.Options.UseBackColor = true;
            this.panelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl37.Controls.Add(this.label482);
            this.panelControl37.Location = new System.Drawing.Point(3, 0);
            this.panelControl37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl37.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl37.Name = "panelControl37";
            this.panelControl37.Size = new System.Drawing.Size(802, 24);
            this.panelControl37.TabIndex = 196;
            this.panelControl37.VisibleChanged += new System.EventHandler(this.panelControl37_VisibleChanged);
            // 
            // label482
            // 
            this.label482.BackColor = System.Drawing.Color.Transparent;
            this.label482.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label482.ForeColor = System.Drawing.Color.White;
            this.label482.Location = new System.Drawing.Point(3, 3);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(778, 21);
            this.label482.TabIndex = 0;
            this.label482.Text = "Employment and Investment Incentive–Shares issued in 2020 (undertaking not made u" +
    "nder 502(3)(b)) less than 7 years";
            // 
            // pnl_SCIinvestments
            // 
            this.pnl_SCIinvestments.Controls.Add(this.pnl_SCIinvestments_Entry);
            this.pnl_SCIinvestments.Controls.Add(this.grd_SCIinvestments);
            this.pnl_SCIinvestments.Controls.Add(this.btn_SCIinvestments_Delete);
            this.pnl_SCIinvestments.Controls.Add(this.btn_SCIinvestments_Edit);
            this.pnl_SCIinvestments.Controls.Add(this.btn_SCIinvestments_Add);
            this.pnl_SCIinvestments.Controls.Add(this.panelControl36);
            this.pnl_SCIinvestments.Location = new System.Drawing.Point(12, 12086);
            this.pnl_SCIinvestments.Name = "pnl_SCIinvestments";
            this.pnl_SCIinvestments.Size = new System.Drawing.Size(758, 659);
            this.pnl_SCIinvestments.TabIndex = 222;
            this.pnl_SCIinvestments.Tag = "11";
            this.pnl_SCIinvestments.Visible = false;
            // 
            // pnl_SCIinvestments_Entry
            // 
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label457);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label430);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label431);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label432);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label433);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label434);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label435);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_taxreferencespouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_companynamespouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amteligiblesharesspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amttobecarriedfwdspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtdeductionunder502aspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtinvestunder502aspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.dt_SCI_statequalydatespouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.dt_SCI_statequalydateself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label436);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amteligiblesharesself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label437);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.btn_CancelSCIinvestments);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.btnSCIinvestmentsAdd);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amttobecarriedfwdself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label438);
        }
        #endregion
    }
}
