using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2013
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // pnl_TradeBrowse (as in frmSelfEmployedIncome2014)
            this.pnl_TradeBrowse.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Location = new System.Drawing.Point(6, 3744);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new System.Drawing.Size(765, 247);
            this.pnl_TradeBrowse.TabIndex = 211;
            // gridControl1 (as in frmSelfEmployedIncome2014)
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 26);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(765, 218);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.pnl_TradeBrowse.Controls.Add(this.gridControl1);
            // gridView1 (as in frmSelfEmployedIncome2014)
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
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // col_TradeDescription (as in frmSelfEmployedIncome2014)
            this.col_TradeDescription.Caption = "Trade Name";
            this.col_TradeDescription.FieldName = "tradedes";
            this.col_TradeDescription.Name = "col_TradeDescription";
            this.col_TradeDescription.Visible = true;
            this.col_TradeDescription.VisibleIndex = 0;
            // col_AdjNetProfit (as in frmSelfEmployedIncome2014)
            this.col_AdjNetProfit.Caption = "Adjusted Net Profit";
            this.col_AdjNetProfit.DisplayFormat.FormatString = "n";
            this.col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetProfit.FieldName = "adjustednetprofit";
            this.col_AdjNetProfit.Name = "col_AdjNetProfit";
            this.col_AdjNetProfit.Visible = true;
            this.col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome2014)
            this.col_AdjNetLoss.Caption = "Adjusted Net Loss";
            this.col_AdjNetLoss.DisplayFormat.FormatString = "n";
            this.col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetLoss.FieldName = "adjustednetloss";
            this.col_AdjNetLoss.Name = "col_AdjNetLoss";
            this.col_AdjNetLoss.Visible = true;
            this.col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome2014)
            this.col_FromDate.Caption = "Extracts From Date";
            this.col_FromDate.FieldName = "accountsfrom";
            this.col_FromDate.Name = "col_FromDate";
            this.col_FromDate.Visible = true;
            this.col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome2014)
            this.col_ToDate.Caption = "Extracts To Date";
            this.col_ToDate.FieldName = "accountsto";
            this.col_ToDate.Name = "col_ToDate";
            this.col_ToDate.Visible = true;
            this.col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome2014)
            this.col_NetProfit.Caption = "Net Profit";
            this.col_NetProfit.DisplayFormat.FormatString = "n";
            this.col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetProfit.FieldName = "profit";
            this.col_NetProfit.Name = "col_NetProfit";
            this.col_NetProfit.Visible = true;
            this.col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome2014)
            this.col_NetLoss.Caption = "Net Loss";
            this.col_NetLoss.DisplayFormat.FormatString = "n";
            this.col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetLoss.FieldName = "loss";
            this.col_NetLoss.Name = "col_NetLoss";
            this.col_NetLoss.Visible = true;
            this.col_NetLoss.VisibleIndex = 6;
            // col_TradeNo (as in frmSelfEmployedIncome2014)
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2014)
            this.pnl_TradeBrowse.Controls.Add(this.pnl_Buttons);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 0);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(765, 25);
            this.pnl_Buttons.TabIndex = 0;
            // btnCapitalAllowances (as in frmSelfEmployedIncome2014)
            this.btnCapitalAllowances.Location = new System.Drawing.Point(247, 1);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new System.Drawing.Size(107, 23);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances" ;
            this.btnCapitalAllowances.Click += new System.EventHandler(this.btnCapitalAllowances_Click);
            this.pnl_Buttons.Controls.Add(this.btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome2014)
            this.btnDelete.Location = new System.Drawing.Point(165, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade" ;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnl_Buttons.Controls.Add(this.btnDelete);
            // btnEdit (as in frmSelfEmployedIncome2014)
            this.btnEdit.Location = new System.Drawing.Point(83, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade" ;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnl_Buttons.Controls.Add(this.btnEdit);
            // btnAdd (as in frmSelfEmployedIncome2014)
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new System.Drawing.Point(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade" ;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnl_Buttons.Controls.Add(this.btnAdd);
            // pnl_ProfitGains (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Location = new System.Drawing.Point(6, 1524);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new System.Drawing.Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            // panelControl17 (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            // pic190 (as in frmSelfEmployedIncome2014)
            this.pic190.Location = new System.Drawing.Point(666, 11);
            this.pic190.Name = "pic190";
            this.pic190.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic190.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic190.Size = new System.Drawing.Size(16, 16);
            this.pic190.TabIndex = 3;
            this.pic190.Visible = false;
            this.pnl_Link.Controls.Add(this.pic190);
            // pic19 (as in frmSelfEmployedIncome2014)
            this.pic19.Location = new System.Drawing.Point(644, 12);
            this.pic19.Name = "pic19";
            this.pic19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic19.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic19.Size = new System.Drawing.Size(16, 16);
            this.pic19.TabIndex = 4;
            this.pic19.Visible = false;
            this.pnl_Link.Controls.Add(this.pic19);
            // pic14 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic14);
            // pic133 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic133);
            // pic13 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic13);
            // pic122 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic122);
            // pic12 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic12);
            // pic110 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic110);
            // pic10 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic10);
            // pic99 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic99);
            // pic9 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic9);
            // pic88 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic88);
            // pic8 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic8);
            // pic77 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic77);
            // pic7 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic7);
            // pic6 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic6);
            // pic55 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic55);
            // pic5 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic5);
            // pic4 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic4);
            // pic18 (as in frmSelfEmployedIncome2014)
            this.pic18.Location = new System.Drawing.Point(278, 142);
            this.pic18.Name = "pic18";
            this.pic18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pnl_Link.Controls.Add(this.pic18);
            // pic160 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic160);
            // pic16 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic33);
            // pic3 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic3);
            // pic22 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic22);
            // pic2 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic2);
            // pic1 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic1);
            // the links of pnl_Link (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel10);
            this.pnl_Link.Controls.Add(this.linkLabel17);
            this.pnl_Link.Controls.Add(this.linkLabel16);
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
            // pnl_Link (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Location = new System.Drawing.Point(6, 10);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(699, 216);
            this.pnl_Link.TabIndex = 210;
            // The links and status marks that pnl_Link holds, placed as in frmSelfEmployedIncome2014:
            // each mark is a 16 x 16 picture beside its link, hidden until its section holds figures.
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
            Link(this.linkLabel2, "linkLabel2", 10, 33, "1", "Profit assessable in 2013", this.linkLabel1_Click);
            Link(this.linkLabel3, "linkLabel3", 10, 55, "2", "Capital Allowances for the year 2013", this.linkLabel2_Click);
            Link(this.linkLabel14, "linkLabel14", 10, 77, "2", "Losses", this.linkLabel2_Click);
            Link(this.linkLabel15, "linkLabel15", 10, 98, "2", "Unused losses from a prior year", this.linkLabel2_Click);
            Link(this.linkLabel5, "linkLabel5", 10, 120, "3", "PSWT", this.linkLabel3_Click);
            Link(this.linkLabel4, "linkLabel4", 10, 175, "3", "Review of Income Tax Year 2012", this.linkLabel3_Click);
            Link(this.linkLabel17, "linkLabel17", 605, 3, "3", "Profits or Gains Attributable to Rezoning", this.linkLabel3_Click);
            this.linkLabel17.Visible = false;
            Link(this.linkLabel16, "linkLabel16", 354, 12, "3", "PRSI paid", this.linkLabel3_Click);
            Link(this.linkLabel6, "linkLabel6", 353, 33, "3", "Extracts From Accounts", this.linkLabel3_Click);
            Link(this.linkLabel7, "linkLabel7", 353, 55, "4", "Income", this.linkLabel4_Click);
            Link(this.linkLabel8, "linkLabel8", 353, 77, "4", "Trading Account Items", this.linkLabel4_Click);
            Link(this.linkLabel9, "linkLabel9", 353, 98, "4", "Expenses and Deductions", this.linkLabel4_Click);
            Link(this.linkLabel10, "linkLabel10", 353, 120, "5", "Capital Account and Balance Sheet Items ", this.linkLabel5_Click);
            Link(this.linkLabel11, "linkLabel11", 353, 142, "6", "Extracts from Adjusted Profit Computation", this.linkLabel6_Click);
            Link(this.linkLabel12, "linkLabel12", 353, 164, "6", "Adjustments", this.linkLabel6_Click);
            Link(this.linkLabel13, "linkLabel13", 353, 185, "6", "Additional Notes", this.linkLabel6_Click);
            Mark(this.pic1, "pic1", 278, 12);
            Mark(this.pic2, "pic2", 278, 33);
            Mark(this.pic22, "pic22", 300, 33);
            Mark(this.pic3, "pic3", 278, 55);
            Mark(this.pic33, "pic33", 300, 55);
            Mark(this.pic15, "pic15", 278, 77);
            Mark(this.pic150, "pic150", 300, 77);
            Mark(this.pic16, "pic16", 278, 98);
            Mark(this.pic160, "pic160", 300, 98);
            Mark(this.pic5, "pic5", 278, 120);
            Mark(this.pic55, "pic55", 300, 120);
            Mark(this.pic4, "pic4", 278, 175);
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
            // medit_additionalnotetext (as in frmSelfEmployedIncome2016)
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            // pnl_AdditionalNotes and medit_additionalnotetext (as in frmSelfEmployedIncome2020)
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 3514);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            // label152 (as in frmSelfEmployedIncome2012)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 39);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome2016)
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.Controls.Add(this.label151);
            // the captions of pnl_Losses (as in frmSelfEmployedIncome2014, naming this return's year)
            void Caption(Label label, string name, int x, int y, int w, int h, bool autoSize, System.Drawing.FontStyle style, string text)
            {
                label.AutoSize = autoSize;
                label.Font = new System.Drawing.Font("Tahoma", 8.25F, style, System.Drawing.GraphicsUnit.Point, 0);
                label.ForeColor = System.Drawing.Color.Black;
                label.Location = new System.Drawing.Point(x, y);
                label.Name = name;
                label.Size = new System.Drawing.Size(w, h);
                label.Text = text;
            }
            Caption(this.label239, "label239", 16, 5, 60, 13, true, System.Drawing.FontStyle.Bold, "Last Year");
            Caption(this.label273, "label273", 22, 215, 211, 13, true, System.Drawing.FontStyle.Regular, "All other specified relief capital allowances ");
            Caption(this.label268, "label268", 22, 192, 329, 13, true, System.Drawing.FontStyle.Regular, "Specified property relief capital allowances, as defined in S 531AAE");
            Caption(this.label267, "label267", 22, 172, 282, 13, true, System.Drawing.FontStyle.Italic, "Specified Relief Capital allowances (as set out in Sch 25B)");
            Caption(this.label266, "label266", 22, 150, 328, 13, true, System.Drawing.FontStyle.Regular, "Non-specified relief capital allowances (i.e. not included in Sch 25B)");
            Caption(this.label241, "label241", 22, 238, 374, 13, true, System.Drawing.FontStyle.Regular, "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)");
            Caption(this.label243, "label243", 22, 55, 436, 43, false, System.Drawing.FontStyle.Regular, "If you wish to claim under S. 381, to set any loss made in the trade in the year 2013 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2015. ");
            Caption(this.label244, "label244", 22, 103, 445, 43, false, System.Drawing.FontStyle.Regular, "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2013 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2015.");
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Location = new System.Drawing.Point(2, 3);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(763, 24);
            this.panelControl14.Controls.Add(this.label238);
            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label238.ForeColor = System.Drawing.Color.White;
            this.label238.Location = new System.Drawing.Point(2, 2);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(134, 18);
            this.label238.Text = "Losses";
        }
    }
}
