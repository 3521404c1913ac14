#pragma warning disable 1591

namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2024
    {
        private void InitializeComponentPart14()
        {
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtsixyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtfiveyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtfouryearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtthreeyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmttwoyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtoneyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionFromTotalAmountSpouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmttobecarriedfwself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtsixyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtfiveyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtfouryearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtthreeyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmttwoyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmtoneyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.txt_deductionFromTotalAmountSelf);
            pnl_SureAllowances.Controls.Add(this.cmb_deductionAmountPercentSpouse);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmountSpouse);
            pnl_SureAllowances.Controls.Add(this.label651);
            pnl_SureAllowances.Controls.Add(this.txt_deductionAmountSelf);
            pnl_SureAllowances.Controls.Add(this.label650);
            pnl_SureAllowances.Controls.Add(this.cmb_deductionAmountPercentSelf);
            pnl_SureAllowances.Controls.Add(this.label580);
            pnl_SureAllowances.Controls.Add(this.label581);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtinvestedprevspouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtinvestedprevself);
            pnl_SureAllowances.Controls.Add(this.label582);
            pnl_SureAllowances.Controls.Add(this.label461);
            pnl_SureAllowances.Controls.Add(this.dt_SureAllowance_suredatespouse);
            pnl_SureAllowances.Controls.Add(this.dt_SureAllowance_suredateself);
            pnl_SureAllowances.Controls.Add(this.label409);
            pnl_SureAllowances.Controls.Add(this.label410);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttobecarriedfwspouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttobecarriedfwself);
            pnl_SureAllowances.Controls.Add(this.label411);
            pnl_SureAllowances.Controls.Add(this.label406);
            pnl_SureAllowances.Controls.Add(this.label407);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtsixyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtsixyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.label408);
            pnl_SureAllowances.Controls.Add(this.label403);
            pnl_SureAllowances.Controls.Add(this.label404);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfiveyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfiveyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.label405);
            pnl_SureAllowances.Controls.Add(this.label400);
            pnl_SureAllowances.Controls.Add(this.label401);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfouryearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtfouryearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.label402);
            pnl_SureAllowances.Controls.Add(this.label397);
            pnl_SureAllowances.Controls.Add(this.label398);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtthreeyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtthreeyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.label399);
            pnl_SureAllowances.Controls.Add(this.label394);
            pnl_SureAllowances.Controls.Add(this.label395);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttwoyearsbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttwoyearsbeforeself);
            pnl_SureAllowances.Controls.Add(this.label396);
            pnl_SureAllowances.Controls.Add(this.label391);
            pnl_SureAllowances.Controls.Add(this.label392);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtoneyearbeforespouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtoneyearbeforeself);
            pnl_SureAllowances.Controls.Add(this.label393);
            pnl_SureAllowances.Controls.Add(this.label390);
            pnl_SureAllowances.Controls.Add(this.label385);
            pnl_SureAllowances.Controls.Add(this.label387);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttotaldeductspouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amttotaldeductself);
            pnl_SureAllowances.Controls.Add(this.label388);
            pnl_SureAllowances.Controls.Add(this.label381);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_taxnumberspouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_taxnumberself);
            pnl_SureAllowances.Controls.Add(this.label389);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_companyspouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_companyself);
            pnl_SureAllowances.Controls.Add(this.label386);
            pnl_SureAllowances.Controls.Add(this.label370);
            pnl_SureAllowances.Controls.Add(this.label63);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amtelispouse);
            pnl_SureAllowances.Controls.Add(this.txt_SureAllowance_amteliself);
            pnl_SureAllowances.Controls.Add(this.label378);
            pnl_SureAllowances.Controls.Add(this.label382);
            pnl_SureAllowances.Controls.Add(this.panelControl34);
            pnl_SureAllowances.Controls.Add(this.label384);
            pnl_SureAllowances.Location = new System.Drawing.Point(4, 9061);
            pnl_SureAllowances.Name = "pnl_SureAllowances";
            pnl_SureAllowances.Size = new System.Drawing.Size(760, 554);
            pnl_SureAllowances.TabIndex = 219;
            pnl_SureAllowances.Visible = false;
            // 
            // label653
            // 
            this.label653.AutoSize = true;
            this.label653.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label653.Location = new System.Drawing.Point(16, 73);
            this.label653.Name = "label653";
            this.label653.Size = new System.Drawing.Size(103, 13);
            this.label653.TabIndex = 281;
            this.label653.Text = "Deduction Rate (%)";
            // 
            // txt_deductionAmttobecarriedfwspouse
            // 
            this.txt_deductionAmttobecarriedfwspouse.Location = new System.Drawing.Point(646, 515);
            this.txt_deductionAmttobecarriedfwspouse.Name = "txt_deductionAmttobecarriedfwspouse";
            this.txt_deductionAmttobecarriedfwspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmttobecarriedfwspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmttobecarriedfwspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmttobecarriedfwspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmttobecarriedfwspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttobecarriedfwspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttobecarriedfwspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttobecarriedfwspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttobecarriedfwspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmttobecarriedfwspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmttobecarriedfwspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmttobecarriedfwspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmttobecarriedfwspouse.Properties.MaxLength = 8;
            this.txt_deductionAmttobecarriedfwspouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmttobecarriedfwspouse.TabIndex = 45;
            this.txt_deductionAmttobecarriedfwspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmttobecarriedfwspouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmttobecarriedfwspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtsixyearsbeforespouse
            // 
            this.txt_deductionAmtsixyearsbeforespouse.Location = new System.Drawing.Point(646, 450);
            this.txt_deductionAmtsixyearsbeforespouse.Name = "txt_deductionAmtsixyearsbeforespouse";
            this.txt_deductionAmtsixyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtsixyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtsixyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtsixyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtsixyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtsixyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_deductionAmtsixyearsbeforespouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtsixyearsbeforespouse.TabIndex = 39;
            this.txt_deductionAmtsixyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtsixyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmtsixyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtfiveyearsbeforespouse
            // 
            this.txt_deductionAmtfiveyearsbeforespouse.Location = new System.Drawing.Point(646, 418);
            this.txt_deductionAmtfiveyearsbeforespouse.Name = "txt_deductionAmtfiveyearsbeforespouse";
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtfiveyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_deductionAmtfiveyearsbeforespouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtfiveyearsbeforespouse.TabIndex = 35;
            this.txt_deductionAmtfiveyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtfiveyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmtfiveyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtfouryearsbeforespouse
            // 
            this.txt_deductionAmtfouryearsbeforespouse.Location = new System.Drawing.Point(646, 386);
            this.txt_deductionAmtfouryearsbeforespouse.Name = "txt_deductionAmtfouryearsbeforespouse";
            this.txt_deductionAmtfouryearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfouryearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfouryearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtfouryearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtfouryearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtfouryearsbeforespouse.Properties.MaxLength = 8;
            this.txt_deductionAmtfouryearsbeforespouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtfouryearsbeforespouse.TabIndex = 31;
            this.txt_deductionAmtfouryearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtfouryearsbeforespouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmtfouryearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtthreeyearsbeforespouse
            // 
            this.txt_deductionAmtthreeyearsbeforespouse.Location = new System.Drawing.Point(646, 353);
            this.txt_deductionAmtthreeyearsbeforespouse.Name = "txt_deductionAmtthreeyearsbeforespouse";
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtthreeyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_deductionAmtthreeyearsbeforespouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtthreeyearsbeforespouse.TabIndex = 27;
            this.txt_deductionAmtthreeyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtthreeyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmtthreeyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmttwoyearsbeforespouse
            // 
            this.txt_deductionAmttwoyearsbeforespouse.Location = new System.Drawing.Point(646, 322);
            this.txt_deductionAmttwoyearsbeforespouse.Name = "txt_deductionAmttwoyearsbeforespouse";
            this.txt_deductionAmttwoyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttwoyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttwoyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmttwoyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmttwoyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmttwoyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_deductionAmttwoyearsbeforespouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmttwoyearsbeforespouse.TabIndex = 23;
            this.txt_deductionAmttwoyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmttwoyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmttwoyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtoneyearsbeforespouse
            // 
            this.txt_deductionAmtoneyearsbeforespouse.Location = new System.Drawing.Point(646, 292);
            this.txt_deductionAmtoneyearsbeforespouse.Name = "txt_deductionAmtoneyearsbeforespouse";
            this.txt_deductionAmtoneyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtoneyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtoneyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtoneyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtoneyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtoneyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_deductionAmtoneyearsbeforespouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtoneyearsbeforespouse.TabIndex = 19;
            this.txt_deductionAmtoneyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtoneyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionAmtoneyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionFromTotalAmountSpouse
            // 
            this.txt_deductionFromTotalAmountSpouse.Location = new System.Drawing.Point(646, 225);
            this.txt_deductionFromTotalAmountSpouse.Name = "txt_deductionFromTotalAmountSpouse";
            this.txt_deductionFromTotalAmountSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionFromTotalAmountSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionFromTotalAmountSpouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionFromTotalAmountSpouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionFromTotalAmountSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionFromTotalAmountSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionFromTotalAmountSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionFromTotalAmountSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionFromTotalAmountSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionFromTotalAmountSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionFromTotalAmountSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionFromTotalAmountSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionFromTotalAmountSpouse.Properties.MaxLength = 8;
            this.txt_deductionFromTotalAmountSpouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionFromTotalAmountSpouse.TabIndex = 15;
            this.txt_deductionFromTotalAmountSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionFromTotalAmountSpouse.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSpouse_TextChanged);
            this.txt_deductionFromTotalAmountSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmttobecarriedfwself
            // 
            this.txt_deductionAmttobecarriedfwself.Location = new System.Drawing.Point(411, 515);
            this.txt_deductionAmttobecarriedfwself.Name = "txt_deductionAmttobecarriedfwself";
            this.txt_deductionAmttobecarriedfwself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmttobecarriedfwself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmttobecarriedfwself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmttobecarriedfwself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmttobecarriedfwself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttobecarriedfwself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttobecarriedfwself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttobecarriedfwself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttobecarriedfwself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmttobecarriedfwself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmttobecarriedfwself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmttobecarriedfwself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmttobecarriedfwself.Properties.MaxLength = 8;
            this.txt_deductionAmttobecarriedfwself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmttobecarriedfwself.TabIndex = 43;
            this.txt_deductionAmttobecarriedfwself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmttobecarriedfwself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmttobecarriedfwself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtsixyearsbeforeself
            // 
            this.txt_deductionAmtsixyearsbeforeself.Location = new System.Drawing.Point(411, 450);
            this.txt_deductionAmtsixyearsbeforeself.Name = "txt_deductionAmtsixyearsbeforeself";
            this.txt_deductionAmtsixyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtsixyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtsixyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtsixyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtsixyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtsixyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtsixyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtsixyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtsixyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtsixyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtsixyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtsixyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtsixyearsbeforeself.Properties.MaxLength = 8;
            this.txt_deductionAmtsixyearsbeforeself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtsixyearsbeforeself.TabIndex = 37;
            this.txt_deductionAmtsixyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtsixyearsbeforeself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmtsixyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtfiveyearsbeforeself
            // 
            this.txt_deductionAmtfiveyearsbeforeself.Location = new System.Drawing.Point(411, 418);
            this.txt_deductionAmtfiveyearsbeforeself.Name = "txt_deductionAmtfiveyearsbeforeself";
            this.txt_deductionAmtfiveyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfiveyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfiveyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtfiveyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtfiveyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtfiveyearsbeforeself.Properties.MaxLength = 8;
            this.txt_deductionAmtfiveyearsbeforeself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtfiveyearsbeforeself.TabIndex = 33;
            this.txt_deductionAmtfiveyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtfiveyearsbeforeself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmtfiveyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtfouryearsbeforeself
            // 
            this.txt_deductionAmtfouryearsbeforeself.Location = new System.Drawing.Point(411, 386);
            this.txt_deductionAmtfouryearsbeforeself.Name = "txt_deductionAmtfouryearsbeforeself";
            this.txt_deductionAmtfouryearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtfouryearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtfouryearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtfouryearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtfouryearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfouryearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfouryearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtfouryearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtfouryearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtfouryearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtfouryearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtfouryearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtfouryearsbeforeself.Properties.MaxLength = 8;
            this.txt_deductionAmtfouryearsbeforeself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtfouryearsbeforeself.TabIndex = 29;
            this.txt_deductionAmtfouryearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtfouryearsbeforeself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmtfouryearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtthreeyearsbeforeself
            // 
            this.txt_deductionAmtthreeyearsbeforeself.Location = new System.Drawing.Point(411, 353);
            this.txt_deductionAmtthreeyearsbeforeself.Name = "txt_deductionAmtthreeyearsbeforeself";
            this.txt_deductionAmtthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtthreeyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtthreeyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtthreeyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtthreeyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtthreeyearsbeforeself.Properties.MaxLength = 8;
            this.txt_deductionAmtthreeyearsbeforeself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtthreeyearsbeforeself.TabIndex = 25;
            this.txt_deductionAmtthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtthreeyearsbeforeself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmtthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmttwoyearsbeforeself
            // 
            this.txt_deductionAmttwoyearsbeforeself.Location = new System.Drawing.Point(411, 322);
            this.txt_deductionAmttwoyearsbeforeself.Name = "txt_deductionAmttwoyearsbeforeself";
            this.txt_deductionAmttwoyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmttwoyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmttwoyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmttwoyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmttwoyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttwoyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttwoyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmttwoyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmttwoyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmttwoyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmttwoyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmttwoyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmttwoyearsbeforeself.Properties.MaxLength = 8;
            this.txt_deductionAmttwoyearsbeforeself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmttwoyearsbeforeself.TabIndex = 21;
            this.txt_deductionAmttwoyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmttwoyearsbeforeself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmttwoyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionAmtoneyearsbeforeself
            // 
            this.txt_deductionAmtoneyearsbeforeself.Location = new System.Drawing.Point(411, 292);
            this.txt_deductionAmtoneyearsbeforeself.Name = "txt_deductionAmtoneyearsbeforeself";
            this.txt_deductionAmtoneyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmtoneyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmtoneyearsbeforeself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmtoneyearsbeforeself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmtoneyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtoneyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtoneyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmtoneyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmtoneyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmtoneyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmtoneyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmtoneyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmtoneyearsbeforeself.Properties.MaxLength = 8;
            this.txt_deductionAmtoneyearsbeforeself.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmtoneyearsbeforeself.TabIndex = 17;
            this.txt_deductionAmtoneyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmtoneyearsbeforeself.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionAmtoneyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // txt_deductionFromTotalAmountSelf
            // 
            this.txt_deductionFromTotalAmountSelf.Location = new System.Drawing.Point(411, 225);
            this.txt_deductionFromTotalAmountSelf.Name = "txt_deductionFromTotalAmountSelf";
            this.txt_deductionFromTotalAmountSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionFromTotalAmountSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionFromTotalAmountSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionFromTotalAmountSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionFromTotalAmountSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionFromTotalAmountSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionFromTotalAmountSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionFromTotalAmountSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionFromTotalAmountSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionFromTotalAmountSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionFromTotalAmountSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionFromTotalAmountSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionFromTotalAmountSelf.Properties.MaxLength = 8;
            this.txt_deductionFromTotalAmountSelf.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionFromTotalAmountSelf.TabIndex = 13;
            this.txt_deductionFromTotalAmountSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionFromTotalAmountSelf.TextChanged += new System.EventHandler(this.txt_deductionFromTotalAmountSelf_TextChanged);
            this.txt_deductionFromTotalAmountSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // cmb_deductionAmountPercentSpouse
            // 
            this.cmb_deductionAmountPercentSpouse.Location = new System.Drawing.Point(538, 69);
            this.cmb_deductionAmountPercentSpouse.Name = "cmb_deductionAmountPercentSpouse";
            this.cmb_deductionAmountPercentSpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_deductionAmountPercentSpouse.Properties.Items.AddRange(new object[] {
            "",
            "50",
            "87.5",
            "125"});
            this.cmb_deductionAmountPercentSpouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_deductionAmountPercentSpouse.Size = new System.Drawing.Size(104, 20);
            this.cmb_deductionAmountPercentSpouse.TabIndex = 1;
            this.cmb_deductionAmountPercentSpouse.SelectedIndexChanged += new System.EventHandler(this.cmb_deductionAmountPercentSpouse_SelectedIndexChanged);
            this.cmb_deductionAmountPercentSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.cmb_deductionAmountPercentSpouse_Spin);
            this.cmb_deductionAmountPercentSpouse.TextChanged += new System.EventHandler(this.cmb_deductionAmountPercentSelf_TextChanged);
            // 
            // txt_deductionAmountSpouse
            // 
            this.txt_deductionAmountSpouse.Location = new System.Drawing.Point(646, 98);
            this.txt_deductionAmountSpouse.Name = "txt_deductionAmountSpouse";
            this.txt_deductionAmountSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmountSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmountSpouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmountSpouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmountSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmountSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmountSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmountSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmountSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmountSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmountSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmountSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmountSpouse.Properties.MaxLength = 8;
            this.txt_deductionAmountSpouse.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmountSpouse.TabIndex = 5;
            this.txt_deductionAmountSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmountSpouse.TextChanged += new System.EventHandler(this.txt_deductionAmountSpouse_TextChanged);
            this.txt_deductionAmountSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // label651
            // 
            this.label651.AutoSize = true;
            this.label651.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label651.Location = new System.Drawing.Point(646, 40);
            this.label651.Name = "label651";
            this.label651.Size = new System.Drawing.Size(112, 13);
            this.label651.TabIndex = 277;
            this.label651.Text = "Deduction Amount";
            // 
            // txt_deductionAmountSelf
            // 
            this.txt_deductionAmountSelf.Location = new System.Drawing.Point(411, 98);
            this.txt_deductionAmountSelf.Name = "txt_deductionAmountSelf";
            this.txt_deductionAmountSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_deductionAmountSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_deductionAmountSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_deductionAmountSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_deductionAmountSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmountSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmountSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_deductionAmountSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_deductionAmountSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_deductionAmountSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_deductionAmountSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_deductionAmountSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_deductionAmountSelf.Properties.MaxLength = 8;
            this.txt_deductionAmountSelf.Size = new System.Drawing.Size(104, 20);
            this.txt_deductionAmountSelf.TabIndex = 3;
            this.txt_deductionAmountSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_deductionAmountSelf.TextChanged += new System.EventHandler(this.txt_deductionAmountSelf_TextChanged);
            this.txt_deductionAmountSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // label650
            // 
            this.label650.AutoSize = true;
            this.label650.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label650.Location = new System.Drawing.Point(411, 40);
            this.label650.Name = "label650";
            this.label650.Size = new System.Drawing.Size(112, 13);
            this.label650.TabIndex = 275;
            this.label650.Text = "Deduction Amount";
        }
    }
}
