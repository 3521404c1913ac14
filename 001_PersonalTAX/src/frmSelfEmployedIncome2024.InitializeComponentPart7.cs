namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 
    {
        private void InitializeComponentPart7()
        {
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2024));
						this.txt_currentRelevantLossUsed_ly.Name = "txt_currentRelevantLossUsed_ly";
						this.txt_currentRelevantLossUsed_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_currentRelevantLossUsed_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_currentRelevantLossUsed_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_currentRelevantLossUsed_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_currentRelevantLossUsed_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_currentRelevantLossUsed_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_currentRelevantLossUsed_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_currentRelevantLossUsed_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_currentRelevantLossUsed_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_currentRelevantLossUsed_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_currentRelevantLossUsed_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_currentRelevantLossUsed_ly.Properties.ReadOnly = true;
						this.txt_currentRelevantLossUsed_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_currentRelevantLossUsed_ly.TabIndex = 211;
						this.txt_currentRelevantLossUsed_ly.TabStop = false;
						// 
						// label326
						// 
						this.label326.AutoSize = true;
						this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label326.ForeColor = System.Drawing.Color.Green;
						this.label326.Location = new System.Drawing.Point(3, 75);
						this.label326.Name = "label326";
						this.label326.Size = new System.Drawing.Size(13, 13);
						this.label326.TabIndex = 210;
						this.label326.Text = "€";
						// 
						// txt_currentRelevantLoss_ly
						// 
						this.txt_currentRelevantLoss_ly.Location = new System.Drawing.Point(16, 72);
						this.txt_currentRelevantLoss_ly.Name = "txt_currentRelevantLoss_ly";
						this.txt_currentRelevantLoss_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_currentRelevantLoss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_currentRelevantLoss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_currentRelevantLoss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_currentRelevantLoss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_currentRelevantLoss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_currentRelevantLoss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_currentRelevantLoss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_currentRelevantLoss_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_currentRelevantLoss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_currentRelevantLoss_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_currentRelevantLoss_ly.Properties.ReadOnly = true;
						this.txt_currentRelevantLoss_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_currentRelevantLoss_ly.TabIndex = 209;
						this.txt_currentRelevantLoss_ly.TabStop = false;
						// 
						// label167
						// 
						this.label167.AutoSize = true;
						this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label167.ForeColor = System.Drawing.Color.Green;
						this.label167.Location = new System.Drawing.Point(3, 29);
						this.label167.Name = "label167";
						this.label167.Size = new System.Drawing.Size(13, 13);
						this.label167.TabIndex = 206;
						this.label167.Text = "€";
						// 
						// label270
						// 
						this.label270.AutoSize = true;
						this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label270.ForeColor = System.Drawing.Color.Green;
						this.label270.Location = new System.Drawing.Point(3, 271);
						this.label270.Name = "label270";
						this.label270.Size = new System.Drawing.Size(13, 13);
						this.label270.TabIndex = 207;
						this.label270.Text = "€";
						// 
						// label269
						// 
						this.label269.AutoSize = true;
						this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label269.ForeColor = System.Drawing.Color.Green;
						this.label269.Location = new System.Drawing.Point(3, 248);
						this.label269.Name = "label269";
						this.label269.Size = new System.Drawing.Size(13, 13);
						this.label269.TabIndex = 207;
						this.label269.Text = "€";
						// 
						// label166
						// 
						this.label166.AutoSize = true;
						this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label166.ForeColor = System.Drawing.Color.Green;
						this.label166.Location = new System.Drawing.Point(3, 206);
						this.label166.Name = "label166";
						this.label166.Size = new System.Drawing.Size(13, 13);
						this.label166.TabIndex = 207;
						this.label166.Text = "€";
						// 
						// label164
						// 
						this.label164.AutoSize = true;
						this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label164.ForeColor = System.Drawing.Color.Green;
						this.label164.Location = new System.Drawing.Point(3, 294);
						this.label164.Name = "label164";
						this.label164.Size = new System.Drawing.Size(13, 13);
						this.label164.TabIndex = 208;
						this.label164.Text = "€";
						// 
						// txt_currentloss_ly
						// 
						this.txt_currentloss_ly.Location = new System.Drawing.Point(16, 26);
						this.txt_currentloss_ly.Name = "txt_currentloss_ly";
						this.txt_currentloss_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_currentloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_currentloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_currentloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_currentloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_currentloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_currentloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_currentloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_currentloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_currentloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_currentloss_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_currentloss_ly.Properties.ReadOnly = true;
						this.txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_currentloss_ly.TabIndex = 204;
						this.txt_currentloss_ly.TabStop = false;
						// 
						// txt_Lotherspecreliefcap_ly
						// 
						this.txt_Lotherspecreliefcap_ly.Location = new System.Drawing.Point(16, 268);
						this.txt_Lotherspecreliefcap_ly.Name = "txt_Lotherspecreliefcap_ly";
						this.txt_Lotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_Lotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_Lotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_Lotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_Lotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_Lotherspecreliefcap_ly.Properties.ReadOnly = true;
						this.txt_Lotherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_Lotherspecreliefcap_ly.TabIndex = 203;
						this.txt_Lotherspecreliefcap_ly.TabStop = false;
						// 
						// txt_Lspecreliefcap_ly
						// 
						this.txt_Lspecreliefcap_ly.Location = new System.Drawing.Point(16, 245);
						this.txt_Lspecreliefcap_ly.Name = "txt_Lspecreliefcap_ly";
						this.txt_Lspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_Lspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_Lspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_Lspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_Lspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_Lspecreliefcap_ly.Properties.ReadOnly = true;
						this.txt_Lspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_Lspecreliefcap_ly.TabIndex = 203;
						this.txt_Lspecreliefcap_ly.TabStop = false;
						// 
						// txt_addunused_ly
						// 
						this.txt_addunused_ly.Location = new System.Drawing.Point(16, 203);
						this.txt_addunused_ly.Name = "txt_addunused_ly";
						this.txt_addunused_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_addunused_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_addunused_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_addunused_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_addunused_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_addunused_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_addunused_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_addunused_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_addunused_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_addunused_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_addunused_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_addunused_ly.Properties.ReadOnly = true;
						this.txt_addunused_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_addunused_ly.TabIndex = 203;
						this.txt_addunused_ly.TabStop = false;
						// 
						// txt_totalloss_ly
						// 
						this.txt_totalloss_ly.Location = new System.Drawing.Point(16, 291);
						this.txt_totalloss_ly.Name = "txt_totalloss_ly";
						this.txt_totalloss_ly.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_totalloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_totalloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
						this.txt_totalloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
						this.txt_totalloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_totalloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_totalloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
						this.txt_totalloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_totalloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
						this.txt_totalloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_totalloss_ly.Properties.Mask.ShowPlaceHolders = false;
						this.txt_totalloss_ly.Properties.ReadOnly = true;
						this.txt_totalloss_ly.Size = new System.Drawing.Size(112, 20);
						this.txt_totalloss_ly.TabIndex = 205;
						this.txt_totalloss_ly.TabStop = false;
						// 
						// label239
						// 
						this.label239.AutoSize = true;
						this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label239.ForeColor = System.Drawing.Color.Black;
						this.label239.Location = new System.Drawing.Point(16, 5);
						this.label239.Name = "label239";
						this.label239.Size = new System.Drawing.Size(60, 13);
						this.label239.TabIndex = 202;
						this.label239.Text = "Last Year";
						// 
						// label273
						// 
						this.label273.AutoSize = true;
						this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label273.ForeColor = System.Drawing.Color.Black;
						this.label273.Location = new System.Drawing.Point(22, 303);
						this.label273.Name = "label273";
						this.label273.Size = new System.Drawing.Size(211, 13);
						this.label273.TabIndex = 203;
						this.label273.Text = "All other specified relief capital allowances ";
						// 
						// label268
						// 
						this.label268.AutoSize = true;
						this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label268.ForeColor = System.Drawing.Color.Black;
						this.label268.Location = new System.Drawing.Point(22, 280);
						this.label268.Name = "label268";
						this.label268.Size = new System.Drawing.Size(329, 13);
						this.label268.TabIndex = 203;
						this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
						// 
						// label267
						// 
						this.label267.AutoSize = true;
						this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label267.ForeColor = System.Drawing.Color.Black;
						this.label267.Location = new System.Drawing.Point(22, 260);
						this.label267.Name = "label267";
						this.label267.Size = new System.Drawing.Size(282, 13);
						this.label267.TabIndex = 203;
						this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
						// 
						// label266
						// 
						this.label266.AutoSize = true;
						this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label266.ForeColor = System.Drawing.Color.Black;
						this.label266.Location = new System.Drawing.Point(22, 238);
						this.label266.Name = "label266";
						this.label266.Size = new System.Drawing.Size(328, 13);
						this.label266.TabIndex = 203;
						this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
						// 
						// label241
						// 
						this.label241.AutoSize = true;
						this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label241.ForeColor = System.Drawing.Color.Black;
						this.label241.Location = new System.Drawing.Point(22, 326);
						this.label241.Name = "label241";
						this.label241.Size = new System.Drawing.Size(374, 13);
						this.label241.TabIndex = 203;
						this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
						// 
						// label243
						// 
						this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label243.ForeColor = System.Drawing.Color.Black;
						this.label243.Location = new System.Drawing.Point(22, 55);
						this.label243.Name = "label243";
						this.label243.Size = new System.Drawing.Size(436, 43);
						this.label243.TabIndex = 199;
						this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2" +
    "019 against your other income, enter the amount of the loss. Claim to be made on" +
    " or before 31/12/2021. ";
						// 
						// label244
						// 
						this.label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label244.ForeColor = System.Drawing.Color.Black;
						this.label244.Location = new System.Drawing.Point(22, 191);
						this.label244.Name = "label244";
						this.label244.Size = new System.Drawing.Size(445, 43);
						this.label244.TabIndex = 197;
						this.label244.Text = resources.GetString("label244.Text");
						// 
						// panelControl14
						// 
						this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
						this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
						this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						this.panelControl14.Appearance.Options.UseBackColor = true;
						this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
						this.panelControl14.Controls.Add(this.label238);
						this.panelControl14.Location = new System.Drawing.Point(2, 3);
						this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
						this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
						this.panelControl14.Name = "panelControl14";
						this.panelControl14.Size = new System.Drawing.Size(763, 24);
						this.panelControl14.TabIndex = 196;
						this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
						// 
						// label238
						// 
						this.label238.BackColor = System.Drawing.Color.Transparent;
						this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label238.ForeColor = System.Drawing.Color.White;
						this.label238.Location = new System.Drawing.Point(2, 2);
						this.label238.Name = "label238";
						this.label238.Size = new System.Drawing.Size(134, 18);
						this.label238.TabIndex = 93;
						this.label238.Text = "Losses";
						// 
						// pnl_TradeBrowse
						// 
						this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
						this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
						this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
						this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
						this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
						this.pnl_TradeBrowse.Location = new System.Drawing.Point(11, 6013);
						this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
						this.pnl_TradeBrowse.Size = new System.Drawing.Size(765, 247);
						this.pnl_TradeBrowse.TabIndex = 211;
						// 
						// gridControl1
						// 
						this.gridControl1.Location = new System.Drawing.Point(0, 30);
						this.gridControl1.MainView = this.gridView1;
						this.gridControl1.Name = "gridControl1";
						this.gridControl1.Size = new System.Drawing.Size(765, 218);
						this.gridControl1.TabIndex = 1;
						this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
						this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
						// 
						// gridView1
						// 
						this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
						this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
						this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_TradeDescription,
            this.col_AdjNetProfit,
            this.col_AdjNetLoss,
            this.col_FromDate,
            this.col_ToDate,
            this.col_NetProfit,
            this.col_NetLoss,
            this.col_TradeNo});
						this.gridView1.GridControl = this.gridControl1;
						this.gridView1.Name = "gridView1";
						this.gridView1.OptionsBehavior.Editable = false;
						this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
						this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
						this.gridView1.OptionsView.ShowGroupPanel = false;
						this.gridView1.OptionsView.ShowIndicator = false;
						this.gridView1.PaintStyleName = "Skin";
						this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
						this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
						// 
						// col_TradeDescription
						// 
						this.col_TradeDescription.Caption = "Trade Name";
						this.col_TradeDescription.FieldName = "tradedes";
						this.col_TradeDescription.Name = "col_TradeDescription";
						this.col_TradeDescription.Visible = true;
						this.col_TradeDescription.VisibleIndex = 0;
						// 
						// col_AdjNetProfit
						// 
						this.col_AdjNetProfit.Caption = "Adjusted Net Profit";
						this.col_AdjNetProfit.DisplayFormat.FormatString = "n";
						this.col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.col_AdjNetProfit.FieldName = "adjustednetprofit";
						this.col_AdjNetProfit.Name = "col_AdjNetProfit";
						this.col_AdjNetProfit.Visible = true;
						this.col_AdjNetProfit.VisibleIndex = 1;
						// 
						// col_AdjNetLoss
						// 
						this.col_AdjNetLoss.Caption = "Adjusted Net Loss";
						this.col_AdjNetLoss.DisplayFormat.FormatString = "n";
						this.col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.col_AdjNetLoss.FieldName = "adjustednetloss";
						this.col_AdjNetLoss.Name = "col_AdjNetLoss";
						this.col_AdjNetLoss.Visible = true;
						this.col_AdjNetLoss.VisibleIndex = 2;
						// 
						// col_FromDate
						// 
						this.col_FromDate.Caption = "Extracts From Date";
						this.col_FromDate.FieldName = "accountsfrom";
						this.col_FromDate.Name = "col_FromDate";
						this.col_FromDate.Visible = true;
						this.col_FromDate.VisibleIndex = 3;
						// 
						// col_ToDate
						// 
						this.col_ToDate.Caption = "Extracts To Date";
						this.col_ToDate.FieldName = "accountsto";
						this.col_ToDate.Name = "col_ToDate";
						this.col_ToDate.Visible = true;
						this.col_ToDate.VisibleIndex = 4;
						// 
						// col_NetProfit
						// 
						this.col_NetProfit.Caption = "Net Profit";
						this.col_NetProfit.DisplayFormat.FormatString = "n";
						this.col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.col_NetProfit.FieldName = "profit";
						this.col_NetProfit.Name = "col_NetProfit";
						this.col_NetProfit.Visible = true;
						this.col_NetProfit.VisibleIndex = 5;
						// 
						// col_NetLoss
						// 
						this.col_NetLoss.Caption = "Net Loss";
						this.col_NetLoss.DisplayFormat.FormatString = "n";
						this.col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.col_NetLoss.FieldName = "loss";
						this.col_NetLoss.Name = "col_NetLoss";
						this.col_NetLoss.Visible = true;
						this.col_NetLoss.VisibleIndex = 6;
						// 
						// col_TradeNo
						// 
						this.col_TradeNo.Caption = "Trade No";
						this.col_TradeNo.FieldName = "tradeno";
						this.col_TradeNo.Name = "col_TradeNo";
						// 
						// pnl_Buttons
						// 
						this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
						this.pnl_Buttons.Controls.Add(this.btnDelete);
						this.pnl_Buttons.Controls.Add(this.btnEdit);
						this.pnl_Buttons.Controls.Add(this.btnAdd);
						this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
						this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
						this.pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
						this.pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
						this.pnl_Buttons.Name = "pnl_Buttons";
						this.pnl_Buttons.Size = new System.Drawing.Size(765, 25);
						this.pnl_Buttons.TabIndex = 0;
						// 
						// btnCapitalAllowances
						// 
						this.btnCapitalAllowances.Location = new System.Drawing.Point(247, 1);
						this.btnCapitalAllowances.Name = "btnCapitalAllowances";
						this.btnCapitalAllowances.Size = new System.Drawing.Size(107, 23);
						this.btnCapitalAllowances.TabIndex = 1;
						this.btnCapitalAllowances.Text = "Capital Allowances";
						this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
						// 
						// btnDelete
						// 
						this.btnDelete.Location = new System.Drawing.Point(165, 1);
						this.btnDelete.Name = "btnDelete";
						this.btnDelete.Size = new System.Drawing.Size(80, 23);
						this.btnDelete.TabIndex = 1;
						this.btnDelete.Text = "Delete Trade";
						this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
						// 
						// btnEdit
						// 
						this.btnEdit.Location = new System.Drawing.Point(83, 1);
						this.btnEdit.Name = "btnEdit";
						this.btnEdit.Size = new System.Drawing.Size(80, 23);
						this.btnEdit.TabIndex = 0;
						this.btnEdit.Text = "Edit Trade";
						this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
						// 
						// btnAdd
						// 
						this.btnAdd.Appearance.Options.UseImage = true;
						this.btnAdd.Appearance.Options.UseTextOptions = true;
						this.btnAdd.Location = new System.Drawing.Point(1, 1);
						this.btnAdd.Name = "btnAdd";
						this.btnAdd.Size = new System.Drawing.Size(80, 23);
						this.btnAdd.TabIndex = 0;
						this.btnAdd.Text = "Add Trade";
						this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
						// 
						// pnl_TerminalLossRelief
						// 
						this.pnl_TerminalLossRelief.Controls.Add(this.label225);
						this.pnl_TerminalLossRelief.Controls.Add(this.label401);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofsubsequentlossrelief_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label400);
						this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrtwo_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label399);
						this.pnl_TerminalLossRelief.Controls.Add(this.label398);
						this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrtwo_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label397);
						this.pnl_TerminalLossRelief.Controls.Add(this.label396);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrtwo_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label395);
						this.pnl_TerminalLossRelief.Controls.Add(this.label394);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_lossescarriedbacksubsequentyrtwo_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label393);
						this.pnl_TerminalLossRelief.Controls.Add(this.chk_losssubsequentyrtwo_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label392);
						this.pnl_TerminalLossRelief.Controls.Add(this.label391);
						this.pnl_TerminalLossRelief.Controls.Add(this.label390);
						this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrone_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label389);
						this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrone_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label388);
						this.pnl_TerminalLossRelief.Controls.Add(this.label387);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrone_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label386);
						this.pnl_TerminalLossRelief.Controls.Add(this.label385);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_lossescarriedbacksubsequentyrone_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label384);
						this.pnl_TerminalLossRelief.Controls.Add(this.chk_losssubsequentyrone_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label232);
						this.pnl_TerminalLossRelief.Controls.Add(this.label231);
						this.pnl_TerminalLossRelief.Controls.Add(this.dt_datetradeceased_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label299);
						this.pnl_TerminalLossRelief.Controls.Add(this.label296);
						this.pnl_TerminalLossRelief.Controls.Add(this.label303);
						this.pnl_TerminalLossRelief.Controls.Add(this.label298);
						this.pnl_TerminalLossRelief.Controls.Add(this.label297);
						this.pnl_TerminalLossRelief.Controls.Add(this.label301);
						this.pnl_TerminalLossRelief.Controls.Add(this.label292);
						this.pnl_TerminalLossRelief.Controls.Add(this.label300);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedcapallw_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountoflossrelief_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.label294);
						this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedloss_cy);
						this.pnl_TerminalLossRelief.Controls.Add(this.panelControl18);
						this.pnl_TerminalLossRelief.Location = new System.Drawing.Point(6, 2734);
						this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
						this.pnl_TerminalLossRelief.Size = new System.Drawing.Size(763, 633);
						this.pnl_TerminalLossRelief.TabIndex = 200;
						this.pnl_TerminalLossRelief.Visible = false;
						// 
						// label225
						// 
						this.label225.AutoSize = true;
						this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label225.ForeColor = System.Drawing.Color.Black;
						this.label225.Location = new System.Drawing.Point(23, 30);
						this.label225.Name = "label225";
						this.label225.Size = new System.Drawing.Size(170, 13);
						this.label225.TabIndex = 228;
						this.label225.Text = "Terminal Loss arising in 2019";
						// 
						// label401
						// 
						this.label401.AutoSize = true;
						this.label401.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label401.ForeColor = System.Drawing.Color.Green;
						this.label401.Location = new System.Drawing.Point(635, 591);
						this.label401.Name = "label401";
						this.label401.Size = new System.Drawing.Size(13, 13);
						this.label401.TabIndex = 227;
						this.label401.Text = "€";
						// 
						// txt_amountofsubsequentlossrelief_cy
						// 
						this.txt_amountofsubsequentlossrelief_cy.Location = new System.Drawing.Point(648, 589);
						this.txt_amountofsubsequentlossrelief_cy.Name = "txt_amountofsubsequentlossrelief_cy";
						this.txt_amountofsubsequentlossrelief_cy.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_amountofsubsequentlossrelief_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_amountofsubsequentlossrelief_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_amountofsubsequentlossrelief_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_amountofsubsequentlossrelief_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_amountofsubsequentlossrelief_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.EditMask = "#,###,###,##0";
						this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.PlaceHolder = ' ';
						this.txt_amountofsubsequentlossrelief_cy.Properties.Mask.ShowPlaceHolders = false;
						this.txt_amountofsubsequentlossrelief_cy.Properties.MaxLength = 8;
						this.txt_amountofsubsequentlossrelief_cy.Size = new System.Drawing.Size(112, 20);
						this.txt_amountofsubsequentlossrelief_cy.TabIndex = 9;
						this.txt_amountofsubsequentlossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
						this.txt_amountofsubsequentlossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
						this.txt_amountofsubsequentlossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
						// 
						// label400
						// 
						this.label400.AutoSize = true;
						this.label400.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label400.ForeColor = System.Drawing.Color.Black;
						this.label400.Location = new System.Drawing.Point(21, 590);
						this.label400.Name = "label400";
						this.label400.Size = new System.Drawing.Size(344, 13);
						this.label400.TabIndex = 225;
						this.label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for 2019";
						// 
						// chk_claiminterimreliefsubsequentyrtwo_cy
						// 
						this.chk_claiminterimreliefsubsequentyrtwo_cy.Location = new System.Drawing.Point(648, 497);
						this.chk_claiminterimreliefsubsequentyrtwo_cy.Name = "chk_claiminterimreliefsubsequentyrtwo_cy";
						this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties.Caption = "";
						this.chk_claiminterimreliefsubsequentyrtwo_cy.Size = new System.Drawing.Size(17, 19);
						this.chk_claiminterimreliefsubsequentyrtwo_cy.TabIndex = 224;
						this.chk_claiminterimreliefsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
						// 
						// label399
						// 
						this.label399.AutoSize = true;
						this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label399.ForeColor = System.Drawing.Color.Black;
						this.label399.Location = new System.Drawing.Point(38, 542);
						this.label399.Name = "label399";
						this.label399.Size = new System.Drawing.Size(519, 13);
						this.label399.TabIndex = 223;
						this.label399.Text = "You are tax compliant if your tax affairs are up to date and there are no returns" +
    " or payments outstanding.";
						// 
						// label398
						// 
						this.label398.AutoSize = true;
						this.label398.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label398.ForeColor = System.Drawing.Color.Black;
						this.label398.Location = new System.Drawing.Point(33, 524);
						this.label398.Name = "label398";
						this.label398.Size = new System.Drawing.Size(465, 13);
						this.label398.TabIndex = 222;
						this.label398.Text = "(b)(ii)(V) Tick this box to confirm that you are tax compliant within the meaning" +
    " of Section 395B.";
						// 
						// chk_taxsec395bsubsequentyrtwo_cy
						// 
						this.chk_taxsec395bsubsequentyrtwo_cy.Location = new System.Drawing.Point(647, 518);
						this.chk_taxsec395bsubsequentyrtwo_cy.Name = "chk_taxsec395bsubsequentyrtwo_cy";
						this.chk_taxsec395bsubsequentyrtwo_cy.Properties.Caption = "";
						this.chk_taxsec395bsubsequentyrtwo_cy.Size = new System.Drawing.Size(17, 19);
						this.chk_taxsec395bsubsequentyrtwo_cy.TabIndex = 221;
						this.chk_taxsec395bsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
						// 
						// label397
						// 
						this.label397.AutoSize = true;
						this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label397.ForeColor = System.Drawing.Color.Black;
						this.label397.Location = new System.Drawing.Point(33, 498);
						this.label397.Name = "label397";
						this.label397.Size = new System.Drawing.Size(254, 13);
						this.label397.TabIndex = 220;
						this.label397.Text = "(b)(ii)(lV) Tick this box if the claim is for interim relief";
						// 
						// label396
						// 
						this.label396.AutoSize = true;
						this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label396.ForeColor = System.Drawing.Color.Green;
						this.label396.Location = new System.Drawing.Point(634, 471);
						this.label396.Name = "label396";
						this.label396.Size = new System.Drawing.Size(13, 13);
						this.label396.TabIndex = 219;
						this.label396.Text = "€";
						// 
						// txt_cacarriedbacksubsequentyrtwo_cy
						// 
						this.txt_cacarriedbacksubsequentyrtwo_cy.Location = new System.Drawing.Point(647, 469);
						this.txt_cacarriedbacksubsequentyrtwo_cy.Name = "txt_cacarriedbacksubsequentyrtwo_cy";
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.EditMask = "#,###,###,##0";
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.PlaceHolder = ' ';
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.Mask.ShowPlaceHolders = false;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Properties.MaxLength = 8;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Size = new System.Drawing.Size(112, 20);
						this.txt_cacarriedbacksubsequentyrtwo_cy.TabIndex = 7;
						this.txt_cacarriedbacksubsequentyrtwo_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
						this.txt_cacarriedbacksubsequentyrtwo_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
						this.txt_cacarriedbacksubsequentyrtwo_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
						// 
						// label395
						// 
						this.label395.AutoSize = true;
						this.label395.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label395.ForeColor = System.Drawing.Color.Black;
						this.label395.Location = new System.Drawing.Point(33, 470);
						this.label395.Name = "label395";
						this.label395.Size = new System.Drawing.Size(337, 13);
						this.label395.TabIndex = 217;
						this.label395.Text = "(b)(ii)(lll) State the amount of capital allowances carried back to 2019";
						// 
						// label394
						// 
						this.label394.AutoSize = true;
						this.label394.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label394.ForeColor = System.Drawing.Color.Green;
						this.label394.Location = new System.Drawing.Point(634, 444);
						this.label394.Name = "label394";
						this.label394.Size = new System.Drawing.Size(13, 13);
						this.label394.TabIndex = 216;
						this.label394.Text = "€";
						// 
						// txt_lossescarriedbacksubsequentyrtwo_cy
						// 
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Location = new System.Drawing.Point(647, 442);
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Name = "txt_lossescarriedbacksubsequentyrtwo_cy";
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.Mask.EditMask = "#,###,###,##0";
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.Mask.PlaceHolder = ' ';
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.Mask.ShowPlaceHolders = false;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties.MaxLength = 8;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Size = new System.Drawing.Size(112, 20);
						this.txt_lossescarriedbacksubsequentyrtwo_cy.TabIndex = 6;
						this.txt_lossescarriedbacksubsequentyrtwo_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
						this.txt_lossescarriedbacksubsequentyrtwo_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
						this.txt_lossescarriedbacksubsequentyrtwo_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
						// 
						// label393
						// 
						this.label393.AutoSize = true;
						this.label393.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label393.ForeColor = System.Drawing.Color.Black;
						this.label393.Location = new System.Drawing.Point(33, 446);
						this.label393.Name = "label393";
						this.label393.Size = new System.Drawing.Size(281, 13);
						this.label393.TabIndex = 214;
						this.label393.Text = "(b)(ii)(ll) State the amount of losses carried back to 2019 ";
						// 
						// chk_losssubsequentyrtwo_cy
						// 
						this.chk_losssubsequentyrtwo_cy.Location = new System.Drawing.Point(646, 411);
						this.chk_losssubsequentyrtwo_cy.Name = "chk_losssubsequentyrtwo_cy";
						this.chk_losssubsequentyrtwo_cy.Properties.Caption = "";
						this.chk_losssubsequentyrtwo_cy.Size = new System.Drawing.Size(17, 19);
						this.chk_losssubsequentyrtwo_cy.TabIndex = 213;
						this.chk_losssubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
						// 
						// label392
						// 
						this.label392.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label392.ForeColor = System.Drawing.Color.Black;
						this.label392.Location = new System.Drawing.Point(33, 411);
						this.label392.Name = "label392";
						this.label392.Size = new System.Drawing.Size(314, 34);
						this.label392.TabIndex = 212;
						this.label392.Text = "(b)(ii)(l) Confirm that you have incurred, or reasonably expect to incur, a loss i" +
    "n the 2021 year of assessment";
						// 
						// label391
						// 
						this.label391.AutoSize = true;
						this.label391.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label391.ForeColor = System.Drawing.Color.Black;
						this.label391.Location = new System.Drawing.Point(22, 388);
						this.label391.Name = "label391";
						this.label391.Size = new System.Drawing.Size(324, 13);
						this.label391.TabIndex = 211;
						this.label391.Text = "(b)(ii) If this is a claim for Covid-19 relief for losses arising in 2021:";
						// 
						// label390
						// 
						this.label390.AutoSize = true;
						this.label390.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label390.ForeColor = System.Drawing.Color.Black;
						this.label390.Location = new System.Drawing.Point(33, 364);
						this.label390.Name = "label390";
						this.label390.Size = new System.Drawing.Size(519, 13);
						this.label390.TabIndex = 210;
						this.label390.Text = "You are tax compliant if your tax affairs are up to date and there are no returns" +
    " or payments outstanding.";
						// 
						// chk_taxsec395bsubsequentyrone_cy
						// 
						this.chk_taxsec395bsubsequentyrone_cy.Location = new System.Drawing.Point(646, 343);
						this.chk_taxsec395bsubsequentyrone_cy.Name = "chk_taxsec395bsubsequentyrone_cy";
						this.chk_taxsec395bsubsequentyrone_cy.Properties.Caption = "";
						this.chk_taxsec395bsubsequentyrone_cy.Size = new System.Drawing.Size(17, 19);
						this.chk_taxsec395bsubsequentyrone_cy.TabIndex = 209;
						this.chk_taxsec395bsubsequentyrone_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
						// 
						// label389
						// 
						this.label389.AutoSize = true;
						this.label389.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label389.ForeColor = System.Drawing.Color.Black;
						this.label389.Location = new System.Drawing.Point(33, 344);
						this.label389.Name = "label389";
						this.label389.Size = new System.Drawing.Size(463, 13);
						this.label389.TabIndex = 208;
						this.label389.Text = "(b)(i)(V) Tick this box to confirm that you are tax compliant within the meaning " +
    "of Section 395B.";
						// 
						// chk_claiminterimreliefsubsequentyrone_cy
						// 
						this.chk_claiminterimreliefsubsequentyrone_cy.Location = new System.Drawing.Point(646, 314);
						this.chk_claiminterimreliefsubsequentyrone_cy.Name = "chk_claiminterimreliefsubsequentyrone_cy";
						this.chk_claiminterimreliefsubsequentyrone_cy.Properties.Caption = "";
						this.chk_claiminterimreliefsubsequentyrone_cy.Size = new System.Drawing.Size(17, 19);
						this.chk_claiminterimreliefsubsequentyrone_cy.TabIndex = 207;
						this.chk_claiminterimreliefsubsequentyrone_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
						// 
						// label388
						// 
						this.label388.AutoSize = true;
						this.label388.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label388.ForeColor = System.Drawing.Color.Black;
						this.label388.Location = new System.Drawing.Point(33, 315);
						this.label388.Name = "label388";
						this.label388.Size = new System.Drawing.Size(252, 13);
						this.label388.TabIndex = 206;
						this.label388.Text = "(b)(i)(lV) Tick this box if the claim is for interim relief";
						// 
						// label387
						// 
						this.label387.AutoSize = true;
						this.label387.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label387.ForeColor = System.Drawing.Color.Green;
						this.label387.Location = new System.Drawing.Point(634, 289);
						this.label387.Name = "label387";
						this.label387.Size = new System.Drawing.Size(13, 13);
						this.label387.TabIndex = 205;
						this.label387.Text = "€";
						// 
						// txt_cacarriedbacksubsequentyrone_cy
						// 
						this.txt_cacarriedbacksubsequentyrone_cy.Location = new System.Drawing.Point(647, 286);
						this.txt_cacarriedbacksubsequentyrone_cy.Name = "txt_cacarriedbacksubsequentyrone_cy";
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.Mask.EditMask = "#,###,###,##0";
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.Mask.PlaceHolder = ' ';
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.Mask.ShowPlaceHolders = false;
						this.txt_cacarriedbacksubsequentyrone_cy.Properties.MaxLength = 8;
						this.txt_cacarriedbacksubsequentyrone_cy.Size = new System.Drawing.Size(112, 20);
						this.txt_cacarriedbacksubsequentyrone_cy.TabIndex = 5;
						this.txt_cacarriedbacksubsequentyrone_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
						this.txt_cacarriedbacksubsequentyrone_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
						this.txt_cacarriedbacksubsequentyrone_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
						// 
						// label386
						// 
						this.label386.AutoSize = true;
						this.label386.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label386.ForeColor = System.Drawing.Color.Black;
						this.label386.Location = new System.Drawing.Point(33, 290);
						this.label386.Name = "label386";
						this.label386.Size = new System.Drawing.Size(338, 13);
						this.label386.TabIndex = 203;
						this.label386.Text = "(b)(i)(lll) State the amount of capital allowances carried back to 2019 ";
						// 
						// label385
						// 
						this.label385.AutoSize = true;
						this.label385.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
						this.label385.ForeColor = System.Drawing.Color.Green;
						this.label385.Location = new System.Drawing.Point(634, 263);
						this.label385.Name = "label385";
						this.label385.Size = new System.Drawing.Size(13, 13);
						this.label385.TabIndex = 202;
						this.label385.Text = "€";
						// 
						// txt_lossescarriedbacksubsequentyrone_cy
						// 
						this.txt_lossescarriedbacksubsequentyrone_cy.Location = new System.Drawing.Point(647, 259);
						this.txt_lossescarriedbacksubsequentyrone_cy.Name = "txt_lossescarriedbacksubsequentyrone_cy";
						this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Appearance.Options.UseTextOptions = true;
						this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
						this.txt_lossescarriedbacksubsequentyrone_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
						this.txt_lossescarriedbacksubsequentyrone_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
						this.txt_lossescarriedbacksubsequentyrone_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
