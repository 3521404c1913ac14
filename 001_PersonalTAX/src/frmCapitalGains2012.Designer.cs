using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX;

public partial class frmCapitalGains2012 : frm_Master
{
    private void InitializeComponentPart4()
    {
        txt_foreignlifeaspouse_ly.Location = new System.Drawing.Point(2, 95);
        txt_foreignlifeaspouse_ly.Name = "txt_foreignlifeaspouse_ly";
        txt_foreignlifeaspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_foreignlifeaspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_foreignlifeaspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_foreignlifeaspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_foreignlifeaspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_foreignlifeaspouse_ly.Properties.ReadOnly = true;
        txt_foreignlifeaspouse_ly.Size = new System.Drawing.Size(112, 20);
        txt_foreignlifeaspouse_ly.TabIndex = 1;
        txt_foreignlifeaspouse_ly.TabStop = false;
        // 
        // txt_chargegainahighrtspouse_ly
        // 
        txt_chargegainahighrtspouse_ly.Location = new System.Drawing.Point(2, 62);
        txt_chargegainahighrtspouse_ly.Name = "txt_chargegainahighrtspouse_ly";
        txt_chargegainahighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainahighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainahighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargegainahighrtspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainahighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainahighrtspouse_ly.Properties.ReadOnly = true;
        txt_chargegainahighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargegainahighrtspouse_ly.TabIndex = 1;
        txt_chargegainahighrtspouse_ly.TabStop = false;
        // 
        // txt_chargearezonespouse_ly
        // 
        txt_chargearezonespouse_ly.Location = new System.Drawing.Point(2, 262);
        txt_chargearezonespouse_ly.Name = "txt_chargearezonespouse_ly";
        txt_chargearezonespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargearezonespouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargearezonespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargearezonespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargearezonespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargearezonespouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargearezonespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargearezonespouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargearezonespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargearezonespouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargearezonespouse_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargearezonespouse_ly.Properties.ReadOnly = true;
        txt_chargearezonespouse_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargearezonespouse_ly.TabIndex = 1;
        txt_chargearezonespouse_ly.TabStop = false;
        // 
        // txt_chargeacpospouse_ly
        // 
        txt_chargeacpospouse_ly.Location = new System.Drawing.Point(2, 172);
        txt_chargeacpospouse_ly.Name = "txt_chargeacpospouse_ly";
        txt_chargeacpospouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargeacpospouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargeacpospouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargeacpospouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargeacpospouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargeacpospouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargeacpospouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargeacpospouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargeacpospouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargeacpospouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargeacpospouse_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargeacpospouse_ly.Properties.ReadOnly = true;
        txt_chargeacpospouse_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargeacpospouse_ly.TabIndex = 1;
        txt_chargeacpospouse_ly.TabStop = false;
        // 
        // txt_chargegainalowrtspouse_ly
        // 
        txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 129);
        txt_chargegainalowrtspouse_ly.Name = "txt_chargegainalowrtspouse_ly";
        txt_chargegainalowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainalowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainalowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargegainalowrtspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainalowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainalowrtspouse_ly.Properties.ReadOnly = true;
        txt_chargegainalowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargegainalowrtspouse_ly.TabIndex = 1;
        txt_chargegainalowrtspouse_ly.TabStop = false;
        // 
        // label229
        // 
        label229.AutoSize = true;
        label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label229.Location = new System.Drawing.Point(1, 4);
        label229.Name = "label229";
        label229.Size = new System.Drawing.Size(60, 13);
        label229.TabIndex = 0;
        label229.Text = "Last Year";
        // 
        // panel8
        // 
        panel8.Controls.Add(dt_chargeacpodatedisposalself_cy);
        panel8.Controls.Add(txt_chargegainamidrtself_cy);
        panel8.Controls.Add(txt_foreignlifeaself_cy);
        panel8.Controls.Add(txt_chargegainahighrtself_cy);
        panel8.Controls.Add(txt_chargearezoneself_cy);
        panel8.Controls.Add(txt_chargeacpoself_cy);
        panel8.Controls.Add(txt_chargegainalowrtself_cy);
        panel8.Controls.Add(label232);
        panel8.Location = new System.Drawing.Point(373, 46);
        panel8.Name = "panel8";
        panel8.Size = new System.Drawing.Size(117, 284);
        panel8.TabIndex = 199;
        // 
        // dt_chargeacpodatedisposalself_cy
        // 
        dt_chargeacpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
        dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 231);
        dt_chargeacpodatedisposalself_cy.Name = "dt_chargeacpodatedisposalself_cy";
        dt_chargeacpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        dt_chargeacpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
        dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
        dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatType = FormatType.DateTime;
        dt_chargeacpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
        dt_chargeacpodatedisposalself_cy.Properties.Mask.MaskType = MaskType.RegEx;
        dt_chargeacpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
        dt_chargeacpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
        dt_chargeacpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
        dt_chargeacpodatedisposalself_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dt_chargeacpodatedisposalself_cy.Size = new System.Drawing.Size(112, 20);
        dt_chargeacpodatedisposalself_cy.TabIndex = 6;
        // 
        // txt_chargegainamidrtself_cy
        // 
        txt_chargegainamidrtself_cy.Location = new System.Drawing.Point(3, 23);
        txt_chargegainamidrtself_cy.Name = "txt_chargegainamidrtself_cy";
        txt_chargegainamidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainamidrtself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainamidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargegainamidrtself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainamidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        txt_chargegainamidrtself_cy.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainamidrtself_cy.Properties.Mask.PlaceHolder = ' ';
        txt_chargegainamidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainamidrtself_cy.Size = new System.Drawing.Size(112, 20);
        txt_chargegainamidrtself_cy.TabIndex = 1;
        txt_chargegainamidrtself_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
        txt_chargegainamidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
        txt_chargegainamidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        txt_chargegainamidrtself_cy.TextChanged += new System.EventHandler(txt_chargegainamidrtself_cy_TextChanged);
        // 
        // txt_foreignlifeaself_cy
        // 
        txt_foreignlifeaself_cy.Location = new System.Drawing.Point(3, 94);
        txt_foreignlifeaself_cy.Name = "txt_foreignlifeaself_cy";
        txt_foreignlifeaself_cy.Properties.Appearance.Options.UseTextOptions = true;
        txt_foreignlifeaself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_foreignlifeaself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        txt_foreignlifeaself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_foreignlifeaself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        txt_foreignlifeaself_cy.Properties.Mask.MaskType = MaskType.Numeric;
        txt_foreignlifeaself_cy.Properties.Mask.PlaceHolder = ' ';
        txt_foreignlifeaself_cy.Properties.Mask.ShowPlaceHolders = false;
        txt_foreignlifeaself_cy.Size = new System.Drawing.Size(112, 20);
        txt_foreignlifeaself_cy.TabIndex = 3;
        txt_foreignlifeaself_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
        txt_foreignlifeaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
        txt_foreignlifeaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        txt_foreignlifeaself_cy.TextChanged += new System.EventHandler(txt_foreignlifeaself_cy_TextChanged);
        // 
        // txt_chargegainahighrtself_cy
        // 
        txt_chargegainahighrtself_cy.Location = new System.Drawing.Point(3, 61);
        txt_chargegainahighrtself_cy.Name = "txt_chargegainahighrtself_cy";
        txt_chargegainahighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainahighrtself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainahighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargegainahighrtself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainahighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        txt_chargegainahighrtself_cy.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainahighrtself_cy.Properties.Mask.PlaceHolder = ' ';
        txt_chargegainahighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainahighrtself_cy.Size = new System.Drawing.Size(112, 20);
        txt_chargegainahighrtself_cy.TabIndex = 2;
        txt_chargegainahighrtself_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
        txt_chargegainahighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
        txt_chargegainahighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        txt_chargegainahighrtself_cy.TextChanged += new System.EventHandler(txt_chargegainamidrtself_cy_TextChanged);
        // 
        // txt_chargearezoneself_cy
        // 
        txt_chargearezoneself_cy.Location = new System.Drawing.Point(3, 261);
        txt_chargearezoneself_cy.Name = "txt_chargearezoneself_cy";
        txt_chargearezoneself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        txt_chargearezoneself_cy.Properties.Appearance.Options.UseForeColor = true;
        txt_chargearezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargearezoneself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargearezoneself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargearezoneself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargearezoneself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargearezoneself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargearezoneself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        txt_chargearezoneself_cy.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargearezoneself_cy.Properties.Mask.PlaceHolder = ' ';
        txt_chargearezoneself_cy.Properties.Mask.ShowPlaceHolders = false;
        txt_chargearezoneself_cy.Size = new System.Drawing.Size(112, 20);
        txt_chargearezoneself_cy.TabIndex = 7;
        txt_chargearezoneself_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
        txt_chargearezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
        txt_chargearezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        txt_chargearezoneself_cy.TextChanged += new System.EventHandler(txt_chargegainamidrtself_cy_TextChanged);
        // 
        // txt_chargeacpoself_cy
        // 
        txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 171);
        txt_chargeacpoself_cy.Name = "txt_chargeacpoself_cy";
        txt_chargeacpoself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        txt_chargeacpoself_cy.Properties.Appearance.Options.UseForeColor = true;
        txt_chargeacpoself_cy.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargeacpoself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargeacpoself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargeacpoself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargeacpoself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargeacpoself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargeacpoself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        txt_chargeacpoself_cy.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargeacpoself_cy.Properties.Mask.PlaceHolder = ' ';
        txt_chargeacpoself_cy.Properties.Mask.ShowPlaceHolders = false;
        txt_chargeacpoself_cy.Size = new System.Drawing.Size(112, 20);
        txt_chargeacpoself_cy.TabIndex = 5;
        txt_chargeacpoself_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
        txt_chargeacpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
        txt_chargeacpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        txt_chargeacpoself_cy.TextChanged += new System.EventHandler(txt_chargegainamidrtself_cy_TextChanged);
        // 
        // txt_chargegainalowrtself_cy
        // 
        txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 128);
        txt_chargegainalowrtself_cy.Name = "txt_chargegainalowrtself_cy";
        txt_chargegainalowrtself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseForeColor = true;
        txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainalowrtself_cy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainalowrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        txt_chargegainalowrtself_cy.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainalowrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        txt_chargegainalowrtself_cy.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainalowrtself_cy.Properties.Mask.PlaceHolder = ' ';
        txt_chargegainalowrtself_cy.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainalowrtself_cy.Size = new System.Drawing.Size(112, 20);
        txt_chargegainalowrtself_cy.TabIndex = 4;
        txt_chargegainalowrtself_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
        txt_chargegainalowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
        txt_chargegainalowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        txt_chargegainalowrtself_cy.TextChanged += new System.EventHandler(txt_chargegainamidrtself_cy_TextChanged);
        // 
        // label232
        // 
        label232.AutoSize = true;
        label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label232.Location = new System.Drawing.Point(0, 3);
        label232.Name = "label232";
        label232.Size = new System.Drawing.Size(79, 13);
        label232.TabIndex = 0;
        label232.Text = "Current Year";
        // 
        // panel7
        // 
        panel7.Controls.Add(dt_chargeacpodatedisposalself_ly);
        panel7.Controls.Add(txt_chargegainamidrtself_ly);
        panel7.Controls.Add(txt_foreignlifeaself_ly);
        panel7.Controls.Add(txt_chargegainahighrtself_ly);
        panel7.Controls.Add(txt_chargearezoneself_ly);
        panel7.Controls.Add(txt_chargeacpoself_ly);
        panel7.Controls.Add(txt_chargegainalowrtself_ly);
        panel7.Controls.Add(label231);
        panel7.Location = new System.Drawing.Point(250, 48);
        panel7.Name = "panel7";
        panel7.Size = new System.Drawing.Size(116, 283);
        panel7.TabIndex = 198;
        // 
        // dt_chargeacpodatedisposalself_ly
        // 
        dt_chargeacpodatedisposalself_ly.EditValue = null;
        dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 229);
        dt_chargeacpodatedisposalself_ly.Name = "dt_chargeacpodatedisposalself_ly";
        dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        dt_chargeacpodatedisposalself_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dt_chargeacpodatedisposalself_ly.Properties.ReadOnly = true;
        dt_chargeacpodatedisposalself_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dt_chargeacpodatedisposalself_ly.Size = new System.Drawing.Size(112, 20);
        dt_chargeacpodatedisposalself_ly.TabIndex = 203;
        dt_chargeacpodatedisposalself_ly.TabStop = false;
        // 
        // txt_chargegainamidrtself_ly
        // 
        txt_chargegainamidrtself_ly.Location = new System.Drawing.Point(2, 21);
        txt_chargegainamidrtself_ly.Name = "txt_chargegainamidrtself_ly";
        txt_chargegainamidrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainamidrtself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainamidrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainamidrtself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainamidrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargegainamidrtself_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainamidrtself_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainamidrtself_ly.Properties.ReadOnly = true;
        txt_chargegainamidrtself_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargegainamidrtself_ly.TabIndex = 1;
        txt_chargegainamidrtself_ly.TabStop = false;
        // 
        // txt_foreignlifeaself_ly
        // 
        txt_foreignlifeaself_ly.Location = new System.Drawing.Point(2, 92);
        txt_foreignlifeaself_ly.Name = "txt_foreignlifeaself_ly";
        txt_foreignlifeaself_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_foreignlifeaself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_foreignlifeaself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_foreignlifeaself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_foreignlifeaself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_foreignlifeaself_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_foreignlifeaself_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_foreignlifeaself_ly.Properties.ReadOnly = true;
        txt_foreignlifeaself_ly.Size = new System.Drawing.Size(112, 20);
        txt_foreignlifeaself_ly.TabIndex = 1;
        txt_foreignlifeaself_ly.TabStop = false;
        // 
        // txt_chargegainahighrtself_ly
        // 
        txt_chargegainahighrtself_ly.Location = new System.Drawing.Point(2, 59);
        txt_chargegainahighrtself_ly.Name = "txt_chargegainahighrtself_ly";
        txt_chargegainahighrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainahighrtself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainahighrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainahighrtself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainahighrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargegainahighrtself_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainahighrtself_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainahighrtself_ly.Properties.ReadOnly = true;
        txt_chargegainahighrtself_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargegainahighrtself_ly.TabIndex = 1;
        txt_chargegainahighrtself_ly.TabStop = false;
        // 
        // txt_chargearezoneself_ly
        // 
        txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 259);
        txt_chargearezoneself_ly.Name = "txt_chargearezoneself_ly";
        txt_chargearezoneself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        txt_chargearezoneself_ly.Properties.Appearance.Options.UseForeColor = true;
        txt_chargearezoneself_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargearezoneself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargearezoneself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargearezoneself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargearezoneself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargearezoneself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargearezoneself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargearezoneself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargearezoneself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargearezoneself_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargearezoneself_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargearezoneself_ly.Properties.ReadOnly = true;
        txt_chargearezoneself_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargearezoneself_ly.TabIndex = 1;
        txt_chargearezoneself_ly.TabStop = false;
        // 
        // txt_chargeacpoself_ly
        // 
        txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 169);
        txt_chargeacpoself_ly.Name = "txt_chargeacpoself_ly";
        txt_chargeacpoself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        txt_chargeacpoself_ly.Properties.Appearance.Options.UseForeColor = true;
        txt_chargeacpoself_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargeacpoself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargeacpoself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargeacpoself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargeacpoself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargeacpoself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargeacpoself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargeacpoself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargeacpoself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargeacpoself_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargeacpoself_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargeacpoself_ly.Properties.ReadOnly = true;
        txt_chargeacpoself_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargeacpoself_ly.TabIndex = 1;
        txt_chargeacpoself_ly.TabStop = false;
        // 
        // txt_chargegainalowrtself_ly
        // 
        txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 126);
        txt_chargegainalowrtself_ly.Name = "txt_chargegainalowrtself_ly";
        txt_chargegainalowrtself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseForeColor = true;
        txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
        txt_chargegainalowrtself_ly.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txt_chargegainalowrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        txt_chargegainalowrtself_ly.Properties.EditFormat.FormatType = FormatType.Numeric;
        txt_chargegainalowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        txt_chargegainalowrtself_ly.Properties.Mask.MaskType = MaskType.Numeric;
        txt_chargegainalowrtself_ly.Properties.Mask.ShowPlaceHolders = false;
        txt_chargegainalowrtself_ly.Properties.ReadOnly = true;
        txt_chargegainalowrtself_ly.Size = new System.Drawing.Size(112, 20);
        txt_chargegainalowrtself_ly.TabIndex = 1;
        txt_chargegainalowrtself_ly.TabStop = false;
        // 
        // label231
        // 
        label231.AutoSize = true;
        label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label231.Location = new System.Drawing.Point(1, 1);
        label231.Name = "label231";
        label231.Size = new System.Drawing.Size(60, 13);
        label231.TabIndex = 0;
        label231.Text = "Last Year";
        // 
        // panelControl3
        // 
        panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
        panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        panelControl3.Appearance.Options.UseBackColor = true;
        panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl3.Controls.Add(label84);
        panelControl3.Location = new System.Drawing.Point(4, 3);
        panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
        panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
        panelControl3.Name = "panelControl3";
        panelControl3.Size = new System.Drawing.Size(817, 24);
        panelControl3.TabIndex = 197;
        // 
        // label84
        // 
        label84.BackColor = System.Drawing.Color.Transparent;
        label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label84.ForeColor = System.Drawing.Color.White;
        label84.Location = new System.Drawing.Point(3, 3);
        label84.Name = "label84";
        label84.Size = new System.Drawing.Size(751, 20);
        label84.TabIndex = 93;
        label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2012 - 30 November 2012";
        // 
        // label33
        // 
        label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label33.Location = new System.Drawing.Point(10, 69);
        label33.Name = "label33";
        label33.Size = new System.Drawing.Size(220, 29);
        label33.TabIndex = 0;
        label33.Text = "a) Enter amount of net gain to be charged at 30%";
        // 
        // label37
        // 
        label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label37.Location = new System.Drawing.Point(10, 137);
        label37.Name = "label37";
        label37.Size = new System.Drawing.Size(220, 29);
        label37.TabIndex = 0;
        label37.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
        // 
        // label88
        // 
        label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label88.Location = new System.Drawing.Point(10, 103);
        label88.Name = "label88";
        label88.Size = new System.Drawing.Size(220, 29);
        label88.TabIndex = 0;
        label88.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies)";
        // 
        // label36
        // 
        label36.AutoSize = true;
        label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label36.Location = new System.Drawing.Point(10, 280);
        label36.Name = "label36";
        label36.Size = new System.Drawing.Size(84, 13);
        label36.TabIndex = 0;
        label36.Text = "Date of disposal";
        // 
        // label22
        // 
        label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label22.Location = new System.Drawing.Point(10, 216);
        label22.Name = "label22";
        label22.Size = new System.Drawing.Size(220, 58);
        label22.TabIndex = 0;
        label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2012 by virtue of S. 542(1)(d)";
        // 
        // label38
        // 
        label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label38.Location = new System.Drawing.Point(10, 302);
        label38.Name = "label38";
        label38.Size = new System.Drawing.Size(220, 56);
        label38.TabIndex = 0;
        label38.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/relevant planning decisions to be charged at 80% (S. 649B)\r\n";
        // 
        // label87
        // 
        label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label87.Location = new System.Drawing.Point(10, 172);
        label87.Name = "label87";
        label87.Size = new System.Drawing.Size(225, 35);
        label87.TabIndex = 0;
        label87.Text = "d) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
        // 
        // label86
        // 
        label86.AutoSize = true;
        label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label86.Location = new System.Drawing.Point(614, 30);
        label86.Name = "label86";
        label86.Size = new System.Drawing.Size(48, 13);
        label86.TabIndex = 0;
        label86.Text = "Spouse";
        // 
        // label85
        // 
        label85.AutoSize = true;
        label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label85.Location = new System.Drawing.Point(357, 30);
        label85.Name = "label85";
        label85.Size = new System.Drawing.Size(28, 13);
        label85.TabIndex = 0;
        label85.Text = "Self";
        // 
        // pnl_ClaimReliefSpouse
        // 
        pnl_ClaimReliefSpouse.Controls.Add(panel30);
        pnl_ClaimReliefSpouse.Controls.Add(panel29);
        pnl_ClaimReliefSpouse.Controls.Add(panel28);
        pnl_ClaimReliefSpouse.Controls.Add(panel27);
        pnl_ClaimReliefSpouse.Controls.Add(label55);
        pnl_ClaimReliefSpouse.Controls.Add(label60);
        pnl_ClaimReliefSpouse.Controls.Add(panel17);
        pnl_ClaimReliefSpouse.Controls.Add(panel16);
        pnl_ClaimReliefSpouse.Controls.Add(label132);
        pnl_ClaimReliefSpouse.Controls.Add(label133);
        pnl_ClaimReliefSpouse.Controls.Add(panel25);
        pnl_ClaimReliefSpouse.Controls.Add(panel24);
        pnl_ClaimReliefSpouse.Controls.Add(panel23);
        pnl_ClaimReliefSpouse.Controls.Add(panel22);
        pnl_ClaimReliefSpouse.Controls.Add(panel21);
        pnl_ClaimReliefSpouse.Controls.Add(panel20);
        pnl_ClaimReliefSpouse.Controls.Add(label140);
        pnl_ClaimReliefSpouse.Controls.Add(label139);
        pnl_ClaimReliefSpouse.Controls.Add(panelControl2);
        pnl_ClaimReliefSpouse.Controls.Add(label81);
        pnl_ClaimReliefSpouse.Controls.Add(label74);
        pnl_ClaimReliefSpouse.Controls.Add(label78);
        pnl_ClaimReliefSpouse.Controls.Add(label71);
        pnl_ClaimReliefSpouse.Controls.Add(label75);
        pnl_ClaimReliefSpouse.Controls.Add(label68);
        pnl_ClaimReliefSpouse.Controls.Add(label65);
        pnl_ClaimReliefSpouse.Controls.Add(label50);
        pnl_ClaimReliefSpouse.Controls.Add(label62);
        pnl_ClaimReliefSpouse.Controls.Add(label56);
        pnl_ClaimReliefSpouse.Controls.Add(label49);
        pnl_ClaimReliefSpouse.Controls.Add(label48);
        pnl_ClaimReliefSpouse.Controls.Add(label47);
        pnl_ClaimReliefSpouse.Controls.Add(label46);
        pnl_ClaimReliefSpouse.Controls.Add(label45);
        pnl_ClaimReliefSpouse.Location = new System.Drawing.Point(6, 661);
        pnl_ClaimReliefSpouse.Name = "pnl_ClaimReliefSpouse";
        pnl_ClaimReliefSpouse.Size = new System.Drawing.Size(763, 588);
        pnl_ClaimReliefSpouse.TabIndex = 202;
        pnl_ClaimReliefSpouse.Visible = false;
        // 
        // panel30
        // 
        panel30.Controls.Add(label148);
        panel30.Controls.Add(label147);
        panel30.Controls.Add(label146);
        panel30.Controls.Add(label145);
        panel30.Controls.Add(label144);
        panel30.Controls.Add(label143);
        panel30.Controls.Add(label142);
        panel30.Controls.Add(label141);
        panel30.Location = new System.Drawing.Point(508, 320);
        panel30.Name = "panel30";
        panel30.Size = new System.Drawing.Size(14, 260);
        panel30.TabIndex = 222;
        // 
        // label148
        // 
        label148.AutoSize = true;
        label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label148.ForeColor = System.Drawing.Color.Green;
        label148.Location = new System.Drawing.Point(0, 241);
        label148.Name = "label148";
        label148.Size = new System.Drawing.Size(14, 13);
        label148.TabIndex = 0;
        label148.Text = "€";
        // 
        // label147
        // 
        label147.AutoSize = true;
        label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label147.ForeColor = System.Drawing.Color.Green;
        label147.Location = new System.Drawing.Point(0, 218);
        label147.Name = "label147";
        label147.Size = new System.Drawing.Size(14, 13);
        label147.TabIndex = 0;
        label147.Text = "€";
        // 
        // label146
        // 
        label146.AutoSize = true;
        label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label146.ForeColor = System.Drawing.Color.Green;
        label146.Location = new System.Drawing.Point(0, 128);
        label146.Name = "label146";
        label146.Size = new System.Drawing.Size(14, 13);
        label146.TabIndex = 0;
        label146.Text = "€";
        // 
        // label145
        // 
        label145.AutoSize = true;
        label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label145.ForeColor = System.Drawing.Color.Green;
        label145.Location = new System.Drawing.Point(0, 188);
        label145.Name = "label145";
        label145.Size = new System.Drawing.Size(14, 13);
        label145.TabIndex = 0;
        label145.Text = "€";
        // 
        // label144
        // 
        label144.AutoSize = true;
        label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label144.ForeColor = System.Drawing.Color.Green;
        label144.Location = new System.Drawing.Point(0, 81);
        label144.Name = "label144";
        label144.Size = new System.Drawing.Size(14, 13);
        label144.TabIndex = 0;
        label144.Text = "€";
        // 
        // label143
        // 
        label143.AutoSize = true;
        label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label143.ForeColor = System.Drawing.Color.Green;
        label143.Location = new System.Drawing.Point(0, 62);
        label143.Name = "label143";
        label143.Size = new System.Drawing.Size(14, 13);
        label143.TabIndex = 0;
        label143.Text = "€";
        // 
        // label142
        // 
        label142.AutoSize = true;
        label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
        label142.ForeColor = System.Drawing.Color.Green;
        label142.Location = new System.Drawing.Point(0, 29);
        label142.Name = "label142";
        label142.Size = new System.Drawing.Size(14, 13);
        label142.TabIndex = 0;
        label142.Text = "€";
        // 
        // label141
        // 
        label141.AutoSize = true;
    }
}
