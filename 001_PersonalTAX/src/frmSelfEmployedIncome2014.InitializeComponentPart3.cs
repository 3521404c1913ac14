/*
 * Lays out controls of the 2014 self-employed income form: appearance, position, numeric and date
 * masks, grid columns and event handlers, with some texts and images read from the form's
 * resources.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using RelateOnlineRegistrationV4;
namespace Personal_TAX
{
/// <summary>
/// Summary description for frmSelfEmployedIncome2014.
/// </summary>
public partial class frmSelfEmployedIncome2014 : Personal_TAX.frm_Master
{
	private void InitializeComponentPart3() 
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2014));
			// 
			// txt_addunused_ly
			// 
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
			this.txt_totalloss_ly.Location = new System.Drawing.Point(16, 203);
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
			this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label239.ForeColor = System.Drawing.Color.Black;
			this.label239.Location = new System.Drawing.Point(16, 5);
			this.label239.Name = "label239";
			this.label239.Size = new System.Drawing.Size(60, 13);
			this.label239.TabIndex = 202;
			this.label239.Text = "Last Year" ;
			// 
			// label273
			// 
			this.label273.AutoSize = true;
			this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label273.ForeColor = System.Drawing.Color.Black;
			this.label273.Location = new System.Drawing.Point(22, 215);
			this.label273.Name = "label273";
			this.label273.Size = new System.Drawing.Size(211, 13);
			this.label273.TabIndex = 203;
			this.label273.Text = "All other specified relief capital allowances ";
			// 
			// label268
			// 
			this.label268.AutoSize = true;
			this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label268.ForeColor = System.Drawing.Color.Black;
			this.label268.Location = new System.Drawing.Point(22, 192);
			this.label268.Name = "label268";
			this.label268.Size = new System.Drawing.Size(329, 13);
			this.label268.TabIndex = 203;
			this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE" ;
			// 
			// label267
			// 
			this.label267.AutoSize = true;
			this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label267.ForeColor = System.Drawing.Color.Black;
			this.label267.Location = new System.Drawing.Point(22, 172);
			this.label267.Name = "label267";
			this.label267.Size = new System.Drawing.Size(282, 13);
			this.label267.TabIndex = 203;
			this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
			// 
			// label266
			// 
			this.label266.AutoSize = true;
			this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label266.ForeColor = System.Drawing.Color.Black;
			this.label266.Location = new System.Drawing.Point(22, 150);
			this.label266.Name = "label266";
			this.label266.Size = new System.Drawing.Size(328, 13);
			this.label266.TabIndex = 203;
			this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
			// 
			// label241
			// 
			this.label241.AutoSize = true;
			this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label241.ForeColor = System.Drawing.Color.Black;
			this.label241.Location = new System.Drawing.Point(22, 238);
			this.label241.Name = "label241";
			this.label241.Size = new System.Drawing.Size(374, 13);
			this.label241.TabIndex = 203;
			this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
			// 
			// label243
			// 
			this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label243.ForeColor = System.Drawing.Color.Black;
			this.label243.Location = new System.Drawing.Point(22, 55);
			this.label243.Name = "label243";
			this.label243.Size = new System.Drawing.Size(436, 43);
			this.label243.TabIndex = 199;
			this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2014 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2016. " ;
			// 
			// label244
			// 
			this.label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label244.ForeColor = System.Drawing.Color.Black;
			this.label244.Location = new System.Drawing.Point(22, 103);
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
			// 
			// label238
			// 
			this.label238.BackColor = System.Drawing.Color.Transparent;
			this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label238.ForeColor = System.Drawing.Color.White;
			this.label238.Location = new System.Drawing.Point(2, 2);
			this.label238.Name = "label238";
			this.label238.Size = new System.Drawing.Size(134, 18);
			this.label238.TabIndex = 93;
			this.label238.Text = "Losses" ;
			// 
			// pnl_TradeBrowse
			// 
			this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
			this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
			this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
			this.pnl_TradeBrowse.Location = new System.Drawing.Point(6, 3744);
			this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
			this.pnl_TradeBrowse.Size = new System.Drawing.Size(765, 247);
			this.pnl_TradeBrowse.TabIndex = 211;
			// 
			// gridControl1
			// 
			// 
			// gridControl1.EmbeddedNavigator
			// 
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(0, 26);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(765, 218);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
			this.btnCapitalAllowances.Text = "Capital Allowances" ;
			this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(165, 1);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(80, 23);
			this.btnDelete.TabIndex = 1;
			this.btnDelete.Text = "Delete Trade" ;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(83, 1);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(80, 23);
			this.btnEdit.TabIndex = 0;
			this.btnEdit.Text = "Edit Trade" ;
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
			this.btnAdd.Text = "Add Trade" ;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// pnl_TerminalLossRelief
			// 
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
			this.pnl_TerminalLossRelief.Location = new System.Drawing.Point(6, 1610);
			this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
			this.pnl_TerminalLossRelief.Size = new System.Drawing.Size(763, 196);
			this.pnl_TerminalLossRelief.TabIndex = 200;
			this.pnl_TerminalLossRelief.Visible = false;
			// 
			// dt_datetradeceased_cy
			// 
			this.dt_datetradeceased_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
			this.dt_datetradeceased_cy.Location = new System.Drawing.Point(648, 166);
			this.dt_datetradeceased_cy.Name = "dt_datetradeceased_cy";
			this.dt_datetradeceased_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dt_datetradeceased_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dt_datetradeceased_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.dt_datetradeceased_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dt_datetradeceased_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
			this.dt_datetradeceased_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			// 
			// dt_datetradeceased_cy.Properties.VistaTimeProperties
			// 
			this.dt_datetradeceased_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dt_datetradeceased_cy.Properties.Mask.PlaceHolder = ' ';
			this.dt_datetradeceased_cy.Properties.Mask.ShowPlaceHolders = false;
			this.dt_datetradeceased_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
			this.dt_datetradeceased_cy.Size = new System.Drawing.Size(112, 20);
			this.dt_datetradeceased_cy.TabIndex = 4;
			this.dt_datetradeceased_cy.TextChanged += new System.EventHandler(this.dt_datetradeceased_cy_TextChanged);
			// 
			// label299
			// 
			this.label299.AutoSize = true;
			this.label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label299.ForeColor = System.Drawing.Color.Black;
			this.label299.Location = new System.Drawing.Point(22, 113);
			this.label299.Name = "label299";
			this.label299.Size = new System.Drawing.Size(543, 13);
			this.label299.TabIndex = 112;
			this.label299.Text = "If you wish to wish to claim terminal loss relief for the year 2014 in respect of a loss made in a subsequent year:";
			// 
			// label296
			// 
			this.label296.AutoSize = true;
			this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label296.ForeColor = System.Drawing.Color.Black;
			this.label296.Location = new System.Drawing.Point(22, 35);
			this.label296.Name = "label296";
			this.label296.Size = new System.Drawing.Size(545, 13);
			this.label296.TabIndex = 112;
			this.label296.Text = "If this trade ceased in 2014 and you wish to claim terminal loss relief for the years 2013, 2012, and 2011 enter: " ;
			// 
			// label303
			// 
			this.label303.AutoSize = true;
			this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label303.ForeColor = System.Drawing.Color.Black;
			this.label303.Location = new System.Drawing.Point(22, 164);
			this.label303.Name = "label303";
			this.label303.Size = new System.Drawing.Size(235, 13);
			this.label303.TabIndex = 112;
			this.label303.Text = "State the date the trade ceased (DD/MM/YYYY)";
			// 
			// label298
			// 
			this.label298.AutoSize = true;
			this.label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label298.ForeColor = System.Drawing.Color.Black;
			this.label298.Location = new System.Drawing.Point(22, 85);
			this.label298.Name = "label298";
			this.label298.Size = new System.Drawing.Size(448, 13);
			this.label298.TabIndex = 112;
			this.label298.Text = "The amount of unused capital allowances in the final twelve months to the date of cessation";
			// 
			// label297
			// 
			this.label297.AutoSize = true;
			this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label297.ForeColor = System.Drawing.Color.Green;
			this.label297.Location = new System.Drawing.Point(635, 90);
			this.label297.Name = "label297";
			this.label297.Size = new System.Drawing.Size(13, 13);
			this.label297.TabIndex = 110;
			this.label297.Text = "€" ;
			// 
			// label301
			// 
			this.label301.AutoSize = true;
			this.label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label301.ForeColor = System.Drawing.Color.Black;
			this.label301.Location = new System.Drawing.Point(22, 140);
			this.label301.Name = "label301";
			this.label301.Size = new System.Drawing.Size(264, 13);
			this.label301.TabIndex = 112;
			this.label301.Text = "Enter the amount of the loss relief available for 2014.";
			// 
			// label292
			// 
			this.label292.AutoSize = true;
			this.label292.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label292.ForeColor = System.Drawing.Color.Black;
			this.label292.Location = new System.Drawing.Point(22, 61);
			this.label292.Name = "label292";
			this.label292.Size = new System.Drawing.Size(380, 13);
			this.label292.TabIndex = 112;
			this.label292.Text = "The amount of unused loss in the final twelve months to the date of cessation";
			// 
			// label300
			// 
			this.label300.AutoSize = true;
			this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label300.ForeColor = System.Drawing.Color.Green;
			this.label300.Location = new System.Drawing.Point(635, 145);
			this.label300.Name = "label300";
			this.label300.Size = new System.Drawing.Size(13, 13);
			this.label300.TabIndex = 110;
			this.label300.Text = "€" ;
			// 
			// txt_amountofunusedcapallw_cy
			// 
			this.txt_amountofunusedcapallw_cy.Location = new System.Drawing.Point(648, 86);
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
			this.txt_amountofunusedcapallw_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_amountofunusedcapallw_cy.TabIndex = 2;
			this.txt_amountofunusedcapallw_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_amountofunusedcapallw_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_amountofunusedcapallw_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			this.txt_amountofunusedcapallw_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			// 
			// txt_amountoflossrelief_cy
			// 
			this.txt_amountoflossrelief_cy.Location = new System.Drawing.Point(648, 141);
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
			this.txt_amountoflossrelief_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_amountoflossrelief_cy.TabIndex = 3;
			this.txt_amountoflossrelief_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_amountoflossrelief_cy.EditValueChanged += new System.EventHandler(this.txt_amountoflossrelief_cy_EditValueChanged);
			this.txt_amountoflossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_amountoflossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			this.txt_amountoflossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			// 
			// label294
			// 
			this.label294.AutoSize = true;
			this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label294.ForeColor = System.Drawing.Color.Green;
			this.label294.Location = new System.Drawing.Point(635, 66);
			this.label294.Name = "label294";
			this.label294.Size = new System.Drawing.Size(13, 13);
			this.label294.TabIndex = 110;
			this.label294.Text = "€" ;
			// 
			// txt_amountofunusedloss_cy
			// 
			this.txt_amountofunusedloss_cy.Location = new System.Drawing.Point(648, 62);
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
			this.txt_amountofunusedloss_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_amountofunusedloss_cy.TabIndex = 1;
			this.txt_amountofunusedloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_amountofunusedloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_amountofunusedloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			this.txt_amountofunusedloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			// 
			// panelControl18
			// 
			this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl18.Appearance.Options.UseBackColor = true;
			this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl18.Controls.Add(this.label295);
			this.panelControl18.Location = new System.Drawing.Point(2, 3);
			this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl18.Name = "panelControl18";
			this.panelControl18.Size = new System.Drawing.Size(763, 24);
			this.panelControl18.TabIndex = 196;
			// 
			// label295
			// 
			this.label295.AutoSize = true;
			this.label295.BackColor = System.Drawing.Color.Transparent;
			this.label295.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label295.ForeColor = System.Drawing.Color.White;
			this.label295.Location = new System.Drawing.Point(4, 3);
			this.label295.Name = "label295";
			this.label295.Size = new System.Drawing.Size(137, 16);
			this.label295.TabIndex = 93;
			this.label295.Text = "Terminal Loss Relief" ;
			// 
			// pnl_ProfitGains
			// 
			this.pnl_ProfitGains.Controls.Add(this.label54);
			this.pnl_ProfitGains.Controls.Add(this.label163);
			this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
			this.pnl_ProfitGains.Controls.Add(this.panelControl17);
			this.pnl_ProfitGains.Location = new System.Drawing.Point(6, 1524);
			this.pnl_ProfitGains.Name = "pnl_ProfitGains";
			this.pnl_ProfitGains.Size = new System.Drawing.Size(763, 81);
			this.pnl_ProfitGains.TabIndex = 200;
			this.pnl_ProfitGains.Visible = false;
			// 
			// label54
			// 
			this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label54.ForeColor = System.Drawing.Color.Black;
			this.label54.Location = new System.Drawing.Point(22, 45);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(430, 31);
			this.label54.TabIndex = 112;
			this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning decisions liable to Income Tax at 80% (S. 644AB)" ;
			// 
			// label163
			// 
			this.label163.AutoSize = true;
			this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label163.ForeColor = System.Drawing.Color.Green;
			this.label163.Location = new System.Drawing.Point(635, 50);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(13, 13);
			this.label163.TabIndex = 110;
			this.label163.Text = "€" ;
			// 
			// txt_rezoninggains
			// 
			this.txt_rezoninggains.Location = new System.Drawing.Point(648, 46);
			this.txt_rezoninggains.Name = "txt_rezoninggains";
			this.txt_rezoninggains.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_rezoninggains.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_rezoninggains.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_rezoninggains.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_rezoninggains.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_rezoninggains.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_rezoninggains.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_rezoninggains.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_rezoninggains.Properties.Mask.PlaceHolder = ' ';
			this.txt_rezoninggains.Properties.Mask.ShowPlaceHolders = false;
			this.txt_rezoninggains.Properties.MaxLength = 8;
			this.txt_rezoninggains.Size = new System.Drawing.Size(112, 20);
			this.txt_rezoninggains.TabIndex = 4;
			this.txt_rezoninggains.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			this.txt_rezoninggains.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_rezoninggains.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			this.txt_rezoninggains.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			// 
			// panelControl17
			// 
			this.panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl17.Appearance.Options.UseBackColor = true;
			this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl17.Controls.Add(this.label248);
			this.panelControl17.Location = new System.Drawing.Point(2, 3);
			this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl17.Name = "panelControl17";
			this.panelControl17.Size = new System.Drawing.Size(763, 24);
			this.panelControl17.TabIndex = 196;
			// 
			// label248
			// 
			this.label248.BackColor = System.Drawing.Color.Transparent;
			this.label248.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label248.ForeColor = System.Drawing.Color.White;
			this.label248.Location = new System.Drawing.Point(4, 3);
			this.label248.Name = "label248";
			this.label248.Size = new System.Drawing.Size(752, 17);
			this.label248.TabIndex = 93;
			this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions" ;
			// 
			// pnl_Link
			// 
			this.pnl_Link.Controls.Add(this.pic190);
			this.pnl_Link.Controls.Add(this.pic19);
			this.pnl_Link.Controls.Add(this.linkLabel16);
			this.pnl_Link.Controls.Add(this.pic14);
			this.pnl_Link.Controls.Add(this.pic133);
			this.pnl_Link.Controls.Add(this.pic13);
			this.pnl_Link.Controls.Add(this.pic122);
			this.pnl_Link.Controls.Add(this.pic12);
			this.pnl_Link.Controls.Add(this.pic110);
			this.pnl_Link.Controls.Add(this.pic10);
			this.pnl_Link.Controls.Add(this.pic99);
			this.pnl_Link.Controls.Add(this.pic9);
			this.pnl_Link.Controls.Add(this.pic88);
			this.pnl_Link.Controls.Add(this.pic8);
			this.pnl_Link.Controls.Add(this.pic77);
			this.pnl_Link.Controls.Add(this.pic7);
			this.pnl_Link.Controls.Add(this.pic6);
			this.pnl_Link.Controls.Add(this.pic55);
			this.pnl_Link.Controls.Add(this.pic5);
			this.pnl_Link.Controls.Add(this.pic4);
			this.pnl_Link.Controls.Add(this.pic18);
			this.pnl_Link.Controls.Add(this.pictureEdit2);
			this.pnl_Link.Controls.Add(this.pic160);
			this.pnl_Link.Controls.Add(this.pictureEdit1);
			this.pnl_Link.Controls.Add(this.pic16);
			this.pnl_Link.Controls.Add(this.pic150);
			this.pnl_Link.Controls.Add(this.pic15);
			this.pnl_Link.Controls.Add(this.pic33);
			this.pnl_Link.Controls.Add(this.pic3);
			this.pnl_Link.Controls.Add(this.pic22);
			this.pnl_Link.Controls.Add(this.pic2);
			this.pnl_Link.Controls.Add(this.pic1);
			this.pnl_Link.Controls.Add(this.linkLabel10);
			this.pnl_Link.Controls.Add(this.linkLabel17);
			this.pnl_Link.Controls.Add(this.linkLabel18);
			this.pnl_Link.Controls.Add(this.linkLabel15);
			this.pnl_Link.Controls.Add(this.linkLabel14);
			this.pnl_Link.Controls.Add(this.linkLabel3);
			this.pnl_Link.Controls.Add(this.linkLabel12);
			this.pnl_Link.Controls.Add(this.linkLabel13);
			this.pnl_Link.Controls.Add(this.linkLabel11);
			this.pnl_Link.Controls.Add(this.linkLabel9);
			this.pnl_Link.Controls.Add(this.linkLabel8);
			this.pnl_Link.Controls.Add(this.linkLabel5);
			this.pnl_Link.Controls.Add(this.linkLabel6);
			this.pnl_Link.Controls.Add(this.linkLabel7);
			this.pnl_Link.Controls.Add(this.linkLabel4);
			this.pnl_Link.Controls.Add(this.linkLabel2);
			this.pnl_Link.Controls.Add(this.linkLabel1);
			this.pnl_Link.Location = new System.Drawing.Point(6, 10);
			this.pnl_Link.Name = "pnl_Link";
			this.pnl_Link.Size = new System.Drawing.Size(699, 216);
			this.pnl_Link.TabIndex = 210;
			// 
			// pic190
			// 
			this.pic190.EditValue = ((object)(resources.GetObject("pic190.EditValue")));
			this.pic190.Location = new System.Drawing.Point(666, 11);
			this.pic190.Name = "pic190";
			this.pic190.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic190.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic190.Size = new System.Drawing.Size(16, 16);
			this.pic190.TabIndex = 3;
			this.pic190.Visible = false;
			// 
			// pic19
			// 
			this.pic19.EditValue = ((object)(resources.GetObject("pic19.EditValue")));
			this.pic19.Location = new System.Drawing.Point(644, 12);
			this.pic19.Name = "pic19";
			this.pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic19.Size = new System.Drawing.Size(16, 16);
			this.pic19.TabIndex = 4;
			this.pic19.Visible = false;
			// 
			// linkLabel16
			// 
			this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel16.Location = new System.Drawing.Point(354, 12);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(96, 16);
			this.linkLabel16.TabIndex = 2;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Tag = "3";
			this.linkLabel16.Text = "PRSI paid";
			this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
			// 
			// pic14
			// 
			this.pic14.EditValue = ((object)(resources.GetObject("pic14.EditValue")));
			this.pic14.Location = new System.Drawing.Point(644, 185);
			this.pic14.Name = "pic14";
			this.pic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic14.Size = new System.Drawing.Size(16, 16);
			this.pic14.TabIndex = 1;
			this.pic14.Visible = false;
			// 
			// pic133
			// 
			this.pic133.EditValue = ((object)(resources.GetObject("pic133.EditValue")));
			this.pic133.Location = new System.Drawing.Point(666, 164);
			this.pic133.Name = "pic133";
			this.pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic133.Size = new System.Drawing.Size(16, 16);
			this.pic133.TabIndex = 1;
			this.pic133.Visible = false;
			// 
			// pic13
			// 
			this.pic13.EditValue = ((object)(resources.GetObject("pic13.EditValue")));
			this.pic13.Location = new System.Drawing.Point(644, 164);
			this.pic13.Name = "pic13";
			this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic13.Size = new System.Drawing.Size(16, 16);
			this.pic13.TabIndex = 1;
			this.pic13.Visible = false;
			// 
			// pic122
			// 
			this.pic122.EditValue = ((object)(resources.GetObject("pic122.EditValue")));
			this.pic122.Location = new System.Drawing.Point(666, 142);
			this.pic122.Name = "pic122";
			this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic122.Size = new System.Drawing.Size(16, 16);
			this.pic122.TabIndex = 1;
			this.pic122.Visible = false;
			// 
			// pic12
			// 
			this.pic12.EditValue = ((object)(resources.GetObject("pic12.EditValue")));
			this.pic12.Location = new System.Drawing.Point(644, 142);
			this.pic12.Name = "pic12";
			this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic12.Size = new System.Drawing.Size(16, 16);
			this.pic12.TabIndex = 1;
			this.pic12.Visible = false;
			// 
			// pic110
			// 
			this.pic110.EditValue = ((object)(resources.GetObject("pic110.EditValue")));
			this.pic110.Location = new System.Drawing.Point(666, 120);
			this.pic110.Name = "pic110";
			this.pic110.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic110.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic110.Size = new System.Drawing.Size(16, 16);
			this.pic110.TabIndex = 1;
			this.pic110.Visible = false;
			// 
			// pic10
			// 
			this.pic10.EditValue = ((object)(resources.GetObject("pic10.EditValue")));
			this.pic10.Location = new System.Drawing.Point(644, 120);
			this.pic10.Name = "pic10";
			this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic10.Size = new System.Drawing.Size(16, 16);
			this.pic10.TabIndex = 1;
			this.pic10.Visible = false;
			// 
			// pic99
			// 
			this.pic99.EditValue = ((object)(resources.GetObject("pic99.EditValue")));
			this.pic99.Location = new System.Drawing.Point(666, 98);
			this.pic99.Name = "pic99";
			this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic99.Size = new System.Drawing.Size(16, 16);
			this.pic99.TabIndex = 1;
			this.pic99.Visible = false;
			// 
			// pic9
			// 
			this.pic9.EditValue = ((object)(resources.GetObject("pic9.EditValue")));
			this.pic9.Location = new System.Drawing.Point(644, 98);
			this.pic9.Name = "pic9";
			this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic9.Size = new System.Drawing.Size(16, 16);
			this.pic9.TabIndex = 1;
			this.pic9.Visible = false;
			// 
			// pic88
			// 
			this.pic88.EditValue = ((object)(resources.GetObject("pic88.EditValue")));
			this.pic88.Location = new System.Drawing.Point(666, 77);
			this.pic88.Name = "pic88";
			this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic88.Size = new System.Drawing.Size(16, 16);
			this.pic88.TabIndex = 1;
			this.pic88.Visible = false;
			// 
			// pic8
			// 
			this.pic8.EditValue = ((object)(resources.GetObject("pic8.EditValue")));
			this.pic8.Location = new System.Drawing.Point(644, 77);
			this.pic8.Name = "pic8";
			this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic8.Size = new System.Drawing.Size(16, 16);
			this.pic8.TabIndex = 1;
			this.pic8.Visible = false;
			// 
			// pic77
			// 
			this.pic77.EditValue = ((object)(resources.GetObject("pic77.EditValue")));
			this.pic77.Location = new System.Drawing.Point(666, 55);
			this.pic77.Name = "pic77";
			this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic77.Size = new System.Drawing.Size(16, 16);
			this.pic77.TabIndex = 1;
			this.pic77.Visible = false;
			// 
			// pic7
			// 
			this.pic7.EditValue = ((object)(resources.GetObject("pic7.EditValue")));
			this.pic7.Location = new System.Drawing.Point(644, 55);
			this.pic7.Name = "pic7";
			this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic7.Size = new System.Drawing.Size(16, 16);
			this.pic7.TabIndex = 1;
			this.pic7.Visible = false;
			// 
			// pic6
			// 
			this.pic6.EditValue = ((object)(resources.GetObject("pic6.EditValue")));
			this.pic6.Location = new System.Drawing.Point(644, 33);
			this.pic6.Name = "pic6";
			this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic6.Size = new System.Drawing.Size(16, 16);
			this.pic6.TabIndex = 1;
			this.pic6.Visible = false;
			// 
			// pic55
			// 
			this.pic55.EditValue = ((object)(resources.GetObject("pic55.EditValue")));
			this.pic55.Location = new System.Drawing.Point(300, 185);
			this.pic55.Name = "pic55";
			this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic55.Size = new System.Drawing.Size(16, 16);
			this.pic55.TabIndex = 1;
			this.pic55.Visible = false;
			// 
			// pic5
			// 
			this.pic5.EditValue = ((object)(resources.GetObject("pic5.EditValue")));
			this.pic5.Location = new System.Drawing.Point(278, 185);
			this.pic5.Name = "pic5";
			this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic5.Size = new System.Drawing.Size(16, 16);
			this.pic5.TabIndex = 1;
			this.pic5.Visible = false;
			// 
			// pic4
			// 
			this.pic4.EditValue = ((object)(resources.GetObject("pic4.EditValue")));
			this.pic4.Location = new System.Drawing.Point(278, 163);
			this.pic4.Name = "pic4";
			this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pic4.Size = new System.Drawing.Size(16, 16);
			this.pic4.TabIndex = 1;
			this.pic4.Visible = false;
			// 
			// pic18
			// 
			this.pic18.EditValue = ((object)(resources.GetObject("pic18.EditValue")));
			this.pic18.Location = new System.Drawing.Point(278, 142);
			this.pic18.Name = "pic18";
			this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
		}
}
};
