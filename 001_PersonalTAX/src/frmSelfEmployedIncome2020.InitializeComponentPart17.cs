#pragma warning disable 1591

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : Personal_TAX.frm_Master
    {
        void InitializeComponentPart17()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2020));
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(16, 17);
            this.label55.TabIndex = 110;
            this.label55.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(4, 226);
            this.label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(16, 17);
            this.label161.TabIndex = 110;
            this.label161.Text = "€";
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(21, 581);
            this.txt_other_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_other_ly.Name = "txt_other_ly";
            this.txt_other_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_other_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_other_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_other_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_other_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_ly.Properties.ReadOnly = true;
            this.txt_other_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_other_ly.TabIndex = 109;
            this.txt_other_ly.TabStop = false;
            // 
            // txt_CAotherspecreliefcap_ly
            // 
            this.txt_CAotherspecreliefcap_ly.Location = new System.Drawing.Point(23, 547);
            this.txt_CAotherspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_CAotherspecreliefcap_ly.Name = "txt_CAotherspecreliefcap_ly";
            this.txt_CAotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAotherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_CAotherspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_CAotherspecreliefcap_ly.TabIndex = 109;
            this.txt_CAotherspecreliefcap_ly.TabStop = false;
            // 
            // txt_CAspecreliefcap_ly
            // 
            this.txt_CAspecreliefcap_ly.Location = new System.Drawing.Point(21, 401);
            this.txt_CAspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_CAspecreliefcap_ly.Name = "txt_CAspecreliefcap_ly";
            this.txt_CAspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_CAspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_CAspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CAspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_CAspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_CAspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_CAspecreliefcap_ly.TabIndex = 109;
            this.txt_CAspecreliefcap_ly.TabStop = false;
            // 
            // txt_farmnitrates_ly
            // 
            this.txt_farmnitrates_ly.Location = new System.Drawing.Point(21, 299);
            this.txt_farmnitrates_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_farmnitrates_ly.Name = "txt_farmnitrates_ly";
            this.txt_farmnitrates_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmnitrates_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_farmnitrates_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmnitrates_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmnitrates_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmnitrates_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmnitrates_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_farmnitrates_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmnitrates_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmnitrates_ly.Properties.ReadOnly = true;
            this.txt_farmnitrates_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_farmnitrates_ly.TabIndex = 109;
            this.txt_farmnitrates_ly.TabStop = false;
            // 
            // txt_machinery_ly
            // 
            this.txt_machinery_ly.Location = new System.Drawing.Point(21, 31);
            this.txt_machinery_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_machinery_ly.Name = "txt_machinery_ly";
            this.txt_machinery_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_machinery_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_machinery_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_ly.Properties.ReadOnly = true;
            this.txt_machinery_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_machinery_ly.TabIndex = 109;
            this.txt_machinery_ly.TabStop = false;
            // 
            // txt_industrial_ly
            // 
            this.txt_industrial_ly.Location = new System.Drawing.Point(21, 222);
            this.txt_industrial_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_industrial_ly.Name = "txt_industrial_ly";
            this.txt_industrial_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_industrial_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_industrial_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_ly.Properties.ReadOnly = true;
            this.txt_industrial_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_industrial_ly.TabIndex = 109;
            this.txt_industrial_ly.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Location = new System.Drawing.Point(3, 4);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1049, 31);
            this.panelControl2.TabIndex = 196;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(5, 4);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(348, 21);
            this.label24.TabIndex = 93;
            this.label24.Text = "Capital Allowances for the year 2019";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(29, 68);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(395, 17);
            this.label26.TabIndex = 111;
            this.label26.Text = "the box and give details on the property based incentives panel";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(29, 51);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(537, 17);
            this.label25.TabIndex = 111;
            this.label25.Text = "Where a claim to tax relief on property based incentive schemes is included below" +
    ", tick ";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.ForeColor = System.Drawing.Color.Black;
            this.label263.Location = new System.Drawing.Point(29, 653);
            this.label263.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(253, 17);
            this.label263.TabIndex = 108;
            this.label263.Text = "All other specified relief capital allowances";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.ForeColor = System.Drawing.Color.Black;
            this.label260.Location = new System.Drawing.Point(29, 511);
            this.label260.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(407, 17);
            this.label260.TabIndex = 108;
            this.label260.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(29, 689);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 17);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label251
            // 
            this.label251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.ForeColor = System.Drawing.Color.Black;
            this.label251.Location = new System.Drawing.Point(29, 399);
            this.label251.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(539, 56);
            this.label251.TabIndex = 108;
            this.label251.Text = resources.GetString("label251.Text");
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(29, 326);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(539, 67);
            this.label29.TabIndex = 108;
            this.label29.Text = "(a) Amount which is allowable as a deduction for Universal Social Charge (USC), i" +
    ".e. allowances under S. 272(3) and 658(2)(b).";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(29, 137);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(131, 17);
            this.label53.TabIndex = 108;
            this.label53.Text = "Machinery and Plant";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(29, 299);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(318, 17);
            this.label27.TabIndex = 108;
            this.label27.Text = "Industrial Buildings and/or Farm Buildings Allowance";
            // 
            // chk_propertyincentive
            // 
            this.chk_propertyincentive.Location = new System.Drawing.Point(680, 58);
            this.chk_propertyincentive.Margin = new System.Windows.Forms.Padding(4);
            this.chk_propertyincentive.Name = "chk_propertyincentive";
            this.chk_propertyincentive.Properties.Caption = "";
            this.chk_propertyincentive.Size = new System.Drawing.Size(23, 19);
            this.chk_propertyincentive.TabIndex = 1;
            this.chk_propertyincentive.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_propertyincentive.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // pnl_PrimaryTradeDetails
            // 
            this.pnl_PrimaryTradeDetails.Controls.Add(this.opt_isTradeRCTRelated);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label281);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label286);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_employeeofanpost);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.panelControl13);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.dt_cease);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label42);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label10);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.medit_tradedes);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label153);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label9);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforspouse);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_rctacctperiodchange);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label8);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label7);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label5);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label4);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label3);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label2);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnoself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnospouse);
            this.pnl_PrimaryTradeDetails.Location = new System.Drawing.Point(8, 174);
            this.pnl_PrimaryTradeDetails.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_PrimaryTradeDetails.Name = "pnl_PrimaryTradeDetails";
            this.pnl_PrimaryTradeDetails.Size = new System.Drawing.Size(1024, 469);
            this.pnl_PrimaryTradeDetails.TabIndex = 197;
            this.pnl_PrimaryTradeDetails.Visible = false;
            // 
            // opt_isTradeRCTRelated
            // 
            this.opt_isTradeRCTRelated.Location = new System.Drawing.Point(876, 289);
            this.opt_isTradeRCTRelated.Margin = new System.Windows.Forms.Padding(4);
            this.opt_isTradeRCTRelated.Name = "opt_isTradeRCTRelated";
            this.opt_isTradeRCTRelated.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_isTradeRCTRelated.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_isTradeRCTRelated.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_isTradeRCTRelated_Properties_MouseWheel);
            this.opt_isTradeRCTRelated.Size = new System.Drawing.Size(129, 39);
            this.opt_isTradeRCTRelated.TabIndex = 204;
            this.opt_isTradeRCTRelated.Visible = false;
            this.opt_isTradeRCTRelated.SelectedIndexChanged += new System.EventHandler(this.opt_isTradeRCTRelated_SelectedIndexChanged);
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.ForeColor = System.Drawing.Color.Black;
            this.label281.Location = new System.Drawing.Point(23, 294);
            this.label281.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(634, 34);
            this.label281.TabIndex = 203;
            this.label281.Text = "* Is this trade a relevant trade for the purposes of Relevant Contracts Tax \r\n(RCT" +
    "). A relevant trade includes activities from the construction, forestry and meat" +
    "-processing sectors.";
            this.label281.Visible = false;
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label286.ForeColor = System.Drawing.Color.Black;
            this.label286.Location = new System.Drawing.Point(23, 347);
            this.label286.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(492, 17);
            this.label286.TabIndex = 201;
            this.label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress tick the box.";
            // 
            // chk_employeeofanpost
            // 
            this.chk_employeeofanpost.Location = new System.Drawing.Point(879, 339);
            this.chk_employeeofanpost.Margin = new System.Windows.Forms.Padding(4);
            this.chk_employeeofanpost.Name = "chk_employeeofanpost";
            this.chk_employeeofanpost.Properties.Caption = "";
            this.chk_employeeofanpost.Size = new System.Drawing.Size(33, 19);
            this.chk_employeeofanpost.TabIndex = 200;
            this.chk_employeeofanpost.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            this.chk_employeeofanpost.CheckStateChanged += new System.EventHandler(this.chk_employeeofanpost_CheckStateChanged);
            this.chk_employeeofanpost.TextChanged += new System.EventHandler(this.chk_employeeofanpost_TextChanged);
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label155);
            this.panelControl13.Location = new System.Drawing.Point(3, 4);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(1017, 31);
            this.panelControl13.TabIndex = 197;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label155
            // 
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(4, 3);
            this.label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(237, 26);
            this.label155.TabIndex = 93;
            this.label155.Text = "Trade Details";
            // 
            // dt_cease
            // 
            this.dt_cease.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_cease.Location = new System.Drawing.Point(881, 383);
            this.dt_cease.Margin = new System.Windows.Forms.Padding(4);
            this.dt_cease.Name = "dt_cease";
            this.dt_cease.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_cease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_cease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_cease.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_cease.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_cease.Properties.Mask.PlaceHolder = ' ';
            this.dt_cease.Properties.Mask.ShowPlaceHolders = false;
            this.dt_cease.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_cease.Size = new System.Drawing.Size(133, 22);
            this.dt_cease.TabIndex = 3;
            this.dt_cease.EditValueChanged += new System.EventHandler(this.dt_cease_EditValueChanged);
            this.dt_cease.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(25, 430);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(787, 17);
            this.label42.TabIndex = 12;
            this.label42.Text = "If you are an RCT sub-contractor for the purposes of this trade and have changed y" +
    "our accounting period in 2017 tick this box";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(24, 387);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(591, 17);
            this.label10.TabIndex = 12;
            this.label10.Text = "If this source of income ceased during the year 2019 state the date of cessation " +
    "(DD/MM/YYYY)";
            // 
            // medit_tradedes
            // 
            this.medit_tradedes.Location = new System.Drawing.Point(352, 144);
            this.medit_tradedes.Margin = new System.Windows.Forms.Padding(4);
            this.medit_tradedes.Name = "medit_tradedes";
            this.medit_tradedes.Properties.MaxLength = 40;
            this.medit_tradedes.Properties.Enter += new System.EventHandler(this.medit_tradedes_Properties_Enter);
            this.medit_tradedes.Size = new System.Drawing.Size(663, 126);
            this.medit_tradedes.TabIndex = 2;
            this.medit_tradedes.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(13, 103);
            this.label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(16, 17);
            this.label153.TabIndex = 10;
            this.label153.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(16, 148);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(295, 17);
            this.label9.TabIndex = 10;
            this.label9.Text = "* Description of  Trade,  Profession or Vocation";
            // 
            // chk_incomeforspouse
            // 
            this.chk_incomeforspouse.Location = new System.Drawing.Point(949, 97);
            this.chk_incomeforspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_incomeforspouse.Name = "chk_incomeforspouse";
            this.chk_incomeforspouse.Properties.Caption = "";
            this.chk_incomeforspouse.Size = new System.Drawing.Size(35, 19);
            this.chk_incomeforspouse.TabIndex = 0;
            this.chk_incomeforspouse.CheckedChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.CheckStateChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_rctacctperiodchange
            // 
            this.chk_rctacctperiodchange.Location = new System.Drawing.Point(879, 426);
            this.chk_rctacctperiodchange.Margin = new System.Windows.Forms.Padding(4);
            this.chk_rctacctperiodchange.Name = "chk_rctacctperiodchange";
            this.chk_rctacctperiodchange.Properties.Caption = "";
            this.chk_rctacctperiodchange.Size = new System.Drawing.Size(33, 19);
            this.chk_rctacctperiodchange.TabIndex = 1;
            this.chk_rctacctperiodchange.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_incomeforself
            // 
            this.chk_incomeforself.Location = new System.Drawing.Point(835, 97);
            this.chk_incomeforself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_incomeforself.Name = "chk_incomeforself";
            this.chk_incomeforself.Properties.Caption = "";
            this.chk_incomeforself.Size = new System.Drawing.Size(33, 19);
            this.chk_incomeforself.TabIndex = 1;
            this.chk_incomeforself.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(948, 71);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "Spouse";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(833, 71);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Self";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(29, 98);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(612, 37);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 " +
    "enter the number of trades for which information is being included, if applicabl" +
    "e";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(29, 60);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "(Including Farm and Partnership Income)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(847, 41);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "PRIMARY TRADE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(29, 43);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(393, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "INCOME FROM TRADES, PROFESSION OR VOCATIONS";
            // 
            // moretradnoself
            // 
            this.moretradnoself.Location = new System.Drawing.Point(837, 94);
            this.moretradnoself.Margin = new System.Windows.Forms.Padding(4);
            this.moretradnoself.Name = "moretradnoself";
            this.moretradnoself.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnoself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.moretradnoself.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnoself.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnoself.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.Mask.EditMask = "##";
            this.moretradnoself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.moretradnoself.Properties.Mask.PlaceHolder = ' ';
            this.moretradnoself.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnoself.Properties.MaxLength = 2;
            this.moretradnoself.Size = new System.Drawing.Size(39, 22);
            this.moretradnoself.TabIndex = 198;
            this.moretradnoself.Visible = false;
            this.moretradnoself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnoself.TextChanged += new System.EventHandler(this.moretradnoself_TextChanged);
            this.moretradnoself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            // 
            // moretradnospouse
            // 
            this.moretradnospouse.Location = new System.Drawing.Point(952, 94);
            this.moretradnospouse.Margin = new System.Windows.Forms.Padding(4);
            this.moretradnospouse.Name = "moretradnospouse";
            this.moretradnospouse.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnospouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.moretradnospouse.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnospouse.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnospouse.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.Mask.EditMask = "##";
            this.moretradnospouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.moretradnospouse.Properties.Mask.PlaceHolder = ' ';
            this.moretradnospouse.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnospouse.Properties.MaxLength = 2;
            this.moretradnospouse.Size = new System.Drawing.Size(39, 22);
            this.moretradnospouse.TabIndex = 199;
            this.moretradnospouse.Visible = false;
            this.moretradnospouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnospouse.EditValueChanged += new System.EventHandler(this.moretradnospouse_EditValueChanged);
            this.moretradnospouse.TextChanged += new System.EventHandler(this.moretradnospouse_TextChanged);
            this.moretradnospouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            // 
            // linkLabel17
            // 
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel17.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel17.Location = new System.Drawing.Point(807, 4);
            this.linkLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(309, 21);
            this.linkLabel17.TabIndex = 0;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Tag = "3";
            this.linkLabel17.Text = "Profits or Gains Attributable to Rezoning";
            this.linkLabel17.Visible = false;
            this.linkLabel17.Click += new System.EventHandler(this.linkLabel3_Click);
            // 
            // label436
            // 
            this.label436.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label436.ForeColor = System.Drawing.Color.Black;
            this.label436.Location = new System.Drawing.Point(4, 40);
            this.label436.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(993, 40);
            this.label436.TabIndex = 242;
            this.label436.Text = resources.GetString("label436.Text");
            this.label436.Visible = false;
            // 
            // frmSelfEmployedIncome2020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1434, 749);
            this.Controls.Add(this.pnl_Body);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSelfEmployedIncome2020";
            this.Text = "frmSelfEmployedIncome";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.pnl_Profitassessable.ResumeLayout(false);
            this.pnl_Profitassessable.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetprofit_cy.Properties)).EndInit();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetprofit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            this.pnl_Farmer.ResumeLayout(false);
            this.pnl_Farmer.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_registeredFarmPartnerReliefPriorOneYear.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wholeorpartsharefarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_electToIncomeAvg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeAvgS657.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_assessableProfitForYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_withdrawFromIncomeAvg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_netProfitAssessable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_registeredFarmPartnerReliefPriorYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qualifyFarmerReliefPriorYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_shareofstockrelief667B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_regfarmpartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_shareofstockrelief667C.Properties)).EndInit();
            this.pnl_SuccessionFarm.ResumeLayout(false);
            this.pnl_SuccessionFarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profitsharepercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datepartnershipentered.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datepartnershipentered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_successortaxreference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_successiontaxcredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_confirmsuccessorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_successorbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chc_farmerbox.Properties)).EndInit();
            this.pnl_FarmPartnership.ResumeLayout(false);
            this.pnl_FarmPartnership.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_successiontaxcredit_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeAvgS657_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_netProfitAssessable_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            this.pnl_SpecReliefCap.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_addressbuildingstruc_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggamountspeccapital_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicefacilitiescapallow_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherSpecReliefCap_Spec_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_serviceDescription_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_aggQualExpendDetail_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_qualPremisesAddress_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCitySpecReliefCap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountSpecReliefCap_cy.Properties)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_addressbuildingstruc_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggamountspeccapital_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicefacilitiescapallow_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherSpecReliefCap_Spec_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_serviceDescription_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_aggQualExpendDetail_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_qualPremisesAddress_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCitySpecReliefCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountSpecReliefCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            this.pnl_amountofprsipaid.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.pnl_UnUsedLosses.ResumeLayout(false);
            this.pnl_UnUsedLosses.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_cy.Properties)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.pnl_Losses.ResumeLayout(false);
            this.pnl_Losses.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TradeBrowse)).EndInit();
            this.pnl_TradeBrowse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).EndInit();
            this.pnl_Buttons.ResumeLayout(false);
            this.pnl_TerminalLossRelief.ResumeLayout(false);
            this.pnl_TerminalLossRelief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofsubsequentlossrelief_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_taxsec395bsubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cacarriedbacksubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_losssubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_taxsec395bsubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claiminterimreliefsubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cacarriedbacksubsequentyrone_cy.Properties)).EndInit();

        }
    }
}
