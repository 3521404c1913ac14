namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        private void InitializeComponentPart4()
        {
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.TabIndex = 271;
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Tag = "11";
            this.pnl_Sharesissuedincurrentyearsheldminsevenyears.Visible = false;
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
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label523);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label524);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Controls.Add(this.label525);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Enabled = false;
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Location = new System.Drawing.Point(2, 319);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Name = "pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears";
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.Size = new System.Drawing.Size(752, 393);
            this.pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.TabIndex = 267;
            // 
            // dt_Sharescurrentyearsheldminsevenyeareii5datespouse
            // 
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Location = new System.Drawing.Point(631, 174);
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Name = "dt_Sharescurrentyearsheldminsevenyeareii5datespouse";
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Size = new System.Drawing.Size(112, 20);
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.TabIndex = 317;
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin);
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.EditValueChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse_EditValueChanged);
            this.dt_Sharescurrentyearsheldminsevenyeareii5datespouse.TextChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged);
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            // 
            // dt_Sharescurrentyearsheldminsevenyeareii5dateself
            // 
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Location = new System.Drawing.Point(439, 174);
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Name = "dt_Sharescurrentyearsheldminsevenyeareii5dateself";
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Size = new System.Drawing.Size(112, 20);
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.TabIndex = 316;
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin);
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.EditValueChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_EditValueChanged);
            this.dt_Sharescurrentyearsheldminsevenyeareii5dateself.TextChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged);
            // 
            // label507
            // 
            this.label507.BackColor = System.Drawing.Color.Transparent;
            this.label507.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label507.Location = new System.Drawing.Point(10, 175);
            this.label507.Name = "label507";
            this.label507.Size = new System.Drawing.Size(386, 35);
            this.label507.TabIndex = 315;
            this.label507.Text = "(iv) Date of ‘EII5’ (Managers Cert) where the amount subscribed for eligible share" +
    "s was through a designated fund";
            // 
            // label508
            // 
            this.label508.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label508.Location = new System.Drawing.Point(20, 7);
            this.label508.Name = "label508";
            this.label508.Size = new System.Drawing.Size(716, 30);
            this.label508.TabIndex = 314;
            this.label508.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and S" +
    "CI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label508.Visible = false;
            // 
            // label509
            // 
            this.label509.AutoSize = true;
            this.label509.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label509.Location = new System.Drawing.Point(669, 40);
            this.label509.Name = "label509";
            this.label509.Size = new System.Drawing.Size(48, 13);
            this.label509.TabIndex = 313;
            this.label509.Text = "Spouse";
            // 
            // label510
            // 
            this.label510.AutoSize = true;
            this.label510.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label510.Location = new System.Drawing.Point(481, 40);
            this.label510.Name = "label510";
            this.label510.Size = new System.Drawing.Size(28, 13);
            this.label510.TabIndex = 312;
            this.label510.Text = "Self";
            // 
            // label511
            // 
            this.label511.AutoSize = true;
            this.label511.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label511.ForeColor = System.Drawing.Color.Green;
            this.label511.Location = new System.Drawing.Point(613, 72);
            this.label511.Name = "label511";
            this.label511.Size = new System.Drawing.Size(14, 13);
            this.label511.TabIndex = 311;
            this.label511.Text = "€";
            // 
            // label512
            // 
            this.label512.AutoSize = true;
            this.label512.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label512.ForeColor = System.Drawing.Color.Green;
            this.label512.Location = new System.Drawing.Point(613, 249);
            this.label512.Name = "label512";
            this.label512.Size = new System.Drawing.Size(14, 13);
            this.label512.TabIndex = 310;
            this.label512.Text = "€";
            // 
            // label513
            // 
            this.label513.AutoSize = true;
            this.label513.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label513.ForeColor = System.Drawing.Color.Green;
            this.label513.Location = new System.Drawing.Point(613, 283);
            this.label513.Name = "label513";
            this.label513.Size = new System.Drawing.Size(14, 13);
            this.label513.TabIndex = 309;
            this.label513.Text = "€";
            // 
            // label514
            // 
            this.label514.AutoSize = true;
            this.label514.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label514.ForeColor = System.Drawing.Color.Green;
            this.label514.Location = new System.Drawing.Point(613, 316);
            this.label514.Name = "label514";
            this.label514.Size = new System.Drawing.Size(14, 13);
            this.label514.TabIndex = 308;
            this.label514.Text = "€";
            // 
            // txt_Sharescurrentyearsheldminsevenyearcompanynamespouse
            // 
            this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Location = new System.Drawing.Point(630, 106);
            this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Name = "txt_Sharescurrentyearsheldminsevenyearcompanynamespouse";
            this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Properties.MaxLength = 40;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.TabIndex = 30;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged);
            // 
            // txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse
            // 
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Location = new System.Drawing.Point(630, 141);
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Name = "txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse";
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Properties.MaxLength = 40;
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.TabIndex = 28;
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged);
            // 
            // txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Location = new System.Drawing.Point(630, 69);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Name = "txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.MaxLength = 6;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.TabIndex = 26;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Location = new System.Drawing.Point(630, 314);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Name = "txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.MaxLength = 8;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.TabIndex = 39;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Location = new System.Drawing.Point(630, 280);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Name = "txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.MaxLength = 8;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.TabIndex = 37;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Location = new System.Drawing.Point(630, 245);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Name = "txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.MaxLength = 8;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.TabIndex = 34;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse_TextChanged_1);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse
            // 
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Location = new System.Drawing.Point(630, 212);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Name = "dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Size = new System.Drawing.Size(112, 20);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.TabIndex = 32;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.EditValueChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse_EditValueChanged);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.TextChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged);
            // 
            // dt_Sharescurrentyearsheldminsevenyearstatequalydateself
            // 
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Location = new System.Drawing.Point(439, 212);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Name = "dt_Sharescurrentyearsheldminsevenyearstatequalydateself";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Size = new System.Drawing.Size(112, 20);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.TabIndex = 31;
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_Spin);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.EditValueChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself_EditValueChanged);
            this.dt_Sharescurrentyearsheldminsevenyearstatequalydateself.TextChanged += new System.EventHandler(this.dt_Sharescurrentyearsheldminsevenyeareii5dateself_TextChanged);
            // 
            // label515
            // 
            this.label515.AutoSize = true;
            this.label515.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label515.ForeColor = System.Drawing.Color.Green;
            this.label515.Location = new System.Drawing.Point(422, 72);
            this.label515.Name = "label515";
            this.label515.Size = new System.Drawing.Size(14, 13);
            this.label515.TabIndex = 299;
            this.label515.Text = "€";
            // 
            // txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Location = new System.Drawing.Point(439, 69);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Name = "txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.MaxLength = 6;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.TabIndex = 25;
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged_1);
            this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // label516
            // 
            this.label516.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label516.Location = new System.Drawing.Point(12, 72);
            this.label516.Name = "label516";
            this.label516.Size = new System.Drawing.Size(353, 37);
            this.label516.TabIndex = 298;
            this.label516.Text = "(i) Amount subscribed for eligible shares in 2020";
            // 
            // btn_CanSharesCurrentYears
            // 
            this.btn_CanSharesCurrentYears.Appearance.Options.UseImage = true;
            this.btn_CanSharesCurrentYears.Appearance.Options.UseTextOptions = true;
            this.btn_CanSharesCurrentYears.Location = new System.Drawing.Point(661, 348);
            this.btn_CanSharesCurrentYears.Name = "btn_CanSharesCurrentYears";
            this.btn_CanSharesCurrentYears.Size = new System.Drawing.Size(80, 23);
            this.btn_CanSharesCurrentYears.TabIndex = 41;
            this.btn_CanSharesCurrentYears.Text = "Cancel";
            this.btn_CanSharesCurrentYears.Click += new System.EventHandler(this.btn_CanSharesCurrentYears_Click);
            // 
            // btn_SaveSharesCurrentYears
            // 
            this.btn_SaveSharesCurrentYears.Appearance.Options.UseImage = true;
            this.btn_SaveSharesCurrentYears.Appearance.Options.UseTextOptions = true;
            this.btn_SaveSharesCurrentYears.Location = new System.Drawing.Point(577, 348);
            this.btn_SaveSharesCurrentYears.Name = "btn_SaveSharesCurrentYears";
            this.btn_SaveSharesCurrentYears.Size = new System.Drawing.Size(80, 23);
            this.btn_SaveSharesCurrentYears.TabIndex = 40;
            this.btn_SaveSharesCurrentYears.Text = "Save";
            this.btn_SaveSharesCurrentYears.Click += new System.EventHandler(this.btn_SaveSharesCurrentYears_Click);
            // 
            // txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Location = new System.Drawing.Point(439, 314);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Name = "txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.MaxLength = 8;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.TabIndex = 38;
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // label517
            // 
            this.label517.AutoSize = true;
            this.label517.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label517.ForeColor = System.Drawing.Color.Green;
            this.label517.Location = new System.Drawing.Point(422, 316);
            this.label517.Name = "label517";
            this.label517.Size = new System.Drawing.Size(14, 13);
            this.label517.TabIndex = 294;
            this.label517.Text = "€";
            // 
            // txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Location = new System.Drawing.Point(439, 280);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Name = "txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.MaxLength = 8;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.TabIndex = 36;
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // label518
            // 
            this.label518.AutoSize = true;
            this.label518.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label518.ForeColor = System.Drawing.Color.Green;
            this.label518.Location = new System.Drawing.Point(422, 283);
            this.label518.Name = "label518";
            this.label518.Size = new System.Drawing.Size(14, 13);
            this.label518.TabIndex = 292;
            this.label518.Text = "€";
            // 
            // label519
            // 
            this.label519.AutoSize = true;
            this.label519.BackColor = System.Drawing.Color.Transparent;
            this.label519.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label519.Location = new System.Drawing.Point(10, 283);
            this.label519.Name = "label519";
            this.label519.Size = new System.Drawing.Size(273, 13);
            this.label519.TabIndex = 291;
            this.label519.Text = "(vii) Deduction from total income under Section 502(2A)";
            // 
            // txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself
            // 
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Location = new System.Drawing.Point(439, 245);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Name = "txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.Mask.PlaceHolder = ' ';
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.MaxLength = 8;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.TabIndex = 33;
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // label520
            // 
            this.label520.AutoSize = true;
            this.label520.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label520.ForeColor = System.Drawing.Color.Green;
            this.label520.Location = new System.Drawing.Point(422, 249);
            this.label520.Name = "label520";
            this.label520.Size = new System.Drawing.Size(14, 13);
            this.label520.TabIndex = 289;
            this.label520.Text = "€";
            // 
            // label521
            // 
            this.label521.AutoSize = true;
            this.label521.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label521.Location = new System.Drawing.Point(10, 215);
            this.label521.Name = "label521";
            this.label521.Size = new System.Drawing.Size(240, 13);
            this.label521.TabIndex = 288;
            this.label521.Text = "(v) Date of the “Statement of Qualification (EII)”\r\n";
            // 
            // txt_Sharescurrentyearsheldminsevenyearcompanynameself
            // 
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Location = new System.Drawing.Point(439, 106);
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Name = "txt_Sharescurrentyearsheldminsevenyearcompanynameself";
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.Mask.PlaceHolder = ' ';
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.MaxLength = 40;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.TabIndex = 29;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged);
            // 
            // label522
            // 
            this.label522.AutoSize = true;
            this.label522.BackColor = System.Drawing.Color.Transparent;
            this.label522.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label522.Location = new System.Drawing.Point(11, 145);
            this.label522.Name = "label522";
            this.label522.Size = new System.Drawing.Size(338, 13);
            this.label522.TabIndex = 286;
            this.label522.Text = "(iii) Tax reference number of company in which investment was made\r\n";
            // 
            // txt_Sharescurrentyearsheldminsevenyeartaxreferenceself
            // 
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Location = new System.Drawing.Point(439, 141);
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Name = "txt_Sharescurrentyearsheldminsevenyeartaxreferenceself";
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Properties.MaxLength = 40;
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.TabIndex = 27;
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged);
            // 
            // label523
            // 
            this.label523.AutoSize = true;
            this.label523.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label523.Location = new System.Drawing.Point(11, 316);
            this.label523.Name = "label523";
            this.label523.Size = new System.Drawing.Size(256, 13);
            this.label523.TabIndex = 283;
            this.label523.Text = "(viii) Amount to be carried forward to future periods";
            // 
            // label524
            // 
            this.label524.AutoSize = true;
            this.label524.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label524.Location = new System.Drawing.Point(11, 249);
            this.label524.Name = "label524";
            this.label524.Size = new System.Drawing.Size(359, 26);
            this.label524.TabIndex = 282;
            this.label524.Text = "(vi) Amount of investment which qualifies for relief under Section 502(2A)\r\n (Max" +
    " qualifying relief = €500,000)";
            // 
            // label525
            // 
            this.label525.AutoSize = true;
            this.label525.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label525.Location = new System.Drawing.Point(11, 109);
            this.label525.Name = "label525";
            this.label525.Size = new System.Drawing.Size(256, 13);
            this.label525.TabIndex = 281;
            this.label525.Text = "(ii) Name of company in which investment was made";
            // 
            // grid_Sharescurrentyearsheldminsevenyear
            // 
            this.grid_Sharescurrentyearsheldminsevenyear.Location = new System.Drawing.Point(9, 31);
            this.grid_Sharescurrentyearsheldminsevenyear.MainView = this.grdView_Sharescurrentyearsheldminsevenyear;
            this.grid_Sharescurrentyearsheldminsevenyear.Name = "grid_Sharescurrentyearsheldminsevenyear";
            this.grid_Sharescurrentyearsheldminsevenyear.Size = new System.Drawing.Size(741, 242);
            this.grid_Sharescurrentyearsheldminsevenyear.TabIndex = 212;
            this.grid_Sharescurrentyearsheldminsevenyear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Sharescurrentyearsheldminsevenyear});
            // 
            // grdView_Sharescurrentyearsheldminsevenyear
            // 
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        }
    }
}
