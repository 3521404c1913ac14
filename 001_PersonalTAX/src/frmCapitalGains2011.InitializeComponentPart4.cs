/*
 * Lays out capital-gains rows: editable current-year inputs that share event handlers, read-only
 * grey last-year columns, a header bar, row labels and a hidden spouse relief panel.
 */
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmCapitalGains2011 : frm_Master
	{
		/// <summary>
		/// Only sets properties on existing fields, so every control here must already be
		/// constructed.
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.txt_foreignlifeaspouse_ly.Location = new System.Drawing.Point(2, 95);
			this.txt_foreignlifeaspouse_ly.Name = "txt_foreignlifeaspouse_ly";
			this.txt_foreignlifeaspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_foreignlifeaspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_foreignlifeaspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_foreignlifeaspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_foreignlifeaspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_foreignlifeaspouse_ly.Properties.ReadOnly = true;
			this.txt_foreignlifeaspouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_foreignlifeaspouse_ly.TabIndex = 1;
			this.txt_foreignlifeaspouse_ly.TabStop = false;
			// txt_chargegainahighrtspouse_ly
			this.txt_chargegainahighrtspouse_ly.Location = new System.Drawing.Point(2, 62);
			this.txt_chargegainahighrtspouse_ly.Name = "txt_chargegainahighrtspouse_ly";
			this.txt_chargegainahighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_chargegainahighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargegainahighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_chargegainahighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_chargegainahighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_chargegainahighrtspouse_ly.Properties.ReadOnly = true;
			this.txt_chargegainahighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_chargegainahighrtspouse_ly.TabIndex = 1;
			this.txt_chargegainahighrtspouse_ly.TabStop = false;
			// txt_chargearezonespouse_ly
			this.txt_chargearezonespouse_ly.Location = new System.Drawing.Point(2, 262);
			this.txt_chargearezonespouse_ly.Name = "txt_chargearezonespouse_ly";
			this.txt_chargearezonespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_chargearezonespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_chargearezonespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_chargearezonespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_chargearezonespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargearezonespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargearezonespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargearezonespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargearezonespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_chargearezonespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_chargearezonespouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_chargearezonespouse_ly.Properties.ReadOnly = true;
			this.txt_chargearezonespouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_chargearezonespouse_ly.TabIndex = 1;
			this.txt_chargearezonespouse_ly.TabStop = false;
			// txt_chargeacpospouse_ly
			this.txt_chargeacpospouse_ly.Location = new System.Drawing.Point(2, 172);
			this.txt_chargeacpospouse_ly.Name = "txt_chargeacpospouse_ly";
			this.txt_chargeacpospouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_chargeacpospouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_chargeacpospouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_chargeacpospouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_chargeacpospouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargeacpospouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargeacpospouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargeacpospouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargeacpospouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_chargeacpospouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_chargeacpospouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_chargeacpospouse_ly.Properties.ReadOnly = true;
			this.txt_chargeacpospouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_chargeacpospouse_ly.TabIndex = 1;
			this.txt_chargeacpospouse_ly.TabStop = false;
			// txt_chargegainalowrtspouse_ly
			this.txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 129);
			this.txt_chargegainalowrtspouse_ly.Name = "txt_chargegainalowrtspouse_ly";
			this.txt_chargegainalowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_chargegainalowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargegainalowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_chargegainalowrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_chargegainalowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_chargegainalowrtspouse_ly.Properties.ReadOnly = true;
			this.txt_chargegainalowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_chargegainalowrtspouse_ly.TabIndex = 1;
			this.txt_chargegainalowrtspouse_ly.TabStop = false;
			// label229
			this.label229.AutoSize = true;
			this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label229.Location = new System.Drawing.Point(1, 4);
			this.label229.Name = "label229";
			this.label229.Size = new System.Drawing.Size(60, 13);
			this.label229.TabIndex = 0;
			this.label229.Text = "Last Year";

            this.panel8.Controls.Add(this.dt_chargeacpodatedisposalself_cy);

            this.panel8.Controls.Add(this.txt_chargegainamidrtself_cy);

            this.panel8.Controls.Add(this.txt_foreignlifeaself_cy);

            this.panel8.Controls.Add(this.txt_chargegainahighrtself_cy);

            this.panel8.Controls.Add(this.txt_chargearezoneself_cy);

            this.panel8.Controls.Add(this.txt_chargeacpoself_cy);

            this.panel8.Controls.Add(this.txt_chargegainalowrtself_cy);

            this.panel8.Controls.Add(this.label232);

            this.panel8.Location = new System.Drawing.Point(373, 46);

            this.panel8.Name = "panel8";

            this.panel8.Size = new System.Drawing.Size(117, 284);

            this.panel8.TabIndex = 199;

            this.dt_chargeacpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);

            this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 231);

            this.dt_chargeacpodatedisposalself_cy.Name = "dt_chargeacpodatedisposalself_cy";

            this.dt_chargeacpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            this.dt_chargeacpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";

            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";

            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";

            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';

            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.dt_chargeacpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);

            this.dt_chargeacpodatedisposalself_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.dt_chargeacpodatedisposalself_cy.Size = new System.Drawing.Size(112, 20);

            this.dt_chargeacpodatedisposalself_cy.TabIndex = 6;

            this.txt_chargegainamidrtself_cy.Location = new System.Drawing.Point(3, 23);

            this.txt_chargegainamidrtself_cy.Name = "txt_chargegainamidrtself_cy";

            this.txt_chargegainamidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargegainamidrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainamidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargegainamidrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainamidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";

            this.txt_chargegainamidrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargegainamidrtself_cy.Properties.Mask.PlaceHolder = ' ';

            this.txt_chargegainamidrtself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargegainamidrtself_cy.Size = new System.Drawing.Size(112, 20);

            this.txt_chargegainamidrtself_cy.TabIndex = 1;

            this.txt_chargegainamidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            this.txt_chargegainamidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            this.txt_chargegainamidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);

            this.txt_chargegainamidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);

            this.txt_foreignlifeaself_cy.Location = new System.Drawing.Point(3, 94);

            this.txt_foreignlifeaself_cy.Name = "txt_foreignlifeaself_cy";

            this.txt_foreignlifeaself_cy.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_foreignlifeaself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_foreignlifeaself_cy.Properties.Mask.EditMask = "#,###,###,##0";

            this.txt_foreignlifeaself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_foreignlifeaself_cy.Properties.Mask.PlaceHolder = ' ';

            this.txt_foreignlifeaself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.txt_foreignlifeaself_cy.Size = new System.Drawing.Size(112, 20);

            this.txt_foreignlifeaself_cy.TabIndex = 3;

            this.txt_foreignlifeaself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            this.txt_foreignlifeaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            this.txt_foreignlifeaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);

            this.txt_foreignlifeaself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifeaself_cy_TextChanged);

            this.txt_chargegainahighrtself_cy.Location = new System.Drawing.Point(3, 61);

            this.txt_chargegainahighrtself_cy.Name = "txt_chargegainahighrtself_cy";

            this.txt_chargegainahighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargegainahighrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainahighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargegainahighrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainahighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";

            this.txt_chargegainahighrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargegainahighrtself_cy.Properties.Mask.PlaceHolder = ' ';

            this.txt_chargegainahighrtself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargegainahighrtself_cy.Size = new System.Drawing.Size(112, 20);

            this.txt_chargegainahighrtself_cy.TabIndex = 2;

            this.txt_chargegainahighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            this.txt_chargegainahighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            this.txt_chargegainahighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);

            this.txt_chargegainahighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);

            this.txt_chargearezoneself_cy.Location = new System.Drawing.Point(3, 261);

            this.txt_chargearezoneself_cy.Name = "txt_chargearezoneself_cy";

            this.txt_chargearezoneself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            this.txt_chargearezoneself_cy.Properties.Appearance.Options.UseForeColor = true;

            this.txt_chargearezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargearezoneself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargearezoneself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargearezoneself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargearezoneself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargearezoneself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargearezoneself_cy.Properties.Mask.EditMask = "#,###,###,##0";

            this.txt_chargearezoneself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargearezoneself_cy.Properties.Mask.PlaceHolder = ' ';

            this.txt_chargearezoneself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargearezoneself_cy.Size = new System.Drawing.Size(112, 20);

            this.txt_chargearezoneself_cy.TabIndex = 7;

            this.txt_chargearezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            this.txt_chargearezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            this.txt_chargearezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);

            this.txt_chargearezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);

            this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 171);

            this.txt_chargeacpoself_cy.Name = "txt_chargeacpoself_cy";

            this.txt_chargeacpoself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            this.txt_chargeacpoself_cy.Properties.Appearance.Options.UseForeColor = true;

            this.txt_chargeacpoself_cy.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargeacpoself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargeacpoself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargeacpoself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargeacpoself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargeacpoself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargeacpoself_cy.Properties.Mask.EditMask = "#,###,###,##0";

            this.txt_chargeacpoself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargeacpoself_cy.Properties.Mask.PlaceHolder = ' ';

            this.txt_chargeacpoself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargeacpoself_cy.Size = new System.Drawing.Size(112, 20);

            this.txt_chargeacpoself_cy.TabIndex = 5;

            this.txt_chargeacpoself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            this.txt_chargeacpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            this.txt_chargeacpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);

            this.txt_chargeacpoself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);

            this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 128);

            this.txt_chargegainalowrtself_cy.Name = "txt_chargegainalowrtself_cy";

            this.txt_chargegainalowrtself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            this.txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseForeColor = true;

            this.txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargegainalowrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainalowrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";

            this.txt_chargegainalowrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainalowrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";

            this.txt_chargegainalowrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargegainalowrtself_cy.Properties.Mask.PlaceHolder = ' ';

            this.txt_chargegainalowrtself_cy.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargegainalowrtself_cy.Size = new System.Drawing.Size(112, 20);

            this.txt_chargegainalowrtself_cy.TabIndex = 4;

            this.txt_chargegainalowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            this.txt_chargegainalowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            this.txt_chargegainalowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);

            this.txt_chargegainalowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);

            this.label232.AutoSize = true;

            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label232.Location = new System.Drawing.Point(0, 3);

            this.label232.Name = "label232";

            this.label232.Size = new System.Drawing.Size(79, 13);

            this.label232.TabIndex = 0;

            this.label232.Text = "Current Year";

            this.panel7.Controls.Add(this.dt_chargeacpodatedisposalself_ly);

            this.panel7.Controls.Add(this.txt_chargegainamidrtself_ly);

            this.panel7.Controls.Add(this.txt_foreignlifeaself_ly);

            this.panel7.Controls.Add(this.txt_chargegainahighrtself_ly);

            this.panel7.Controls.Add(this.txt_chargearezoneself_ly);

            this.panel7.Controls.Add(this.txt_chargeacpoself_ly);

            this.panel7.Controls.Add(this.txt_chargegainalowrtself_ly);

            this.panel7.Controls.Add(this.label231);

            this.panel7.Location = new System.Drawing.Point(250, 48);

            this.panel7.Name = "panel7";

            this.panel7.Size = new System.Drawing.Size(116, 283);

            this.panel7.TabIndex = 198;

            this.dt_chargeacpodatedisposalself_ly.EditValue = null;

            this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 229);

            this.dt_chargeacpodatedisposalself_ly.Name = "dt_chargeacpodatedisposalself_ly";

            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.dt_chargeacpodatedisposalself_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dt_chargeacpodatedisposalself_ly.Properties.ReadOnly = true;

            this.dt_chargeacpodatedisposalself_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {

            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.dt_chargeacpodatedisposalself_ly.Size = new System.Drawing.Size(112, 20);

            this.dt_chargeacpodatedisposalself_ly.TabIndex = 203;

            this.dt_chargeacpodatedisposalself_ly.TabStop = false;

            this.txt_chargegainamidrtself_ly.Location = new System.Drawing.Point(2, 21);

            this.txt_chargegainamidrtself_ly.Name = "txt_chargegainamidrtself_ly";

            this.txt_chargegainamidrtself_ly.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargegainamidrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainamidrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargegainamidrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainamidrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";

            this.txt_chargegainamidrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargegainamidrtself_ly.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargegainamidrtself_ly.Properties.ReadOnly = true;

            this.txt_chargegainamidrtself_ly.Size = new System.Drawing.Size(112, 20);

            this.txt_chargegainamidrtself_ly.TabIndex = 1;

            this.txt_chargegainamidrtself_ly.TabStop = false;

            this.txt_foreignlifeaself_ly.Location = new System.Drawing.Point(2, 92);

            this.txt_foreignlifeaself_ly.Name = "txt_foreignlifeaself_ly";

            this.txt_foreignlifeaself_ly.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_foreignlifeaself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_foreignlifeaself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_foreignlifeaself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_foreignlifeaself_ly.Properties.Mask.EditMask = "#,###,##,#0";

            this.txt_foreignlifeaself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_foreignlifeaself_ly.Properties.Mask.ShowPlaceHolders = false;

            this.txt_foreignlifeaself_ly.Properties.ReadOnly = true;

            this.txt_foreignlifeaself_ly.Size = new System.Drawing.Size(112, 20);

            this.txt_foreignlifeaself_ly.TabIndex = 1;

            this.txt_foreignlifeaself_ly.TabStop = false;

            this.txt_chargegainahighrtself_ly.Location = new System.Drawing.Point(2, 59);

            this.txt_chargegainahighrtself_ly.Name = "txt_chargegainahighrtself_ly";

            this.txt_chargegainahighrtself_ly.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargegainahighrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainahighrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargegainahighrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainahighrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";

            this.txt_chargegainahighrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargegainahighrtself_ly.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargegainahighrtself_ly.Properties.ReadOnly = true;

            this.txt_chargegainahighrtself_ly.Size = new System.Drawing.Size(112, 20);

            this.txt_chargegainahighrtself_ly.TabIndex = 1;

            this.txt_chargegainahighrtself_ly.TabStop = false;

            this.txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 259);

            this.txt_chargearezoneself_ly.Name = "txt_chargearezoneself_ly";

            this.txt_chargearezoneself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            this.txt_chargearezoneself_ly.Properties.Appearance.Options.UseForeColor = true;

            this.txt_chargearezoneself_ly.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargearezoneself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargearezoneself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.txt_chargearezoneself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.txt_chargearezoneself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargearezoneself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargearezoneself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargearezoneself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargearezoneself_ly.Properties.Mask.EditMask = "#,###,##,#0";

            this.txt_chargearezoneself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargearezoneself_ly.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargearezoneself_ly.Properties.ReadOnly = true;

            this.txt_chargearezoneself_ly.Size = new System.Drawing.Size(112, 20);

            this.txt_chargearezoneself_ly.TabIndex = 1;

            this.txt_chargearezoneself_ly.TabStop = false;

            this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 169);

            this.txt_chargeacpoself_ly.Name = "txt_chargeacpoself_ly";

            this.txt_chargeacpoself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            this.txt_chargeacpoself_ly.Properties.Appearance.Options.UseForeColor = true;

            this.txt_chargeacpoself_ly.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargeacpoself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargeacpoself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.txt_chargeacpoself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.txt_chargeacpoself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargeacpoself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargeacpoself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargeacpoself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargeacpoself_ly.Properties.Mask.EditMask = "#,###,##,#0";

            this.txt_chargeacpoself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargeacpoself_ly.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargeacpoself_ly.Properties.ReadOnly = true;

            this.txt_chargeacpoself_ly.Size = new System.Drawing.Size(112, 20);

            this.txt_chargeacpoself_ly.TabIndex = 1;

            this.txt_chargeacpoself_ly.TabStop = false;

            this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 126);

            this.txt_chargegainalowrtself_ly.Name = "txt_chargegainalowrtself_ly";

            this.txt_chargegainalowrtself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseForeColor = true;

            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;

            this.txt_chargegainalowrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            this.txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;

            this.txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;

            this.txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainalowrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";

            this.txt_chargegainalowrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            this.txt_chargegainalowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";

            this.txt_chargegainalowrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            this.txt_chargegainalowrtself_ly.Properties.Mask.ShowPlaceHolders = false;

            this.txt_chargegainalowrtself_ly.Properties.ReadOnly = true;

            this.txt_chargegainalowrtself_ly.Size = new System.Drawing.Size(112, 20);

            this.txt_chargegainalowrtself_ly.TabIndex = 1;

            this.txt_chargegainalowrtself_ly.TabStop = false;

            this.label231.AutoSize = true;

            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label231.Location = new System.Drawing.Point(1, 1);

            this.label231.Name = "label231";

            this.label231.Size = new System.Drawing.Size(60, 13);

            this.label231.TabIndex = 0;

            this.label231.Text = "Last Year";

            // panelControl3
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            this.panelControl3.Controls.Add(this.label84);

            this.panelControl3.Location = new System.Drawing.Point(4, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(817, 24);
            this.panelControl3.TabIndex = 197;
            // label84
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(3, 3);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(751, 20);
            this.label84.TabIndex = 93;
            this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2010 - 30 N" +
    "ovember 2010";
            // label33
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(10, 69);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(220, 29);
            this.label33.TabIndex = 0;
            this.label33.Text = "a) Enter amount of net gain to be charged at 25%";
            // label37
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(10, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(220, 29);
            this.label37.TabIndex = 0;
            this.label37.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            // label88
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(10, 103);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(220, 29);
            this.label88.TabIndex = 0;
            this.label88.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies" +
    ")";
            // label36
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(10, 280);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(84, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Date of disposal";
            // label22
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 216);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(220, 58);
            this.label22.TabIndex = 0;
            this.label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purc" +
    "hase Order (CPO) which has accrued in 2010 by virtue of S. 542(d)";
            // label38
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(10, 302);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(220, 56);
            this.label38.TabIndex = 0;
            this.label38.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/releva" +
    "nt planning decisions to be charged at 80% (S. 649B)\r\n";
            // label87
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(10, 172);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(225, 35);
            this.label87.TabIndex = 0;
            this.label87.Text = "d) Enter amount of net gain in respect of Venture Fund Capital to be charged at " +
    "15%";
            // label86
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(614, 30);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(48, 13);
            this.label86.TabIndex = 0;
            this.label86.Text = "Spouse";
            // label85
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(357, 30);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(28, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Self";

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel30);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel29);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel28);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel27);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label55);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label60);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel17);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel16);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label132);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label133);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel25);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel24);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel23);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel22);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel21);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel20);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label140);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label139);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.panelControl2);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label81);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label74);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label78);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label71);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label75);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label68);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label65);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label50);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label62);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label56);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label49);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label48);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label47);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label46);

            this.pnl_ClaimReliefSpouse.Controls.Add(this.label45);

            this.pnl_ClaimReliefSpouse.Location = new System.Drawing.Point(6, 661);

            this.pnl_ClaimReliefSpouse.Name = "pnl_ClaimReliefSpouse";

            this.pnl_ClaimReliefSpouse.Size = new System.Drawing.Size(763, 588);

            this.pnl_ClaimReliefSpouse.TabIndex = 202;

            this.pnl_ClaimReliefSpouse.Visible = false;

            this.panel30.Controls.Add(this.label148);

            this.panel30.Controls.Add(this.label147);

            this.panel30.Controls.Add(this.label146);

            this.panel30.Controls.Add(this.label145);

            this.panel30.Controls.Add(this.label144);

            this.panel30.Controls.Add(this.label143);

            this.panel30.Controls.Add(this.label142);

            this.panel30.Controls.Add(this.label141);

            this.panel30.Location = new System.Drawing.Point(508, 320);

            this.panel30.Name = "panel30";

            this.panel30.Size = new System.Drawing.Size(14, 260);

            this.panel30.TabIndex = 222;

            this.label148.AutoSize = true;

            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label148.ForeColor = System.Drawing.Color.Green;

            this.label148.Location = new System.Drawing.Point(0, 241);

            this.label148.Name = "label148";

            this.label148.Size = new System.Drawing.Size(14, 13);

            this.label148.TabIndex = 0;

            this.label148.Text = "€";

            this.label147.AutoSize = true;

            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label147.ForeColor = System.Drawing.Color.Green;

            this.label147.Location = new System.Drawing.Point(0, 218);

            this.label147.Name = "label147";

            this.label147.Size = new System.Drawing.Size(14, 13);

            this.label147.TabIndex = 0;

            this.label147.Text = "€";

            this.label146.AutoSize = true;

            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label146.ForeColor = System.Drawing.Color.Green;

            this.label146.Location = new System.Drawing.Point(0, 128);

            this.label146.Name = "label146";

            this.label146.Size = new System.Drawing.Size(14, 13);

            this.label146.TabIndex = 0;

            this.label146.Text = "€";

            this.label145.AutoSize = true;

            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label145.ForeColor = System.Drawing.Color.Green;

            this.label145.Location = new System.Drawing.Point(0, 188);

            this.label145.Name = "label145";

            this.label145.Size = new System.Drawing.Size(14, 13);

            this.label145.TabIndex = 0;

            this.label145.Text = "€";

            this.label144.AutoSize = true;

            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label144.ForeColor = System.Drawing.Color.Green;

            this.label144.Location = new System.Drawing.Point(0, 81);

            this.label144.Name = "label144";

            this.label144.Size = new System.Drawing.Size(14, 13);

            this.label144.TabIndex = 0;

            this.label144.Text = "€";

            this.label143.AutoSize = true;

            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label143.ForeColor = System.Drawing.Color.Green;

            this.label143.Location = new System.Drawing.Point(0, 62);

            this.label143.Name = "label143";

            this.label143.Size = new System.Drawing.Size(14, 13);

            this.label143.TabIndex = 0;

            this.label143.Text = "€";

            this.label142.AutoSize = true;

            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.label142.ForeColor = System.Drawing.Color.Green;

            this.label142.Location = new System.Drawing.Point(0, 29);

            this.label142.Name = "label142";

            this.label142.Size = new System.Drawing.Size(14, 13);

            this.label142.TabIndex = 0;

            this.label142.Text = "€";

            this.label141.AutoSize = true;
		}
	}
}
