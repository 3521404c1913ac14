/*
 * Sets layout, input masks and event handlers for paired self and spouse share-investment fields,
 * plus a read-only grid.
 */
using DevExpress.XtraEditors;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management.Instrumentation;
using System.Windows.Forms;

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2019
    {
        /// <summary>
        /// Grid rows stay sorted by OrderNo, because users cannot sort, filter or group them.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // dt_eii5datespouse
            // 
            this.dt_eii5datespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_eii5datespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_eii5datespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_eii5datespouse.Size = new System.Drawing.Size(149, 22);
            this.dt_eii5datespouse.TabIndex = 317;
            this.dt_eii5datespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5datespouse_Spin);
            this.dt_eii5datespouse.EditValueChanged += new System.EventHandler(this.dt_eii5datespouse_EditValueChanged);
            this.dt_eii5datespouse.TextChanged += new System.EventHandler(this.dt_eii5datespouse_TextChanged);
            // 
            // dt_eii5dateself
            // 
            this.dt_eii5dateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_eii5dateself.Location = new System.Drawing.Point(585, 227);
            this.dt_eii5dateself.Margin = new System.Windows.Forms.Padding(4);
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
            this.dt_eii5dateself.Size = new System.Drawing.Size(149, 22);
            this.dt_eii5dateself.TabIndex = 316;
            this.dt_eii5dateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_eii5dateself_Spin);
            this.dt_eii5dateself.EditValueChanged += new System.EventHandler(this.dt_eii5dateself_EditValueChanged);
            this.dt_eii5dateself.TextChanged += new System.EventHandler(this.dt_eii5dateself_TextChanged);
            // 
            // label462
            // 
            this.label462.BackColor = System.Drawing.Color.Transparent;
            this.label462.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label462.Location = new System.Drawing.Point(13, 229);
            this.label462.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(514, 46);
            this.label462.TabIndex = 315;
            this.label462.Text = "(d)(iv) Date of ‘EII5’ (Managers Cert) where the amount subscribed for eligible sh" +
    "ares was through a designated fund";
            // 
            // label460
            //
            this.label460.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label460.Location = new System.Drawing.Point(27, 9);
            this.label460.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label460.Name = "label460";
            this.label460.Size = new System.Drawing.Size(955, 39);
            this.label460.TabIndex = 314;
            this.label460.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and " +
    "SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            // 
            // label428
            // 
            this.label428.AutoSize = true;
            this.label428.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label428.Location = new System.Drawing.Point(892, 52);
            this.label428.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label428.Name = "label428";
            this.label428.Size = new System.Drawing.Size(59, 17);
            this.label428.TabIndex = 313;
            this.label428.Text = "Spouse";
            // 
            // label429
            // 
            this.label429.AutoSize = true;
            this.label429.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label429.Location = new System.Drawing.Point(641, 52);
            this.label429.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label429.Name = "label429";
            this.label429.Size = new System.Drawing.Size(33, 17);
            this.label429.TabIndex = 312;
            this.label429.Text = "Self";
            // 
            // label427
            // 
            this.label427.AutoSize = true;
            this.label427.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label427.ForeColor = System.Drawing.Color.Green;
            this.label427.Location = new System.Drawing.Point(817, 94);
            this.label427.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(17, 17);
            this.label427.TabIndex = 311;
            this.label427.Text = "€";
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label426.ForeColor = System.Drawing.Color.Green;
            this.label426.Location = new System.Drawing.Point(817, 325);
            this.label426.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(17, 17);
            this.label426.TabIndex = 310;
            this.label426.Text = "€";
            // 
            // label425
            // 
            this.label425.AutoSize = true;
            this.label425.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label425.ForeColor = System.Drawing.Color.Green;
            this.label425.Location = new System.Drawing.Point(817, 370);
            this.label425.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label425.Name = "label425";
            this.label425.Size = new System.Drawing.Size(17, 17);
            this.label425.TabIndex = 309;
            this.label425.Text = "€";
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label424.ForeColor = System.Drawing.Color.Green;
            this.label424.Location = new System.Drawing.Point(817, 413);
            this.label424.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(17, 17);
            this.label424.TabIndex = 308;
            this.label424.Text = "€";
            // 
            // txt_taxreferencespouse
            // 
            this.txt_taxreferencespouse.Location = new System.Drawing.Point(840, 186);
            this.txt_taxreferencespouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_taxreferencespouse.Name = "txt_taxreferencespouse";
            this.txt_taxreferencespouse.Properties.MaxLength = 10;
            this.txt_taxreferencespouse.Size = new System.Drawing.Size(149, 22);
            this.txt_taxreferencespouse.TabIndex = 30;
            this.txt_taxreferencespouse.TextChanged += new System.EventHandler(this.txt_taxreferencespouse_TextChanged);
            this.txt_taxreferencespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_companynameself_KeyPress_1);
            // 
            // txt_companynamespouse
            // 
            this.txt_companynamespouse.Location = new System.Drawing.Point(840, 139);
            this.txt_companynamespouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_companynamespouse.Name = "txt_companynamespouse";
            this.txt_companynamespouse.Properties.MaxLength = 40;
            this.txt_companynamespouse.Size = new System.Drawing.Size(149, 22);
            this.txt_companynamespouse.TabIndex = 28;
            this.txt_companynamespouse.TextChanged += new System.EventHandler(this.txt_companynamespouse_TextChanged);
            this.txt_companynamespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_companynameself_KeyPress_1);
            // 
            // txt_amteligiblesharesspouse
            // 
            this.txt_amteligiblesharesspouse.Location = new System.Drawing.Point(840, 90);
            this.txt_amteligiblesharesspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amteligiblesharesspouse.Name = "txt_amteligiblesharesspouse";
            this.txt_amteligiblesharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amteligiblesharesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amteligiblesharesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amteligiblesharesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amteligiblesharesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amteligiblesharesspouse.Properties.MaxLength = 6;
            this.txt_amteligiblesharesspouse.Size = new System.Drawing.Size(149, 22);
            this.txt_amteligiblesharesspouse.TabIndex = 26;
            this.txt_amteligiblesharesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesspouse_Spin);
            this.txt_amteligiblesharesspouse.TextChanged += new System.EventHandler(this.txt_amteligiblesharesspouse_TextChanged);
            this.txt_amteligiblesharesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesspouse_KeyPress);
            // 
            // txt_amttobecarriedfwdspouse
            // 
            this.txt_amttobecarriedfwdspouse.Location = new System.Drawing.Point(840, 410);
            this.txt_amttobecarriedfwdspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amttobecarriedfwdspouse.Name = "txt_amttobecarriedfwdspouse";
            this.txt_amttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amttobecarriedfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amttobecarriedfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amttobecarriedfwdspouse.Properties.MaxLength = 8;
            this.txt_amttobecarriedfwdspouse.Size = new System.Drawing.Size(149, 22);
            this.txt_amttobecarriedfwdspouse.TabIndex = 39;
            this.txt_amttobecarriedfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amttobecarriedfwdspouse_Spin);
            this.txt_amttobecarriedfwdspouse.TextChanged += new System.EventHandler(this.txt_amttobecarriedfwdspouse_TextChanged);
            this.txt_amttobecarriedfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amttobecarriedfwdspouse_KeyPress);
            // 
            // txt_amtdeductionunder502aspouse
            // 
            this.txt_amtdeductionunder502aspouse.Location = new System.Drawing.Point(840, 366);
            this.txt_amtdeductionunder502aspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtdeductionunder502aspouse.Name = "txt_amtdeductionunder502aspouse";
            this.txt_amtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtdeductionunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtdeductionunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtdeductionunder502aspouse.Properties.MaxLength = 8;
            this.txt_amtdeductionunder502aspouse.Properties.ReadOnly = true;
            this.txt_amtdeductionunder502aspouse.Size = new System.Drawing.Size(149, 22);
            this.txt_amtdeductionunder502aspouse.TabIndex = 37;
            this.txt_amtdeductionunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtdeductionunder502aspouse_Spin);
            this.txt_amtdeductionunder502aspouse.TextChanged += new System.EventHandler(this.txt_amtdeductionunder502aspouse_TextChanged);
            this.txt_amtdeductionunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtdeductionunder502aspouse_KeyPress);
            // 
            // txt_amtinvestunder502aspouse
            // 
            this.txt_amtinvestunder502aspouse.Location = new System.Drawing.Point(840, 321);
            this.txt_amtinvestunder502aspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtinvestunder502aspouse.Name = "txt_amtinvestunder502aspouse";
            this.txt_amtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtinvestunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtinvestunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtinvestunder502aspouse.Properties.MaxLength = 8;
            this.txt_amtinvestunder502aspouse.Size = new System.Drawing.Size(149, 22);
            this.txt_amtinvestunder502aspouse.TabIndex = 34;
            this.txt_amtinvestunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtinvestunder502aspouse_Spin);
            this.txt_amtinvestunder502aspouse.TextChanged += new System.EventHandler(this.txt_amtinvestunder502aspouse_TextChanged);
            this.txt_amtinvestunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aspouse_KeyPress);
            this.txt_amtinvestunder502aspouse.Leave += new System.EventHandler(this.txt_amtinvestunder502aspouse_Leave);
            // 
            // dt_statequalydatespouse
            // 
            this.dt_statequalydatespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_statequalydatespouse.Location = new System.Drawing.Point(840, 277);
            this.dt_statequalydatespouse.Margin = new System.Windows.Forms.Padding(4);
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
            this.dt_statequalydatespouse.Size = new System.Drawing.Size(149, 22);
            this.dt_statequalydatespouse.TabIndex = 32;
            this.dt_statequalydatespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_statequalydatespouse_Spin);
            this.dt_statequalydatespouse.EditValueChanged += new System.EventHandler(this.dt_statequalydatespouse_EditValueChanged);
            this.dt_statequalydatespouse.TextChanged += new System.EventHandler(this.dt_statequalydatespouse_TextChanged);
            // 
            // dt_statequalydateself
            // 
            this.dt_statequalydateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_statequalydateself.Location = new System.Drawing.Point(585, 277);
            this.dt_statequalydateself.Margin = new System.Windows.Forms.Padding(4);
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
            this.dt_statequalydateself.Size = new System.Drawing.Size(149, 22);
            this.dt_statequalydateself.TabIndex = 31;
            this.dt_statequalydateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_statequalydateself_Spin);
            this.dt_statequalydateself.EditValueChanged += new System.EventHandler(this.dt_statequalydateself_EditValueChanged);
            this.dt_statequalydateself.TextChanged += new System.EventHandler(this.dt_statequalydateself_TextChanged);
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label423.ForeColor = System.Drawing.Color.Green;
            this.label423.Location = new System.Drawing.Point(563, 94);
            this.label423.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(17, 17);
            this.label423.TabIndex = 299;
            this.label423.Text = "€";
            // 
            // txt_amteligiblesharesself
            // 
            this.txt_amteligiblesharesself.Location = new System.Drawing.Point(585, 90);
            this.txt_amteligiblesharesself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amteligiblesharesself.Name = "txt_amteligiblesharesself";
            this.txt_amteligiblesharesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amteligiblesharesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amteligiblesharesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amteligiblesharesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amteligiblesharesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amteligiblesharesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amteligiblesharesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amteligiblesharesself.Properties.MaxLength = 6;
            this.txt_amteligiblesharesself.Size = new System.Drawing.Size(149, 22);
            this.txt_amteligiblesharesself.TabIndex = 25;
            this.txt_amteligiblesharesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amteligiblesharesself_Spin);
            this.txt_amteligiblesharesself.TextChanged += new System.EventHandler(this.txt_amteligiblesharesself_TextChanged);
            this.txt_amteligiblesharesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amteligiblesharesself_KeyPress);
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label422.Location = new System.Drawing.Point(16, 94);
            this.label422.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(316, 17);
            this.label422.TabIndex = 298;
            this.label422.Text = "(d)(i) Amount subscribed for eligible shares in 2019";
            // 
            // btnShareIssuedCancel
            // 
            this.btnShareIssuedCancel.Appearance.Options.UseImage = true;
            this.btnShareIssuedCancel.Appearance.Options.UseTextOptions = true;
            this.btnShareIssuedCancel.Location = new System.Drawing.Point(881, 455);
            this.btnShareIssuedCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnShareIssuedCancel.Name = "btnShareIssuedCancel";
            this.btnShareIssuedCancel.Size = new System.Drawing.Size(107, 30);
            this.btnShareIssuedCancel.TabIndex = 41;
            this.btnShareIssuedCancel.Text = "Cancel";
            this.btnShareIssuedCancel.Click += new System.EventHandler(this.btn_SharesIssued_Cancel_Click);
            // 
            // btnSharesIssuedAdd
            // 
            this.btnSharesIssuedAdd.Appearance.Options.UseImage = true;
            this.btnSharesIssuedAdd.Appearance.Options.UseTextOptions = true;
            this.btnSharesIssuedAdd.Location = new System.Drawing.Point(769, 455);
            this.btnSharesIssuedAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnSharesIssuedAdd.Name = "btnSharesIssuedAdd";
            this.btnSharesIssuedAdd.Size = new System.Drawing.Size(107, 30);
            this.btnSharesIssuedAdd.TabIndex = 40;
            this.btnSharesIssuedAdd.Text = "Save";
            this.btnSharesIssuedAdd.Click += new System.EventHandler(this.btnSharesIssuedAdd_Click);

            // 
            // txt_amttobecarriedfwdself
            // 
            this.txt_amttobecarriedfwdself.Location = new System.Drawing.Point(585, 410);
            this.txt_amttobecarriedfwdself.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_amttobecarriedfwdself.Size = new System.Drawing.Size(149, 22);
            this.txt_amttobecarriedfwdself.TabIndex = 38;
            this.txt_amttobecarriedfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amttobecarriedfwdself_Spin);
            this.txt_amttobecarriedfwdself.TextChanged += new System.EventHandler(this.txt_amttobecarriedfwdself_TextChanged);
            this.txt_amttobecarriedfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amttobecarriedfwdself_KeyPress);
            // 
            // label445
            // 
            this.label445.AutoSize = true;
            this.label445.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label445.ForeColor = System.Drawing.Color.Green;
            this.label445.Location = new System.Drawing.Point(563, 413);
            this.label445.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label445.Name = "label445";
            this.label445.Size = new System.Drawing.Size(17, 17);
            this.label445.TabIndex = 294;
            this.label445.Text = "€";
            // 
            // txt_amtdeductionunder502aself
            // 
            this.txt_amtdeductionunder502aself.Location = new System.Drawing.Point(585, 366);
            this.txt_amtdeductionunder502aself.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_amtdeductionunder502aself.Properties.ReadOnly = true;
            this.txt_amtdeductionunder502aself.Size = new System.Drawing.Size(149, 22);
            this.txt_amtdeductionunder502aself.TabIndex = 36;
            this.txt_amtdeductionunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtdeductionunder502aself_Spin);
            this.txt_amtdeductionunder502aself.TextChanged += new System.EventHandler(this.txt_amtdeductionunder502aself_TextChanged);
            this.txt_amtdeductionunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtdeductionunder502aself_KeyPress);
            // 
            // label446
            // 
            this.label446.AutoSize = true;
            this.label446.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label446.ForeColor = System.Drawing.Color.Green;
            this.label446.Location = new System.Drawing.Point(563, 370);
            this.label446.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(17, 17);
            this.label446.TabIndex = 292;
            this.label446.Text = "€";
            // 
            // label447
            // 
            this.label447.AutoSize = true;
            this.label447.BackColor = System.Drawing.Color.Transparent;
            this.label447.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label447.Location = new System.Drawing.Point(13, 370);
            this.label447.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(377, 17);
            this.label447.TabIndex = 291;
            this.label447.Text = "(d)(vi) Deduction from total income under Section 502(2)(a)";
            // 
            // txt_amtinvestunder502aself
            // 
            this.txt_amtinvestunder502aself.Location = new System.Drawing.Point(585, 321);
            this.txt_amtinvestunder502aself.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_amtinvestunder502aself.Size = new System.Drawing.Size(149, 22);
            this.txt_amtinvestunder502aself.TabIndex = 33;
            this.txt_amtinvestunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtinvestunder502aself_Spin);
            this.txt_amtinvestunder502aself.TextChanged += new System.EventHandler(this.txt_amtinvestunder502aself_TextChanged);
            this.txt_amtinvestunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtinvestunder502aself_KeyPress);
            this.txt_amtinvestunder502aself.Leave += new System.EventHandler(this.txt_amtinvestunder502aself_Leave);
            // 
            // label448
            // 
            this.label448.AutoSize = true;
            this.label448.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label448.ForeColor = System.Drawing.Color.Green;
            this.label448.Location = new System.Drawing.Point(563, 325);
            this.label448.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(17, 17);
            this.label448.TabIndex = 289;
            this.label448.Text = "€";
            // 
            // label449
            // 
            this.label449.AutoSize = true;
            this.label449.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label449.Location = new System.Drawing.Point(13, 281);
            this.label449.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label449.Name = "label449";
            this.label449.Size = new System.Drawing.Size(321, 17);
            this.label449.TabIndex = 288;
            this.label449.Text = "(d)(iv) Date of the “Statement of Qualification (EII)”";
            // 
            // txt_taxreferenceself
            // 
            this.txt_taxreferenceself.Location = new System.Drawing.Point(585, 186);
            this.txt_taxreferenceself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_taxreferenceself.Name = "txt_taxreferenceself";
            this.txt_taxreferenceself.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxreferenceself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxreferenceself.Properties.MaxLength = 10;
            this.txt_taxreferenceself.Size = new System.Drawing.Size(149, 22);
            this.txt_taxreferenceself.TabIndex = 29;
            this.txt_taxreferenceself.TextChanged += new System.EventHandler(this.txt_taxreferenceself_TextChanged);
            this.txt_taxreferenceself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_companynameself_KeyPress_1);
            // 
            // label451
            // 
            this.label451.AutoSize = true;
            this.label451.BackColor = System.Drawing.Color.Transparent;
            this.label451.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label451.Location = new System.Drawing.Point(15, 190);
            this.label451.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label451.Name = "label451";
            this.label451.Size = new System.Drawing.Size(450, 17);
            this.label451.TabIndex = 286;
            this.label451.Text = "(d)(iii) Tax reference number of company in which investment was made";
            // 
            // txt_companynameself
            // 
            this.txt_companynameself.Location = new System.Drawing.Point(585, 139);
            this.txt_companynameself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_companynameself.Name = "txt_companynameself";
            this.txt_companynameself.Properties.MaxLength = 40;
            this.txt_companynameself.Size = new System.Drawing.Size(149, 22);
            this.txt_companynameself.TabIndex = 27;
            this.txt_companynameself.TextChanged += new System.EventHandler(this.txt_companynameself_TextChanged);
            this.txt_companynameself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_companynameself_KeyPress_1);
            // 
            // label454
            // 
            this.label454.AutoSize = true;
            this.label454.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label454.Location = new System.Drawing.Point(15, 413);
            this.label454.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label454.Name = "label454";
            this.label454.Size = new System.Drawing.Size(339, 17);
            this.label454.TabIndex = 283;
            this.label454.Text = "(d)(vii) Amount to be carried forward to future periods";
            // 
            // label456
            // 
            this.label456.AutoSize = true;
            this.label456.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label456.Location = new System.Drawing.Point(15, 325);
            this.label456.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label456.Name = "label456";
            this.label456.Size = new System.Drawing.Size(478, 17);
            this.label456.TabIndex = 282;
            this.label456.Text = "(d)(v) Amount of investment which qualifies for relief under Section 502(2)(a)";
            // 
            // label458
            // 
            this.label458.AutoSize = true;
            this.label458.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label458.Location = new System.Drawing.Point(15, 143);
            this.label458.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label458.Name = "label458";
            this.label458.Size = new System.Drawing.Size(347, 17);
            this.label458.TabIndex = 281;
            this.label458.Text = "(d)(ii) Name of company in which investment was made";
            // 
            // grd_SharesIssued
            //
            this.grd_SharesIssued.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_SharesIssued.Location = new System.Drawing.Point(12, 41);
            this.grd_SharesIssued.MainView = this.grdView_SharesIssued;
            this.grd_SharesIssued.Margin = new System.Windows.Forms.Padding(4);
            this.grd_SharesIssued.Name = "grd_SharesIssued";
            this.grd_SharesIssued.Size = new System.Drawing.Size(988, 316);
            this.grd_SharesIssued.TabIndex = 212;
            this.grd_SharesIssued.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_SharesIssued});

            this.grdView_SharesIssued.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_SharesIssued.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_SharesIssued.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_SharesIssued.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_SharesIssued.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_NameofCompanySelf,
            this.col_NameofCompanySpouse,
            this.col_TaxRefNoSelf,
            this.col_TaxRefNoSpouse,
            this.col_AmountCarriedForwardSelf,
            this.col_AmountCarriedForwardSpouse,
            this.col_OrderNo});
            this.grdView_SharesIssued.GridControl = this.grd_SharesIssued;
            this.grdView_SharesIssued.Name = "grdView_SharesIssued";
            this.grdView_SharesIssued.OptionsBehavior.Editable = false;
            this.grdView_SharesIssued.OptionsCustomization.AllowFilter = false;
            this.grdView_SharesIssued.OptionsCustomization.AllowGroup = false;
            this.grdView_SharesIssued.OptionsCustomization.AllowSort = false;
            this.grdView_SharesIssued.OptionsMenu.EnableColumnMenu = false;
            this.grdView_SharesIssued.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_SharesIssued.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_SharesIssued.OptionsView.ShowGroupPanel = false;
            this.grdView_SharesIssued.OptionsView.ShowIndicator = false;
            this.grdView_SharesIssued.PaintStyleName = "Skin";
            this.grdView_SharesIssued.SortInfo
            .AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_OrderNo, DevExpress.Data.ColumnSortOrder.Ascending) });


            //
            // col_NameofCompanySelf
            //
            this.col_NameofCompanySelf.Caption = "Company Name (Self)";
            this.col_NameofCompanySelf.FieldName = "companynameself";
            this.col_NameofCompanySelf.Name = "col_NameofCompanySelf";
            this.col_NameofCompanySelf.Visible = true;
            this.col_NameofCompanySelf.VisibleIndex = 0;
            this.col_NameofCompanySelf.Width = 126;
            //
            // col_NameofCompanySpouse
            //
            this.col_NameofCompanySpouse.Caption = "Company Name (Spouse)";
            this.col_NameofCompanySpouse.FieldName = "companynamespouse";
            this.col_NameofCompanySpouse.Name = "col_NameofCompanySpouse";
            this.col_NameofCompanySpouse.Visible = true;
            this.col_NameofCompanySpouse.VisibleIndex = 1;
            this.col_NameofCompanySpouse.Width = 130;
            //
            // col_TaxRefNoSelf
            //
            this.col_TaxRefNoSelf.Caption = "Tax Ref No (Self)";
            this.col_TaxRefNoSelf.FieldName = "taxreferenceself";
            this.col_TaxRefNoSelf.Name = "col_TaxRefNoSelf";
            this.col_TaxRefNoSelf.Visible = true;
            this.col_TaxRefNoSelf.VisibleIndex = 2;
            this.col_TaxRefNoSelf.Width = 109;
            //
            // col_TaxRefNoSpouse
            //
            this.col_TaxRefNoSpouse.Caption = "Tax Ref No (Spouse)";
            this.col_TaxRefNoSpouse.FieldName = "taxreferencespouse";
            this.col_TaxRefNoSpouse.Name = "col_TaxRefNoSpouse";
            this.col_TaxRefNoSpouse.Visible = true;
            this.col_TaxRefNoSpouse.VisibleIndex = 3;
            this.col_TaxRefNoSpouse.Width = 110;
            //
            // col_AmountCarriedForwardSelf
            //
            this.col_AmountCarriedForwardSelf.Caption = "Carried Forward (Self)";
            this.col_AmountCarriedForwardSelf.FieldName = "amttobecarriedfwdself";
            this.col_AmountCarriedForwardSelf.Name = "col_AmountCarriedForwardSelf";
            this.col_AmountCarriedForwardSelf.Visible = true;
            this.col_AmountCarriedForwardSelf.VisibleIndex = 4;
            this.col_AmountCarriedForwardSelf.Width = 125;
            //
            // col_AmountCarriedForwardSpouse
            //
            this.col_AmountCarriedForwardSpouse.Caption = "Carried Forward (Spouse)";
            this.col_AmountCarriedForwardSpouse.FieldName = "amttobecarriedfwdspouse";
            this.col_AmountCarriedForwardSpouse.Name = "col_AmountCarriedForwardSpouse";
            this.col_AmountCarriedForwardSpouse.Visible = true;
            this.col_AmountCarriedForwardSpouse.VisibleIndex = 5;
            this.col_AmountCarriedForwardSpouse.Width = 139;
            //
            // col_OrderNo
            //
            this.col_OrderNo.Caption = "Order No";
            this.col_OrderNo.FieldName = "OrderNo";
            this.col_OrderNo.Name = "col_OrderNo";
            //
            // btn_SharesIssued_Delete
            //
            this.btn_SharesIssued_Delete.Location = new System.Drawing.Point(881, 365);
            this.btn_SharesIssued_Delete.Margin = new System.Windows.Forms.Padding(4);
            this.btn_SharesIssued_Delete.Name = "btn_SharesIssued_Delete";
            this.btn_SharesIssued_Delete.Size = new System.Drawing.Size(107, 30);
            this.btn_SharesIssued_Delete.TabIndex = 211;
            this.btn_SharesIssued_Delete.Text = "Delete";
            this.btn_SharesIssued_Delete.Click += new System.EventHandler(this.btn_SharesIssued_Delete_Click);
            //
            // btn_SharesIssued_Edit
            //
            this.btn_SharesIssued_Edit.Location = new System.Drawing.Point(771, 365);
            this.btn_SharesIssued_Edit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_SharesIssued_Edit.Name = "btn_SharesIssued_Edit";
            this.btn_SharesIssued_Edit.Size = new System.Drawing.Size(107, 30);
            this.btn_SharesIssued_Edit.TabIndex = 210;
            this.btn_SharesIssued_Edit.Text = "Edit";
            this.btn_SharesIssued_Edit.Click += new System.EventHandler(this.btn_SharesIssued_Edit_Click);
            //
            // btn_SharesIssued_Add
            //
            this.btn_SharesIssued_Add.Appearance.Options.UseImage = true;
            this.btn_SharesIssued_Add.Appearance.Options.UseTextOptions = true;
            this.btn_SharesIssued_Add.Location = new System.Drawing.Point(661, 365);
            this.btn_SharesIssued_Add.Margin = new System.Windows.Forms.Padding(4);
            this.btn_SharesIssued_Add.Name = "btn_SharesIssued_Add";
            this.btn_SharesIssued_Add.Size = new System.Drawing.Size(107, 30);
            this.btn_SharesIssued_Add.TabIndex = 209;
            this.btn_SharesIssued_Add.Text = "Add";
            this.btn_SharesIssued_Add.Click += new System.EventHandler(this.btn_SharesIssued_Add_Click);
            //
            // panelControl35
            //

            this.panelControl35.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl35.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl35.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl35.Appearance.Options.UseBackColor = true;
            this.panelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl35.Controls.Add(this.label459);
            this.panelControl35.Location = new System.Drawing.Point(4, 0);
            this.panelControl35.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl35.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl35.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl35.Name = "panelControl35";
            this.panelControl35.Size = new System.Drawing.Size(1069, 31);
            this.panelControl35.TabIndex = 196;
            this.panelControl35.VisibleChanged += new System.EventHandler(this.panelControl35_VisibleChanged);

            this.label459.BackColor = System.Drawing.Color.Transparent;
            this.label459.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label459.ForeColor = System.Drawing.Color.White;
            this.label459.Location = new System.Drawing.Point(4, 4);
            this.label459.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label459.Name = "label459";
            this.label459.Size = new System.Drawing.Size(972, 21);
            this.label459.TabIndex = 0;
            this.label459.Text = "Employment and Investment Incentive – Shares issued on or after 1 January 2019 and" +
    " before 8 October 2019";
            // 
            // pnl_SureAllowances
            // 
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
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_companyspouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_companyself);
            this.pnl_SureAllowances.Controls.Add(this.label386);
            this.pnl_SureAllowances.Controls.Add(this.label370);
            this.pnl_SureAllowances.Controls.Add(this.label63);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtelispouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amteliself);
            this.pnl_SureAllowances.Controls.Add(this.label378);
        }
    }
}
