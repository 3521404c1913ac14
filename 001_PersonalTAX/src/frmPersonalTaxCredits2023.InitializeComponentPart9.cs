/*
 * Lays out the form's shares section: paired self and spouse editors with date and amount masks, a
 * read-only grid sorted by the hidden OrderNo column, and a second hidden panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Repository;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023 : frm_Master
    {
		#region Designer generated code
		/// <summary>
		/// The entry panel starts disabled, and several editors share the same handlers.
		/// </summary>
		private void InitializeComponentPart9()
    {
            this.pnl_SharesITMB_Entry.Controls.Add(this.txt_amtdeductionunder502aself);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label446);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label447);
            this.pnl_SharesITMB_Entry.Controls.Add(this.txt_amtinvestunder502aself);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label448);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label449);
            this.pnl_SharesITMB_Entry.Controls.Add(this.txt_taxreferenceself);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label451);
            this.pnl_SharesITMB_Entry.Controls.Add(this.txt_companynameself);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label454);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label455);
            this.pnl_SharesITMB_Entry.Controls.Add(this.label456);
            this.pnl_SharesITMB_Entry.Enabled = false;
            this.pnl_SharesITMB_Entry.Location = new System.Drawing.Point(3, 308);
            this.pnl_SharesITMB_Entry.Name = "pnl_SharesITMB_Entry";
            this.pnl_SharesITMB_Entry.Size = new System.Drawing.Size(752, 321);
            this.pnl_SharesITMB_Entry.TabIndex = 267;
            // 
            // dt_statequalydatespouse
            // 
            this.dt_statequalydatespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_statequalydatespouse.Location = new System.Drawing.Point(630, 166);
            this.dt_statequalydatespouse.Name = "dt_statequalydatespouse";
            this.dt_statequalydatespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_statequalydatespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_statequalydatespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_statequalydatespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydatespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydatespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydatespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydatespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_statequalydatespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_statequalydatespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_statequalydatespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_statequalydatespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_statequalydatespouse.Size = new System.Drawing.Size(112, 20);
            this.dt_statequalydatespouse.TabIndex = 316;
            this.dt_statequalydatespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5dateself_Spin_1);
            this.dt_statequalydatespouse.EditValueChanged += new System.EventHandler(this.dt_statequalydatespouse_EditValueChanged);
            this.dt_statequalydatespouse.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            // 
            // dt_statequalydateself
            // 
            this.dt_statequalydateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_statequalydateself.Location = new System.Drawing.Point(439, 166);
            this.dt_statequalydateself.Name = "dt_statequalydateself";
            this.dt_statequalydateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_statequalydateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_statequalydateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_statequalydateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_statequalydateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_statequalydateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_statequalydateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_statequalydateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_statequalydateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_statequalydateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_statequalydateself.Size = new System.Drawing.Size(112, 20);
            this.dt_statequalydateself.TabIndex = 315;
            this.dt_statequalydateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5dateself_Spin_1);
            this.dt_statequalydateself.EditValueChanged += new System.EventHandler(this.dt_statequalydateself_EditValueChanged);
            this.dt_statequalydateself.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label416.Location = new System.Drawing.Point(12, 256);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(270, 13);
            this.label416.TabIndex = 314;
            this.label416.Text = "(b)(viii) Amount to be carried forward to future periods";
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label422.Location = new System.Drawing.Point(669, 13);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(48, 13);
            this.label422.TabIndex = 313;
            this.label422.Text = "Spouse";
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label423.Location = new System.Drawing.Point(481, 13);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(28, 13);
            this.label423.TabIndex = 312;
            this.label423.Text = "Self";
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label424.ForeColor = System.Drawing.Color.Green;
            this.label424.Location = new System.Drawing.Point(615, 34);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(14, 13);
            this.label424.TabIndex = 311;
            this.label424.Text = "€";
            // 
            // label425
            // 
            this.label425.AutoSize = true;
            this.label425.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label425.ForeColor = System.Drawing.Color.Green;
            this.label425.Location = new System.Drawing.Point(615, 196);
            this.label425.Name = "label425";
            this.label425.Size = new System.Drawing.Size(14, 13);
            this.label425.TabIndex = 310;
            this.label425.Text = "€";
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label426.ForeColor = System.Drawing.Color.Green;
            this.label426.Location = new System.Drawing.Point(615, 230);
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(14, 13);
            this.label426.TabIndex = 309;
            this.label426.Text = "€";
            // 
            // label427
            // 
            this.label427.AutoSize = true;
            this.label427.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label427.ForeColor = System.Drawing.Color.Green;
            this.label427.Location = new System.Drawing.Point(615, 255);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(14, 13);
            this.label427.TabIndex = 308;
            this.label427.Text = "€";
            // 
            // txt_taxreferencespouse
            // 
            this.txt_taxreferencespouse.Location = new System.Drawing.Point(630, 97);
            this.txt_taxreferencespouse.Name = "txt_taxreferencespouse";
            this.txt_taxreferencespouse.Properties.MaxLength = 10;
            this.txt_taxreferencespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_taxreferencespouse.TabIndex = 30;
            this.txt_taxreferencespouse.TextChanged += new System.EventHandler(this.txt_taxreferencespouse_TextChanged_1);
            // 
            // txt_companynamespouse
            // 
            this.txt_companynamespouse.Location = new System.Drawing.Point(630, 70);
            this.txt_companynamespouse.Name = "txt_companynamespouse";
            this.txt_companynamespouse.Properties.MaxLength = 40;
            this.txt_companynamespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_companynamespouse.TabIndex = 28;
            this.txt_companynamespouse.TextChanged += new System.EventHandler(this.txt_companynamespouse_TextChanged_1);
            // 
            // txt_amteligiblesharesspouse
            // 
            this.txt_amteligiblesharesspouse.Location = new System.Drawing.Point(630, 32);
            this.txt_amteligiblesharesspouse.Name = "txt_amteligiblesharesspouse";
            this.txt_amteligiblesharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amteligiblesharesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amteligiblesharesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amteligiblesharesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amteligiblesharesspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amteligiblesharesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amteligiblesharesspouse.Properties.MaxLength = 8;
            this.txt_amteligiblesharesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amteligiblesharesspouse.TabIndex = 26;
            this.txt_amteligiblesharesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesspouse_Spin_1);
            this.txt_amteligiblesharesspouse.TextChanged += new System.EventHandler(this.txt_amteligiblesharesspouse_TextChanged_1);
            this.txt_amteligiblesharesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesspouse_KeyPress_1);
            this.txt_amteligiblesharesspouse.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // txt_amttobecarriedfwdspouse
            // 
            this.txt_amttobecarriedfwdspouse.Location = new System.Drawing.Point(630, 254);
            this.txt_amttobecarriedfwdspouse.Name = "txt_amttobecarriedfwdspouse";
            this.txt_amttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amttobecarriedfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amttobecarriedfwdspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amttobecarriedfwdspouse.Properties.MaxLength = 8;
            this.txt_amttobecarriedfwdspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amttobecarriedfwdspouse.TabIndex = 39;
            this.txt_amttobecarriedfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amttobecarriedfwdspouse.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            this.txt_amttobecarriedfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress_1);
            this.txt_amttobecarriedfwdspouse.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // txt_amtdeductionunder502aspouse
            // 
            this.txt_amtdeductionunder502aspouse.Location = new System.Drawing.Point(630, 229);
            this.txt_amtdeductionunder502aspouse.Name = "txt_amtdeductionunder502aspouse";
            this.txt_amtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtdeductionunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtdeductionunder502aspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtdeductionunder502aspouse.Properties.MaxLength = 8;
            this.txt_amtdeductionunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtdeductionunder502aspouse.TabIndex = 37;
            this.txt_amtdeductionunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amtdeductionunder502aspouse.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            this.txt_amtdeductionunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress_1);
            this.txt_amtdeductionunder502aspouse.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // txt_amtinvestunder502aspouse
            // 
            this.txt_amtinvestunder502aspouse.Location = new System.Drawing.Point(630, 193);
            this.txt_amtinvestunder502aspouse.Name = "txt_amtinvestunder502aspouse";
            this.txt_amtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtinvestunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtinvestunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtinvestunder502aspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtinvestunder502aspouse.Properties.MaxLength = 8;
            this.txt_amtinvestunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtinvestunder502aspouse.TabIndex = 34;
            this.txt_amtinvestunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amtinvestunder502aspouse.TextChanged += new System.EventHandler(this.txt_amtinvestunder502aspouse_TextChanged);
            this.txt_amtinvestunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress_1);
            this.txt_amtinvestunder502aspouse.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // dt_eii5datespouse
            // 
            this.dt_eii5datespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_eii5datespouse.Location = new System.Drawing.Point(630, 127);
            this.dt_eii5datespouse.Name = "dt_eii5datespouse";
            this.dt_eii5datespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_eii5datespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_eii5datespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_eii5datespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5datespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5datespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5datespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5datespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_eii5datespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_eii5datespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_eii5datespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_eii5datespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_eii5datespouse.Size = new System.Drawing.Size(112, 20);
            this.dt_eii5datespouse.TabIndex = 32;
            this.dt_eii5datespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5datespouse_Spin_1);
            this.dt_eii5datespouse.EditValueChanged += new System.EventHandler(this.dt_eii5datespouse_EditValueChanged);
            this.dt_eii5datespouse.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            // 
            // dt_eii5dateself
            // 
            this.dt_eii5dateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_eii5dateself.Location = new System.Drawing.Point(439, 127);
            this.dt_eii5dateself.Name = "dt_eii5dateself";
            this.dt_eii5dateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_eii5dateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_eii5dateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_eii5dateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5dateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5dateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_eii5dateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_eii5dateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_eii5dateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_eii5dateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_eii5dateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_eii5dateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_eii5dateself.Size = new System.Drawing.Size(112, 20);
            this.dt_eii5dateself.TabIndex = 31;
            this.dt_eii5dateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5dateself_Spin_1);
            this.dt_eii5dateself.EditValueChanged += new System.EventHandler(this.dt_eii5dateself_EditValueChanged);
            this.dt_eii5dateself.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            // 
            // label428
            // 
            this.label428.AutoSize = true;
            this.label428.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label428.ForeColor = System.Drawing.Color.Green;
            this.label428.Location = new System.Drawing.Point(424, 34);
            this.label428.Name = "label428";
            this.label428.Size = new System.Drawing.Size(14, 13);
            this.label428.TabIndex = 299;
            this.label428.Text = "€";
            // 
            // txt_amteligiblesharesself
            // 
            this.txt_amteligiblesharesself.Location = new System.Drawing.Point(439, 32);
            this.txt_amteligiblesharesself.Name = "txt_amteligiblesharesself";
            this.txt_amteligiblesharesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amteligiblesharesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amteligiblesharesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amteligiblesharesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amteligiblesharesself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amteligiblesharesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amteligiblesharesself.Properties.MaxLength = 8;
            this.txt_amteligiblesharesself.Size = new System.Drawing.Size(112, 20);
            this.txt_amteligiblesharesself.TabIndex = 25;
            this.txt_amteligiblesharesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amteligiblesharesself.TextChanged += new System.EventHandler(this.txt_amteligiblesharesself_TextChanged_1);
            this.txt_amteligiblesharesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself_KeyPress_1);
            this.txt_amteligiblesharesself.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // label429
            // 
            this.label429.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label429.Location = new System.Drawing.Point(12, 32);
            this.label429.Name = "label429";
            this.label429.Size = new System.Drawing.Size(404, 26);
            this.label429.TabIndex = 298;
            this.label429.Text = "(b)(i) Amount subscribed for eligible shares on or after 8th of October 2021 and " +
                "on or before 21st December 2021";
            // 
            // btn_SITMB_Cancel
            // 
            this.btn_SITMB_Cancel.Appearance.Options.UseImage = true;
            this.btn_SITMB_Cancel.Appearance.Options.UseTextOptions = true;
            this.btn_SITMB_Cancel.Location = new System.Drawing.Point(662, 286);
            this.btn_SITMB_Cancel.Name = "btn_SITMB_Cancel";
            this.btn_SITMB_Cancel.Size = new System.Drawing.Size(80, 23);
            this.btn_SITMB_Cancel.TabIndex = 41;
            this.btn_SITMB_Cancel.Text = "Cancel";
            this.btn_SITMB_Cancel.Click += new System.EventHandler(this.btn_SITMB_Cancel_Click);
            // 
            // btn_SITMB_Save
            // 
            this.btn_SITMB_Save.Appearance.Options.UseImage = true;
            this.btn_SITMB_Save.Appearance.Options.UseTextOptions = true;
            this.btn_SITMB_Save.Location = new System.Drawing.Point(579, 286);
            this.btn_SITMB_Save.Name = "btn_SITMB_Save";
            this.btn_SITMB_Save.Size = new System.Drawing.Size(80, 23);
            this.btn_SITMB_Save.TabIndex = 40;
            this.btn_SITMB_Save.Text = "Save";
            this.btn_SITMB_Save.Click += new System.EventHandler(this.btn_SITMB_Save_Click);
            // 
            // txt_amttobecarriedfwdself
            // 
            this.txt_amttobecarriedfwdself.Location = new System.Drawing.Point(439, 254);
            this.txt_amttobecarriedfwdself.Name = "txt_amttobecarriedfwdself";
            this.txt_amttobecarriedfwdself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amttobecarriedfwdself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amttobecarriedfwdself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amttobecarriedfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amttobecarriedfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amttobecarriedfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amttobecarriedfwdself.Properties.MaxLength = 8;
            this.txt_amttobecarriedfwdself.Size = new System.Drawing.Size(112, 20);
            this.txt_amttobecarriedfwdself.TabIndex = 38;
            this.txt_amttobecarriedfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amttobecarriedfwdself.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            this.txt_amttobecarriedfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress_1);
            this.txt_amttobecarriedfwdself.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // label445
            // 
            this.label445.AutoSize = true;
            this.label445.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label445.ForeColor = System.Drawing.Color.Green;
            this.label445.Location = new System.Drawing.Point(424, 255);
            this.label445.Name = "label445";
            this.label445.Size = new System.Drawing.Size(14, 13);
            this.label445.TabIndex = 294;
            this.label445.Text = "€";
            // 
            // txt_amtdeductionunder502aself
            // 
            this.txt_amtdeductionunder502aself.Location = new System.Drawing.Point(439, 229);
            this.txt_amtdeductionunder502aself.Name = "txt_amtdeductionunder502aself";
            this.txt_amtdeductionunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtdeductionunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtdeductionunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtdeductionunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtdeductionunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtdeductionunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtdeductionunder502aself.Properties.MaxLength = 8;
            this.txt_amtdeductionunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtdeductionunder502aself.TabIndex = 36;
            this.txt_amtdeductionunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amtdeductionunder502aself.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged_1);
            this.txt_amtdeductionunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress_1);
            this.txt_amtdeductionunder502aself.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // label446
            // 
            this.label446.AutoSize = true;
            this.label446.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label446.ForeColor = System.Drawing.Color.Green;
            this.label446.Location = new System.Drawing.Point(424, 230);
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(14, 13);
            this.label446.TabIndex = 292;
            this.label446.Text = "€";
            // 
            // label447
            // 
            this.label447.AutoSize = true;
            this.label447.BackColor = System.Drawing.Color.Transparent;
            this.label447.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label447.Location = new System.Drawing.Point(12, 196);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(373, 26);
            this.label447.TabIndex = 291;
            this.label447.Text = "(b)(vi) Amount of investment which qualifies for relief under Section 502(2A)\r\n (" +
                "Max qualifying relief = €250,000)";
            // 
            // txt_amtinvestunder502aself
            // 
            this.txt_amtinvestunder502aself.Location = new System.Drawing.Point(439, 193);
            this.txt_amtinvestunder502aself.Name = "txt_amtinvestunder502aself";
            this.txt_amtinvestunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtinvestunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtinvestunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtinvestunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtinvestunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtinvestunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtinvestunder502aself.Properties.MaxLength = 8;
            this.txt_amtinvestunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtinvestunder502aself.TabIndex = 33;
            this.txt_amtinvestunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin_1);
            this.txt_amtinvestunder502aself.TextChanged += new System.EventHandler(this.txt_amtinvestunder502aself_TextChanged);
            this.txt_amtinvestunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress_1);
            this.txt_amtinvestunder502aself.Leave += new System.EventHandler(this.txt_amteligiblesharesself_Leave);
            // 
            // label448
            // 
            this.label448.AutoSize = true;
            this.label448.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label448.ForeColor = System.Drawing.Color.Green;
            this.label448.Location = new System.Drawing.Point(424, 196);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(14, 13);
            this.label448.TabIndex = 289;
            this.label448.Text = "€";
            // 
            // label449
            // 
            this.label449.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label449.Location = new System.Drawing.Point(12, 127);
            this.label449.Name = "label449";
            this.label449.Size = new System.Drawing.Size(398, 26);
            this.label449.TabIndex = 288;
            this.label449.Text = "(b)(iv) Date of ‘EII5’ (Managers Cert) where the amount subscribed for eligible sh" +
                "ares was through a designated fund";
            // 
            // txt_taxreferenceself
            // 
            this.txt_taxreferenceself.Location = new System.Drawing.Point(439, 97);
            this.txt_taxreferenceself.Name = "txt_taxreferenceself";
            this.txt_taxreferenceself.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxreferenceself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxreferenceself.Properties.MaxLength = 10;
            this.txt_taxreferenceself.Size = new System.Drawing.Size(112, 20);
            this.txt_taxreferenceself.TabIndex = 29;
            this.txt_taxreferenceself.TextChanged += new System.EventHandler(this.txt_taxreferenceself_TextChanged_1);
            // 
            // label451
            // 
            this.label451.AutoSize = true;
            this.label451.BackColor = System.Drawing.Color.Transparent;
            this.label451.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label451.Location = new System.Drawing.Point(12, 99);
            this.label451.Name = "label451";
            this.label451.Size = new System.Drawing.Size(352, 13);
            this.label451.TabIndex = 286;
            this.label451.Text = "(b)(iii) Tax reference number of company in which investment was made";
            // 
            // txt_companynameself
            // 
            this.txt_companynameself.Location = new System.Drawing.Point(439, 70);
            this.txt_companynameself.Name = "txt_companynameself";
            this.txt_companynameself.Properties.MaxLength = 40;
            this.txt_companynameself.Size = new System.Drawing.Size(112, 20);
            this.txt_companynameself.TabIndex = 27;
            this.txt_companynameself.TextChanged += new System.EventHandler(this.txt_companynameself_TextChanged_1);
            // 
            // label454
            // 
            this.label454.AutoSize = true;
            this.label454.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label454.Location = new System.Drawing.Point(12, 231);
            this.label454.Name = "label454";
            this.label454.Size = new System.Drawing.Size(287, 13);
            this.label454.TabIndex = 283;
            this.label454.Text = "(b)(vii) Deduction from total income under Section 502(2A)";
            // 
            // label455
            // 
            this.label455.AutoSize = true;
            this.label455.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label455.Location = new System.Drawing.Point(12, 168);
            this.label455.Name = "label455";
            this.label455.Size = new System.Drawing.Size(254, 13);
            this.label455.TabIndex = 282;
            this.label455.Text = "(b)(v) Date of the “Statement of Qualification (EII)”";
            // 
            // label456
            // 
            this.label456.AutoSize = true;
            this.label456.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label456.Location = new System.Drawing.Point(12, 72);
            this.label456.Name = "label456";
            this.label456.Size = new System.Drawing.Size(270, 13);
            this.label456.TabIndex = 281;
            this.label456.Text = "(b)(ii) Name of company in which investment was made";
            // 
            // grd_SharesITMB
            // 
            this.grd_SharesITMB.Location = new System.Drawing.Point(9, 31);
            this.grd_SharesITMB.MainView = this.gridView_SharesITMB;
            this.grd_SharesITMB.Name = "grd_SharesITMB";
            this.grd_SharesITMB.Size = new System.Drawing.Size(741, 242);
            this.grd_SharesITMB.TabIndex = 212;
            this.grd_SharesITMB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SharesITMB});
            // 
            // gridView_SharesITMB
            // 
            this.gridView_SharesITMB.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_SharesITMB.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_SharesITMB.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_SharesITMB.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_SharesITMB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn25,
            this.gridColumn30,
            this.gridColumn31});
            this.gridView_SharesITMB.GridControl = this.grd_SharesITMB;
            this.gridView_SharesITMB.Name = "gridView_SharesITMB";
            this.gridView_SharesITMB.OptionsBehavior.Editable = false;
            this.gridView_SharesITMB.OptionsCustomization.AllowFilter = false;
            this.gridView_SharesITMB.OptionsCustomization.AllowGroup = false;
            this.gridView_SharesITMB.OptionsCustomization.AllowSort = false;
            this.gridView_SharesITMB.OptionsMenu.EnableColumnMenu = false;
            this.gridView_SharesITMB.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_SharesITMB.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_SharesITMB.OptionsView.ShowGroupPanel = false;
            this.gridView_SharesITMB.OptionsView.ShowIndicator = false;
            this.gridView_SharesITMB.PaintStyleName = "Skin";
            this.gridView_SharesITMB.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn31, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView_SharesITMB.DoubleClick += new System.EventHandler(this.gridView_SharesITMB_DoubleClick);
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Name of Company";
            this.gridColumn26.FieldName = "companynameself";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 308;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Tax Ref No (Self)";
            this.gridColumn27.FieldName = "taxreferenceself";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            this.gridColumn27.Width = 127;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Tax Ref No (Spouse)";
            this.gridColumn28.FieldName = "taxreferencespouse";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 2;
            this.gridColumn28.Width = 130;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Date of ‘EII5’";
            this.gridColumn29.FieldName = "eii5dateself";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 126;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Investment (Self)";
            this.gridColumn25.FieldName = "amtinvestunder502aself";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 120;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Investment (Spouse)";
            this.gridColumn30.FieldName = "amtinvestunder502aspouse";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 5;
            this.gridColumn30.Width = 175;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Order No";
            this.gridColumn31.FieldName = "OrderNo";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // btn_SITMB_Delete
            // 
            this.btn_SITMB_Delete.Location = new System.Drawing.Point(661, 279);
            this.btn_SITMB_Delete.Name = "btn_SITMB_Delete";
            this.btn_SITMB_Delete.Size = new System.Drawing.Size(80, 23);
            this.btn_SITMB_Delete.TabIndex = 211;
            this.btn_SITMB_Delete.Text = "Delete";
            this.btn_SITMB_Delete.Click += new System.EventHandler(this.btn_SITMB_Delete_Click);
            // 
            // btn_SITMB_Edit
            // 
            this.btn_SITMB_Edit.Location = new System.Drawing.Point(578, 279);
            this.btn_SITMB_Edit.Name = "btn_SITMB_Edit";
            this.btn_SITMB_Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_SITMB_Edit.TabIndex = 210;
            this.btn_SITMB_Edit.Text = "Edit";
            this.btn_SITMB_Edit.Click += new System.EventHandler(this.btn_SITMB_Edit_Click);
            // 
            // btn_SITMB_Add
            // 
            this.btn_SITMB_Add.Appearance.Options.UseImage = true;
            this.btn_SITMB_Add.Appearance.Options.UseTextOptions = true;
            this.btn_SITMB_Add.Location = new System.Drawing.Point(496, 279);
            this.btn_SITMB_Add.Name = "btn_SITMB_Add";
            this.btn_SITMB_Add.Size = new System.Drawing.Size(80, 23);
            this.btn_SITMB_Add.TabIndex = 209;
            this.btn_SITMB_Add.Text = "Add";
            this.btn_SITMB_Add.Click += new System.EventHandler(this.btn_SITMB_Add_Click);
            // 
            // panelControl35
            // 
            this.panelControl35.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl35.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl35.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl35.Appearance.Options.UseBackColor = true;
            this.panelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl35.Controls.Add(this.label458);
            this.panelControl35.Location = new System.Drawing.Point(3, 0);
            this.panelControl35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl35.Name = "panelControl35";
            this.panelControl35.Size = new System.Drawing.Size(755, 24);
            this.panelControl35.TabIndex = 196;
            this.panelControl35.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label458
            // 
            this.label458.BackColor = System.Drawing.Color.Transparent;
            this.label458.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label458.ForeColor = System.Drawing.Color.White;
            this.label458.Location = new System.Drawing.Point(3, 3);
            this.label458.Name = "label458";
            this.label458.Size = new System.Drawing.Size(750, 15);
            this.label458.TabIndex = 0;
            this.label458.Text = "Employment and Investment Incentive–Shares issued on or after 8th of October 21 a" +
                "nd on or before 21st December 21";
            // 
            // pnl_Sharesissuedincurrentyearsheldminsevenyears
            // 
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.grid_Sharescurrentyearsheldminsevenyear);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.btn_DelSharesCurrentYears);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.btn_EditSharesCurrentYears);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.btn_AddSharesCurrentYears);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.panelControl40);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Controls.Add(this.label53);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Location = new System.Drawing.Point(6, 9598);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Name = "pnl_Sharesissuedincurrentyearsheldminsevenyears";
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Size = new System.Drawing.Size(758, 743);
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.TabIndex = 271;
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Tag = "11";
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = false;
            // 
            // pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears
            // 
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label586);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamtinvestedprevspouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamtinvestedprevself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label587);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label588);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label507);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label508);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label509);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label510);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label511);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label512);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label513);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label514);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label515);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label516);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.btn_CanSharesCurrentYears);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.btn_SaveSharesCurrentYears);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label517);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label518);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label519);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label520);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label521);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label522);
        }
		#endregion
    }
}
