using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2015
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // txt_totalloss_ly (as in frmSelfEmployedIncome2016)
            this.txt_totalloss_ly.Location = new System.Drawing.Point(16, 291);
            this.txt_totalloss_ly.Name = "txt_totalloss_ly";
            this.txt_totalloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_ly.TabIndex = 205;
            // panelControl14 (as in frmSelfEmployedIncome2016)
            this.panelControl14.Location = new System.Drawing.Point(2, 3);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(763, 24);
            this.panelControl14.TabIndex = 196;
            // label239 (as in frmSelfEmployedIncome2016)
            this.label239.AutoSize = true;
            this.label239.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label239.ForeColor = Color.Black;
            this.label239.Location = new Point(16, 5);
            this.label239.Name = "label239";
            this.label239.Size = new Size(60, 13);
            this.label239.TabIndex = 202;
            this.label239.Text = "Last Year";
            // label273 (as in frmSelfEmployedIncome2016)
            this.label273.AutoSize = true;
            this.label273.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = Color.Black;
            this.label273.Location = new Point(22, 303);
            this.label273.Name = "label273";
            this.label273.Size = new Size(211, 13);
            this.label273.TabIndex = 203;
            this.label273.Text = "All other specified relief capital allowances ";
            // label268 (as in frmSelfEmployedIncome2016)
            this.label268.AutoSize = true;
            this.label268.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = Color.Black;
            this.label268.Location = new Point(22, 280);
            this.label268.Name = "label268";
            this.label268.Size = new Size(329, 13);
            this.label268.TabIndex = 203;
            this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // label267 (as in frmSelfEmployedIncome2016)
            this.label267.AutoSize = true;
            this.label267.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = Color.Black;
            this.label267.Location = new Point(22, 260);
            this.label267.Name = "label267";
            this.label267.Size = new Size(282, 13);
            this.label267.TabIndex = 203;
            this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // label266 (as in frmSelfEmployedIncome2016)
            this.label266.AutoSize = true;
            this.label266.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label266.ForeColor = Color.Black;
            this.label266.Location = new Point(22, 238);
            this.label266.Name = "label266";
            this.label266.Size = new Size(328, 13);
            this.label266.TabIndex = 203;
            this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
            // label241 (as in frmSelfEmployedIncome2016)
            this.label241.AutoSize = true;
            this.label241.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = Color.Black;
            this.label241.Location = new Point(22, 326);
            this.label241.Name = "label241";
            this.label241.Size = new Size(374, 13);
            this.label241.TabIndex = 203;
            this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            // label243 (as in frmSelfEmployedIncome2016)
            this.label243.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label243.ForeColor = Color.Black;
            this.label243.Location = new Point(22, 55);
            this.label243.Name = "label243";
            this.label243.Size = new Size(436, 43);
            this.label243.TabIndex = 199;
            this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2015 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2017. ";
            // label244 (as in frmSelfEmployedIncome2016)
            this.label244.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label244.ForeColor = Color.Black;
            this.label244.Location = new Point(22, 191);
            this.label244.Name = "label244";
            this.label244.Size = new Size(445, 43);
            this.label244.TabIndex = 197;
            this.label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2015 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2017.";
            // label238 (as in frmSelfEmployedIncome2016)
            this.label238.BackColor = Color.Transparent;
            this.label238.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = Color.White;
            this.label238.Location = new Point(2, 2);
            this.label238.Name = "label238";
            this.label238.Size = new Size(134, 18);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";
            this.panelControl14.Controls.Add(this.label238);
            // pnl_TradeBrowse (as in frmSelfEmployedIncome2016)
            this.pnl_TradeBrowse.Appearance.BackColor = Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Location = new Point(6, 3744);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new Size(765, 247);
            this.pnl_TradeBrowse.TabIndex = 211;
            // gridControl1 (as in frmSelfEmployedIncome2016)
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new Point(0, 26);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(765, 218);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Click += new EventHandler(this.gridControl1_Click);
            // gridView1 (as in frmSelfEmployedIncome2016)
            this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.col_TradeDescription, this.col_AdjNetProfit, this.col_AdjNetLoss, this.col_FromDate, this.col_ToDate, this.col_NetProfit, this.col_NetLoss, this.col_TradeNo });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // col_TradeDescription (as in frmSelfEmployedIncome2016)
            this.col_TradeDescription.Caption = "Trade Name";
            this.col_TradeDescription.FieldName = "tradedes";
            this.col_TradeDescription.Name = "col_TradeDescription";
            this.col_TradeDescription.Visible = true;
            this.col_TradeDescription.VisibleIndex = 0;
            // col_AdjNetProfit (as in frmSelfEmployedIncome2016)
            this.col_AdjNetProfit.Caption = "Adjusted Net Profit";
            this.col_AdjNetProfit.DisplayFormat.FormatString = "n";
            this.col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetProfit.FieldName = "adjustednetprofit";
            this.col_AdjNetProfit.Name = "col_AdjNetProfit";
            this.col_AdjNetProfit.Visible = true;
            this.col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome2016)
            this.col_AdjNetLoss.Caption = "Adjusted Net Loss";
            this.col_AdjNetLoss.DisplayFormat.FormatString = "n";
            this.col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetLoss.FieldName = "adjustednetloss";
            this.col_AdjNetLoss.Name = "col_AdjNetLoss";
            this.col_AdjNetLoss.Visible = true;
            this.col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome2016)
            this.col_FromDate.Caption = "Extracts From Date";
            this.col_FromDate.FieldName = "accountsfrom";
            this.col_FromDate.Name = "col_FromDate";
            this.col_FromDate.Visible = true;
            this.col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome2016)
            this.col_ToDate.Caption = "Extracts To Date";
            this.col_ToDate.FieldName = "accountsto";
            this.col_ToDate.Name = "col_ToDate";
            this.col_ToDate.Visible = true;
            this.col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome2016)
            this.col_NetProfit.Caption = "Net Profit";
            this.col_NetProfit.DisplayFormat.FormatString = "n";
            this.col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetProfit.FieldName = "profit";
            this.col_NetProfit.Name = "col_NetProfit";
            this.col_NetProfit.Visible = true;
            this.col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome2016)
            this.col_NetLoss.Caption = "Net Loss";
            this.col_NetLoss.DisplayFormat.FormatString = "n";
            this.col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetLoss.FieldName = "loss";
            this.col_NetLoss.Name = "col_NetLoss";
            this.col_NetLoss.Visible = true;
            this.col_NetLoss.VisibleIndex = 6;
            // col_TradeNo (as in frmSelfEmployedIncome2016)
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2016)
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(765, 25);
            this.pnl_Buttons.TabIndex = 0;
            this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
            // btnCapitalAllowances (as in frmSelfEmployedIncome2016)
            this.btnCapitalAllowances.Location = new Point(247, 1);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new Size(107, 23);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances";
            this.btnCapitalAllowances.Click += new EventHandler(this.btnCapitalAllowances_Click);
            // btnDelete (as in frmSelfEmployedIncome2016)
            this.btnDelete.Location = new Point(165, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // btnEdit (as in frmSelfEmployedIncome2016)
            this.btnEdit.Location = new Point(83, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // btnAdd (as in frmSelfEmployedIncome2016)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new Point(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // pnl_TerminalLossRelief (as in frmSelfEmployedIncome2016)
            this.pnl_TerminalLossRelief.Location = new Point(6, 1610);
            this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
            this.pnl_TerminalLossRelief.Size = new Size(763, 196);
            this.pnl_TerminalLossRelief.TabIndex = 200;
            this.pnl_TerminalLossRelief.Visible = false;
            // dt_datetradeceased_cy (as in frmSelfEmployedIncome2014)
            // dt_datetradeceased_cy (as in frmSelfEmployedIncome2016)
            this.dt_datetradeceased_cy.Location = new System.Drawing.Point(648, 166);
            this.dt_datetradeceased_cy.Name = "dt_datetradeceased_cy";
            this.dt_datetradeceased_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_datetradeceased_cy.TabIndex = 4;
            this.pnl_TerminalLossRelief.Controls.Add(this.dt_datetradeceased_cy);
            // label299 (as in frmSelfEmployedIncome2016)
            this.label299.AutoSize = true;
            this.label299.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label299.ForeColor = Color.Black;
            this.label299.Location = new Point(22, 113);
            this.label299.Name = "label299";
            this.label299.Size = new Size(543, 13);
            this.label299.TabIndex = 112;
            this.label299.Text = "If you wish to wish to claim terminal loss relief for the year 2015 in respect of a loss made in a subsequent year:";
            this.pnl_TerminalLossRelief.Controls.Add(this.label299);
            // label296 (as in frmSelfEmployedIncome2016)
            this.label296.AutoSize = true;
            this.label296.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label296.ForeColor = Color.Black;
            this.label296.Location = new Point(22, 35);
            this.label296.Name = "label296";
            this.label296.Size = new Size(545, 13);
            this.label296.TabIndex = 112;
            this.label296.Text = "If this trade ceased in 2015 and you wish to claim terminal loss relief for the years 2014, 2013, and 2012 enter: ";
            this.pnl_TerminalLossRelief.Controls.Add(this.label296);
            // label303 (as in frmSelfEmployedIncome2016)
            this.label303.AutoSize = true;
            this.label303.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label303.ForeColor = Color.Black;
            this.label303.Location = new Point(22, 164);
            this.label303.Name = "label303";
            this.label303.Size = new Size(235, 13);
            this.label303.TabIndex = 112;
            this.label303.Text = "State the date the trade ceased (DD/MM/YYYY)";
            this.pnl_TerminalLossRelief.Controls.Add(this.label303);
            // label298 (as in frmSelfEmployedIncome2016)
            this.label298.AutoSize = true;
            this.label298.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label298.ForeColor = Color.Black;
            this.label298.Location = new Point(22, 85);
            this.label298.Name = "label298";
            this.label298.Size = new Size(448, 13);
            this.label298.TabIndex = 112;
            this.label298.Text = "The amount of unused capital allowances in the final twelve months to the date of cessation";
            this.pnl_TerminalLossRelief.Controls.Add(this.label298);
            // label297 (as in frmSelfEmployedIncome2016)
            this.label297.AutoSize = true;
            this.label297.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label297.ForeColor = Color.Green;
            this.label297.Location = new Point(635, 90);
            this.label297.Name = "label297";
            this.label297.Size = new Size(13, 13);
            this.label297.TabIndex = 110;
            this.label297.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label297);
            // label301 (as in frmSelfEmployedIncome2016)
            this.label301.AutoSize = true;
            this.label301.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label301.ForeColor = Color.Black;
            this.label301.Location = new Point(22, 140);
            this.label301.Name = "label301";
            this.label301.Size = new Size(264, 13);
            this.label301.TabIndex = 112;
            this.label301.Text = "Enter the amount of the loss relief available for 2015.";
            this.pnl_TerminalLossRelief.Controls.Add(this.label301);
            // label292 (as in frmSelfEmployedIncome2016)
            this.label292.AutoSize = true;
            this.label292.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label292.ForeColor = Color.Black;
            this.label292.Location = new Point(22, 61);
            this.label292.Name = "label292";
            this.label292.Size = new Size(380, 13);
            this.label292.TabIndex = 112;
            this.label292.Text = "The amount of unused loss in the final twelve months to the date of cessation";
            this.pnl_TerminalLossRelief.Controls.Add(this.label292);
            // label300 (as in frmSelfEmployedIncome2016)
            this.label300.AutoSize = true;
            this.label300.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label300.ForeColor = Color.Green;
            this.label300.Location = new Point(635, 145);
            this.label300.Name = "label300";
            this.label300.Size = new Size(13, 13);
            this.label300.TabIndex = 110;
            this.label300.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label300);
            // txt_amountofunusedcapallw_cy (as in frmSelfEmployedIncome2014)
            // txt_amountofunusedcapallw_cy (as in frmSelfEmployedIncome2016)
            this.txt_amountofunusedcapallw_cy.Location = new System.Drawing.Point(648, 86);
            this.txt_amountofunusedcapallw_cy.Name = "txt_amountofunusedcapallw_cy";
            this.txt_amountofunusedcapallw_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofunusedcapallw_cy.TabIndex = 2;
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedcapallw_cy);
            // txt_amountoflossrelief_cy (as in frmSelfEmployedIncome2014)
            // txt_amountoflossrelief_cy (as in frmSelfEmployedIncome2016)
            this.txt_amountoflossrelief_cy.Location = new System.Drawing.Point(648, 141);
            this.txt_amountoflossrelief_cy.Name = "txt_amountoflossrelief_cy";
            this.txt_amountoflossrelief_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountoflossrelief_cy.TabIndex = 3;
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountoflossrelief_cy);
            // label294 (as in frmSelfEmployedIncome2016)
            this.label294.AutoSize = true;
            this.label294.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label294.ForeColor = Color.Green;
            this.label294.Location = new Point(635, 66);
            this.label294.Name = "label294";
            this.label294.Size = new Size(13, 13);
            this.label294.TabIndex = 110;
            this.label294.Text = "€";
            this.pnl_TerminalLossRelief.Controls.Add(this.label294);
            // txt_amountofunusedloss_cy (as in frmSelfEmployedIncome2014)
            // txt_amountofunusedloss_cy (as in frmSelfEmployedIncome2016)
            this.txt_amountofunusedloss_cy.Location = new System.Drawing.Point(648, 62);
            this.txt_amountofunusedloss_cy.Name = "txt_amountofunusedloss_cy";
            this.txt_amountofunusedloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofunusedloss_cy.TabIndex = 1;
            this.pnl_TerminalLossRelief.Controls.Add(this.txt_amountofunusedloss_cy);
            // panelControl18 (as in frmSelfEmployedIncome2014)
            // panelControl18 (as in frmSelfEmployedIncome2016)
            this.panelControl18.Location = new System.Drawing.Point(2, 3);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(763, 24);
            this.panelControl18.TabIndex = 196;
            this.pnl_TerminalLossRelief.Controls.Add(this.panelControl18);
            // label295 (as in frmSelfEmployedIncome2016)
            this.label295.AutoSize = true;
            this.label295.BackColor = Color.Transparent;
            this.label295.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label295.ForeColor = Color.White;
            this.label295.Location = new Point(4, 3);
            this.label295.Name = "label295";
            this.label295.Size = new Size(137, 16);
            this.label295.TabIndex = 93;
            this.label295.Text = "Terminal Loss Relief";
            this.panelControl18.Controls.Add(this.label295);
            // pnl_ProfitGains (as in frmSelfEmployedIncome2016)
            this.pnl_ProfitGains.Location = new Point(6, 1524);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // label54 (as in frmSelfEmployedIncome2016)
            this.label54.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = Color.Black;
            this.label54.Location = new Point(22, 45);
            this.label54.Name = "label54";
            this.label54.Size = new Size(430, 31);
            this.label54.TabIndex = 112;
            this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning decisions liable to Income Tax at 80% (S. 644AB)";
            // label163 (as in frmSelfEmployedIncome2016)
            this.label163.AutoSize = true;
            this.label163.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = Color.Green;
            this.label163.Location = new Point(635, 50);
            this.label163.Name = "label163";
            this.label163.Size = new Size(13, 13);
            this.label163.TabIndex = 110;
            this.label163.Text = "€";
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            // txt_rezoninggains (as in frmSelfEmployedIncome2016)
            this.txt_rezoninggains.Location = new System.Drawing.Point(648, 46);
            this.txt_rezoninggains.Name = "txt_rezoninggains";
            this.txt_rezoninggains.Size = new System.Drawing.Size(112, 20);
            this.txt_rezoninggains.TabIndex = 4;
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            // panelControl17 (as in frmSelfEmployedIncome2014)
            // panelControl17 (as in frmSelfEmployedIncome2016)
            this.panelControl17.Location = new System.Drawing.Point(2, 3);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(763, 24);
            this.panelControl17.TabIndex = 196;
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            // label248 (as in frmSelfEmployedIncome2016)
            this.label248.BackColor = Color.Transparent;
            this.label248.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label248.ForeColor = Color.White;
            this.label248.Location = new Point(4, 3);
            this.label248.Name = "label248";
            this.label248.Size = new Size(752, 17);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions";
            this.label248.VisibleChanged += new EventHandler(this.panelControl13_VisibleChanged);
            // pnl_Link (as in frmSelfEmployedIncome2016)
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 216);
            this.pnl_Link.TabIndex = 210;
            // pic190 (as in frmSelfEmployedIncome2016)
            this.pic190.Location = new System.Drawing.Point(666, 11);
            this.pic190.Name = "pic190";
            this.pic190.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic190.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic190.Size = new System.Drawing.Size(16, 16);
            this.pic190.TabIndex = 3;
            this.pic190.Visible = false;
            // pic19 (as in frmSelfEmployedIncome2016)
            this.pic19.Location = new System.Drawing.Point(644, 12);
            this.pic19.Name = "pic19";
            this.pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic19.Size = new System.Drawing.Size(16, 16);
            this.pic19.TabIndex = 4;
            this.pic19.Visible = false;
            // linkLabel16 (as in frmSelfEmployedIncome2016)
            this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel16.Location = new System.Drawing.Point(354, 12);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(96, 16);
            this.linkLabel16.TabIndex = 2;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Tag = "3";
            this.linkLabel16.Text = "PRSI paid";
            this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
            pnl_Link.Controls.Add(this.linkLabel16);
            // pic14 (as in frmSelfEmployedIncome2016)
            this.pic14.Location = new System.Drawing.Point(644, 185);
            this.pic14.Name = "pic14";
            this.pic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic14.Size = new System.Drawing.Size(16, 16);
            this.pic14.TabIndex = 1;
            this.pic14.Visible = false;
            this.pnl_Link.Controls.Add(this.pic14);
            // pic133 (as in frmSelfEmployedIncome2016)
            this.pic133.Location = new System.Drawing.Point(666, 164);
            this.pic133.Name = "pic133";
            this.pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic133.Size = new System.Drawing.Size(16, 16);
            this.pic133.TabIndex = 1;
            this.pic133.Visible = false;
            this.pnl_Link.Controls.Add(this.pic133);
            // pic13 (as in frmSelfEmployedIncome2016)
            this.pic13.Location = new System.Drawing.Point(644, 164);
            this.pic13.Name = "pic13";
            this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic13.Size = new System.Drawing.Size(16, 16);
            this.pic13.TabIndex = 1;
            this.pic13.Visible = false;
            this.pnl_Link.Controls.Add(this.pic13);
            // pic122 (as in frmSelfEmployedIncome2016)
            this.pic122.Location = new System.Drawing.Point(666, 142);
            this.pic122.Name = "pic122";
            this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic122.Size = new System.Drawing.Size(16, 16);
            this.pic122.TabIndex = 1;
            this.pic122.Visible = false;
            this.pnl_Link.Controls.Add(this.pic122);
            // pic12 (as in frmSelfEmployedIncome2016)
            this.pic12.Location = new System.Drawing.Point(644, 142);
            this.pic12.Name = "pic12";
            this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic12.Size = new System.Drawing.Size(16, 16);
            this.pic12.TabIndex = 1;
            this.pic12.Visible = false;
            this.pnl_Link.Controls.Add(this.pic12);
            // pic110 (as in frmSelfEmployedIncome2016)
            this.pic110.Location = new System.Drawing.Point(666, 120);
            this.pic110.Name = "pic110";
            this.pic110.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic110.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic110.Size = new System.Drawing.Size(16, 16);
            this.pic110.TabIndex = 1;
            this.pic110.Visible = false;
            this.pnl_Link.Controls.Add(this.pic110);
            // pic10 (as in frmSelfEmployedIncome2016)
            this.pic10.Location = new System.Drawing.Point(644, 120);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 1;
            this.pic10.Visible = false;
            this.pnl_Link.Controls.Add(this.pic10);
            // pic99 (as in frmSelfEmployedIncome2016)
            this.pic99.Location = new System.Drawing.Point(666, 98);
            this.pic99.Name = "pic99";
            this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic99.Size = new System.Drawing.Size(16, 16);
            this.pic99.TabIndex = 1;
            this.pic99.Visible = false;
            this.pnl_Link.Controls.Add(this.pic99);
            // pic9 (as in frmSelfEmployedIncome2016)
            this.pic9.Location = new System.Drawing.Point(644, 98);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 1;
            this.pic9.Visible = false;
            this.pnl_Link.Controls.Add(this.pic9);
            // pic88 (as in frmSelfEmployedIncome2016)
            this.pic88.Location = new System.Drawing.Point(666, 77);
            this.pic88.Name = "pic88";
            this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic88.Size = new System.Drawing.Size(16, 16);
            this.pic88.TabIndex = 1;
            this.pic88.Visible = false;
            this.pnl_Link.Controls.Add(this.pic88);
            // pic8 (as in frmSelfEmployedIncome2016)
            this.pic8.Location = new System.Drawing.Point(644, 77);
            this.pic8.Name = "pic8";
            this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic8.Size = new System.Drawing.Size(16, 16);
            this.pic8.TabIndex = 1;
            this.pic8.Visible = false;
            this.pnl_Link.Controls.Add(this.pic8);
            // pic77 (as in frmSelfEmployedIncome2016)
            this.pic77.Location = new System.Drawing.Point(666, 55);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 1;
            this.pic77.Visible = false;
            this.pnl_Link.Controls.Add(this.pic77);
            // pic7 (as in frmSelfEmployedIncome2016)
            this.pic7.Location = new System.Drawing.Point(644, 55);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 1;
            this.pic7.Visible = false;
            this.pnl_Link.Controls.Add(this.pic7);
            // pic6 (as in frmSelfEmployedIncome2016)
            this.pic6.Location = new System.Drawing.Point(644, 33);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 1;
            this.pic6.Visible = false;
            this.pnl_Link.Controls.Add(this.pic6);
            // pic55 (as in frmSelfEmployedIncome2016)
            this.pic55.Location = new System.Drawing.Point(300, 142);
            this.pic55.Name = "pic55";
            this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic55.Size = new System.Drawing.Size(16, 16);
            this.pic55.TabIndex = 1;
            this.pic55.Visible = false;
            this.pnl_Link.Controls.Add(this.pic55);
            // pic5 (as in frmSelfEmployedIncome2016)
            this.pic5.Location = new System.Drawing.Point(278, 142);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 1;
            this.pic5.Visible = false;
            this.pnl_Link.Controls.Add(this.pic5);
            // pic4 (as in frmSelfEmployedIncome2016)
            this.pic4.Location = new System.Drawing.Point(278, 175);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 1;
            this.pic4.Visible = false;
            this.pnl_Link.Controls.Add(this.pic4);
            // pictureEdit2 (as in frmSelfEmployedIncome2016)
            this.pictureEdit2.Location = new System.Drawing.Point(300, 120);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 1;
            this.pictureEdit2.Visible = false;
            this.pnl_Link.Controls.Add(this.pictureEdit2);
            // pic160 (as in frmSelfEmployedIncome2016)
            this.pic160.Location = new System.Drawing.Point(300, 98);
            this.pic160.Name = "pic160";
            this.pic160.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic160.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic160.Size = new System.Drawing.Size(16, 16);
            this.pic160.TabIndex = 1;
            this.pic160.Visible = false;
            this.pnl_Link.Controls.Add(this.pic160);
            // pictureEdit1 (as in frmSelfEmployedIncome2016)
            this.pictureEdit1.Location = new System.Drawing.Point(278, 120);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit1.TabIndex = 1;
            this.pictureEdit1.Visible = false;
            this.pnl_Link.Controls.Add(this.pictureEdit1);
            // pic18 (as in frmSelfEmployedIncome2014)
            this.pic18 = new DevExpress.XtraEditors.PictureEdit();
            this.pic18.Location = new System.Drawing.Point(278, 142);
            this.pic18.Name = "pic18";
            this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic18.Size = new System.Drawing.Size(16, 16);
            this.pic18.Visible = false;
            this.pnl_Link.Controls.Add(this.pic18);
            // pic16 (as in frmSelfEmployedIncome2016)
            this.pic16.Location = new System.Drawing.Point(278, 98);
            this.pic16.Name = "pic16";
            this.pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic16.Size = new System.Drawing.Size(16, 16);
            this.pic16.TabIndex = 1;
            this.pic16.Visible = false;
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2016)
            this.pic150.Location = new System.Drawing.Point(300, 74);
            this.pic150.Name = "pic150";
            this.pic150.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic150.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic150.Size = new System.Drawing.Size(16, 16);
            this.pic150.TabIndex = 1;
            this.pic150.Visible = false;
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2016)
            this.pic15.Location = new System.Drawing.Point(278, 74);
            this.pic15.Name = "pic15";
            this.pic15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic15.Size = new System.Drawing.Size(16, 16);
            this.pic15.TabIndex = 1;
            this.pic15.Visible = false;
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome2016)
            this.pic33.Location = new System.Drawing.Point(300, 55);
            this.pic33.Name = "pic33";
            this.pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic33.Size = new System.Drawing.Size(16, 16);
            this.pic33.TabIndex = 1;
            this.pic33.Visible = false;
            this.pnl_Link.Controls.Add(this.pic33);
            // The trade list's grid and buttons and two markers, laid out above but added to no panel,
            // go where frmSelfEmployedIncome2017 holds them
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
            this.pnl_Link.Controls.Add(this.pic19);
            this.pnl_Link.Controls.Add(this.pic190);
        }

        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // pic3 (as in frmSelfEmployedIncome2016)
            this.pic3.Location = new System.Drawing.Point(278, 55);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 1;
            this.pic3.Visible = false;
            this.pnl_Link.Controls.Add(this.pic3);
            // pic22 (as in frmSelfEmployedIncome2016)
            this.pic22.Location = new System.Drawing.Point(300, 33);
            this.pic22.Name = "pic22";
            this.pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic22.Size = new System.Drawing.Size(16, 16);
            this.pic22.TabIndex = 1;
            this.pic22.Visible = false;
            this.pnl_Link.Controls.Add(this.pic22);
            // pic2 (as in frmSelfEmployedIncome2016)
            this.pic2.Location = new System.Drawing.Point(278, 33);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 1;
            this.pic2.Visible = false;
            this.pnl_Link.Controls.Add(this.pic2);
            // pic1 (as in frmSelfEmployedIncome2016)
            this.pic1.Location = new System.Drawing.Point(278, 12);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 1;
            this.pic1.Visible = false;
            this.pnl_Link.Controls.Add(this.pic1);
            // linkLabel10 (as in frmSelfEmployedIncome2016)
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(353, 120);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(246, 16);
            this.linkLabel10.TabIndex = 0;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            // linkLabel18 (as in frmSelfEmployedIncome2016)
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel18.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel18.Location = new System.Drawing.Point(10, 120);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(124, 16);
            this.linkLabel18.TabIndex = 0;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Tag = "2";
            this.linkLabel18.Text = "Terminal Loss Relief";
            this.linkLabel18.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel18);
            // linkLabel15 (as in frmSelfEmployedIncome2016)
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(10, 98);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(191, 16);
            this.linkLabel15.TabIndex = 0;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "2";
            this.linkLabel15.Text = "Unused losses from a prior year";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2016)
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel14.Location = new System.Drawing.Point(10, 77);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(46, 16);
            this.linkLabel14.TabIndex = 0;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "2";
            this.linkLabel14.Text = "Losses";
            this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome2016)
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Location = new System.Drawing.Point(10, 55);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(218, 16);
            this.linkLabel3.TabIndex = 0;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "2";
            this.linkLabel3.Text = "Capital Allowances for the year 2015";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome2016)
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel12.Location = new System.Drawing.Point(353, 164);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(79, 16);
            this.linkLabel12.TabIndex = 0;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "6";
            this.linkLabel12.Text = "Adjustments";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel6_Click);
            this.pnl_Link.Controls.Add(this.linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome2016)
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel13.Location = new System.Drawing.Point(353, 185);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(100, 16);
            this.linkLabel13.TabIndex = 0;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "6";
            this.linkLabel13.Text = "Additional Notes";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
            this.pnl_Link.Controls.Add(this.linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome2016)
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel11.Location = new System.Drawing.Point(353, 142);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(248, 16);
            this.linkLabel11.TabIndex = 0;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "6";
            this.linkLabel11.Text = "Extracts from Adjusted Profit Computation";
            this.linkLabel11.Click += new System.EventHandler(this.linkLabel6_Click);
            this.pnl_Link.Controls.Add(this.linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2016)
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(353, 98);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(152, 16);
            this.linkLabel9.TabIndex = 0;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "4";
            this.linkLabel9.Text = "Expenses and Deductions";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel4_Click);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome2016)
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(353, 77);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(137, 16);
            this.linkLabel8.TabIndex = 0;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "4";
            this.linkLabel8.Text = "Trading Account Items";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel4_Click);
            this.pnl_Link.Controls.Add(this.linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2016)
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(10, 142);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(43, 16);
            this.linkLabel5.TabIndex = 0;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "3";
            this.linkLabel5.Text = "PSWT";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2016)
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(353, 33);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(142, 16);
            this.linkLabel6.TabIndex = 0;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "Extracts From Accounts";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2016)
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(353, 55);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(50, 16);
            this.linkLabel7.TabIndex = 0;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "4";
            this.linkLabel7.Text = "Income";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2016)
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(10, 175);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(197, 16);
            this.linkLabel4.TabIndex = 0;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Review of Income Tax Year 2014";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome2016)
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(10, 33);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(150, 16);
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "1";
            this.linkLabel2.Text = "Profit assessable in 2015";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel1_Click);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome2016)
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(10, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(84, 16);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Trade Details";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            // pnl_AdditionalNotes (as in frmSelfEmployedIncome2016)
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            // medit_additionalnotetext (as in frmSelfEmployedIncome2016)
            // medit_additionalnotetext (as in frmSelfEmployedIncome2016)
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            // label152 (as in frmSelfEmployedIncome2016)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2016)
            // panelControl12 (as in frmSelfEmployedIncome2016)
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome2016)
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label151.ForeColor = System.Drawing.Color.White;
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            this.panelControl12.Controls.Add(this.label151);
            // pnl_Adjustments (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 3228);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(763, 250);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome2016)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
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
            // popupClearSchedule (as in frmSelfEmployedIncome2016)
            this.popupClearSchedule.Name = "popupClearSchedule";
            this.popupClearSchedule.Size = new System.Drawing.Size(153, 48);
            this.popupClearSchedule.Click += new System.EventHandler(this.popupClearSchedule_Click);
            // PrintSchedule (as in frmSelfEmployedIncome2016)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // ClearSchedule (as in frmSelfEmployedIncome2016)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome2016)
            this.panel21.Location = new System.Drawing.Point(635 , 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126 , 211);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label219 (as in frmSelfEmployedIncome2016)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(9, 8);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(79, 13);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            // label150 (as in frmSelfEmployedIncome2016)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(0, 74);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(13, 13);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            this.panel21.Controls.Add(this.label150);
            // label278 (as in frmSelfEmployedIncome2016)
            this.label278.AutoSize = true;
            this.label278.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(0, 183);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(13, 13);
            this.label278.TabIndex = 110;
            this.label278.Text = "€";
            this.panel21.Controls.Add(this.label278);
            // label277 (as in frmSelfEmployedIncome2016)
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(0, 161);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(13, 13);
            this.label277.TabIndex = 110;
            this.label277.Text = "€";
            this.panel21.Controls.Add(this.label277);
            // label276 (as in frmSelfEmployedIncome2016)
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label276.ForeColor = System.Drawing.Color.Green;
            this.label276.Location = new System.Drawing.Point(0, 139);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(13, 13);
            this.label276.TabIndex = 110;
            this.label276.Text = "€";
            this.panel21.Controls.Add(this.label276);
            // label149 (as in frmSelfEmployedIncome2016)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(0, 118);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(13, 13);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            this.panel21.Controls.Add(this.label149);
            // label148 (as in frmSelfEmployedIncome2016)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 52);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(13, 13);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            this.panel21.Controls.Add(this.label148);
            // label147 (as in frmSelfEmployedIncome2016)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 96);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(13, 13);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            this.panel21.Controls.Add(this.label147);
            // label146 (as in frmSelfEmployedIncome2016)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte)( 0 ) ));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2016)
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome2016)
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_lightheatphoneless250_cy.TabIndex = 5;
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_stockrelief667C_cy (as in frmSelfEmployedIncome2016)
            // txt_stockrelief667C_cy (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667C_cy.Location = new System.Drawing.Point(13, 180);
            this.txt_stockrelief667C_cy.Name = "txt_stockrelief667C_cy";
            this.txt_stockrelief667C_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_stockrelief667C_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_stockrelief667C_cy);
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2016)
            // txt_stockrelief667B_cy (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(13, 158);
            this.txt_stockrelief667B_cy.Name = "txt_stockrelief667B_cy";
            this.txt_stockrelief667B_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_stockrelief667B_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2016)
            // txt_stockrelief666_cy (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief666_cy.Location = new System.Drawing.Point(13, 136);
            this.txt_stockrelief666_cy.Name = "txt_stockrelief666_cy";
            this.txt_stockrelief666_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_stockrelief666_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2016)
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome2016)
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112 , 20);
            this.txt_losssaleassets_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome2016)
            // txt_donation_cy (as in frmSelfEmployedIncome2016)
            this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_donation_cy.Name = "txt_donation_cy";
            this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_cy.TabIndex = 4;
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2016)
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome2016)
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_cy.TabIndex = 6;
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2016)
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome2016)
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_cy.TabIndex = 3;
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome2016)
            panel1.Location = new Point(484, 34);
            panel1.Name = "panel1";
            panel1.Size = new Size(135, 211);
            panel1.TabIndex = 204;
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label218 (as in frmSelfEmployedIncome2016)
            label218.AutoSize = true;
            label218.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label218.ForeColor = Color.Black;
            label218.Location = new Point(18, 8);
            label218.Name = "label218";
            label218.Size = new Size(60, 13);
            label218.TabIndex = 202;
            label218.Text = "Last Year";
            panel1.Controls.Add(label218);
            // label217 (as in frmSelfEmployedIncome2016)
            label217.AutoSize = true;
            label217.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label217.ForeColor = Color.Green;
            label217.Location = new Point(7, 74);
            label217.Name = "label217";
            label217.Size = new Size(13, 13);
            label217.TabIndex = 110;
            label217.Text = "€";
            panel1.Controls.Add(label217);
            // label275 (as in frmSelfEmployedIncome2016)
            label275.AutoSize = true;
            label275.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label275.ForeColor = Color.Green;
            label275.Location = new Point(7, 183);
            label275.Name = "label275";
            label275.Size = new Size(13, 13);
            label275.TabIndex = 110;
            label275.Text = "€";
            panel1.Controls.Add(label275);
            // label274 (as in frmSelfEmployedIncome2016)
            label274.AutoSize = true;
            label274.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label274.ForeColor = Color.Green;
            label274.Location = new Point(7, 161);
            label274.Name = "label274";
            label274.Size = new Size(13, 13);
            label274.TabIndex = 110;
            label274.Text = "€";
            panel1.Controls.Add(label274);
            // label247 (as in frmSelfEmployedIncome2016)
            label247.AutoSize = true;
            label247.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label247.ForeColor = Color.Green;
            label247.Location = new Point(7, 139);
            label247.Name = "label247";
            label247.Size = new Size(13, 13);
            label247.TabIndex = 110;
            label247.Text = "€";
            panel1.Controls.Add(label247);
            // label216 (as in frmSelfEmployedIncome2016)
            label216.AutoSize = true;
            label216.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label216.ForeColor = Color.Green;
            label216.Location = new Point(7, 118);
            label216.Name = "label216";
            label216.Size = new Size(13, 13);
            label216.TabIndex = 110;
            label216.Text = "€";
            panel1.Controls.Add(label216);
            // label215 (as in frmSelfEmployedIncome2016)
            label215.AutoSize = true;
            label215.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label215.ForeColor = Color.Green;
            label215.Location = new Point(7, 52);
            label215.Name = "label215";
            label215.Size = new Size(13, 13);
            label215.TabIndex = 110;
            label215.Text = "€";
            panel1.Controls.Add(label215);
            // label214 (as in frmSelfEmployedIncome2016)
            label214.AutoSize = true;
            label214.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label214.ForeColor = Color.Green;
            label214.Location = new Point(7, 96);
            label214.Name = "label214";
            label214.Size = new Size(13, 13);
            label214.TabIndex = 110;
            label214.Text = "€";
            panel1.Controls.Add(label214);
            // label213 (as in frmSelfEmployedIncome2016)
            label213.AutoSize = true;
            label213.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label213.ForeColor = Color.Green;
            label213.Location = new Point(7, 29);
            label213.Name = "label213";
            label213.Size = new Size(13, 13);
            label213.TabIndex = 110;
            label213.Text = "€";
            panel1.Controls.Add(label213);
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2016)
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome2016)
            this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
            this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
            this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_ly.TabIndex = 109;
            panel1.Controls.Add(txt_lightheatphoneless250_ly);
            // txt_stockrelief667C_ly (as in frmSelfEmployedIncome2016)
            // txt_stockrelief667C_ly (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667C_ly.Location = new System.Drawing.Point(20, 180);
            this.txt_stockrelief667C_ly.Name = "txt_stockrelief667C_ly";
            this.txt_stockrelief667C_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667C_ly.TabIndex = 109;
            panel1.Controls.Add(txt_stockrelief667C_ly);
            // txt_stockrelief667B_ly (as in frmSelfEmployedIncome2016)
            // txt_stockrelief667B_ly (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief667B_ly.Location = new System.Drawing.Point(20, 158);
            this.txt_stockrelief667B_ly.Name = "txt_stockrelief667B_ly";
            this.txt_stockrelief667B_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667B_ly.TabIndex = 109;
            panel1.Controls.Add(txt_stockrelief667B_ly);
            // txt_stockrelief666_ly (as in frmSelfEmployedIncome2016)
            // txt_stockrelief666_ly (as in frmSelfEmployedIncome2016)
            this.txt_stockrelief666_ly.Location = new System.Drawing.Point(20, 136);
            this.txt_stockrelief666_ly.Name = "txt_stockrelief666_ly";
            this.txt_stockrelief666_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief666_ly.TabIndex = 109;
            panel1.Controls.Add(txt_stockrelief666_ly);
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome2016)
            panel1.Controls.Add(txt_losssaleassets_ly);
            // txt_donation_ly (as in frmSelfEmployedIncome2016)
            panel1.Controls.Add(txt_donation_ly);
            // txt_gainssaleassets_ly (as in frmSelfEmployedIncome2016)
            panel1.Controls.Add(txt_gainssaleassets_ly);
            // txt_motorexpenseless250_ly (as in frmSelfEmployedIncome2016)
            panel1.Controls.Add(txt_motorexpenseless250_ly);
            // label145 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label281 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label281);
            // label280 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label280);
            // label279 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label279);
            // label144 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label142 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label142);
            // label141 (as in frmSelfEmployedIncome2016)
            this.pnl_Adjustments.Controls.Add(this.label141);
        }
    }
}
