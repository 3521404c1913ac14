/*
 * Sets the layout, numeric and date input masks and event handlers for the investment-relief
 * controls on the tax credits form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Grid rows sort by Order No, which is not shown as a column; the SCI entry panel starts
        /// disabled inside a hidden panel.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.txt_amtinvestunder502aself2.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aself2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtinvestunder502aself2.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_amtinvestunder502aself2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtinvestunder502aself2.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtinvestunder502aself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtinvestunder502aself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtinvestunder502aself2.Properties.MaxLength = 8;
            this.txt_amtinvestunder502aself2.Size = new System.Drawing.Size(168, 26);
            this.txt_amtinvestunder502aself2.TabIndex = 33;
            this.txt_amtinvestunder502aself2.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_amteligiblesharesself2_Spin);
            this.txt_amtinvestunder502aself2.TextChanged += new System.EventHandler(this
                .txt_amtinvestunder502aself2_TextChanged);
            this.txt_amtinvestunder502aself2.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_amteligiblesharesself2_KeyPress);
            this.label476.AutoSize = true;
            this.label476.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label476.ForeColor = System.Drawing.Color.Green;
            this.label476.Location = new System.Drawing.Point(633, 403);
            this.label476.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label476.Name = "label476";
            this.label476.Size = new System.Drawing.Size(21, 21);
            this.label476.TabIndex = 289;
            this.label476.Text = "€";
            this.label477.AutoSize = true;
            this.label477.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label477.Location = new System.Drawing.Point(15, 347);
            this.label477.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(374, 21);
            this.label477.TabIndex = 288;
            this.label477.Text = "(v) Date of the “Statement of Qualification (EII)”" + "\r\n" + "";
            this.txt_taxreferenceself2.Location = new System.Drawing.Point(658, 230);
            this.txt_taxreferenceself2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_taxreferenceself2.Name = "txt_taxreferenceself2";
            this.txt_taxreferenceself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxreferenceself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxreferenceself2.Properties.MaxLength = 10;
            this.txt_taxreferenceself2.Size = new System.Drawing.Size(168, 26);
            this.txt_taxreferenceself2.TabIndex = 29;
            this.txt_taxreferenceself2.TextChanged += new System.EventHandler(this
                .txt_companynameself2_TextChanged);
            this.label478.AutoSize = true;
            this.label478.BackColor = System.Drawing.Color.Transparent;
            this.label478.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label478.Location = new System.Drawing.Point(17, 235);
            this.label478.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(528, 21);
            this.label478.TabIndex = 286;
            this.label478.Text = "(iii) Tax reference number of company in which investment was made" +
                                 "\r\n" + "";
            this.txt_companynameself2.Location = new System.Drawing.Point(658, 172);
            this.txt_companynameself2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_companynameself2.Name = "txt_companynameself2";
            this.txt_companynameself2.Properties.MaxLength = 40;
            this.txt_companynameself2.Size = new System.Drawing.Size(168, 26);
            this.txt_companynameself2.TabIndex = 27;
            this.txt_companynameself2.TextChanged += new System.EventHandler(this
                .txt_companynameself2_TextChanged);
            this.label479.AutoSize = true;
            this.label479.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label479.Location = new System.Drawing.Point(17, 581);
            this.label479.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label479.Name = "label479";
            this.label479.Size = new System.Drawing.Size(388, 21);
            this.label479.TabIndex = 283;
            this.label479.Text = "(ix) Amount to be carried forward to future periods";
            this.label480.AutoSize = true;
            this.label480.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label480.Location = new System.Drawing.Point(17, 400);
            this.label480.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label480.Name = "label480";
            this.label480.Size = new System.Drawing.Size(558, 42);
            this.label480.TabIndex = 282;
            this.label480.Text =
                "(vi) Amount of investment which qualifies for relief under Section 502(2A)" +
                "\r\n" + " (Max qualifying relief = €250,000)";
            this.label481.AutoSize = true;
            this.label481.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label481.Location = new System.Drawing.Point(17, 177);
            this.label481.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label481.Name = "label481";
            this.label481.Size = new System.Drawing.Size(404, 21);
            this.label481.TabIndex = 281;
            this.label481.Text = "(ii) Name of company in which investment was made";
            // 
            // grid_Sharesissueafterbudget
            // 
            // 
            // grid_Sharesissueafterbudget.EmbeddedNavigator
            // 
            this.grid_Sharesissueafterbudget.EmbeddedNavigator.Margin =
                new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grid_Sharesissueafterbudget.Location = new System.Drawing.Point(14, 51);
            this.grid_Sharesissueafterbudget.MainView = this.grdView_Sharesissueafterbudget;
            this.grid_Sharesissueafterbudget.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grid_Sharesissueafterbudget.Name = "grid_Sharesissueafterbudget";
            this.grid_Sharesissueafterbudget.Size = new System.Drawing.Size(1112, 390);
            this.grid_Sharesissueafterbudget.TabIndex = 212;
            this.grid_Sharesissueafterbudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                {
                    this.grdView_Sharesissueafterbudget
                });
            // 
            // grdView_Sharesissueafterbudget
            // 
            this.grdView_Sharesissueafterbudget.Appearance.EvenRow.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharesissueafterbudget.Appearance.HeaderPanel.Options.UseTextOptions =
                true;
            this.grdView_Sharesissueafterbudget.Appearance.HeaderPanel.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Sharesissueafterbudget.Appearance.OddRow.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharesissueafterbudget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    this.gridColumn1,
                    this.gridColumn2,
                    this.gridColumn3,
                    this.gridColumn4,
                    this.gridColumn5,
                    this.gridColumn6,
                    this.gridColumn7
                });
            this.grdView_Sharesissueafterbudget.GridControl = this.grid_Sharesissueafterbudget;
            this.grdView_Sharesissueafterbudget.Name = "grdView_Sharesissueafterbudget";
            this.grdView_Sharesissueafterbudget.OptionsBehavior.Editable = false;
            this.grdView_Sharesissueafterbudget.OptionsCustomization.AllowFilter = false;
            this.grdView_Sharesissueafterbudget.OptionsCustomization.AllowGroup = false;
            this.grdView_Sharesissueafterbudget.OptionsCustomization.AllowSort = false;
            this.grdView_Sharesissueafterbudget.OptionsMenu.EnableColumnMenu = false;
            this.grdView_Sharesissueafterbudget.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_Sharesissueafterbudget.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_Sharesissueafterbudget.OptionsView.ShowGroupPanel = false;
            this.grdView_Sharesissueafterbudget.OptionsView.ShowIndicator = false;
            this.grdView_Sharesissueafterbudget.PaintStyleName = "Skin";
            this.grdView_Sharesissueafterbudget.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
                {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7,
                         DevExpress.Data.ColumnSortOrder.Ascending)
                });
            this.grdView_Sharesissueafterbudget.DoubleClick += new System.EventHandler(
                this.grdView_Sharesissueafterbudget_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Company Name (Self)";
            this.gridColumn1.FieldName = "companynameself";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 126;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Company Name (Spouse)";
            this.gridColumn2.FieldName = "companynamespouse";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 130;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tax Ref No (Self)";
            this.gridColumn3.FieldName = "taxreferenceself";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 109;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tax Ref No (Spouse)";
            this.gridColumn4.FieldName = "taxreferencespouse";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Investment (Self)";
            this.gridColumn5.FieldName = "amtinvestunder502aself";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 125;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Investment (Spouse)";
            this.gridColumn6.FieldName = "amtinvestunder502aspouse";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 139;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Order No";
            this.gridColumn7.FieldName = "OrderNo";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // btn_Sharesissueafterbudget_Del
            // 
            this.btn_Sharesissueafterbudget_Del.Location = new System.Drawing.Point(991, 451);
            this.btn_Sharesissueafterbudget_Del.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Sharesissueafterbudget_Del.Name = "btn_Sharesissueafterbudget_Del";
            this.btn_Sharesissueafterbudget_Del.Size = new System.Drawing.Size(120, 37);
            this.btn_Sharesissueafterbudget_Del.TabIndex = 211;
            this.btn_Sharesissueafterbudget_Del.Text = "Delete";
            this.btn_Sharesissueafterbudget_Del.Click += new System.EventHandler(
                this.btn_Sharesissueafterbudget_Del_Click);
            // 
            // btn_Sharesissueafterbudget_Edit
            // 
            this.btn_Sharesissueafterbudget_Edit.Location = new System.Drawing.Point(867, 451);
            this.btn_Sharesissueafterbudget_Edit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Sharesissueafterbudget_Edit.Name = "btn_Sharesissueafterbudget_Edit";
            this.btn_Sharesissueafterbudget_Edit.Size = new System.Drawing.Size(120, 37);
            this.btn_Sharesissueafterbudget_Edit.TabIndex = 210;
            this.btn_Sharesissueafterbudget_Edit.Text = "Edit";
            this.btn_Sharesissueafterbudget_Edit.Click += new System.EventHandler(
                this.btn_Sharesissueafterbudget_Edit_Click);
            // 
            // btn_SharesissueafterbudgetAdd
            // 
            this.btn_SharesissueafterbudgetAdd.Appearance.Options.UseImage = true;
            this.btn_SharesissueafterbudgetAdd.Appearance.Options.UseTextOptions = true;
            this.btn_SharesissueafterbudgetAdd.Location = new System.Drawing.Point(744, 451);
            this.btn_SharesissueafterbudgetAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_SharesissueafterbudgetAdd.Name = "btn_SharesissueafterbudgetAdd";
            this.btn_SharesissueafterbudgetAdd.Size = new System.Drawing.Size(120, 37);
            this.btn_SharesissueafterbudgetAdd.TabIndex = 209;
            this.btn_SharesissueafterbudgetAdd.Text = "Add";
            this.btn_SharesissueafterbudgetAdd.Click += new System.EventHandler(
                this.btn_SharesissueafterbudgetAdd_Click);
            // 
            // panelControl37
            // 
            this.panelControl37.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl37.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl37.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl37.Appearance.Options.UseBackColor = true;
            this.panelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl37.Controls.Add(this.label482);
            this.panelControl37.Location = new System.Drawing.Point(4, 0);
            this.panelControl37.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl37.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl37.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl37.Name = "panelControl37";
            this.panelControl37.Size = new System.Drawing.Size(1132, 38);
            this.panelControl37.TabIndex = 196;
            this.panelControl37.VisibleChanged += new System.EventHandler(this
                .panelControl37_VisibleChanged);
            // 
            // label482
            // 
            this.label482.BackColor = System.Drawing.Color.Transparent;
            this.label482.Font = new System.Drawing
                .Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label482.ForeColor = System.Drawing.Color.White;
            this.label482.Location = new System.Drawing.Point(4, 5);
            this.label482.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(1092, 33);
            this.label482.TabIndex = 0;
            this.label482.Text =
                "Employment and Investment Incentive–Shares issued in 2020 (undertaking not made " +
                "under 502(3)(b)) less than 7 years";
            this.pnl_SCIinvestments.Controls.Add(this.pnl_SCIinvestments_Entry);
            this.pnl_SCIinvestments.Controls.Add(this.grd_SCIinvestments);
            this.pnl_SCIinvestments.Controls.Add(this.btn_SCIinvestments_Delete);
            this.pnl_SCIinvestments.Controls.Add(this.btn_SCIinvestments_Edit);
            this.pnl_SCIinvestments.Controls.Add(this.btn_SCIinvestments_Add);
            this.pnl_SCIinvestments.Controls.Add(this.panelControl36);
            this.pnl_SCIinvestments.Location = new System.Drawing.Point(18, 18925);
            this.pnl_SCIinvestments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_SCIinvestments.Name = "pnl_SCIinvestments";
            this.pnl_SCIinvestments.Size = new System.Drawing.Size(1137, 1144);
            this.pnl_SCIinvestments.TabIndex = 222;
            this.pnl_SCIinvestments.Tag = "11";
            this.pnl_SCIinvestments.Visible = false;
            // 
            // pnl_SCIinvestments_Entry
            // 
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label589);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtinvestedprevspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtinvestedprevself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label590);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label591);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label457);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label430);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label431);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label432);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label433);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label434);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label435);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_taxreferencespouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_companynamespouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amteligiblesharesspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amttobecarriedfwdspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtdeductionunder502aspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtinvestunder502aspouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.dt_SCI_statequalydatespouse);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.dt_SCI_statequalydateself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label436);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amteligiblesharesself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label437);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.btn_CancelSCIinvestments);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.btnSCIinvestmentsAdd);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amttobecarriedfwdself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label438);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtdeductionunder502aself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label439);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label440);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_amtinvestunder502aself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label441);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label442);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_taxreferenceself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label443);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.txt_SCI_companynameself);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label444);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label450);
            this.pnl_SCIinvestments_Entry.Controls.Add(this.label452);
            this.pnl_SCIinvestments_Entry.Enabled = false;
            this.pnl_SCIinvestments_Entry.Location = new System.Drawing.Point(4, 520);
            this.pnl_SCIinvestments_Entry.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_SCIinvestments_Entry.Name = "pnl_SCIinvestments_Entry";
            this.pnl_SCIinvestments_Entry.Size = new System.Drawing.Size(1128, 614);
            this.pnl_SCIinvestments_Entry.TabIndex = 267;
            // 
            // label589
            // 
            this.label589.AutoSize = true;
            this.label589.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label589.ForeColor = System.Drawing.Color.Green;
            this.label589.Location = new System.Drawing.Point(922, 422);
            this.label589.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label589.Name = "label589";
            this.label589.Size = new System.Drawing.Size(21, 21);
            this.label589.TabIndex = 319;
            this.label589.Text = "€";
            // 
            // txt_SCI_amtinvestedprevspouse
            // 
            this.txt_SCI_amtinvestedprevspouse.Location = new System.Drawing.Point(945, 420);
            this.txt_SCI_amtinvestedprevspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amtinvestedprevspouse.Name = "txt_SCI_amtinvestedprevspouse";
            this.txt_SCI_amtinvestedprevspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestedprevspouse.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestedprevspouse.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevspouse.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevspouse.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevspouse.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestedprevspouse.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestedprevspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestedprevspouse.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestedprevspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amtinvestedprevspouse.TabIndex = 39;
            this.txt_SCI_amtinvestedprevspouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amtinvestedprevspouse_Spin);
            this.txt_SCI_amtinvestedprevspouse.TextChanged += new System.EventHandler(this
                .txt_SCI_amtinvestedprevspouse_TextChanged);
            this.txt_SCI_amtinvestedprevspouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amtinvestedprevspouse_KeyPress);
            // 
            // txt_SCI_amtinvestedprevself
            // 
            this.txt_SCI_amtinvestedprevself.Location = new System.Drawing.Point(658, 420);
            this.txt_SCI_amtinvestedprevself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amtinvestedprevself.Name = "txt_SCI_amtinvestedprevself";
            this.txt_SCI_amtinvestedprevself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestedprevself.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestedprevself.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevself.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevself.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestedprevself.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestedprevself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestedprevself.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestedprevself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amtinvestedprevself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestedprevself.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestedprevself.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amtinvestedprevself.TabIndex = 38;
            this.txt_SCI_amtinvestedprevself.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amtinvestedprevself_Spin);
            this.txt_SCI_amtinvestedprevself.TextChanged += new System.EventHandler(this
                .txt_SCI_amtinvestedprevself_TextChanged);
            this.txt_SCI_amtinvestedprevself.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amtinvestedprevself_KeyPress);
            // 
            // label590
            // 
            this.label590.AutoSize = true;
            this.label590.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label590.ForeColor = System.Drawing.Color.Green;
            this.label590.Location = new System.Drawing.Point(636, 422);
            this.label590.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label590.Name = "label590";
            this.label590.Size = new System.Drawing.Size(21, 21);
            this.label590.TabIndex = 318;
            this.label590.Text = "€";
            // 
            // label591
            // 
            this.label591.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label591.Location = new System.Drawing.Point(17, 425);
            this.label591.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label591.Name = "label591";
            this.label591.Size = new System.Drawing.Size(518, 42);
            this.label591.TabIndex = 317;
            this.label591.Text =
                "(vii) Amount invested for less than 7 years in previous years and carried forward in" +
                "to 2022";
            // 
            // label457
            // 
            this.label457.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label457.Location = new System.Drawing.Point(30, 10);
            this.label457.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(1074, 48);
            this.label457.TabIndex = 314;
            this.label457.Text =
                "Note : The maximum of relief an individual may claim in respect of SURE, EII and SC" +
                "I in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label457.Visible = false;
            // 
            // label430
            // 
            this.label430.AutoSize = true;
            this.label430.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label430.Location = new System.Drawing.Point(1004, 62);
            this.label430.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label430.Name = "label430";
            this.label430.Size = new System.Drawing.Size(73, 21);
            this.label430.TabIndex = 313;
            this.label430.Text = "Spouse";
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label431.Location = new System.Drawing.Point(721, 62);
            this.label431.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label431.Name = "label431";
            this.label431.Size = new System.Drawing.Size(43, 21);
            this.label431.TabIndex = 312;
            this.label431.Text = "Self";
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label432.ForeColor = System.Drawing.Color.Green;
            this.label432.Location = new System.Drawing.Point(922, 93);
            this.label432.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(21, 21);
            this.label432.TabIndex = 311;
            this.label432.Text = "€";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label433.ForeColor = System.Drawing.Color.Green;
            this.label433.Location = new System.Drawing.Point(922, 321);
            this.label433.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(21, 21);
            this.label433.TabIndex = 310;
            this.label433.Text = "€";
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label434.ForeColor = System.Drawing.Color.Green;
            this.label434.Location = new System.Drawing.Point(922, 377);
            this.label434.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(21, 21);
            this.label434.TabIndex = 309;
            this.label434.Text = "€";
            // 
            // label435
            // 
            this.label435.AutoSize = true;
            this.label435.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label435.ForeColor = System.Drawing.Color.Green;
            this.label435.Location = new System.Drawing.Point(922, 490);
            this.label435.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(21, 21);
            this.label435.TabIndex = 308;
            this.label435.Text = "€";
            // 
            // txt_SCI_taxreferencespouse
            // 
            this.txt_SCI_taxreferencespouse.Location = new System.Drawing.Point(945, 209);
            this.txt_SCI_taxreferencespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_taxreferencespouse.Name = "txt_SCI_taxreferencespouse";
            this.txt_SCI_taxreferencespouse.Properties.MaxLength = 10;
            this.txt_SCI_taxreferencespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_taxreferencespouse.TabIndex = 30;
            this.txt_SCI_taxreferencespouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(
                    this.txt_SCI_taxreferencespouse_Spin);
            this.txt_SCI_taxreferencespouse.TextChanged +=
                new System.EventHandler(this.txt_SCI_taxreferencespouse_TextChanged);
            this.txt_SCI_taxreferencespouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(
                    this.txt_SCI_taxreferencespouse_KeyPress);
            // 
            // txt_SCI_companynamespouse
            // 
            this.txt_SCI_companynamespouse.Location = new System.Drawing.Point(945, 151);
            this.txt_SCI_companynamespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_companynamespouse.Name = "txt_SCI_companynamespouse";
            this.txt_SCI_companynamespouse.Properties.MaxLength = 40;
            this.txt_SCI_companynamespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_companynamespouse.TabIndex = 28;
            this.txt_SCI_companynamespouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_companynamespouse_Spin);
            this.txt_SCI_companynamespouse.TextChanged += new System.EventHandler(this
                .txt_SCI_companynamespouse_TextChanged);
            this.txt_SCI_companynamespouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_companynamespouse_KeyPress);
            // 
            // txt_SCI_amteligiblesharesspouse
            // 
            this.txt_SCI_amteligiblesharesspouse.Location = new System.Drawing.Point(945, 90);
            this.txt_SCI_amteligiblesharesspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amteligiblesharesspouse.Name = "txt_SCI_amteligiblesharesspouse";
            this.txt_SCI_amteligiblesharesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amteligiblesharesspouse.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amteligiblesharesspouse.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesspouse.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesspouse.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesspouse.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amteligiblesharesspouse.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amteligiblesharesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amteligiblesharesspouse.Properties.MaxLength = 8;
            this.txt_SCI_amteligiblesharesspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amteligiblesharesspouse.TabIndex = 26;
            this.txt_SCI_amteligiblesharesspouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amteligiblesharesspouse_Spin);
            this.txt_SCI_amteligiblesharesspouse.TextChanged += new System.EventHandler(this
                .txt_SCI_amteligiblesharesspouse_TextChanged);
            this.txt_SCI_amteligiblesharesspouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amteligiblesharesspouse_KeyPress);
            // 
            // txt_SCI_amttobecarriedfwdspouse
            // 
            this.txt_SCI_amttobecarriedfwdspouse.Location = new System.Drawing.Point(945, 488);
            this.txt_SCI_amttobecarriedfwdspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amttobecarriedfwdspouse.Name = "txt_SCI_amttobecarriedfwdspouse";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amttobecarriedfwdspouse.Properties.MaxLength = 8;
            this.txt_SCI_amttobecarriedfwdspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amttobecarriedfwdspouse.TabIndex = 41;
            this.txt_SCI_amttobecarriedfwdspouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amttobecarriedfwdspouse_Spin);
            this.txt_SCI_amttobecarriedfwdspouse.TextChanged += new System.EventHandler(this
                .txt_SCI_amttobecarriedfwdspouse_TextChanged);
            this.txt_SCI_amttobecarriedfwdspouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amttobecarriedfwdspouse_KeyPress);
            this.txt_SCI_amttobecarriedfwdspouse.Leave += new System.EventHandler(this
                .txt_SCI_amttobecarriedfwdspouse_Leave);
            // 
            // txt_SCI_amtdeductionunder502aspouse
            // 
            this.txt_SCI_amtdeductionunder502aspouse.Location = new System.Drawing.Point(945, 374);
            this.txt_SCI_amtdeductionunder502aspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amtdeductionunder502aspouse.Name = "txt_SCI_amtdeductionunder502aspouse";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtdeductionunder502aspouse.Properties.MaxLength = 8;
            this.txt_SCI_amtdeductionunder502aspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amtdeductionunder502aspouse.TabIndex = 37;
            this.txt_SCI_amtdeductionunder502aspouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amtdeductionunder502aspouse_Spin);
            this.txt_SCI_amtdeductionunder502aspouse.TextChanged += new System.EventHandler(this
                .txt_SCI_amtdeductionunder502aspouse_TextChanged);
            this.txt_SCI_amtdeductionunder502aspouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amtdeductionunder502aspouse_KeyPress);
            // 
            // txt_SCI_amtinvestunder502aspouse
            // 
            this.txt_SCI_amtinvestunder502aspouse.Location = new System.Drawing.Point(945, 319);
            this.txt_SCI_amtinvestunder502aspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amtinvestunder502aspouse.Name = "txt_SCI_amtinvestunder502aspouse";
            this.txt_SCI_amtinvestunder502aspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtinvestunder502aspouse.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtinvestunder502aspouse.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestunder502aspouse.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestunder502aspouse.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amtinvestunder502aspouse.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amtinvestunder502aspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amtinvestunder502aspouse.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amtinvestunder502aspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amtinvestunder502aspouse.Properties.MaxLength = 8;
            this.txt_SCI_amtinvestunder502aspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amtinvestunder502aspouse.TabIndex = 34;
            this.txt_SCI_amtinvestunder502aspouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amtinvestunder502aspouse_Spin);
            this.txt_SCI_amtinvestunder502aspouse.TextChanged += new System.EventHandler(this
                .txt_SCI_amtinvestunder502aspouse_TextChanged);
            this.txt_SCI_amtinvestunder502aspouse.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amtinvestunder502aspouse_KeyPress);
            this.txt_SCI_amtinvestunder502aspouse.Leave += new System.EventHandler(this
                .txt_SCI_amtinvestunder502aspouse_Leave);
            // 
            // dt_SCI_statequalydatespouse
            // 
            this.dt_SCI_statequalydatespouse.EditValue =
                new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SCI_statequalydatespouse.Location = new System.Drawing.Point(945, 264);
            this.dt_SCI_statequalydatespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_SCI_statequalydatespouse.Name = "dt_SCI_statequalydatespouse";
            this.dt_SCI_statequalydatespouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SCI_statequalydatespouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls
                        .ButtonPredefines.Combo)
                });
            this.dt_SCI_statequalydatespouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton()
                });
            this.dt_SCI_statequalydatespouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydatespouse.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydatespouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydatespouse.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydatespouse.Properties.Mask.EditMask =
                @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_SCI_statequalydatespouse.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SCI_statequalydatespouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_SCI_statequalydatespouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SCI_statequalydatespouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SCI_statequalydatespouse.Size = new System.Drawing.Size(168, 26);
            this.dt_SCI_statequalydatespouse.TabIndex = 32;
            this.dt_SCI_statequalydatespouse.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .dt_SCI_statequalydatespouse_Spin);
            this.dt_SCI_statequalydatespouse.EditValueChanged += new System.EventHandler(this
                .dt_SCI_statequalydatespouse_EditValueChanged);
            this.dt_SCI_statequalydatespouse.TextChanged += new System.EventHandler(this
                .dt_SCI_statequalydatespouse_TextChanged);
            // 
            // dt_SCI_statequalydateself
            // 
            this.dt_SCI_statequalydateself.EditValue =
                new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_SCI_statequalydateself.Location = new System.Drawing.Point(658, 264);
            this.dt_SCI_statequalydateself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_SCI_statequalydateself.Name = "dt_SCI_statequalydateself";
            this.dt_SCI_statequalydateself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_SCI_statequalydateself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls
                        .ButtonPredefines.Combo)
                });
            this.dt_SCI_statequalydateself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton()
                });
            this.dt_SCI_statequalydateself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydateself.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydateself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_SCI_statequalydateself.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.DateTime;
            this.dt_SCI_statequalydateself.Properties.Mask.EditMask =
                @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_SCI_statequalydateself.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_SCI_statequalydateself.Properties.Mask.PlaceHolder = ' ';
            this.dt_SCI_statequalydateself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_SCI_statequalydateself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_SCI_statequalydateself.Size = new System.Drawing.Size(168, 26);
            this.dt_SCI_statequalydateself.TabIndex = 31;
            this.dt_SCI_statequalydateself.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .dt_SCI_statequalydateself_Spin);
            this.dt_SCI_statequalydateself.EditValueChanged += new System.EventHandler(this
                .dt_SCI_statequalydateself_EditValueChanged);
            this.dt_SCI_statequalydateself.TextChanged += new System.EventHandler(this
                .dt_SCI_statequalydateself_TextChanged);
            // 
            // label436
            // 
            this.label436.AutoSize = true;
            this.label436.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label436.ForeColor = System.Drawing.Color.Green;
            this.label436.Location = new System.Drawing.Point(636, 93);
            this.label436.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(21, 21);
            this.label436.TabIndex = 299;
            this.label436.Text = "€";
            // 
            // txt_SCI_amteligiblesharesself
            // 
            this.txt_SCI_amteligiblesharesself.Location = new System.Drawing.Point(658, 90);
            this.txt_SCI_amteligiblesharesself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amteligiblesharesself.Name = "txt_SCI_amteligiblesharesself";
            this.txt_SCI_amteligiblesharesself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amteligiblesharesself.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amteligiblesharesself.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesself.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesself.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amteligiblesharesself.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amteligiblesharesself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amteligiblesharesself.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amteligiblesharesself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amteligiblesharesself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amteligiblesharesself.Properties.MaxLength = 8;
            this.txt_SCI_amteligiblesharesself.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amteligiblesharesself.TabIndex = 25;
            this.txt_SCI_amteligiblesharesself.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amteligiblesharesself_Spin);
            this.txt_SCI_amteligiblesharesself.TextChanged += new System.EventHandler(this
                .txt_SCI_amteligiblesharesself_TextChanged);
            this.txt_SCI_amteligiblesharesself.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amteligiblesharesself_KeyPress);
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                     System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label437.Location = new System.Drawing.Point(18, 95);
            this.label437.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(370, 21);
            this.label437.TabIndex = 298;
            this.label437.Text = "(i) Amount subscribed for eligible shares in 2020";
            // 
            // btn_CancelSCIinvestments
            // 
            this.btn_CancelSCIinvestments.Appearance.Options.UseImage = true;
            this.btn_CancelSCIinvestments.Appearance.Options.UseTextOptions = true;
            this.btn_CancelSCIinvestments.Location = new System.Drawing.Point(991, 544);
            this.btn_CancelSCIinvestments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_CancelSCIinvestments.Name = "btn_CancelSCIinvestments";
            this.btn_CancelSCIinvestments.Size = new System.Drawing.Size(120, 37);
            this.btn_CancelSCIinvestments.TabIndex = 43;
            this.btn_CancelSCIinvestments.Text = "Cancel";
            this.btn_CancelSCIinvestments.Click += new System.EventHandler(this
                .btnSCIinvestmentsCancel_Click);
            // 
            // btnSCIinvestmentsAdd
            // 
            this.btnSCIinvestmentsAdd.Appearance.Options.UseImage = true;
            this.btnSCIinvestmentsAdd.Appearance.Options.UseTextOptions = true;
            this.btnSCIinvestmentsAdd.Location = new System.Drawing.Point(865, 544);
            this.btnSCIinvestmentsAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSCIinvestmentsAdd.Name = "btnSCIinvestmentsAdd";
            this.btnSCIinvestmentsAdd.Size = new System.Drawing.Size(120, 37);
            this.btnSCIinvestmentsAdd.TabIndex = 42;
            this.btnSCIinvestmentsAdd.Text = "Save";
            this.btnSCIinvestmentsAdd.Click += new System.EventHandler(this.btnSCIinvestmentsAdd_Click);
            // 
            // txt_SCI_amttobecarriedfwdself
            // 
            this.txt_SCI_amttobecarriedfwdself.Location = new System.Drawing.Point(658, 488);
            this.txt_SCI_amttobecarriedfwdself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amttobecarriedfwdself.Name = "txt_SCI_amttobecarriedfwdself";
            this.txt_SCI_amttobecarriedfwdself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amttobecarriedfwdself.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amttobecarriedfwdself.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdself.Properties.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdself.Properties.EditFormat.FormatString =
                "{0:#,###,###,##0}";
            this.txt_SCI_amttobecarriedfwdself.Properties.EditFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SCI_amttobecarriedfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SCI_amttobecarriedfwdself.Properties.MaxLength = 8;
            this.txt_SCI_amttobecarriedfwdself.Size = new System.Drawing.Size(168, 26);
            this.txt_SCI_amttobecarriedfwdself.TabIndex = 40;
            this.txt_SCI_amttobecarriedfwdself.Spin +=
                new DevExpress.XtraEditors.Controls.SpinEventHandler(this
                    .txt_SCI_amttobecarriedfwdself_Spin);
            this.txt_SCI_amttobecarriedfwdself.TextChanged += new System.EventHandler(this
                .txt_SCI_amttobecarriedfwdself_TextChanged);
            this.txt_SCI_amttobecarriedfwdself.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this
                    .txt_SCI_amttobecarriedfwdself_KeyPress);
            this.txt_SCI_amttobecarriedfwdself.Leave += new System.EventHandler(this
                .txt_SCI_amttobecarriedfwdself_Leave);
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Font = new System.Drawing
                .Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                     ((byte)(0)));
            this.label438.ForeColor = System.Drawing.Color.Green;
            this.label438.Location = new System.Drawing.Point(636, 490);
            this.label438.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(21, 21);
            this.label438.TabIndex = 294;
            this.label438.Text = "€";
            // 
            // txt_SCI_amtdeductionunder502aself
            // 
            this.txt_SCI_amtdeductionunder502aself.Location = new System.Drawing.Point(658, 374);
            this.txt_SCI_amtdeductionunder502aself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_SCI_amtdeductionunder502aself.Name = "txt_SCI_amtdeductionunder502aself";
            this.txt_SCI_amtdeductionunder502aself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SCI_amtdeductionunder502aself.Properties.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.txt_SCI_amtdeductionunder502aself.Properties.DisplayFormat.FormatString =
                "{0:#,###,###,##0}";
        }
    }
}
