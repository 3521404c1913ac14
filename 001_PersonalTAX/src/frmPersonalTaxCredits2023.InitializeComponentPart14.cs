namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2023
    {
        private void InitializeComponentPart14()
        {
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_companyspouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_companyself);
            this.pnl_SureAllowances.Controls.Add(this.label386);
            this.pnl_SureAllowances.Controls.Add(this.label370);
            this.pnl_SureAllowances.Controls.Add(this.label63);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtelispouse);
            this.pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amteliself);
            this.pnl_SureAllowances.Controls.Add(this.label378);
            this.pnl_SureAllowances.Controls.Add(this.label382);
            this.pnl_SureAllowances.Controls.Add(this.panelControl34);
            this.pnl_SureAllowances.Controls.Add(this.label384);
            this.pnl_SureAllowances.Location = new System.Drawing.Point(4, 9061);
            this.pnl_SureAllowances.Name = "pnl_SureAllowances";
            this.pnl_SureAllowances.Size = new System.Drawing.Size(760, 531);
            this.pnl_SureAllowances.TabIndex = 219;
            this.pnl_SureAllowances.Visible = false;
            // 
            // label580
            // 
            this.label580.AutoSize = true;
            this.label580.ForeColor = System.Drawing.Color.Green;
            this.label580.Location = new System.Drawing.Point(616, 466);
            this.label580.Name = "label580";
            this.label580.Size = new System.Drawing.Size(13, 13);
            this.label580.TabIndex = 272;
            this.label580.Text = "€";
            // 
            // label581
            // 
            this.label581.AutoSize = true;
            this.label581.ForeColor = System.Drawing.Color.Green;
            this.label581.Location = new System.Drawing.Point(403, 466);
            this.label581.Name = "label581";
            this.label581.Size = new System.Drawing.Size(13, 13);
            this.label581.TabIndex = 271;
            this.label581.Text = "€";
            // 
            // txt_SureAllowance_amtinvestedprevspouse
            // 
            this.txt_SureAllowance_amtinvestedprevspouse.Location = new System.Drawing.Point(634, 463);
            this.txt_SureAllowance_amtinvestedprevspouse.Name = "txt_SureAllowance_amtinvestedprevspouse";
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtinvestedprevspouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtinvestedprevspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtinvestedprevspouse.TabIndex = 25;
            this.txt_SureAllowance_amtinvestedprevspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtinvestedprevspouse_Spin);
            this.txt_SureAllowance_amtinvestedprevspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtinvestedprevspouse_TextChanged);
            this.txt_SureAllowance_amtinvestedprevspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtinvestedprevspouse_KeyPress);
            // 
            // txt_SureAllowance_amtinvestedprevself
            // 
            this.txt_SureAllowance_amtinvestedprevself.Location = new System.Drawing.Point(418, 463);
            this.txt_SureAllowance_amtinvestedprevself.Name = "txt_SureAllowance_amtinvestedprevself";
            this.txt_SureAllowance_amtinvestedprevself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtinvestedprevself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtinvestedprevself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtinvestedprevself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtinvestedprevself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtinvestedprevself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtinvestedprevself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtinvestedprevself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtinvestedprevself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtinvestedprevself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtinvestedprevself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtinvestedprevself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtinvestedprevself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtinvestedprevself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtinvestedprevself.TabIndex = 12;
            this.txt_SureAllowance_amtinvestedprevself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtinvestedprevself_Spin);
            this.txt_SureAllowance_amtinvestedprevself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtinvestedprevself_TextChanged);
            this.txt_SureAllowance_amtinvestedprevself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtinvestedprevself_KeyPress);
            // 
            // label582
            // 
            this.label582.AutoSize = true;
            this.label582.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label582.Location = new System.Drawing.Point(16, 466);
            this.label582.Name = "label582";
            this.label582.Size = new System.Drawing.Size(340, 13);
            this.label582.TabIndex = 270;
            this.label582.Text = "(vii) Amount invested in previous years and carried forward into 2022";
            // 
            // label461
            // 
            this.label461.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label461.Location = new System.Drawing.Point(27, 32);
            this.label461.Name = "label461";
            this.label461.Size = new System.Drawing.Size(716, 30);
            this.label461.TabIndex = 267;
            this.label461.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and" +
    " SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label461.Visible = false;
            // 
            // dt_SureAllowance_suredatespouse
            // 
            this.dt_SureAllowance_suredatespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SureAllowance_suredatespouse.Location = new System.Drawing.Point(634, 178);
            this.dt_SureAllowance_suredatespouse.Name = "dt_SureAllowance_suredatespouse";
            this.dt_SureAllowance_suredatespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SureAllowance_suredatespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_SureAllowance_suredatespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_SureAllowance_suredatespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SureAllowance_suredatespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SureAllowance_suredatespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SureAllowance_suredatespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SureAllowance_suredatespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_SureAllowance_suredatespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SureAllowance_suredatespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_SureAllowance_suredatespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SureAllowance_suredatespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SureAllowance_suredatespouse.Size = new System.Drawing.Size(112, 20);
            this.dt_SureAllowance_suredatespouse.TabIndex = 17;
            this.dt_SureAllowance_suredatespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_SureAllowance_suredatespouse_Spin);
            this.dt_SureAllowance_suredatespouse.EditValueChanged += new System.EventHandler(this.dt_SureAllowance_suredatespouse_EditValueChanged);
            // 
            // dt_SureAllowance_suredateself
            // 
            this.dt_SureAllowance_suredateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SureAllowance_suredateself.Location = new System.Drawing.Point(418, 178);
            this.dt_SureAllowance_suredateself.Name = "dt_SureAllowance_suredateself";
            this.dt_SureAllowance_suredateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SureAllowance_suredateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_SureAllowance_suredateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_SureAllowance_suredateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SureAllowance_suredateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SureAllowance_suredateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SureAllowance_suredateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_SureAllowance_suredateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_SureAllowance_suredateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SureAllowance_suredateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_SureAllowance_suredateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SureAllowance_suredateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SureAllowance_suredateself.Size = new System.Drawing.Size(112, 20);
            this.dt_SureAllowance_suredateself.TabIndex = 4;
            this.dt_SureAllowance_suredateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_SureAllowance_suredateself_Spin);
            this.dt_SureAllowance_suredateself.EditValueChanged += new System.EventHandler(this.dt_SureAllowance_suredateself_EditValueChanged);
            // 
            // label409
            // 
            this.label409.AutoSize = true;
            this.label409.ForeColor = System.Drawing.Color.Green;
            this.label409.Location = new System.Drawing.Point(616, 498);
            this.label409.Name = "label409";
            this.label409.Size = new System.Drawing.Size(13, 13);
            this.label409.TabIndex = 266;
            this.label409.Text = "€";
            // 
            // label410
            // 
            this.label410.AutoSize = true;
            this.label410.ForeColor = System.Drawing.Color.Green;
            this.label410.Location = new System.Drawing.Point(402, 498);
            this.label410.Name = "label410";
            this.label410.Size = new System.Drawing.Size(13, 13);
            this.label410.TabIndex = 265;
            this.label410.Text = "€";
            // 
            // txt_SureAllowance_amttobecarriedfwspouse
            // 
            this.txt_SureAllowance_amttobecarriedfwspouse.Location = new System.Drawing.Point(634, 496);
            this.txt_SureAllowance_amttobecarriedfwspouse.Name = "txt_SureAllowance_amttobecarriedfwspouse";
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttobecarriedfwspouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttobecarriedfwspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amttobecarriedfwspouse.TabIndex = 26;
            this.txt_SureAllowance_amttobecarriedfwspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttobecarriedfwspouse_Spin);
            this.txt_SureAllowance_amttobecarriedfwspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttobecarriedfwspouse_TextChanged);
            this.txt_SureAllowance_amttobecarriedfwspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttobecarriedfwspouse_KeyPress);
            this.txt_SureAllowance_amttobecarriedfwspouse.Leave += new System.EventHandler(this.txt_SureAllowance_amttobecarriedfwspouse_Leave);
            // 
            // txt_SureAllowance_amttobecarriedfwself
            // 
            this.txt_SureAllowance_amttobecarriedfwself.Location = new System.Drawing.Point(418, 496);
            this.txt_SureAllowance_amttobecarriedfwself.Name = "txt_SureAllowance_amttobecarriedfwself";
            this.txt_SureAllowance_amttobecarriedfwself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttobecarriedfwself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttobecarriedfwself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttobecarriedfwself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttobecarriedfwself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttobecarriedfwself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttobecarriedfwself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amttobecarriedfwself.TabIndex = 13;
            this.txt_SureAllowance_amttobecarriedfwself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttobecarriedfwself_Spin);
            this.txt_SureAllowance_amttobecarriedfwself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttobecarriedfwself_TextChanged);
            this.txt_SureAllowance_amttobecarriedfwself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttobecarriedfwself_KeyPress);
            this.txt_SureAllowance_amttobecarriedfwself.Leave += new System.EventHandler(this.txt_SureAllowance_amttobecarriedfwself_Leave);
            // 
            // label411
            // 
            this.label411.AutoSize = true;
            this.label411.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label411.Location = new System.Drawing.Point(16, 498);
            this.label411.Name = "label411";
            this.label411.Size = new System.Drawing.Size(256, 13);
            this.label411.TabIndex = 264;
            this.label411.Text = "(viii) Amount to be carried forward to future periods";
            // 
            // label406
            // 
            this.label406.AutoSize = true;
            this.label406.ForeColor = System.Drawing.Color.Green;
            this.label406.Location = new System.Drawing.Point(616, 434);
            this.label406.Name = "label406";
            this.label406.Size = new System.Drawing.Size(13, 13);
            this.label406.TabIndex = 261;
            this.label406.Text = "€";
            // 
            // label407
            // 
            this.label407.AutoSize = true;
            this.label407.ForeColor = System.Drawing.Color.Green;
            this.label407.Location = new System.Drawing.Point(402, 434);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(13, 13);
            this.label407.TabIndex = 260;
            this.label407.Text = "€";
            // 
            // txt_SureAllowance_amtsixyearsbeforespouse
            // 
            this.txt_SureAllowance_amtsixyearsbeforespouse.Location = new System.Drawing.Point(634, 431);
            this.txt_SureAllowance_amtsixyearsbeforespouse.Name = "txt_SureAllowance_amtsixyearsbeforespouse";
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtsixyearsbeforespouse.TabIndex = 24;
            this.txt_SureAllowance_amtsixyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtsixyearsbeforespouse_Spin);
            this.txt_SureAllowance_amtsixyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtsixyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtsixyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtsixyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtsixyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtsixyearsbeforespouse_Leave);
            // 
            // txt_SureAllowance_amtsixyearsbeforeself
            // 
            this.txt_SureAllowance_amtsixyearsbeforeself.Location = new System.Drawing.Point(418, 431);
            this.txt_SureAllowance_amtsixyearsbeforeself.Name = "txt_SureAllowance_amtsixyearsbeforeself";
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtsixyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtsixyearsbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtsixyearsbeforeself.TabIndex = 11;
            this.txt_SureAllowance_amtsixyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtsixyearsbeforeself_Spin);
            this.txt_SureAllowance_amtsixyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtsixyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtsixyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtsixyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtsixyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtsixyearsbeforeself_Leave);
            // 
            // label408
            // 
            this.label408.AutoSize = true;
            this.label408.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label408.Location = new System.Drawing.Point(154, 434);
            this.label408.Name = "label408";
            this.label408.Size = new System.Drawing.Size(31, 13);
            this.label408.TabIndex = 259;
            this.label408.Text = "2013";
            // 
            // label403
            // 
            this.label403.AutoSize = true;
            this.label403.ForeColor = System.Drawing.Color.Green;
            this.label403.Location = new System.Drawing.Point(616, 402);
            this.label403.Name = "label403";
            this.label403.Size = new System.Drawing.Size(13, 13);
            this.label403.TabIndex = 256;
            this.label403.Text = "€";
            // 
            // label404
            // 
            this.label404.AutoSize = true;
            this.label404.ForeColor = System.Drawing.Color.Green;
            this.label404.Location = new System.Drawing.Point(402, 402);
            this.label404.Name = "label404";
            this.label404.Size = new System.Drawing.Size(13, 13);
            this.label404.TabIndex = 255;
            this.label404.Text = "€";
            // 
            // txt_SureAllowance_amtfiveyearsbeforespouse
            // 
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Location = new System.Drawing.Point(634, 399);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Name = "txt_SureAllowance_amtfiveyearsbeforespouse";
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.TabIndex = 23;
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_Spin);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtfiveyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforespouse_Leave);
            // 
            // txt_SureAllowance_amtfiveyearsbeforeself
            // 
            this.txt_SureAllowance_amtfiveyearsbeforeself.Location = new System.Drawing.Point(418, 399);
            this.txt_SureAllowance_amtfiveyearsbeforeself.Name = "txt_SureAllowance_amtfiveyearsbeforeself";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtfiveyearsbeforeself.TabIndex = 10;
            this.txt_SureAllowance_amtfiveyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_Spin);
            this.txt_SureAllowance_amtfiveyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtfiveyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtfiveyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtfiveyearsbeforeself_Leave);
            // 
            // label405
            // 
            this.label405.AutoSize = true;
            this.label405.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label405.Location = new System.Drawing.Point(154, 402);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(31, 13);
            this.label405.TabIndex = 254;
            this.label405.Text = "2014";
            // 
            // label400
            // 
            this.label400.AutoSize = true;
            this.label400.ForeColor = System.Drawing.Color.Green;
            this.label400.Location = new System.Drawing.Point(616, 370);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(13, 13);
            this.label400.TabIndex = 251;
            this.label400.Text = "€";
            // 
            // label401
            // 
            this.label401.AutoSize = true;
            this.label401.ForeColor = System.Drawing.Color.Green;
            this.label401.Location = new System.Drawing.Point(402, 370);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(13, 13);
            this.label401.TabIndex = 250;
            this.label401.Text = "€";
            // 
            // txt_SureAllowance_amtfouryearsbeforespouse
            // 
            this.txt_SureAllowance_amtfouryearsbeforespouse.Location = new System.Drawing.Point(634, 367);
            this.txt_SureAllowance_amtfouryearsbeforespouse.Name = "txt_SureAllowance_amtfouryearsbeforespouse";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtfouryearsbeforespouse.TabIndex = 22;
            this.txt_SureAllowance_amtfouryearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_Spin);
            this.txt_SureAllowance_amtfouryearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtfouryearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtfouryearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforespouse_Leave);
            // 
            // txt_SureAllowance_amtfouryearsbeforeself
            // 
            this.txt_SureAllowance_amtfouryearsbeforeself.Location = new System.Drawing.Point(418, 367);
            this.txt_SureAllowance_amtfouryearsbeforeself.Name = "txt_SureAllowance_amtfouryearsbeforeself";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtfouryearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtfouryearsbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtfouryearsbeforeself.TabIndex = 9;
            this.txt_SureAllowance_amtfouryearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_Spin);
            this.txt_SureAllowance_amtfouryearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtfouryearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtfouryearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtfouryearsbeforeself_Leave);
            // 
            // label402
            // 
            this.label402.AutoSize = true;
            this.label402.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label402.Location = new System.Drawing.Point(154, 370);
            this.label402.Name = "label402";
            this.label402.Size = new System.Drawing.Size(31, 13);
            this.label402.TabIndex = 249;
            this.label402.Text = "2015";
            // 
            // label397
            // 
            this.label397.AutoSize = true;
            this.label397.ForeColor = System.Drawing.Color.Green;
            this.label397.Location = new System.Drawing.Point(616, 337);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(13, 13);
            this.label397.TabIndex = 246;
            this.label397.Text = "€";
            // 
            // label398
            // 
            this.label398.AutoSize = true;
            this.label398.ForeColor = System.Drawing.Color.Green;
            this.label398.Location = new System.Drawing.Point(402, 337);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(13, 13);
            this.label398.TabIndex = 245;
            this.label398.Text = "€";
            // 
            // txt_SureAllowance_amtthreeyearsbeforespouse
            // 
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Location = new System.Drawing.Point(634, 334);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Name = "txt_SureAllowance_amtthreeyearsbeforespouse";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.TabIndex = 21;
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_Spin);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amtthreeyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforespouse_Leave);
            // 
            // txt_SureAllowance_amtthreeyearsbeforeself
            // 
            this.txt_SureAllowance_amtthreeyearsbeforeself.Location = new System.Drawing.Point(418, 334);
            this.txt_SureAllowance_amtthreeyearsbeforeself.Name = "txt_SureAllowance_amtthreeyearsbeforeself";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtthreeyearsbeforeself.TabIndex = 8;
            this.txt_SureAllowance_amtthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_Spin);
            this.txt_SureAllowance_amtthreeyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amtthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amtthreeyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtthreeyearsbeforeself_Leave);
            // 
            // label399
            // 
            this.label399.AutoSize = true;
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label399.Location = new System.Drawing.Point(154, 337);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(31, 13);
            this.label399.TabIndex = 244;
            this.label399.Text = "2016";
            // 
            // label394
            // 
            this.label394.AutoSize = true;
            this.label394.ForeColor = System.Drawing.Color.Green;
            this.label394.Location = new System.Drawing.Point(616, 306);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(13, 13);
            this.label394.TabIndex = 241;
            this.label394.Text = "€";
            // 
            // label395
            // 
            this.label395.AutoSize = true;
            this.label395.ForeColor = System.Drawing.Color.Green;
            this.label395.Location = new System.Drawing.Point(402, 306);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(13, 13);
            this.label395.TabIndex = 240;
            this.label395.Text = "€";
            // 
            // txt_SureAllowance_amttwoyearsbeforespouse
            // 
            this.txt_SureAllowance_amttwoyearsbeforespouse.Location = new System.Drawing.Point(634, 303);
            this.txt_SureAllowance_amttwoyearsbeforespouse.Name = "txt_SureAllowance_amttwoyearsbeforespouse";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amttwoyearsbeforespouse.TabIndex = 20;
            this.txt_SureAllowance_amttwoyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_Spin);
            this.txt_SureAllowance_amttwoyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_TextChanged);
            this.txt_SureAllowance_amttwoyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_KeyPress);
            this.txt_SureAllowance_amttwoyearsbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforespouse_Leave);
            // 
            // txt_SureAllowance_amttwoyearsbeforeself
            // 
            this.txt_SureAllowance_amttwoyearsbeforeself.Location = new System.Drawing.Point(418, 303);
            this.txt_SureAllowance_amttwoyearsbeforeself.Name = "txt_SureAllowance_amttwoyearsbeforeself";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttwoyearsbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttwoyearsbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amttwoyearsbeforeself.TabIndex = 7;
            this.txt_SureAllowance_amttwoyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_Spin);
            this.txt_SureAllowance_amttwoyearsbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_TextChanged);
            this.txt_SureAllowance_amttwoyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_KeyPress);
            this.txt_SureAllowance_amttwoyearsbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amttwoyearsbeforeself_Leave);
            // 
            // label396
            // 
            this.label396.AutoSize = true;
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label396.Location = new System.Drawing.Point(154, 306);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(31, 13);
            this.label396.TabIndex = 239;
            this.label396.Text = "2017";
            // 
            // label391
            // 
            this.label391.AutoSize = true;
            this.label391.ForeColor = System.Drawing.Color.Green;
            this.label391.Location = new System.Drawing.Point(616, 276);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(13, 13);
            this.label391.TabIndex = 236;
            this.label391.Text = "€";
            // 
            // label392
            // 
            this.label392.AutoSize = true;
            this.label392.ForeColor = System.Drawing.Color.Green;
            this.label392.Location = new System.Drawing.Point(402, 276);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(13, 13);
            this.label392.TabIndex = 235;
            this.label392.Text = "€";
            // 
            // txt_SureAllowance_amtoneyearbeforespouse
            // 
            this.txt_SureAllowance_amtoneyearbeforespouse.Location = new System.Drawing.Point(634, 273);
            this.txt_SureAllowance_amtoneyearbeforespouse.Name = "txt_SureAllowance_amtoneyearbeforespouse";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
        }
    }
}
