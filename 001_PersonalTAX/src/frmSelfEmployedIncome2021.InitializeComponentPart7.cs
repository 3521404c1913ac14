/*
 * Sets up the trade grid columns, the trade buttons and the terminal-loss and profit-gains panels;
 * most amount boxes share the same input handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using PT_BusinessLayer;
using PT_WinDataLayer;
using RelateOnlineRegistrationV4;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        /// <summary>
        /// Both panels built here start with Visible false, so they stay hidden until other code
        /// shows them.
        /// </summary>
        private void InitializeComponentPart7()
        {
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
            this.pnl_Buttons.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(1020, 33);
            this.pnl_Buttons.TabIndex = 0;
            //
            // btnCapitalAllowances
            //
            this.btnCapitalAllowances.Location = new System.Drawing.Point(329, 1);
            this.btnCapitalAllowances.Margin = new System.Windows.Forms.Padding(4);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(143, 30);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances";
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            //
            // btnDelete
            //
            this.btnDelete.Location = new System.Drawing.Point(220, 1);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 30);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnEdit
            //
            this.btnEdit.Location = new System.Drawing.Point(111, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 30);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnAdd
            //
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 30);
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
            this.pnl_TerminalLossRelief.Location = new System.Drawing.Point(9, 2405);
            this.pnl_TerminalLossRelief.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
            this.pnl_TerminalLossRelief.Size = new System.Drawing.Size(1017, 828);
            this.pnl_TerminalLossRelief.TabIndex = 200;
            this.pnl_TerminalLossRelief.Visible = false;
            //
            // label225
            //
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.ForeColor = System.Drawing.Color.Black;
            this.label225.Location = new System.Drawing.Point(31, 39);
            this.label225.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(207, 17);
            this.label225.TabIndex = 228;
            this.label225.Text = "Terminal Loss arising in 2019";
            this.label401.AutoSize = true;
            this.label401.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label401.ForeColor = System.Drawing.Color.Green;
            this.label401.Location = new System.Drawing.Point(847, 773);
            this.label401.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(16, 17);
            this.label401.TabIndex = 227;
            this.label401.Text = "€";
            //
            // txt_amountofsubsequentlossrelief_cy
            //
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
            //
            // label400
            //
            this.label400.AutoSize = true;
            this.label400.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label400.ForeColor = System.Drawing.Color.Black;
            this.label400.Location = new System.Drawing.Point(28, 772);
            this.label400.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(428, 17);
            this.label400.TabIndex = 225;
            this.label400.Text = "(b)(iii)(ll) State the amount of the terminal loss relief available for 2019";
            //
            // chk_claiminterimreliefsubsequentyrtwo_cy
            //
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Location = new System.Drawing.Point(864, 650);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Name = "chk_claiminterimreliefsubsequentyrtwo_cy";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_claiminterimreliefsubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_claiminterimreliefsubsequentyrtwo_cy.TabIndex = 224;
            this.chk_claiminterimreliefsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            //
            // label399
            //
            this.label399.AutoSize = true;
            this.label399.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label399.ForeColor = System.Drawing.Color.Black;
            this.label399.Location = new System.Drawing.Point(51, 709);
            this.label399.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label399.Name = "label399";
            this.label399.Size = new System.Drawing.Size(656, 17);
            this.label399.TabIndex = 223;
            this.label399.Text = "You are tax compliant if your tax affairs are up to date and there are no returns or payments outstanding.";
            //
            // label398
            //
            this.label398.AutoSize = true;
            this.label398.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label398.ForeColor = System.Drawing.Color.Black;
            this.label398.Location = new System.Drawing.Point(44, 685);
            this.label398.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label398.Name = "label398";
            this.label398.Size = new System.Drawing.Size(597, 17);
            this.label398.TabIndex = 222;
            this.label398.Text = "(b)(ii)(V) Tick this box to confirm that you are tax compliant within the meaning" +
    " of Section 395B.";
            //
            // chk_taxsec395bsubsequentyrtwo_cy
            //
            this.chk_taxsec395bsubsequentyrtwo_cy.Location = new System.Drawing.Point(863, 677);
            this.chk_taxsec395bsubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_taxsec395bsubsequentyrtwo_cy.Name = "chk_taxsec395bsubsequentyrtwo_cy";
            this.chk_taxsec395bsubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_taxsec395bsubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_taxsec395bsubsequentyrtwo_cy.TabIndex = 221;
            this.chk_taxsec395bsubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            //
            // label397
            //
            this.label397.AutoSize = true;
            this.label397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label397.ForeColor = System.Drawing.Color.Black;
            this.label397.Location = new System.Drawing.Point(44, 651);
            this.label397.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label397.Name = "label397";
            this.label397.Size = new System.Drawing.Size(318, 17);
            this.label397.TabIndex = 220;
            this.label397.Text = "(b)(ii)(lV) Tick this box if the claim is for interim relief";
            //
            // label396
            //
            this.label396.AutoSize = true;
            this.label396.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label396.ForeColor = System.Drawing.Color.Green;
            this.label396.Location = new System.Drawing.Point(845, 616);
            this.label396.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label396.Name = "label396";
            this.label396.Size = new System.Drawing.Size(16, 17);
            this.label396.TabIndex = 219;
            this.label396.Text = "€";
            //
            // txt_cacarriedbacksubsequentyrtwo_cy
            //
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
            //
            // label395
            //
            this.label395.AutoSize = true;
            this.label395.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label395.ForeColor = System.Drawing.Color.Black;
            this.label395.Location = new System.Drawing.Point(44, 615);
            this.label395.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(425, 17);
            this.label395.TabIndex = 217;
            this.label395.Text = "(b)(ii)(lll) State the amount of capital allowances carried back to 2019";
            //
            // label394
            //
            this.label394.AutoSize = true;
            this.label394.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label394.ForeColor = System.Drawing.Color.Green;
            this.label394.Location = new System.Drawing.Point(845, 581);
            this.label394.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label394.Name = "label394";
            this.label394.Size = new System.Drawing.Size(16, 17);
            this.label394.TabIndex = 216;
            this.label394.Text = "€";
            //
            // txt_lossescarriedbacksubsequentyrtwo_cy
            //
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
            //
            // label393
            //
            this.label393.AutoSize = true;
            this.label393.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label393.ForeColor = System.Drawing.Color.Black;
            this.label393.Location = new System.Drawing.Point(44, 583);
            this.label393.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(356, 17);
            this.label393.TabIndex = 214;
            this.label393.Text = "(b)(ii)(ll) State the amount of losses carried back to 2019 ";
            //
            // chk_losssubsequentyrtwo_cy
            //
            this.chk_losssubsequentyrtwo_cy.Location = new System.Drawing.Point(861, 537);
            this.chk_losssubsequentyrtwo_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_losssubsequentyrtwo_cy.Name = "chk_losssubsequentyrtwo_cy";
            this.chk_losssubsequentyrtwo_cy.Properties.Caption = "";
            this.chk_losssubsequentyrtwo_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_losssubsequentyrtwo_cy.TabIndex = 213;
            this.chk_losssubsequentyrtwo_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            //
            // label392
            //
            this.label392.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label392.ForeColor = System.Drawing.Color.Black;
            this.label392.Location = new System.Drawing.Point(44, 537);
            this.label392.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(419, 44);
            this.label392.TabIndex = 212;
            this.label392.Text = "(b)(ii)(l) Confirm that you have incurred, or reasonably expect to incur, a loss in" +
    " the 2021 year of assessment";
            //
            // label391
            //
            this.label391.AutoSize = true;
            this.label391.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label391.ForeColor = System.Drawing.Color.Black;
            this.label391.Location = new System.Drawing.Point(29, 507);
            this.label391.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(403, 17);
            this.label391.TabIndex = 211;
            this.label391.Text = "(b)(ii) If this is a claim for Covid-19 relief for losses arising in 2021:";
            //
            // label390
            //
            this.label390.AutoSize = true;
            this.label390.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label390.ForeColor = System.Drawing.Color.Black;
            this.label390.Location = new System.Drawing.Point(44, 476);
            this.label390.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(656, 17);
            this.label390.TabIndex = 210;
            this.label390.Text = "You are tax compliant if your tax affairs are up to date and there are no returns" +
    " or payments outstanding.";
            //
            // chk_taxsec395bsubsequentyrone_cy
            //
            this.chk_taxsec395bsubsequentyrone_cy.Location = new System.Drawing.Point(861, 449);
            this.chk_taxsec395bsubsequentyrone_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_taxsec395bsubsequentyrone_cy.Name = "chk_taxsec395bsubsequentyrone_cy";
            this.chk_taxsec395bsubsequentyrone_cy.Properties.Caption = "";
            this.chk_taxsec395bsubsequentyrone_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_taxsec395bsubsequentyrone_cy.TabIndex = 209;
            this.chk_taxsec395bsubsequentyrone_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            //
            // label389
            //
            this.label389.AutoSize = true;
            this.label389.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label389.ForeColor = System.Drawing.Color.Black;
            this.label389.Location = new System.Drawing.Point(44, 450);
            this.label389.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(595, 17);
            this.label389.TabIndex = 208;
            this.label389.Text = "(b)(i)(V) Tick this box to confirm that you are tax compliant within the meaning " +
    "of Section 395B.";
            //
            // chk_claiminterimreliefsubsequentyrone_cy
            //
            this.chk_claiminterimreliefsubsequentyrone_cy.Location = new System.Drawing.Point(861, 411);
            this.chk_claiminterimreliefsubsequentyrone_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_claiminterimreliefsubsequentyrone_cy.Name = "chk_claiminterimreliefsubsequentyrone_cy";
            this.chk_claiminterimreliefsubsequentyrone_cy.Properties.Caption = "";
            this.chk_claiminterimreliefsubsequentyrone_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_claiminterimreliefsubsequentyrone_cy.TabIndex = 207;
            this.chk_claiminterimreliefsubsequentyrone_cy.CheckedChanged += new System.EventHandler(this.chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged);
            //
            // label388
            //
            this.label388.AutoSize = true;
            this.label388.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label388.ForeColor = System.Drawing.Color.Black;
            this.label388.Location = new System.Drawing.Point(44, 412);
            this.label388.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label388.Name = "label388";
            this.label388.Size = new System.Drawing.Size(316, 17);
            this.label388.TabIndex = 206;
            this.label388.Text = "(b)(i)(lV) Tick this box if the claim is for interim relief";
            //
            // label387
            //
            this.label387.AutoSize = true;
            this.label387.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label387.ForeColor = System.Drawing.Color.Green;
            this.label387.Location = new System.Drawing.Point(845, 378);
            this.label387.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label387.Name = "label387";
            this.label387.Size = new System.Drawing.Size(16, 17);
            this.label387.TabIndex = 205;
            this.label387.Text = "€";
            //
            // txt_cacarriedbacksubsequentyrone_cy
            //
            this.txt_cacarriedbacksubsequentyrone_cy.Location = new System.Drawing.Point(863, 374);
            this.txt_cacarriedbacksubsequentyrone_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_cacarriedbacksubsequentyrone_cy.Size = new System.Drawing.Size(149, 22);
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
            this.label386.Location = new System.Drawing.Point(44, 379);
            this.label386.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(427, 17);
            this.label386.TabIndex = 203;
            this.label386.Text = "(b)(i)(lll) State the amount of capital allowances carried back to 2019 ";
            //
            // label385
            //
            this.label385.AutoSize = true;
            this.label385.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label385.ForeColor = System.Drawing.Color.Green;
            this.label385.Location = new System.Drawing.Point(845, 344);
            this.label385.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label385.Name = "label385";
            this.label385.Size = new System.Drawing.Size(16, 17);
            this.label385.TabIndex = 202;
            this.label385.Text = "€";
            //
            // txt_lossescarriedbacksubsequentyrone_cy
            //
            this.txt_lossescarriedbacksubsequentyrone_cy.Location = new System.Drawing.Point(863, 339);
            this.txt_lossescarriedbacksubsequentyrone_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossescarriedbacksubsequentyrone_cy.Name = "txt_lossescarriedbacksubsequentyrone_cy";
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.MaxLength = 8;
            this.txt_lossescarriedbacksubsequentyrone_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossescarriedbacksubsequentyrone_cy.TabIndex = 4;
            this.txt_lossescarriedbacksubsequentyrone_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_qualifyFarmerReliefPriorYears_Spin);
            this.txt_lossescarriedbacksubsequentyrone_cy.EditValueChanged += new System.EventHandler(this.txt_amountoflossrelief_cy_EditValueChanged);
            this.txt_lossescarriedbacksubsequentyrone_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lossescarriedbacksubsequentyrone_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            //
            // label384
            //
            this.label384.AutoSize = true;
            this.label384.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label384.ForeColor = System.Drawing.Color.Black;
            this.label384.Location = new System.Drawing.Point(44, 344);
            this.label384.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(350, 17);
            this.label384.TabIndex = 200;
            this.label384.Text = "(b)(i)(ll) State the amount of losses carried back to 2019";
            //
            // chk_losssubsequentyrone_cy
            //
            this.chk_losssubsequentyrone_cy.Location = new System.Drawing.Point(863, 306);
            this.chk_losssubsequentyrone_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_losssubsequentyrone_cy.Name = "chk_losssubsequentyrone_cy";
            this.chk_losssubsequentyrone_cy.Properties.Caption = "";
            this.chk_losssubsequentyrone_cy.Size = new System.Drawing.Size(23, 19);
            this.chk_losssubsequentyrone_cy.TabIndex = 199;
            this.chk_losssubsequentyrone_cy.CheckedChanged += new System.EventHandler(this.chk_losssubsequentyrone_cy_CheckedChanged);
            //
            // label232
            //
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.Black;
            this.label232.Location = new System.Drawing.Point(44, 298);
            this.label232.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(419, 44);
            this.label232.TabIndex = 198;
            this.label232.Text = "(b)(i)(I) Confirm that you have incurred, or reasonably expect to incur, a loss in" +
    " the 2020 year of assessment";
            //
            // label231
            //
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.ForeColor = System.Drawing.Color.Black;
            this.label231.Location = new System.Drawing.Point(32, 180);
            this.label231.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(230, 17);
            this.label231.TabIndex = 197;
            this.label231.Text = "Loss arising in subsequent years";
            //
            // dt_datetradeceased_cy
            //
            this.dt_datetradeceased_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_datetradeceased_cy.Location = new System.Drawing.Point(861, 732);
            this.dt_datetradeceased_cy.Margin = new System.Windows.Forms.Padding(4);
            this.dt_datetradeceased_cy.Name = "dt_datetradeceased_cy";
            this.dt_datetradeceased_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_datetradeceased_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_datetradeceased_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datetradeceased_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_datetradeceased_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datetradeceased_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_datetradeceased_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_datetradeceased_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_datetradeceased_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_datetradeceased_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_datetradeceased_cy.Size = new System.Drawing.Size(149, 22);
            this.dt_datetradeceased_cy.TabIndex = 8;
            this.dt_datetradeceased_cy.EditValueChanged += new System.EventHandler(this.dt_datetradeceased_cy_EditValueChanged);
            this.dt_datetradeceased_cy.TextChanged += new System.EventHandler(this.dt_datetradeceased_cy_TextChanged);
            //
            // label299
            //
            this.label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label299.ForeColor = System.Drawing.Color.Black;
            this.label299.Location = new System.Drawing.Point(29, 220);
            this.label299.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(733, 42);
            this.label299.TabIndex = 112;
            this.label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year 2020" +
    " in respect of a loss made in a subsequent year state the amount of the relief " +
    "available for 2020";
            //
            // label296
            //
            this.label296.AutoSize = true;
            this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.ForeColor = System.Drawing.Color.Black;
            this.label296.Location = new System.Drawing.Point(29, 71);
            this.label296.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(698, 17);
            this.label296.TabIndex = 112;
            this.label296.Text = "(a) If this trade ceased in 2019 and you wish to claim terminal loss relief for t" +
    "he years 2018, 2017, and 2016 state";
            //
            // label303
            //
            this.label303.AutoSize = true;
            this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label303.ForeColor = System.Drawing.Color.Black;
            this.label303.Location = new System.Drawing.Point(28, 738);
            this.label303.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(711, 17);
            this.label303.TabIndex = 112;
            this.label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the" +
    " year 2019, state the date the trade ceased";
            //
            // label298
            //
            this.label298.AutoSize = true;
            this.label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label298.ForeColor = System.Drawing.Color.Black;
            this.label298.Location = new System.Drawing.Point(29, 136);
            this.label298.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(534, 17);
            this.label298.TabIndex = 112;
            this.label298.Text = "(ii) Amount of unused capital allowances in the final 12 months to the date of c" +
    "essation";
            //
            // label297
            //
            this.label297.AutoSize = true;
            this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.ForeColor = System.Drawing.Color.Green;
            this.label297.Location = new System.Drawing.Point(847, 143);
            this.label297.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(16, 17);
            this.label297.TabIndex = 110;
            this.label297.Text = "€";
            //
            // label301
            //
            this.label301.AutoSize = true;
            this.label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label301.ForeColor = System.Drawing.Color.Black;
            this.label301.Location = new System.Drawing.Point(29, 271);
            this.label301.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(401, 17);
            this.label301.TabIndex = 112;
            this.label301.Text = "(b)(i) If this is a claim for Covid-19 relief for losses arising in 2020:";
            //
            // label292
            //
            this.label292.AutoSize = true;
            this.label292.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label292.ForeColor = System.Drawing.Color.Black;
            this.label292.Location = new System.Drawing.Point(29, 105);
            this.label292.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(448, 17);
            this.label292.TabIndex = 112;
            this.label292.Text = "(i) Amount of unused loss in the final 12 months to the date of cessation";
            //
            // label300
            //
            this.label300.AutoSize = true;
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.ForeColor = System.Drawing.Color.Green;
            this.label300.Location = new System.Drawing.Point(847, 228);
            this.label300.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(16, 17);
            this.label300.TabIndex = 110;
            this.label300.Text = "€";
            //
            // txt_amountofunusedcapallw_cy
            //
            this.txt_amountofunusedcapallw_cy.Location = new System.Drawing.Point(864, 137);
            this.txt_amountofunusedcapallw_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountofunusedcapallw_cy.Name = "txt_amountofunusedcapallw_cy";
            this.txt_amountofunusedcapallw_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofunusedcapallw_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofunusedcapallw_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedcapallw_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedcapallw_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofunusedcapallw_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofunusedcapallw_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofunusedcapallw_cy.Properties.MaxLength = 8;
            this.txt_amountofunusedcapallw_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountofunusedcapallw_cy.TabIndex = 2;
            this.txt_amountofunusedcapallw_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofunusedcapallw_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofunusedcapallw_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountofunusedcapallw_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            //
            // txt_amountoflossrelief_cy
            //
            this.txt_amountoflossrelief_cy.Location = new System.Drawing.Point(864, 221);
            this.txt_amountoflossrelief_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountoflossrelief_cy.Name = "txt_amountoflossrelief_cy";
            this.txt_amountoflossrelief_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountoflossrelief_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountoflossrelief_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountoflossrelief_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountoflossrelief_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountoflossrelief_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountoflossrelief_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountoflossrelief_cy.Properties.MaxLength = 8;
            this.txt_amountoflossrelief_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountoflossrelief_cy.TabIndex = 3;
            this.txt_amountoflossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountoflossrelief_cy.EditValueChanged += new System.EventHandler(this.txt_amountoflossrelief_cy_EditValueChanged);
            this.txt_amountoflossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountoflossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountoflossrelief_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            //
            // label294
            //
            this.label294.AutoSize = true;
            this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label294.ForeColor = System.Drawing.Color.Green;
            this.label294.Location = new System.Drawing.Point(847, 111);
            this.label294.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(16, 17);
            this.label294.TabIndex = 110;
            this.label294.Text = "€";
            //
            // txt_amountofunusedloss_cy
            //
            this.txt_amountofunusedloss_cy.Location = new System.Drawing.Point(864, 106);
            this.txt_amountofunusedloss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountofunusedloss_cy.Name = "txt_amountofunusedloss_cy";
            this.txt_amountofunusedloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofunusedloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofunusedloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofunusedloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofunusedloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofunusedloss_cy.Properties.MaxLength = 8;
            this.txt_amountofunusedloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountofunusedloss_cy.TabIndex = 1;
            this.txt_amountofunusedloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofunusedloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofunusedloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountofunusedloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            //
            // panelControl18
            //
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label295);
            this.panelControl18.Location = new System.Drawing.Point(3, 4);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(1017, 31);
            this.panelControl18.TabIndex = 196;
            this.panelControl18.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            //
            // label295
            //
            this.label295.AutoSize = true;
            this.label295.BackColor = System.Drawing.Color.Transparent;
            this.label295.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label295.ForeColor = System.Drawing.Color.White;
            this.label295.Location = new System.Drawing.Point(5, 4);
            this.label295.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(569, 19);
            this.label295.TabIndex = 93;
            this.label295.Text = "Terminal loss relief / Covid-19 relief (under section 395A and/or 304(3A))";
            //
            // pnl_ProfitGains
            //
            this.pnl_ProfitGains.Controls.Add(this.label54);
            this.pnl_ProfitGains.Controls.Add(this.label163);
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            this.pnl_ProfitGains.Location = new System.Drawing.Point(8, 2064);
            this.pnl_ProfitGains.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new System.Drawing.Size(1017, 106);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            //
            // label54
            //
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(29, 59);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(573, 41);
            this.label54.TabIndex = 112;
        }
    }
}
