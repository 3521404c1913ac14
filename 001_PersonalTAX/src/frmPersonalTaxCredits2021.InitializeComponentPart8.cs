/*
 * Lays out paired self and spouse numeric entry fields, wiring each one's input handlers.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Amount fields share one mask and format, capped at 8 characters.
        /// </summary>
        private void InitializeComponentPart8()
        {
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
            this.txt_SureAllowance_amtsixyearsbeforespouse.TabIndex = 23;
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
            this.label408.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_SureAllowance_amtfiveyearsbeforespouse.TabIndex = 22;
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
            this.label405.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_SureAllowance_amtfouryearsbeforespouse.TabIndex = 21;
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
            this.label402.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_SureAllowance_amtthreeyearsbeforespouse.TabIndex = 20;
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
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_SureAllowance_amttwoyearsbeforespouse.TabIndex = 19;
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
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtoneyearbeforespouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtoneyearbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtoneyearbeforespouse.TabIndex = 18;
            this.txt_SureAllowance_amtoneyearbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_Spin);
            this.txt_SureAllowance_amtoneyearbeforespouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_TextChanged);
            this.txt_SureAllowance_amtoneyearbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_KeyPress);
            this.txt_SureAllowance_amtoneyearbeforespouse.Leave += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforespouse_Leave);
            // 
            // txt_SureAllowance_amtoneyearbeforeself
            // 
            this.txt_SureAllowance_amtoneyearbeforeself.Location = new System.Drawing.Point(418, 273);
            this.txt_SureAllowance_amtoneyearbeforeself.Name = "txt_SureAllowance_amtoneyearbeforeself";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtoneyearbeforeself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtoneyearbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtoneyearbeforeself.TabIndex = 6;
            this.txt_SureAllowance_amtoneyearbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtoneyearbeforeself_Spin);
            this.txt_SureAllowance_amtoneyearbeforeself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforeself_TextChanged);
            this.txt_SureAllowance_amtoneyearbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtoneyearbeforeself_KeyPress);
            this.txt_SureAllowance_amtoneyearbeforeself.Leave += new System.EventHandler(this.txt_SureAllowance_amtoneyearbeforeself_Leave);
            // 
            // label393
            // 
            this.label393.AutoSize = true;
            this.label393.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label393.Location = new System.Drawing.Point(154, 276);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(31, 13);
            this.label393.TabIndex = 234;
            this.label393.Text = "2018";
            // 
            // label390
            // 
            this.label390.AutoSize = true;
            this.label390.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label390.Location = new System.Drawing.Point(16, 245);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(179, 13);
            this.label390.TabIndex = 231;
            this.label390.Text = "(vi) Amounts to be relieved against:";
            // 
            // label385
            // 
            this.label385.AutoSize = true;
            this.label385.ForeColor = System.Drawing.Color.Green;
            this.label385.Location = new System.Drawing.Point(616, 209);
            this.label385.Name = "label385";
            this.label385.Size = new System.Drawing.Size(13, 13);
            this.label385.TabIndex = 230;
            this.label385.Text = "€";
            // 
            // label387
            // 
            this.label387.AutoSize = true;
            this.label387.ForeColor = System.Drawing.Color.Green;
            this.label387.Location = new System.Drawing.Point(402, 209);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(13, 13);
            this.label387.TabIndex = 229;
            this.label387.Text = "€";
            // 
            // txt_SureAllowance_amttotaldeductspouse
            // 
            this.txt_SureAllowance_amttotaldeductspouse.Location = new System.Drawing.Point(634, 206);
            this.txt_SureAllowance_amttotaldeductspouse.Name = "txt_SureAllowance_amttotaldeductspouse";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttotaldeductspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttotaldeductspouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttotaldeductspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amttotaldeductspouse.TabIndex = 17;
            this.txt_SureAllowance_amttotaldeductspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttotaldeductspouse_Spin);
            this.txt_SureAllowance_amttotaldeductspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttotaldeductspouse_TextChanged);
            this.txt_SureAllowance_amttotaldeductspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttotaldeductspouse_KeyPress);
            this.txt_SureAllowance_amttotaldeductspouse.Leave += new System.EventHandler(this.txt_SureAllowance_amttotaldeductspouse_Leave);
            // 
            // txt_SureAllowance_amttotaldeductself
            // 
            this.txt_SureAllowance_amttotaldeductself.Location = new System.Drawing.Point(418, 206);
            this.txt_SureAllowance_amttotaldeductself.Name = "txt_SureAllowance_amttotaldeductself";
            this.txt_SureAllowance_amttotaldeductself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amttotaldeductself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amttotaldeductself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amttotaldeductself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amttotaldeductself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amttotaldeductself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amttotaldeductself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amttotaldeductself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amttotaldeductself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amttotaldeductself.TabIndex = 5;
            this.txt_SureAllowance_amttotaldeductself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amttotaldeductself_Spin);
            this.txt_SureAllowance_amttotaldeductself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amttotaldeductself_TextChanged);
            this.txt_SureAllowance_amttotaldeductself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amttotaldeductself_KeyPress);
            this.txt_SureAllowance_amttotaldeductself.Leave += new System.EventHandler(this.txt_SureAllowance_amttotaldeductself_Leave);
            // 
            // label388
            // 
            this.label388.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label388.Location = new System.Drawing.Point(16, 209);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(330, 26);
            this.label388.TabIndex = 228;
            this.label388.Text = "(v) Amount to be treated as a deduction from Total Income in 2019 (Max qualifying" +
    " relief = €100,000)";
            // 
            // label381
            // 
            this.label381.AutoSize = true;
            this.label381.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label381.Location = new System.Drawing.Point(17, 181);
            this.label381.Name = "label381";
            this.label381.Size = new System.Drawing.Size(254, 13);
            this.label381.TabIndex = 225;
            this.label381.Text = "(iv) Date of the “Statement of Qualification (SURE)”";
            // 
            // txt_SureAllowance_taxnumberspouse
            // 
            this.txt_SureAllowance_taxnumberspouse.Location = new System.Drawing.Point(634, 149);
            this.txt_SureAllowance_taxnumberspouse.Name = "txt_SureAllowance_taxnumberspouse";
            this.txt_SureAllowance_taxnumberspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_taxnumberspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_taxnumberspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_taxnumberspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_taxnumberspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_taxnumberspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_taxnumberspouse.Properties.MaxLength = 10;
            this.txt_SureAllowance_taxnumberspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_taxnumberspouse.TabIndex = 15;
            this.txt_SureAllowance_taxnumberspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberspouse_Spin);
            this.txt_SureAllowance_taxnumberspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_taxnumberspouse_TextChanged);
            this.txt_SureAllowance_taxnumberspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_taxnumberspouse_KeyPress);
            // 
            // txt_SureAllowance_taxnumberself
            // 
            this.txt_SureAllowance_taxnumberself.Location = new System.Drawing.Point(418, 149);
            this.txt_SureAllowance_taxnumberself.Name = "txt_SureAllowance_taxnumberself";
            this.txt_SureAllowance_taxnumberself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_taxnumberself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_taxnumberself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_taxnumberself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_taxnumberself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_taxnumberself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_taxnumberself.Properties.MaxLength = 10;
            this.txt_SureAllowance_taxnumberself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_taxnumberself.TabIndex = 3;
            this.txt_SureAllowance_taxnumberself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberself_Spin);
            this.txt_SureAllowance_taxnumberself.TextChanged += new System.EventHandler(this.txt_SureAllowance_taxnumberself_TextChanged);
            this.txt_SureAllowance_taxnumberself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_taxnumberself_KeyPress);
            // 
            // label389
            // 
            this.label389.AutoSize = true;
            this.label389.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label389.Location = new System.Drawing.Point(17, 152);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(338, 13);
            this.label389.TabIndex = 222;
            this.label389.Text = "(iii) Tax reference number of company in which investment was made";
            // 
            // txt_SureAllowance_companyspouse
            // 
            this.txt_SureAllowance_companyspouse.Location = new System.Drawing.Point(634, 121);
            this.txt_SureAllowance_companyspouse.Name = "txt_SureAllowance_companyspouse";
            this.txt_SureAllowance_companyspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_companyspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_companyspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_companyspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_companyspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_companyspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_companyspouse.Properties.MaxLength = 40;
            this.txt_SureAllowance_companyspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_companyspouse.TabIndex = 14;
            this.txt_SureAllowance_companyspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_companyspouse_Spin);
            this.txt_SureAllowance_companyspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_companyspouse_TextChanged);
            this.txt_SureAllowance_companyspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_companyspouse_KeyPress);
            // 
            // txt_SureAllowance_companyself
            // 
            this.txt_SureAllowance_companyself.Location = new System.Drawing.Point(418, 121);
            this.txt_SureAllowance_companyself.Name = "txt_SureAllowance_companyself";
            this.txt_SureAllowance_companyself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_companyself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_companyself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_companyself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_companyself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_companyself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_companyself.Properties.MaxLength = 40;
            this.txt_SureAllowance_companyself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_companyself.TabIndex = 2;
            this.txt_SureAllowance_companyself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_companyself_Spin);
            this.txt_SureAllowance_companyself.TextChanged += new System.EventHandler(this.txt_SureAllowance_companyself_TextChanged);
            this.txt_SureAllowance_companyself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_companyself_KeyPress);
            // 
            // label386
            // 
            this.label386.AutoSize = true;
            this.label386.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label386.Location = new System.Drawing.Point(16, 124);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(256, 13);
            this.label386.TabIndex = 217;
            this.label386.Text = "(ii) Name of company in which investment was made";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.ForeColor = System.Drawing.Color.Green;
            this.label370.Location = new System.Drawing.Point(616, 95);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(13, 13);
            this.label370.TabIndex = 214;
            this.label370.Text = "€";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(402, 95);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(13, 13);
            this.label63.TabIndex = 213;
            this.label63.Text = "€";
            // 
            // txt_SureAllowance_amtelispouse
            // 
            this.txt_SureAllowance_amtelispouse.Location = new System.Drawing.Point(634, 92);
            this.txt_SureAllowance_amtelispouse.Name = "txt_SureAllowance_amtelispouse";
            this.txt_SureAllowance_amtelispouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtelispouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtelispouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtelispouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtelispouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtelispouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
