/*
 * Lays out the SCI investment entry fields, grid and buttons, then starts the hidden shares-issued
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// The grid is read-only and sorts rows ascending by the hidden OrderNo column.
        /// </summary>
        private void InitializeComponentPart7()
        {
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
            pnl_SCIinvestments_Entry.Controls.Add(label452);
            pnl_SCIinvestments_Entry.Enabled = false;
            pnl_SCIinvestments_Entry.Location = new Point(3, 321);
            pnl_SCIinvestments_Entry.Name = "pnl_SCIinvestments_Entry";
            pnl_SCIinvestments_Entry.Size = new Size(752, 331);
            pnl_SCIinvestments_Entry.TabIndex = 267;

            label457.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label457.Location = new Point(20, 6);
            label457.Name = "label457";
            label457.Size = new Size(716, 30);
            label457.TabIndex = 314;
            label457.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            label457.Visible = false;

            label430.AutoSize = true;
            label430.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label430.Location = new Point(669, 38);
            label430.Name = "label430";
            label430.Size = new Size(48, 13);
            label430.TabIndex = 313;
            label430.Text = "Spouse";

            label431.AutoSize = true;
            label431.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label431.Location = new Point(481, 38);
            label431.Name = "label431";
            label431.Size = new Size(28, 13);
            label431.TabIndex = 312;
            label431.Text = "Self";

            label432.AutoSize = true;
            label432.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label432.ForeColor = Color.Green;
            label432.Location = new Point(613, 59);
            label432.Name = "label432";
            label432.Size = new Size(14, 13);
            label432.TabIndex = 311;
            label432.Text = "€";

            label433.AutoSize = true;
            label433.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label433.ForeColor = Color.Green;
            label433.Location = new Point(613, 200);
            label433.Name = "label433";
            label433.Size = new Size(14, 13);
            label433.TabIndex = 310;
            label433.Text = "€";

            label434.AutoSize = true;
            label434.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label434.ForeColor = Color.Green;
            label434.Location = new Point(613, 235);
            label434.Name = "label434";
            label434.Size = new Size(14, 13);
            label434.TabIndex = 309;
            label434.Text = "€";

            label435.AutoSize = true;
            label435.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label435.ForeColor = Color.Green;
            label435.Location = new Point(613, 268);
            label435.Name = "label435";
            label435.Size = new Size(14, 13);
            label435.TabIndex = 308;
            label435.Text = "€";

            txt_SCI_taxreferencespouse.Location = new Point(630, 129);
            txt_SCI_taxreferencespouse.Name = "txt_SCI_taxreferencespouse";
            txt_SCI_taxreferencespouse.Properties.MaxLength = 10;
            txt_SCI_taxreferencespouse.Size = new Size(112, 20);
            txt_SCI_taxreferencespouse.TabIndex = 30;
            txt_SCI_taxreferencespouse.Spin += new SpinEventHandler(txt_SCI_taxreferencespouse_Spin);
            txt_SCI_taxreferencespouse.TextChanged += new EventHandler(txt_SCI_taxreferencespouse_TextChanged);
            txt_SCI_taxreferencespouse.KeyPress += new KeyPressEventHandler(txt_SCI_taxreferencespouse_KeyPress);

            txt_SCI_companynamespouse.Location = new Point(630, 93);
            txt_SCI_companynamespouse.Name = "txt_SCI_companynamespouse";
            txt_SCI_companynamespouse.Properties.MaxLength = 40;
            txt_SCI_companynamespouse.Size = new Size(112, 20);
            txt_SCI_companynamespouse.TabIndex = 28;
            txt_SCI_companynamespouse.Spin += new SpinEventHandler(txt_SCI_companynamespouse_Spin);
            txt_SCI_companynamespouse.TextChanged += new EventHandler(txt_SCI_companynamespouse_TextChanged);
            txt_SCI_companynamespouse.KeyPress += new KeyPressEventHandler(txt_SCI_companynamespouse_KeyPress);

            txt_SCI_amteligiblesharesspouse.Location = new Point(630, 56);
            txt_SCI_amteligiblesharesspouse.Name = "txt_SCI_amteligiblesharesspouse";
            txt_SCI_amteligiblesharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amteligiblesharesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amteligiblesharesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amteligiblesharesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amteligiblesharesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amteligiblesharesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amteligiblesharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amteligiblesharesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amteligiblesharesspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amteligiblesharesspouse.Properties.MaxLength = 8;
            txt_SCI_amteligiblesharesspouse.Size = new Size(112, 20);
            txt_SCI_amteligiblesharesspouse.TabIndex = 26;
            txt_SCI_amteligiblesharesspouse.Spin += new SpinEventHandler(txt_SCI_amteligiblesharesspouse_Spin);
            txt_SCI_amteligiblesharesspouse.TextChanged += new EventHandler(txt_SCI_amteligiblesharesspouse_TextChanged);
            txt_SCI_amteligiblesharesspouse.KeyPress += new KeyPressEventHandler(txt_SCI_amteligiblesharesspouse_KeyPress);

            txt_SCI_amttobecarriedfwdspouse.Location = new Point(630, 265);
            txt_SCI_amttobecarriedfwdspouse.Name = "txt_SCI_amttobecarriedfwdspouse";
            txt_SCI_amttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amttobecarriedfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amttobecarriedfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amttobecarriedfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amttobecarriedfwdspouse.Properties.MaxLength = 8;
            txt_SCI_amttobecarriedfwdspouse.Size = new Size(112, 20);
            txt_SCI_amttobecarriedfwdspouse.TabIndex = 39;
            txt_SCI_amttobecarriedfwdspouse.Spin += new SpinEventHandler(txt_SCI_amttobecarriedfwdspouse_Spin);
            txt_SCI_amttobecarriedfwdspouse.TextChanged += new EventHandler(txt_SCI_amttobecarriedfwdspouse_TextChanged);
            txt_SCI_amttobecarriedfwdspouse.KeyPress += new KeyPressEventHandler(txt_SCI_amttobecarriedfwdspouse_KeyPress);
            txt_SCI_amttobecarriedfwdspouse.Leave += new EventHandler(txt_SCI_amttobecarriedfwdspouse_Leave);

            txt_SCI_amtdeductionunder502aspouse.Location = new Point(630, 232);
            txt_SCI_amtdeductionunder502aspouse.Name = "txt_SCI_amtdeductionunder502aspouse";
            txt_SCI_amtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtdeductionunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtdeductionunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amtdeductionunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amtdeductionunder502aspouse.Properties.MaxLength = 8;
            txt_SCI_amtdeductionunder502aspouse.Size = new Size(112, 20);
            txt_SCI_amtdeductionunder502aspouse.TabIndex = 37;
            txt_SCI_amtdeductionunder502aspouse.Spin += new SpinEventHandler(txt_SCI_amtdeductionunder502aspouse_Spin);
            txt_SCI_amtdeductionunder502aspouse.TextChanged += new EventHandler(txt_SCI_amtdeductionunder502aspouse_TextChanged);
            txt_SCI_amtdeductionunder502aspouse.KeyPress += new KeyPressEventHandler(txt_SCI_amtdeductionunder502aspouse_KeyPress);

            txt_SCI_amtinvestunder502aspouse.Location = new Point(630, 197);
            txt_SCI_amtinvestunder502aspouse.Name = "txt_SCI_amtinvestunder502aspouse";
            txt_SCI_amtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amtinvestunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtinvestunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtinvestunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtinvestunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amtinvestunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amtinvestunder502aspouse.Properties.MaxLength = 8;
            txt_SCI_amtinvestunder502aspouse.Size = new Size(112, 20);
            txt_SCI_amtinvestunder502aspouse.TabIndex = 34;
            txt_SCI_amtinvestunder502aspouse.Spin += new SpinEventHandler(txt_SCI_amtinvestunder502aspouse_Spin);
            txt_SCI_amtinvestunder502aspouse.TextChanged += new EventHandler(txt_SCI_amtinvestunder502aspouse_TextChanged);
            txt_SCI_amtinvestunder502aspouse.KeyPress += new KeyPressEventHandler(txt_SCI_amtinvestunder502aspouse_KeyPress);
            txt_SCI_amtinvestunder502aspouse.Leave += new EventHandler(txt_SCI_amtinvestunder502aspouse_Leave);

            dt_SCI_statequalydatespouse.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_SCI_statequalydatespouse.Location = new Point(630, 164);
            dt_SCI_statequalydatespouse.Name = "dt_SCI_statequalydatespouse";
            dt_SCI_statequalydatespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_SCI_statequalydatespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_SCI_statequalydatespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_SCI_statequalydatespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_SCI_statequalydatespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_SCI_statequalydatespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_SCI_statequalydatespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_SCI_statequalydatespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_SCI_statequalydatespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_SCI_statequalydatespouse.Properties.Mask.PlaceHolder = ' ';
            dt_SCI_statequalydatespouse.Properties.Mask.ShowPlaceHolders = false;
            dt_SCI_statequalydatespouse.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_SCI_statequalydatespouse.Size = new Size(112, 20);
            dt_SCI_statequalydatespouse.TabIndex = 32;
            dt_SCI_statequalydatespouse.Spin += new SpinEventHandler(dt_SCI_statequalydatespouse_Spin);
            dt_SCI_statequalydatespouse.EditValueChanged += new EventHandler(dt_SCI_statequalydatespouse_EditValueChanged);
            dt_SCI_statequalydatespouse.TextChanged += new EventHandler(dt_SCI_statequalydatespouse_TextChanged);

            dt_SCI_statequalydateself.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_SCI_statequalydateself.Location = new Point(439, 164);
            dt_SCI_statequalydateself.Name = "dt_SCI_statequalydateself";
            dt_SCI_statequalydateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_SCI_statequalydateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_SCI_statequalydateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_SCI_statequalydateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_SCI_statequalydateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_SCI_statequalydateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_SCI_statequalydateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_SCI_statequalydateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_SCI_statequalydateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_SCI_statequalydateself.Properties.Mask.PlaceHolder = ' ';
            dt_SCI_statequalydateself.Properties.Mask.ShowPlaceHolders = false;
            dt_SCI_statequalydateself.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_SCI_statequalydateself.Size = new Size(112, 20);
            dt_SCI_statequalydateself.TabIndex = 31;
            dt_SCI_statequalydateself.Spin += new SpinEventHandler(dt_SCI_statequalydateself_Spin);
            dt_SCI_statequalydateself.EditValueChanged += new EventHandler(dt_SCI_statequalydateself_EditValueChanged);
            dt_SCI_statequalydateself.TextChanged += new EventHandler(dt_SCI_statequalydateself_TextChanged);

            label436.AutoSize = true;
            label436.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label436.ForeColor = Color.Green;
            label436.Location = new Point(422, 59);
            label436.Name = "label436";
            label436.Size = new Size(14, 13);
            label436.TabIndex = 299;
            label436.Text = "€";

            txt_SCI_amteligiblesharesself.Location = new Point(439, 56);
            txt_SCI_amteligiblesharesself.Name = "txt_SCI_amteligiblesharesself";
            txt_SCI_amteligiblesharesself.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amteligiblesharesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amteligiblesharesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amteligiblesharesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amteligiblesharesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amteligiblesharesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amteligiblesharesself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amteligiblesharesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amteligiblesharesself.Properties.Mask.PlaceHolder = ' ';
            txt_SCI_amteligiblesharesself.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amteligiblesharesself.Properties.MaxLength = 8;
            txt_SCI_amteligiblesharesself.Size = new Size(112, 20);
            txt_SCI_amteligiblesharesself.TabIndex = 25;
            txt_SCI_amteligiblesharesself.Spin += new SpinEventHandler(txt_SCI_amteligiblesharesself_Spin);
            txt_SCI_amteligiblesharesself.TextChanged += new EventHandler(txt_SCI_amteligiblesharesself_TextChanged);
            txt_SCI_amteligiblesharesself.KeyPress += new KeyPressEventHandler(txt_SCI_amteligiblesharesself_KeyPress);

            label437.AutoSize = true;
            label437.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label437.Location = new Point(12, 59);
            label437.Name = "label437";
            label437.Size = new Size(236, 13);
            label437.TabIndex = 298;
            label437.Text = "(i) Amount subscribed for eligible shares in 2020";

            btn_CancelSCIinvestments.Appearance.Options.UseImage = true;
            btn_CancelSCIinvestments.Appearance.Options.UseTextOptions = true;
            btn_CancelSCIinvestments.Location = new Point(661, 300);
            btn_CancelSCIinvestments.Name = "btn_CancelSCIinvestments";
            btn_CancelSCIinvestments.Size = new Size(80, 23);
            btn_CancelSCIinvestments.TabIndex = 41;
            btn_CancelSCIinvestments.Text = "Cancel";
            btn_CancelSCIinvestments.Click += new EventHandler(btnSCIinvestmentsCancel_Click);

            btnSCIinvestmentsAdd.Appearance.Options.UseImage = true;
            btnSCIinvestmentsAdd.Appearance.Options.UseTextOptions = true;
            btnSCIinvestmentsAdd.Location = new Point(577, 300);
            btnSCIinvestmentsAdd.Name = "btnSCIinvestmentsAdd";
            btnSCIinvestmentsAdd.Size = new Size(80, 23);
            btnSCIinvestmentsAdd.TabIndex = 40;
            btnSCIinvestmentsAdd.Text = "Save";
            btnSCIinvestmentsAdd.Click += new EventHandler(btnSCIinvestmentsAdd_Click);

            txt_SCI_amttobecarriedfwdself.Location = new Point(439, 265);
            txt_SCI_amttobecarriedfwdself.Name = "txt_SCI_amttobecarriedfwdself";
            txt_SCI_amttobecarriedfwdself.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amttobecarriedfwdself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amttobecarriedfwdself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amttobecarriedfwdself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amttobecarriedfwdself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amttobecarriedfwdself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amttobecarriedfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amttobecarriedfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amttobecarriedfwdself.Properties.Mask.PlaceHolder = ' ';
            txt_SCI_amttobecarriedfwdself.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amttobecarriedfwdself.Properties.MaxLength = 8;
            txt_SCI_amttobecarriedfwdself.Size = new Size(112, 20);
            txt_SCI_amttobecarriedfwdself.TabIndex = 38;
            txt_SCI_amttobecarriedfwdself.Spin += new SpinEventHandler(txt_SCI_amttobecarriedfwdself_Spin);
            txt_SCI_amttobecarriedfwdself.TextChanged += new EventHandler(txt_SCI_amttobecarriedfwdself_TextChanged);
            txt_SCI_amttobecarriedfwdself.KeyPress += new KeyPressEventHandler(txt_SCI_amttobecarriedfwdself_KeyPress);
            txt_SCI_amttobecarriedfwdself.Leave += new EventHandler(txt_SCI_amttobecarriedfwdself_Leave);

            label438.AutoSize = true;
            label438.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label438.ForeColor = Color.Green;
            label438.Location = new Point(422, 268);
            label438.Name = "label438";
            label438.Size = new Size(14, 13);
            label438.TabIndex = 294;
            label438.Text = "€";

            txt_SCI_amtdeductionunder502aself.Location = new Point(439, 232);
            txt_SCI_amtdeductionunder502aself.Name = "txt_SCI_amtdeductionunder502aself";
            txt_SCI_amtdeductionunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amtdeductionunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amtdeductionunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtdeductionunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtdeductionunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtdeductionunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtdeductionunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amtdeductionunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amtdeductionunder502aself.Properties.Mask.PlaceHolder = ' ';
            txt_SCI_amtdeductionunder502aself.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amtdeductionunder502aself.Properties.MaxLength = 8;
            txt_SCI_amtdeductionunder502aself.Size = new Size(112, 20);
            txt_SCI_amtdeductionunder502aself.TabIndex = 36;
            txt_SCI_amtdeductionunder502aself.Spin += new SpinEventHandler(txt_SCI_amtdeductionunder502aself_Spin);
            txt_SCI_amtdeductionunder502aself.TextChanged += new EventHandler(txt_SCI_amtdeductionunder502aself_TextChanged);
            txt_SCI_amtdeductionunder502aself.KeyPress += new KeyPressEventHandler(txt_SCI_amtdeductionunder502aself_KeyPress);

            label439.AutoSize = true;
            label439.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label439.ForeColor = Color.Green;
            label439.Location = new Point(422, 235);
            label439.Name = "label439";
            label439.Size = new Size(14, 13);
            label439.TabIndex = 292;
            label439.Text = "€";

            label440.AutoSize = true;
            label440.BackColor = Color.Transparent;
            label440.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label440.Location = new Point(10, 235);
            label440.Name = "label440";
            label440.Size = new Size(278, 13);
            label440.TabIndex = 291;
            label440.Text = "(vi) Deduction from total income under Section 502(2)(a)";

            txt_SCI_amtinvestunder502aself.Location = new Point(439, 197);
            txt_SCI_amtinvestunder502aself.Name = "txt_SCI_amtinvestunder502aself";
            txt_SCI_amtinvestunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            txt_SCI_amtinvestunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_SCI_amtinvestunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtinvestunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtinvestunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_SCI_amtinvestunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_SCI_amtinvestunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_SCI_amtinvestunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_SCI_amtinvestunder502aself.Properties.Mask.PlaceHolder = ' ';
            txt_SCI_amtinvestunder502aself.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_amtinvestunder502aself.Properties.MaxLength = 8;
            txt_SCI_amtinvestunder502aself.Size = new Size(112, 20);
            txt_SCI_amtinvestunder502aself.TabIndex = 33;
            txt_SCI_amtinvestunder502aself.Spin += new SpinEventHandler(txt_SCI_amtinvestunder502aself_Spin);
            txt_SCI_amtinvestunder502aself.TextChanged += new EventHandler(txt_SCI_amtinvestunder502aself_TextChanged);
            txt_SCI_amtinvestunder502aself.KeyPress += new KeyPressEventHandler(txt_SCI_amtinvestunder502aself_KeyPress);
            txt_SCI_amtinvestunder502aself.Leave += new EventHandler(txt_SCI_amtinvestunder502aself_Leave);

            label441.AutoSize = true;
            label441.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label441.ForeColor = Color.Green;
            label441.Location = new Point(422, 200);
            label441.Name = "label441";
            label441.Size = new Size(14, 13);
            label441.TabIndex = 289;
            label441.Text = "€";

            label442.AutoSize = true;
            label442.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label442.Location = new Point(10, 167);
            label442.Name = "label442";
            label442.Size = new Size(245, 13);
            label442.TabIndex = 288;
            label442.Text = "(iv) Date of the “Statement of Qualification (SCI)”";

            txt_SCI_taxreferenceself.Location = new Point(439, 129);
            txt_SCI_taxreferenceself.Name = "txt_SCI_taxreferenceself";
            txt_SCI_taxreferenceself.Properties.Mask.PlaceHolder = ' ';
            txt_SCI_taxreferenceself.Properties.Mask.ShowPlaceHolders = false;
            txt_SCI_taxreferenceself.Properties.MaxLength = 10;
            txt_SCI_taxreferenceself.Size = new Size(112, 20);
            txt_SCI_taxreferenceself.TabIndex = 29;
            txt_SCI_taxreferenceself.Spin += new SpinEventHandler(txt_SCI_taxreferenceself_Spin);
            txt_SCI_taxreferenceself.TextChanged += new EventHandler(txt_SCI_taxreferenceself_TextChanged);
            txt_SCI_taxreferenceself.KeyPress += new KeyPressEventHandler(txt_SCI_taxreferenceself_KeyPress);

            label443.AutoSize = true;
            label443.BackColor = Color.Transparent;
            label443.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label443.Location = new Point(11, 132);
            label443.Name = "label443";
            label443.Size = new Size(338, 13);
            label443.TabIndex = 286;
            label443.Text = "(iii) Tax reference number of company in which investment was made";

            txt_SCI_companynameself.Location = new Point(439, 93);
            txt_SCI_companynameself.Name = "txt_SCI_companynameself";
            txt_SCI_companynameself.Properties.MaxLength = 40;
            txt_SCI_companynameself.Size = new Size(112, 20);
            txt_SCI_companynameself.TabIndex = 27;
            txt_SCI_companynameself.Spin += new SpinEventHandler(txt_SCI_companynameself_Spin);
            txt_SCI_companynameself.TextChanged += new EventHandler(txt_SCI_companynameself_TextChanged);
            txt_SCI_companynameself.KeyPress += new KeyPressEventHandler(txt_SCI_companynameself_KeyPress);

            label444.AutoSize = true;
            label444.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label444.Location = new Point(11, 268);
            label444.Name = "label444";
            label444.Size = new Size(254, 13);
            label444.TabIndex = 283;
            label444.Text = "(vii) Amount to be carried forward to future periods";

            label450.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label450.Location = new Point(11, 200);
            label450.Name = "label450";
            label450.Size = new Size(364, 26);
            label450.TabIndex = 282;
            label450.Text = "(v) Amount of investment which qualifies for relief under Section 502(2)(a) (Max qualifying relief = €250,000) ";

            label452.AutoSize = true;
            label452.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label452.Location = new Point(11, 96);
            label452.Name = "label452";
            label452.Size = new Size(256, 13);
            label452.TabIndex = 281;
            label452.Text = "(ii) Name of company in which investment was made";

            grd_SCIinvestments.Location = new Point(9, 31);
            grd_SCIinvestments.MainView = grdView_SCIinvestments;
            grd_SCIinvestments.Name = "grd_SCIinvestments";
            grd_SCIinvestments.Size = new Size(741, 242);
            grd_SCIinvestments.TabIndex = 212;
            grd_SCIinvestments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdView_SCIinvestments});

            grdView_SCIinvestments.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grdView_SCIinvestments.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grdView_SCIinvestments.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grdView_SCIinvestments.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            grdView_SCIinvestments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            col_SCI_companynameself,
            col_SCI_companynamespouse,
            col_SCI_taxnumberself,
            col_SCI_taxnumberspouse,
            col_SCI_amttobecarriedfwdself,
            col_SCI_amttobecarriedfwdspouse,
            col_SCI_OrderNo});
            grdView_SCIinvestments.GridControl = grd_SCIinvestments;
            grdView_SCIinvestments.Name = "grdView_SCIinvestments";
            grdView_SCIinvestments.OptionsBehavior.Editable = false;
            grdView_SCIinvestments.OptionsCustomization.AllowFilter = false;
            grdView_SCIinvestments.OptionsCustomization.AllowGroup = false;
            grdView_SCIinvestments.OptionsCustomization.AllowSort = false;
            grdView_SCIinvestments.OptionsMenu.EnableColumnMenu = false;
            grdView_SCIinvestments.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdView_SCIinvestments.OptionsView.EnableAppearanceEvenRow = true;
            grdView_SCIinvestments.OptionsView.ShowGroupPanel = false;
            grdView_SCIinvestments.OptionsView.ShowIndicator = false;
            grdView_SCIinvestments.PaintStyleName = "Skin";
            grdView_SCIinvestments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(col_SCI_OrderNo, DevExpress.Data.ColumnSortOrder.Ascending)});

            col_SCI_companynameself.Caption = "Company Name (Self)";
            col_SCI_companynameself.FieldName = "companynameself";
            col_SCI_companynameself.Name = "col_SCI_companynameself";
            col_SCI_companynameself.Visible = true;
            col_SCI_companynameself.VisibleIndex = 0;
            col_SCI_companynameself.Width = 126;

            col_SCI_companynamespouse.Caption = "Company Name (Spouse)";
            col_SCI_companynamespouse.FieldName = "companynamespouse";
            col_SCI_companynamespouse.Name = "col_SCI_companynamespouse";
            col_SCI_companynamespouse.Visible = true;
            col_SCI_companynamespouse.VisibleIndex = 1;
            col_SCI_companynamespouse.Width = 130;

            col_SCI_taxnumberself.Caption = "Tax Ref No (Self)";
            col_SCI_taxnumberself.FieldName = "taxnumberself";
            col_SCI_taxnumberself.Name = "col_SCI_taxnumberself";
            col_SCI_taxnumberself.Visible = true;
            col_SCI_taxnumberself.VisibleIndex = 2;
            col_SCI_taxnumberself.Width = 109;

            col_SCI_taxnumberspouse.Caption = "Tax Ref No (Spouse)";
            col_SCI_taxnumberspouse.FieldName = "taxnumberspouse";
            col_SCI_taxnumberspouse.Name = "col_SCI_taxnumberspouse";
            col_SCI_taxnumberspouse.Visible = true;
            col_SCI_taxnumberspouse.VisibleIndex = 3;
            col_SCI_taxnumberspouse.Width = 110;

            col_SCI_amttobecarriedfwdself.Caption = "Carried Forward (Self)";
            col_SCI_amttobecarriedfwdself.FieldName = "amttobecarriedfwdself";
            col_SCI_amttobecarriedfwdself.Name = "col_SCI_amttobecarriedfwdself";
            col_SCI_amttobecarriedfwdself.Visible = true;
            col_SCI_amttobecarriedfwdself.VisibleIndex = 4;
            col_SCI_amttobecarriedfwdself.Width = 125;

            col_SCI_amttobecarriedfwdspouse.Caption = "Carried Forward (Spouse)";
            col_SCI_amttobecarriedfwdspouse.FieldName = "amttobecarriedfwdspouse";
            col_SCI_amttobecarriedfwdspouse.Name = "col_SCI_amttobecarriedfwdspouse";
            col_SCI_amttobecarriedfwdspouse.Visible = true;
            col_SCI_amttobecarriedfwdspouse.VisibleIndex = 5;
            col_SCI_amttobecarriedfwdspouse.Width = 139;

            col_SCI_OrderNo.Caption = "Order No";
            col_SCI_OrderNo.FieldName = "OrderNo";
            col_SCI_OrderNo.Name = "col_SCI_OrderNo";

            btn_SCIinvestments_Delete.Location = new Point(661, 279);
            btn_SCIinvestments_Delete.Name = "btn_SCIinvestments_Delete";
            btn_SCIinvestments_Delete.Size = new Size(80, 23);
            btn_SCIinvestments_Delete.TabIndex = 211;
            btn_SCIinvestments_Delete.Text = "Delete";
            btn_SCIinvestments_Delete.Click += new EventHandler(btn_SCIinvestments_Delete_Click);

            btn_SCIinvestments_Edit.Location = new Point(578, 279);
            btn_SCIinvestments_Edit.Name = "btn_SCIinvestments_Edit";
            btn_SCIinvestments_Edit.Size = new Size(80, 23);
            btn_SCIinvestments_Edit.TabIndex = 210;
            btn_SCIinvestments_Edit.Text = "Edit";
            btn_SCIinvestments_Edit.Click += new EventHandler(btn_SCIinvestments_Edit_Click);

            btn_SCIinvestments_Add.Appearance.Options.UseImage = true;
            btn_SCIinvestments_Add.Appearance.Options.UseTextOptions = true;
            btn_SCIinvestments_Add.Location = new Point(496, 279);
            btn_SCIinvestments_Add.Name = "btn_SCIinvestments_Add";
            btn_SCIinvestments_Add.Size = new Size(80, 23);
            btn_SCIinvestments_Add.TabIndex = 209;
            btn_SCIinvestments_Add.Text = "Add";
            btn_SCIinvestments_Add.Click += new EventHandler(btn_SCIinvestments_Add_Click);

            panelControl36.Appearance.BackColor = Color.LightSkyBlue;
            panelControl36.Appearance.BackColor2 = Color.Navy;
            panelControl36.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl36.Appearance.Options.UseBackColor = true;
            panelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl36.Controls.Add(label453);
            panelControl36.Location = new Point(3, 0);
            panelControl36.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            panelControl36.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl36.Name = "panelControl36";
            panelControl36.Size = new Size(802, 24);
            panelControl36.TabIndex = 196;
            panelControl36.VisibleChanged += new EventHandler(panelControl36_VisibleChanged);

            label453.AutoSize = true;
            label453.BackColor = Color.Transparent;
            label453.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label453.ForeColor = Color.White;
            label453.Location = new Point(3, 3);
            label453.Name = "label453";
            label453.Size = new Size(207, 16);
            label453.TabIndex = 0;
            label453.Text = "Start-up Capital Incentive (SCI) ";

            //
            // pnl_SharesIssued
            //
            pnl_SharesIssued.Controls.Add(pnl_SharesIssuedEntry);
            pnl_SharesIssued.Controls.Add(grd_SharesIssued);
            pnl_SharesIssued.Controls.Add(btn_SharesIssued_Delete);
            pnl_SharesIssued.Controls.Add(btn_SharesIssued_Edit);
            pnl_SharesIssued.Controls.Add(btn_SharesIssued_Add);
            pnl_SharesIssued.Controls.Add(panelControl35);
            pnl_SharesIssued.Location = new Point(10, 9896);
            pnl_SharesIssued.Name = "pnl_SharesIssued";
            pnl_SharesIssued.Size = new Size(758, 723);
            pnl_SharesIssued.TabIndex = 221;
            pnl_SharesIssued.Tag = "11";
            pnl_SharesIssued.Visible = false;

            //
            // pnl_SharesIssuedEntry
            //
            pnl_SharesIssuedEntry.Controls.Add(dt_eii5datespouse);
            pnl_SharesIssuedEntry.Controls.Add(dt_eii5dateself);
            pnl_SharesIssuedEntry.Controls.Add(label462);
            pnl_SharesIssuedEntry.Controls.Add(label460);
            pnl_SharesIssuedEntry.Controls.Add(label428);
            pnl_SharesIssuedEntry.Controls.Add(label429);
            pnl_SharesIssuedEntry.Controls.Add(label427);
            pnl_SharesIssuedEntry.Controls.Add(label426);
            pnl_SharesIssuedEntry.Controls.Add(label425);
            pnl_SharesIssuedEntry.Controls.Add(label424);
            pnl_SharesIssuedEntry.Controls.Add(txt_taxreferencespouse);
            pnl_SharesIssuedEntry.Controls.Add(txt_companynamespouse);
            pnl_SharesIssuedEntry.Controls.Add(txt_amteligiblesharesspouse);
            pnl_SharesIssuedEntry.Controls.Add(txt_amttobecarriedfwdspouse);
            pnl_SharesIssuedEntry.Controls.Add(txt_amtdeductionunder502aspouse);
            pnl_SharesIssuedEntry.Controls.Add(txt_amtinvestunder502aspouse);
            pnl_SharesIssuedEntry.Controls.Add(dt_statequalydatespouse);
            pnl_SharesIssuedEntry.Controls.Add(dt_statequalydateself);
            pnl_SharesIssuedEntry.Controls.Add(label423);
            pnl_SharesIssuedEntry.Controls.Add(txt_amteligiblesharesself);
            pnl_SharesIssuedEntry.Controls.Add(label422);
            pnl_SharesIssuedEntry.Controls.Add(btnShareIssuedCancel);
            pnl_SharesIssuedEntry.Controls.Add(btnSharesIssuedAdd);
            pnl_SharesIssuedEntry.Controls.Add(txt_amttobecarriedfwdself);
            pnl_SharesIssuedEntry.Controls.Add(label445);
            pnl_SharesIssuedEntry.Controls.Add(txt_amtdeductionunder502aself);
            pnl_SharesIssuedEntry.Controls.Add(label446);
            pnl_SharesIssuedEntry.Controls.Add(label447);
            pnl_SharesIssuedEntry.Controls.Add(txt_amtinvestunder502aself);
            pnl_SharesIssuedEntry.Controls.Add(label448);
            pnl_SharesIssuedEntry.Controls.Add(label449);
            pnl_SharesIssuedEntry.Controls.Add(txt_taxreferenceself);
            pnl_SharesIssuedEntry.Controls.Add(label451);
            pnl_SharesIssuedEntry.Controls.Add(txt_companynameself);
            pnl_SharesIssuedEntry.Controls.Add(label454);
            pnl_SharesIssuedEntry.Controls.Add(label456);
            pnl_SharesIssuedEntry.Controls.Add(label458);
            pnl_SharesIssuedEntry.Enabled = false;
            pnl_SharesIssuedEntry.Location = new Point(3, 321);
            pnl_SharesIssuedEntry.Name = "pnl_SharesIssuedEntry";
            pnl_SharesIssuedEntry.Size = new Size(752, 393);
            pnl_SharesIssuedEntry.TabIndex = 267;

            dt_eii5datespouse.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_eii5datespouse.Location = new Point(631, 174);
            dt_eii5datespouse.Name = "dt_eii5datespouse";
            dt_eii5datespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_eii5datespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_eii5datespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_eii5datespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_eii5datespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_eii5datespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_eii5datespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_eii5datespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_eii5datespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_eii5datespouse.Properties.Mask.PlaceHolder = ' ';
            dt_eii5datespouse.Properties.Mask.ShowPlaceHolders = false;
            dt_eii5datespouse.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_eii5datespouse.Size = new Size(112, 20);
            dt_eii5datespouse.TabIndex = 317;
            dt_eii5datespouse.Spin += new SpinEventHandler(dt_eii5datespouse_Spin);
            dt_eii5datespouse.EditValueChanged += new EventHandler(dt_eii5datespouse_EditValueChanged);
            dt_eii5datespouse.TextChanged += new EventHandler(dt_eii5datespouse_TextChanged);

            dt_eii5dateself.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_eii5dateself.Location = new Point(439, 174);
            dt_eii5dateself.Name = "dt_eii5dateself";
            dt_eii5dateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_eii5dateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_eii5dateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_eii5dateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_eii5dateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_eii5dateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_eii5dateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_eii5dateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_eii5dateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_eii5dateself.Properties.Mask.PlaceHolder = ' ';
            dt_eii5dateself.Properties.Mask.ShowPlaceHolders = false;
            dt_eii5dateself.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_eii5dateself.Size = new Size(112, 20);
            dt_eii5dateself.TabIndex = 316;
            dt_eii5dateself.Spin += new SpinEventHandler(dt_eii5dateself_Spin);
            dt_eii5dateself.EditValueChanged += new EventHandler(dt_eii5dateself_EditValueChanged);
        }
    }
}
