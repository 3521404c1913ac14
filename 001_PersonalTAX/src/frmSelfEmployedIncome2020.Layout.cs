using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2020
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // label237 (as in frmSelfEmployedIncome2021)
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = System.Drawing.Color.Black;
            this.label237.Location = new System.Drawing.Point(17, 7);
            this.label237.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(97, 17);
            this.label237.TabIndex = 203;
            this.label237.Text = "Current Year";
            // panel23 (as in frmSelfEmployedIncome2021)
            this.panel23.Location = new System.Drawing.Point(661, 42);
            this.panel23.Margin = new System.Windows.Forms.Padding(4);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(173, 413);
            this.panel23.TabIndex = 204;
            // label333 (as in frmSelfEmployedIncome2021)
            this.label333.AutoSize = true;
            this.label333.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(4, 157);
            this.label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(16, 17);
            this.label333.TabIndex = 212;
            this.label333.Text = "€";
            this.panel23.Controls.Add(this.label333);
            // txt_currentRelevantLossUsed_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentRelevantLossUsed_ly);
            // label326 (as in frmSelfEmployedIncome2021)
            this.label326.AutoSize = true;
            this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.ForeColor = System.Drawing.Color.Green;
            this.label326.Location = new System.Drawing.Point(4, 98);
            this.label326.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(16, 17);
            this.label326.TabIndex = 210;
            this.label326.Text = "€";
            this.panel23.Controls.Add(this.label326);
            // txt_currentRelevantLoss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentRelevantLoss_ly);
            // label167 (as in frmSelfEmployedIncome2021)
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(4, 38);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(16, 17);
            this.label167.TabIndex = 206;
            this.label167.Text = "€";
            this.panel23.Controls.Add(this.label167);
            // label270 (as in frmSelfEmployedIncome2021)
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.ForeColor = System.Drawing.Color.Green;
            this.label270.Location = new System.Drawing.Point(4, 354);
            this.label270.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(16, 17);
            this.label270.TabIndex = 207;
            this.label270.Text = "€";
            this.panel23.Controls.Add(this.label270);
            // label269 (as in frmSelfEmployedIncome2021)
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = System.Drawing.Color.Green;
            this.label269.Location = new System.Drawing.Point(4, 324);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(16, 17);
            this.label269.TabIndex = 207;
            this.label269.Text = "€";
            this.panel23.Controls.Add(this.label269);
            // label166 (as in frmSelfEmployedIncome2021)
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(4, 269);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(16, 17);
            this.label166.TabIndex = 207;
            this.label166.Text = "€";
            this.panel23.Controls.Add(this.label166);
            // label164 (as in frmSelfEmployedIncome2021)
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(4, 384);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(16, 17);
            this.label164.TabIndex = 208;
            this.label164.Text = "€";
            this.panel23.Controls.Add(this.label164);
            // txt_currentloss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_currentloss_ly);
            // txt_Lotherspecreliefcap_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_Lotherspecreliefcap_ly);
            // txt_Lspecreliefcap_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_Lspecreliefcap_ly);
            // txt_addunused_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_addunused_ly);
            // txt_totalloss_ly (as in frmSelfEmployedIncome2021)
            this.panel23.Controls.Add(this.txt_totalloss_ly);
            // label239 (as in frmSelfEmployedIncome2021)
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.ForeColor = System.Drawing.Color.Black;
            this.label239.Location = new System.Drawing.Point(21, 7);
            this.label239.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(72, 17);
            this.label239.TabIndex = 202;
            this.label239.Text = "Last Year";
            this.panel23.Controls.Add(this.label239);
            // The loss captions, the total loss and the read-only last-year column of pnl_Losses (as in
            // frmSelfEmployedIncome2024, in this form's 8 x 17 units; the captions' text is the tax
            // year's).
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.ForeColor = System.Drawing.Color.Black;
            this.label243.Location = new System.Drawing.Point(29, 72);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(581, 56);
            this.label243.TabIndex = 199;
            this.label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.ForeColor = System.Drawing.Color.Black;
            this.label244.Location = new System.Drawing.Point(29, 250);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(593, 56);
            this.label244.TabIndex = 197;
            this.txt_totalloss_cy.Location = new System.Drawing.Point(19, 381);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_totalloss_cy.TabIndex = 11;
            this.txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_totalloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            this.txt_totalloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_totalloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            void LastYear(TextEdit txt, string name, int top, int tabIndex)
            {
                txt.Location = new System.Drawing.Point(21, top);
                txt.Name = name;
                txt.Properties.Appearance.Options.UseTextOptions = true;
                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                txt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                txt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                txt.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txt.Properties.Mask.EditMask = "#,###,##,#0";
                txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                txt.Properties.Mask.ShowPlaceHolders = false;
                txt.Properties.ReadOnly = true;
                txt.Size = new System.Drawing.Size(149, 22);
                txt.TabIndex = tabIndex;
                txt.TabStop = false;
            }
            LastYear(this.txt_currentloss_ly, "txt_currentloss_ly", 34, 204);
            LastYear(this.txt_currentRelevantLoss_ly, "txt_currentRelevantLoss_ly", 95, 210);
            LastYear(this.txt_currentRelevantLossUsed_ly, "txt_currentRelevantLossUsed_ly", 153, 211);
            LastYear(this.txt_addunused_ly, "txt_addunused_ly", 265, 207);
            LastYear(this.txt_Lspecreliefcap_ly, "txt_Lspecreliefcap_ly", 320, 208);
            LastYear(this.txt_Lotherspecreliefcap_ly, "txt_Lotherspecreliefcap_ly", 350, 209);
            LastYear(this.txt_totalloss_ly, "txt_totalloss_ly", 381, 205);
            // label58, the profit assessable panel's heading (as in frmSelfEmployedIncome2024, in this
            // form's 8 x 17 units; its text is the tax year's)
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(4, 3);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(237, 26);
            this.label58.TabIndex = 93;
            // label273 (as in frmSelfEmployedIncome2021)
            this.label273.AutoSize = true;
            this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = System.Drawing.Color.Black;
            this.label273.Location = new System.Drawing.Point(29, 396);
            this.label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(257, 17);
            this.label273.TabIndex = 203;
            this.label273.Text = "All other specified relief capital allowances ";
            // label268 (as in frmSelfEmployedIncome2021)
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = System.Drawing.Color.Black;
            this.label268.Location = new System.Drawing.Point(29, 366);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(407, 17);
            this.label268.TabIndex = 203;
            this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // label267 (as in frmSelfEmployedIncome2021)
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = System.Drawing.Color.Black;
            this.label267.Location = new System.Drawing.Point(29, 340);
            this.label267.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(351, 17);
            this.label267.TabIndex = 203;
            this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // label266 (as in frmSelfEmployedIncome2021)
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.ForeColor = System.Drawing.Color.Black;
            this.label266.Location = new System.Drawing.Point(29, 311);
            this.label266.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(409, 17);
            this.label266.TabIndex = 203;
            this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
            // label241 (as in frmSelfEmployedIncome2021)
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = System.Drawing.Color.Black;
            this.label241.Location = new System.Drawing.Point(29, 426);
            this.label241.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(473, 17);
            this.label241.TabIndex = 203;
            this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            // panelControl14 (as in frmSelfEmployedIncome2021)
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Location = new System.Drawing.Point(3, 4);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1017, 31);
            this.panelControl14.TabIndex = 196;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // label238 (as in frmSelfEmployedIncome2021)
            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = System.Drawing.Color.White;
            this.label238.Location = new System.Drawing.Point(3, 3);
            this.label238.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(179, 24);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";
            this.panelControl14.Controls.Add(this.label238);
            // gridControl1 (as in frmSelfEmployedIncome2021)
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1020, 285);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
            // pnl_TradeBrowse (as in frmSelfEmployedIncome2021)
            this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Location = new System.Drawing.Point(15, 6497);
            this.pnl_TradeBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new System.Drawing.Size(1020, 323);
            this.pnl_TradeBrowse.TabIndex = 211;
            // gridView1 (as in frmSelfEmployedIncome2021)
            this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_TradeDescription,
            this.col_AdjNetProfit,
            this.col_AdjNetLoss,
            this.col_FromDate,
            this.col_ToDate,
            this.col_NetProfit,
            this.col_NetLoss,
            this.col_TradeNo});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // col_TradeDescription (as in frmSelfEmployedIncome2021)
            this.col_TradeDescription.Visible = true;
            this.col_TradeDescription.VisibleIndex = 0;
            this.col_TradeDescription.Caption = "Trade Name";
            this.col_TradeDescription.FieldName = "tradedes";
            this.col_TradeDescription.Name = "col_TradeDescription";
            // col_AdjNetProfit (as in frmSelfEmployedIncome2021)
            this.col_AdjNetProfit.Caption = "Adjusted Net Profit";
            this.col_AdjNetProfit.DisplayFormat.FormatString = "n";
            this.col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetProfit.FieldName = "adjustednetprofit";
            this.col_AdjNetProfit.Name = "col_AdjNetProfit";
            this.col_AdjNetProfit.Visible = true;
            this.col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome2021)
            this.col_AdjNetLoss.Caption = "Adjusted Net Loss";
            this.col_AdjNetLoss.DisplayFormat.FormatString = "n";
            this.col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetLoss.FieldName = "adjustednetloss";
            this.col_AdjNetLoss.Name = "col_AdjNetLoss";
            this.col_AdjNetLoss.Visible = true;
            this.col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome2021)
            this.col_FromDate.Caption = "Extracts From Date";
            this.col_FromDate.FieldName = "accountsfrom";
            this.col_FromDate.Name = "col_FromDate";
            this.col_FromDate.Visible = true;
            this.col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome2021)
            this.col_ToDate.Caption = "Extracts To Date";
            this.col_ToDate.FieldName = "accountsto";
            this.col_ToDate.Name = "col_ToDate";
            this.col_ToDate.Visible = true;
            this.col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome2021)
            this.col_NetProfit.Caption = "Net Profit";
            this.col_NetProfit.DisplayFormat.FormatString = "n";
            this.col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetProfit.FieldName = "profit";
            this.col_NetProfit.Name = "col_NetProfit";
            this.col_NetProfit.Visible = true;
            this.col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome2021)
            this.col_NetLoss.Caption = "Net Loss";
            this.col_NetLoss.DisplayFormat.FormatString = "n";
            this.col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetLoss.FieldName = "loss";
            this.col_NetLoss.Name = "col_NetLoss";
            this.col_NetLoss.Visible = true;
            this.col_NetLoss.VisibleIndex = 6;
            // col_TradeNo (as in frmSelfEmployedIncome2021)
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2021)
            this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
            this.pnl_Buttons.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(1020, 33);
            this.pnl_Buttons.TabIndex = 0;
            // btnCapitalAllowances (as in frmSelfEmployedIncome2021)
            this.btnCapitalAllowances.Location = new System.Drawing.Point(329, 1);
            this.btnCapitalAllowances.Margin = new System.Windows.Forms.Padding(4);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(143, 30);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances";
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome2021)
            this.btnDelete.Location = new System.Drawing.Point(220, 1);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 30);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            // btnEdit (as in frmSelfEmployedIncome2021)
            this.btnEdit.Location = new System.Drawing.Point(111, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 30);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            // btnAdd (as in frmSelfEmployedIncome2021)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 30);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            // label225 (as in frmSelfEmployedIncome2024, in this form's 8 x 17 units)
            this.pnl_TerminalLossRelief.Controls.Add(this.label225);
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.ForeColor = System.Drawing.Color.Black;
            this.label225.Location = new System.Drawing.Point(31, 39);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(227, 17);
            this.label225.TabIndex = 228;
            this.label225.Text = "Terminal Loss arising in 2019";
            // label401 (as in frmSelfEmployedIncome2021)
            this.label401.AutoSize = true;
            this.label401.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label401.ForeColor = System.Drawing.Color.Green;
            this.label401.Location = new System.Drawing.Point(847, 773);
            this.label401.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(16, 17);
            this.label401.TabIndex = 227;
            this.label401.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label401);
            // txt_amountofsubsequentlossrelief_cy (as in frmSelfEmployedIncome2021)
            this.txt_amountofsubsequentlossrelief_cy.Location = new System.Drawing.Point(864, 770);
            this.txt_amountofsubsequentlossrelief_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_amountofsubsequentlossrelief_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountofsubsequentlossrelief_cy.TabIndex = 9;
            this.txt_amountofsubsequentlossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
            this.txt_amountofsubsequentlossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofsubsequentlossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofsubsequentlossrelief_cy);
            // label400 (as in frmSelfEmployedIncome2024, in this form's 8 x 17 units)
            this.pnl_TerminalLossRelief.Controls.Add(this.label400);
            this.label400.AutoSize = true;
            this.label400.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label400.ForeColor = System.Drawing.Color.Black;
            this.label400.Location = new System.Drawing.Point(28, 772);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(459, 17);
            this.label400.TabIndex = 225;
            this.label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for 2019";
            // chk_claiminterimreliefsubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Location = new System.Drawing.Point(864, 650);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Name = "chk_claiminterimreliefsubsequentyrtwo_cy";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.TabIndex = 224;
            this.chk_claiminterimreliefsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrtwo_cy);
            // label399 (as in frmSelfEmployedIncome2021)
            this.label399.AutoSize = true;
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label399.ForeColor = System.Drawing.Color.Black;
            this.label399.Location = new System.Drawing.Point(51, 709);
            this.label399.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(656, 17);
            this.label399.TabIndex = 223;
            this.label399.Text = "You are tax compliant if your tax affairs are up to date and there are no returns or payments outstanding.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label399);
            // label398 (as in frmSelfEmployedIncome2021)
            this.label398.AutoSize = true;
            this.label398.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label398.ForeColor = System.Drawing.Color.Black;
            this.label398.Location = new System.Drawing.Point(44, 685);
            this.label398.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(597, 17);
            this.label398.TabIndex = 222;
            this.label398.Text = "(b)(ii)(V) Tick this box to confirm that you are tax compliant within the meaning" + " of Section 395B.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label398);
            // chk_taxsec395bsubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.chk_taxsec395bsubsequentyrtwo_cy.Location = new System.Drawing.Point(863, 677);
            this.chk_taxsec395bsubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_taxsec395bsubsequentyrtwo_cy.Name = "chk_taxsec395bsubsequentyrtwo_cy";
            this.chk_taxsec395bsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_taxsec395bsubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_taxsec395bsubsequentyrtwo_cy.TabIndex = 221;
            this.chk_taxsec395bsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrtwo_cy);
            // label397 (as in frmSelfEmployedIncome2021)
            this.label397.AutoSize = true;
            this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label397.ForeColor = System.Drawing.Color.Black;
            this.label397.Location = new System.Drawing.Point(44, 651);
            this.label397.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(318, 17);
            this.label397.TabIndex = 220;
            this.label397.Text = "(b)(ii)(lV) Tick this box if the claim is for interim relief";
            this.pnl_TerminalLossRelief.Controls.Add(this.label397);
            // label396 (as in frmSelfEmployedIncome2021)
            this.label396.AutoSize = true;
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label396.ForeColor = System.Drawing.Color.Green;
            this.label396.Location = new System.Drawing.Point(845, 616);
            this.label396.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(16, 17);
            this.label396.TabIndex = 219;
            this.label396.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label396);
            // txt_cacarriedbacksubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.txt_cacarriedbacksubsequentyrtwo_cy.Location = new System.Drawing.Point(863, 613);
            this.txt_cacarriedbacksubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_cacarriedbacksubsequentyrtwo_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_cacarriedbacksubsequentyrtwo_cy.TabIndex = 7;
            this.txt_cacarriedbacksubsequentyrtwo_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
            this.txt_cacarriedbacksubsequentyrtwo_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_cacarriedbacksubsequentyrtwo_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrtwo_cy);
            // label395 (as in frmSelfEmployedIncome2021)
            this.label395.AutoSize = true;
            this.label395.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label395.ForeColor = System.Drawing.Color.Black;
            this.label395.Location = new System.Drawing.Point(44, 615);
            this.label395.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(425, 17);
            this.label395.TabIndex = 217;
            this.label395.Text = "(b)(ii)(lll) State the amount of capital allowances carried back to 2019";
            this.pnl_TerminalLossRelief.Controls.Add(this.label395);
            // label394 (as in frmSelfEmployedIncome2021)
            this.label394.AutoSize = true;
            this.label394.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label394.ForeColor = System.Drawing.Color.Green;
            this.label394.Location = new System.Drawing.Point(845, 581);
            this.label394.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(16, 17);
            this.label394.TabIndex = 216;
            this.label394.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label394);
            // txt_lossescarriedbacksubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.txt_lossescarriedbacksubsequentyrtwo_cy.Location = new System.Drawing.Point(863, 578);
            this.txt_lossescarriedbacksubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_lossescarriedbacksubsequentyrtwo_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossescarriedbacksubsequentyrtwo_cy.TabIndex = 6;
            this.txt_lossescarriedbacksubsequentyrtwo_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amountofsubsequentlossrelief_cy_Spin);
            this.txt_lossescarriedbacksubsequentyrtwo_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lossescarriedbacksubsequentyrtwo_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_lossescarriedbacksubsequentyrtwo_cy);
            // label393 (as in frmSelfEmployedIncome2021)
            this.label393.AutoSize = true;
            this.label393.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label393.ForeColor = System.Drawing.Color.Black;
            this.label393.Location = new System.Drawing.Point(44, 583);
            this.label393.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(356, 17);
            this.label393.TabIndex = 214;
            this.label393.Text = "(b)(ii)(ll) State the amount of losses carried back to 2019 ";
            this.pnl_TerminalLossRelief.Controls.Add(this.label393);
            // chk_losssubsequentyrtwo_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_losssubsequentyrtwo_cy);
            // label392 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label392);
            // label391 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label391);
            // label390 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label390);
            // chk_taxsec395bsubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_taxsec395bsubsequentyrone_cy);
            // label389 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label389);
            // chk_claiminterimreliefsubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_claiminterimreliefsubsequentyrone_cy);
            // label388 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label388);
            // label387 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label387);
            // txt_cacarriedbacksubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_cacarriedbacksubsequentyrone_cy);
            // label386 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label386);
            // label385 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label385);
            // txt_lossescarriedbacksubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_lossescarriedbacksubsequentyrone_cy);
            // label384 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label384);
            // chk_losssubsequentyrone_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.chk_losssubsequentyrone_cy);
            // label232 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label232);
            // label231 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label231);
            // dt_datetradeceased_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.dt_datetradeceased_cy);
            // label299 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label299);
            // label296 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label296);
            // label303 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label303);
            // label298 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label298);
            // label297 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label297);
            // label301 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label301);
            // label292 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label292);
            // label300 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label300);
            // txt_amountofunusedcapallw_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedcapallw_cy);
            // txt_amountoflossrelief_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountoflossrelief_cy);
            // label294 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.label294);
            // txt_amountofunusedloss_cy (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedloss_cy);
        }

        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // panelControl18 (as in frmSelfEmployedIncome2021)
            this.pnl_TerminalLossRelief.Controls.Add(this.panelControl18);
            // pnl_TerminalLossRelief (as in frmSelfEmployedIncome2024, in this form's 8 x 17 units)
            this.pnl_TerminalLossRelief.Location = new System.Drawing.Point(8, 3645);
            this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
            this.pnl_TerminalLossRelief.Size = new System.Drawing.Size(1017, 828);
            this.pnl_TerminalLossRelief.TabIndex = 200;
            this.pnl_TerminalLossRelief.Visible = false;
            // label15 (as in frmSelfEmployedIncome2022, placed on this form's adjusted net loss row)
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(29, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(247, 13);
            this.label15.TabIndex = 97;
            this.label15.Text = "Amount of adjusted net loss for accounting period";
            // label12 (as in frmSelfEmployedIncome2022, placed on this form's adjusted net profit row)
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(29, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(255, 13);
            this.label12.TabIndex = 94;
            this.label12.Text = "Amount of adjusted net profit for accounting period";
            // pic20 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic20);
            // linkLabel20 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel20);
            // pic190 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic190);
            // pic19 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic19);
            // linkLabel16 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel16);
            // pic14 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic14);
            // pic133 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic133);
            // pic13 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic13);
            // pic122 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic122);
            // pic12 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic12);
            // pic110 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic110);
            // pic10 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic10);
            // pic99 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic99);
            // pic9 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic9);
            // pic88 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic88);
            // pic8 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic8);
            // pic77 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic77);
            // pic7 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic7);
            // pic6 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic6);
            // pic55 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic55);
            // pic5 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic5);
            // pic4 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic4);
            // pictureEdit2 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pictureEdit2);
            // pic160 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic160);
            // pictureEdit1 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pictureEdit1);
            // pic16 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic33);
            // pic3 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic3);
            // pic22 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic22);
            // pic2 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic2);
            // pic1 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.pic1);
            // linkLabel10 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel10);
            // linkLabel18 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel18);
            // linkLabel15 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome2022)
            this.pnl_Link.Controls.Add(this.linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome2017)
            this.pnl_Link.Controls.Add(this.linkLabel1);
            // pnl_Link (as in frmSelfEmployedIncome2017, whose link layout its links have)
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 216);
            this.pnl_Link.TabIndex = 210;
            // The links and status marks that pnl_Link holds without a place, as in
            // frmSelfEmployedIncome2017: each mark is a 16 x 16 picture beside its link, hidden until
            // its section holds figures.
            void Link(LinkLabel link, string name, int x, int y, string tag, string text, EventHandler click)
            {
                link.AutoSize = true;
                link.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                link.LinkColor = System.Drawing.Color.Blue;
                link.Location = new System.Drawing.Point(x, y);
                link.Name = name;
                link.TabStop = true;
                link.Tag = tag;
                link.Text = text;
                link.Click += click;
            }
            void Mark(PictureEdit pic, string name, int x, int y)
            {
                pic.Location = new System.Drawing.Point(x, y);
                pic.Name = name;
                pic.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                pic.Size = new System.Drawing.Size(16, 16);
                pic.Visible = false;
            }
            Link(this.linkLabel1, "linkLabel1", 10, 12, "1", "Trade Details", this.linkLabel1_Click);
            Link(this.linkLabel20, "linkLabel20", 10, 33, "3", "Farm Partnership Details", this.linkLabel1_Click);
            Link(this.linkLabel2, "linkLabel2", 10, 57, "1", "Profit assessable in 2017", this.linkLabel1_Click);
            Link(this.linkLabel3, "linkLabel3", 10, 79, "2", "Capital Allowances for the year 2017", this.linkLabel2_Click);
            Link(this.linkLabel14, "linkLabel14", 10, 101, "2", "Losses", this.linkLabel2_Click);
            Link(this.linkLabel15, "linkLabel15", 10, 122, "2", "Unused losses from a prior year", this.linkLabel2_Click);
            Link(this.linkLabel18, "linkLabel18", 10, 144, "2", "Terminal Loss Relief", this.linkLabel3_Click);
            Link(this.linkLabel5, "linkLabel5", 10, 166, "3", "PSWT", this.linkLabel3_Click);
            Link(this.linkLabel4, "linkLabel4", 10, 188, "3", "Review of Income Tax Year 2017", this.linkLabel3_Click);
            this.linkLabel4.Visible = false;
            Link(this.linkLabel16, "linkLabel16", 354, 12, "3", "PRSI paid", this.linkLabel3_Click);
            Link(this.linkLabel6, "linkLabel6", 353, 33, "3", "Extracts From Accounts", this.linkLabel3_Click);
            Link(this.linkLabel7, "linkLabel7", 353, 55, "4", "Income", this.linkLabel4_Click);
            Link(this.linkLabel8, "linkLabel8", 353, 77, "4", "Trading Account Items", this.linkLabel4_Click);
            Link(this.linkLabel9, "linkLabel9", 353, 98, "4", "Expenses and Deductions", this.linkLabel4_Click);
            Link(this.linkLabel10, "linkLabel10", 353, 120, "5", "Capital Account and Balance Sheet Items ", this.linkLabel6_Click);
            Link(this.linkLabel11, "linkLabel11", 353, 142, "6", "Extracts from Adjusted Profit Computation", this.linkLabel5_Click);
            Link(this.linkLabel12, "linkLabel12", 353, 164, "6", "Adjustments", this.linkLabel5_Click);
            Link(this.linkLabel13, "linkLabel13", 353, 185, "6", "Additional Notes", this.linkLabel6_Click);
            Mark(this.pic1, "pic1", 278, 12);
            Mark(this.pic20, "pic20", 278, 33);
            Mark(this.pic2, "pic2", 278, 57);
            Mark(this.pic22, "pic22", 300, 57);
            Mark(this.pic3, "pic3", 278, 79);
            Mark(this.pic33, "pic33", 300, 79);
            Mark(this.pic15, "pic15", 278, 98);
            Mark(this.pic150, "pic150", 300, 98);
            Mark(this.pic16, "pic16", 278, 122);
            Mark(this.pic160, "pic160", 300, 122);
            Mark(this.pictureEdit1, "pictureEdit1", 278, 144);
            Mark(this.pictureEdit2, "pictureEdit2", 300, 144);
            Mark(this.pic5, "pic5", 278, 166);
            Mark(this.pic55, "pic55", 300, 166);
            Mark(this.pic4, "pic4", 278, 189);
            Mark(this.pic19, "pic19", 644, 12);
            Mark(this.pic190, "pic190", 666, 11);
            Mark(this.pic6, "pic6", 644, 33);
            Mark(this.pic7, "pic7", 644, 55);
            Mark(this.pic77, "pic77", 666, 55);
            Mark(this.pic8, "pic8", 644, 77);
            Mark(this.pic88, "pic88", 666, 77);
            Mark(this.pic9, "pic9", 644, 98);
            Mark(this.pic99, "pic99", 666, 98);
            Mark(this.pic10, "pic10", 644, 120);
            Mark(this.pic110, "pic110", 666, 120);
            Mark(this.pic12, "pic12", 644, 142);
            Mark(this.pic122, "pic122", 666, 142);
            Mark(this.pic13, "pic13", 644, 164);
            Mark(this.pic133, "pic133", 666, 164);
            Mark(this.pic14, "pic14", 644, 185);
            // The link panel is laid out in the 6 x 13 units of frmSelfEmployedIncome2017; this form
            // is designed in 8 x 17.
            this.pnl_Link.Scale(new SizeF(8F / 6F, 17F / 13F));
            // pnl_AdditionalNotes and medit_additionalnotetext (as in frmSelfEmployedIncome2017)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_additionalnotetext.Properties.Appearance.Options.UseForeColor = true;
            this.medit_additionalnotetext.Properties.MaxLength = 500;
            this.medit_additionalnotetext.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.medit_additionalnotetext.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // label152 (as in frmSelfEmployedIncome2017)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2017)
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome2017)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // So is the notes panel (6 x 13 units of frmSelfEmployedIncome2017).
            this.pnl_AdditionalNotes.Scale(new SizeF(8F / 6F, 17F / 13F));
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2017)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_DetailAdjProfitSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lbl_DetailAdjProfitSchedule.Location = new System.Drawing.Point(22, 34);
            this.lbl_DetailAdjProfitSchedule.Name = "lbl_DetailAdjProfitSchedule";
            this.lbl_DetailAdjProfitSchedule.Size = new System.Drawing.Size(167, 13);
            this.lbl_DetailAdjProfitSchedule.TabIndex = 206;
            this.lbl_DetailAdjProfitSchedule.TabStop = true;
            this.lbl_DetailAdjProfitSchedule.Tag = "6";
            this.lbl_DetailAdjProfitSchedule.Text = "Detailed Adjusted Profit Schedule";
            this.lbl_DetailAdjProfitSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DetailAdjProfitSchedule_LinkClicked);
            this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
            // PrintSchedule (as in frmSelfEmployedIncome2017)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // ClearSchedule (as in frmSelfEmployedIncome2017)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome2024, in this form's 8 x 17 units): the current-year
            // column, row for row beside the last-year column (panel1)
            this.panel21.Location = new System.Drawing.Point(847, 44);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(168, 378);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label219 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label219);
            // label150 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label150);
            // label277 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label277);
            // label276 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label276);
            // label149 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label149);
            // label148 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label148);
            // label147 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label147);
            // label146 (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2017)
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label145 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label280 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label280);
            // label279 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label279);
            // label144 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2017)
            this.pnl_Adjustments.Controls.Add(this.label141);
            // pnl_Adjustments (as in frmSelfEmployedIncome2024, in this form's 8 x 17 units), and the
            // current-year rows that panel1 has for the last year: no adjustments required, carbon
            // tax, other add-backs and other deductions.
            this.pnl_Adjustments.Location = new System.Drawing.Point(8, 6986);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(1023, 435);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            this.panel21.Controls.Add(this.chk_norequiredajusttoprofit_cy);
            this.panel21.Controls.Add(this.label405);
            this.panel21.Controls.Add(this.txt_deductionforincreasecarbontax_cy);
            this.txt_otheraddbacks_cy.Location = new System.Drawing.Point(19, 306);
            this.txt_otheraddbacks_cy.Name = "txt_otheraddbacks_cy";
            this.txt_otheraddbacks_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otheraddbacks_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otheraddbacks_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otheraddbacks_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.panel21.Controls.Add(this.txt_otheraddbacks_cy);
            this.txt_otherdeductions_cy.Location = new System.Drawing.Point(19, 336);
            this.txt_otherdeductions_cy.Name = "txt_otherdeductions_cy";
            this.txt_otherdeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherdeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherdeductions_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherdeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherdeductions_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherdeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherdeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherdeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherdeductions_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherdeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherdeductions_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_otherdeductions_cy.TabIndex = 208;
            this.txt_otherdeductions_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherdeductions_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            this.txt_otherdeductions_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.panel21.Controls.Add(this.txt_otherdeductions_cy);
            void Caption(Label label, string name, Control parent, int x, int y, string text, bool euro)
            {
                label.AutoSize = true;
                label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label.ForeColor = euro ? System.Drawing.Color.Green : System.Drawing.Color.Black;
                label.Location = new System.Drawing.Point(x, y);
                label.Name = name;
                label.Text = text;
                parent.Controls.Add(label);
            }
            Caption(this.label408, "label408", this.panel21, 1, 310, "€", true);
            Caption(this.label411, "label411", this.panel21, 1, 340, "€", true);
            Caption(this.label402, "label402", this.pnl_Adjustments, 29, 87, "No adjustments to the profit or loss are required", false);
            Caption(this.label403, "label403", this.pnl_Adjustments, 29, 325, "Deduction for the increase in carbon tax", false);
            Caption(this.label406, "label406", this.pnl_Adjustments, 29, 354, "Other add-backs", false);
            Caption(this.label409, "label409", this.pnl_Adjustments, 29, 384, "Other deductions", false);
        }
    }
}
