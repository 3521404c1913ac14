/*
 * Sets up controls for hidden panels placed at fixed offsets in the scrolling credits form: the
 * seven-year shares list, the sea-going naval personnel credit and the stay-and-spend credit, and
 * begins the shares-issued-after-budget panel. Many editors are wired to Spin, KeyPress and
 * TextChanged handlers named after other boxes, so one handler serves several boxes and a change
 * to it affects all of them. The grids are read-only views, and changes go through their buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using PT_BusinessLayer;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        #region Designer Part 11
        /// <summary>
        /// Builds the shares, sea-going naval and stay-and-spend panels. Each panel starts hidden
        /// and sits at a fixed vertical offset in the scrolling form.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_Spin);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself_TextChanged);
            this.txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself_KeyPress);
            // 
            // label520
            // 
            this.label520.AutoSize = true;
            this.label520.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label520.ForeColor = System.Drawing.Color.Green;
            this.label520.Location = new System.Drawing.Point(424, 247);
            this.label520.Name = "label520";
            this.label520.Size = new System.Drawing.Size(14, 13);
            this.label520.TabIndex = 289;
            this.label520.Text = "€";
            // 
            // label521
            // 
            this.label521.AutoSize = true;
            this.label521.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label521.Location = new System.Drawing.Point(12, 215);
            this.label521.Name = "label521";
            this.label521.Size = new System.Drawing.Size(236, 13);
            this.label521.TabIndex = 288;
            this.label521.Text = "(v) Date of the \'Statement of Qualification (EII)\'";
            // 
            // txt_Sharescurrentyearsheldminsevenyearcompanynameself
            // 
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Location = new System.Drawing.Point(439, 106);
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Name = "txt_Sharescurrentyearsheldminsevenyearcompanynameself";
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.Mask.PlaceHolder = ' ';
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.MaxLength = 40;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.TabIndex = 2;
            this.txt_Sharescurrentyearsheldminsevenyearcompanynameself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged);
            // 
            // label522
            // 
            this.label522.AutoSize = true;
            this.label522.BackColor = System.Drawing.Color.Transparent;
            this.label522.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label522.Location = new System.Drawing.Point(12, 145);
            this.label522.Name = "label522";
            this.label522.Size = new System.Drawing.Size(338, 13);
            this.label522.TabIndex = 286;
            this.label522.Text = "(iii) Tax reference number of company in which investment was made";
            // 
            // txt_Sharescurrentyearsheldminsevenyeartaxreferenceself
            // 
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Location = new System.Drawing.Point(439, 141);
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Name = "txt_Sharescurrentyearsheldminsevenyeartaxreferenceself";
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Properties.MaxLength = 40;
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Size = new System.Drawing.Size(112, 20);
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.TabIndex = 4;
            this.txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.TextChanged += new System.EventHandler(this.txt_Sharescurrentyearsheldminsevenyearcompanynameself_TextChanged);
            // 
            // label523
            // 
            this.label523.AutoSize = true;
            this.label523.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label523.Location = new System.Drawing.Point(12, 352);
            this.label523.Name = "label523";
            this.label523.Size = new System.Drawing.Size(252, 13);
            this.label523.TabIndex = 283;
            this.label523.Text = "(ix) Amount to be carried forward to future periods";
            // 
            // label524
            // 
            this.label524.AutoSize = true;
            this.label524.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label524.Location = new System.Drawing.Point(12, 249);
            this.label524.Name = "label524";
            this.label524.Size = new System.Drawing.Size(359, 13);
            this.label524.TabIndex = 282;
            this.label524.Text = "(vi) Amount of investment which qualifies for relief under Section 502(2A)";
            // 
            // label525
            // 
            this.label525.AutoSize = true;
            this.label525.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label525.Location = new System.Drawing.Point(12, 109);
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
            this.grid_Sharescurrentyearsheldminsevenyear.TabIndex = 0;
            this.grid_Sharescurrentyearsheldminsevenyear.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Sharescurrentyearsheldminsevenyear});
            // 
            // grdView_Sharescurrentyearsheldminsevenyear
            // 
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Sharescurrentyearsheldminsevenyear.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Sharescurrentyearsheldminsevenyear.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.grdView_Sharescurrentyearsheldminsevenyear.GridControl = this.grid_Sharescurrentyearsheldminsevenyear;
            this.grdView_Sharescurrentyearsheldminsevenyear.Name = "grdView_Sharescurrentyearsheldminsevenyear";
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsBehavior.Editable = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsCustomization.AllowFilter = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsCustomization.AllowGroup = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsCustomization.AllowSort = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsMenu.EnableColumnMenu = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsView.ShowGroupPanel = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.OptionsView.ShowIndicator = false;
            this.grdView_Sharescurrentyearsheldminsevenyear.PaintStyleName = "Skin";
            this.grdView_Sharescurrentyearsheldminsevenyear.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn24, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdView_Sharescurrentyearsheldminsevenyear.DoubleClick += new System.EventHandler(this.grdView_Sharescurrentyearsheldminsevenyear_DoubleClick);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Company Name (Self)";
            this.gridColumn15.FieldName = "companynameself";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            this.gridColumn15.Width = 126;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Company Name (Spouse)";
            this.gridColumn19.FieldName = "companynamespouse";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 130;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Tax Ref No (Self)";
            this.gridColumn20.FieldName = "taxreferenceself";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 109;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Tax Ref No (Spouse)";
            this.gridColumn21.FieldName = "taxreferencespouse";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn21.Width = 110;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Investment (Self)";
            this.gridColumn22.FieldName = "amtinvestunder502aself";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            this.gridColumn22.Width = 125;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Investment (Spouse)";
            this.gridColumn23.FieldName = "amtinvestunder502aspouse";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            this.gridColumn23.Width = 139;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Order No";
            this.gridColumn24.FieldName = "OrderNo";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // btn_DelSharesCurrentYears
            // 
            this.btn_DelSharesCurrentYears.Location = new System.Drawing.Point(661, 279);
            this.btn_DelSharesCurrentYears.Name = "btn_DelSharesCurrentYears";
            this.btn_DelSharesCurrentYears.Size = new System.Drawing.Size(80, 23);
            this.btn_DelSharesCurrentYears.TabIndex = 3;
            this.btn_DelSharesCurrentYears.Text = "Delete";
            this.btn_DelSharesCurrentYears.Click += new System.EventHandler(this.btn_DelSharesCurrentYears_Click);
            // 
            // btn_EditSharesCurrentYears
            // 
            this.btn_EditSharesCurrentYears.Location = new System.Drawing.Point(578, 279);
            this.btn_EditSharesCurrentYears.Name = "btn_EditSharesCurrentYears";
            this.btn_EditSharesCurrentYears.Size = new System.Drawing.Size(80, 23);
            this.btn_EditSharesCurrentYears.TabIndex = 2;
            this.btn_EditSharesCurrentYears.Text = "Edit";
            this.btn_EditSharesCurrentYears.Click += new System.EventHandler(this.btn_EditSharesCurrentYears_Click);
            // 
            // btn_AddSharesCurrentYears
            // 
            this.btn_AddSharesCurrentYears.Appearance.Options.UseImage = true;
            this.btn_AddSharesCurrentYears.Appearance.Options.UseTextOptions = true;
            this.btn_AddSharesCurrentYears.Location = new System.Drawing.Point(496, 279);
            this.btn_AddSharesCurrentYears.Name = "btn_AddSharesCurrentYears";
            this.btn_AddSharesCurrentYears.Size = new System.Drawing.Size(80, 23);
            this.btn_AddSharesCurrentYears.TabIndex = 1;
            this.btn_AddSharesCurrentYears.Text = "Add";
            this.btn_AddSharesCurrentYears.Click += new System.EventHandler(this.btn_AddSharescurrentyearsheldminsevenyear_Click);
            // 
            // panelControl40
            // 
            this.panelControl40.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl40.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl40.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl40.Appearance.Options.UseBackColor = true;
            this.panelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl40.Controls.Add(this.label526);
            this.panelControl40.Location = new System.Drawing.Point(3, 0);
            this.panelControl40.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl40.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl40.Name = "panelControl40";
            this.panelControl40.Size = new System.Drawing.Size(754, 24);
            this.panelControl40.TabIndex = 196;
            this.panelControl40.VisibleChanged += new System.EventHandler(this.panelControl40_VisibleChanged);
            // 
            // label526
            // 
            this.label526.BackColor = System.Drawing.Color.Transparent;
            this.label526.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label526.ForeColor = System.Drawing.Color.White;
            this.label526.Location = new System.Drawing.Point(3, 3);
            this.label526.Name = "label526";
            this.label526.Size = new System.Drawing.Size(737, 21);
            this.label526.TabIndex = 0;
            this.label526.Text = "Employment and Investment Incentive – Shares issued in 2023 (undertaking made unde" +
    "r 502(3)(b)) min. 7 years";
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(293, 54);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(192, 17);
            this.label53.TabIndex = 202;
            this.label53.Text = "Child’s First Name";
            // 
            // pnl_SeaNaval
            // 
            this.pnl_SeaNaval.Controls.Add(this.label504);
            this.pnl_SeaNaval.Controls.Add(this.label503);
            this.pnl_SeaNaval.Controls.Add(this.panel102);
            this.pnl_SeaNaval.Controls.Add(this.panel101);
            this.pnl_SeaNaval.Controls.Add(this.label488);
            this.pnl_SeaNaval.Controls.Add(this.panel99);
            this.pnl_SeaNaval.Controls.Add(this.label490);
            this.pnl_SeaNaval.Controls.Add(this.panel100);
            this.pnl_SeaNaval.Controls.Add(this.label495);
            this.pnl_SeaNaval.Controls.Add(this.panelControl39);
            this.pnl_SeaNaval.Controls.Add(this.label497);
            this.pnl_SeaNaval.Location = new System.Drawing.Point(6, 4725);
            this.pnl_SeaNaval.Name = "pnl_SeaNaval";
            this.pnl_SeaNaval.Size = new System.Drawing.Size(760, 138);
            this.pnl_SeaNaval.TabIndex = 270;
            this.pnl_SeaNaval.Visible = false;
            // 
            // label504
            // 
            this.label504.AutoSize = true;
            this.label504.ForeColor = System.Drawing.Color.Green;
            this.label504.Location = new System.Drawing.Point(496, 109);
            this.label504.Name = "label504";
            this.label504.Size = new System.Drawing.Size(13, 13);
            this.label504.TabIndex = 217;
            this.label504.Text = "€";
            // 
            // label503
            // 
            this.label503.AutoSize = true;
            this.label503.ForeColor = System.Drawing.Color.Green;
            this.label503.Location = new System.Drawing.Point(248, 113);
            this.label503.Name = "label503";
            this.label503.Size = new System.Drawing.Size(13, 13);
            this.label503.TabIndex = 216;
            this.label503.Text = "€";
            // 
            // panel102
            // 
            this.panel102.Controls.Add(this.txt_seaGoingNavalSpouse_ly);
            this.panel102.Controls.Add(this.label500);
            this.panel102.Location = new System.Drawing.Point(509, 90);
            this.panel102.Name = "panel102";
            this.panel102.Size = new System.Drawing.Size(116, 43);
            this.panel102.TabIndex = 215;
            // 
            // txt_seaGoingNavalSpouse_ly
            // 
            this.txt_seaGoingNavalSpouse_ly.Location = new System.Drawing.Point(3, 18);
            this.txt_seaGoingNavalSpouse_ly.Name = "txt_seaGoingNavalSpouse_ly";
            this.txt_seaGoingNavalSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaGoingNavalSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaGoingNavalSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seaGoingNavalSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaGoingNavalSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaGoingNavalSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaGoingNavalSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaGoingNavalSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaGoingNavalSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaGoingNavalSpouse_ly.Properties.ReadOnly = true;
            this.txt_seaGoingNavalSpouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaGoingNavalSpouse_ly.TabIndex = 202;
            this.txt_seaGoingNavalSpouse_ly.TabStop = false;
            // 
            // label500
            // 
            this.label500.AutoSize = true;
            this.label500.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label500.Location = new System.Drawing.Point(0, 0);
            this.label500.Name = "label500";
            this.label500.Size = new System.Drawing.Size(60, 13);
            this.label500.TabIndex = 200;
            this.label500.Text = "Last Year";
            // 
            // panel101
            // 
            this.panel101.Controls.Add(this.txt_seaGoingNavalSelf_ly);
            this.panel101.Controls.Add(this.label499);
            this.panel101.Location = new System.Drawing.Point(261, 93);
            this.panel101.Name = "panel101";
            this.panel101.Size = new System.Drawing.Size(116, 40);
            this.panel101.TabIndex = 214;
            // 
            // txt_seaGoingNavalSelf_ly
            // 
            this.txt_seaGoingNavalSelf_ly.Location = new System.Drawing.Point(2, 15);
            this.txt_seaGoingNavalSelf_ly.Name = "txt_seaGoingNavalSelf_ly";
            this.txt_seaGoingNavalSelf_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaGoingNavalSelf_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaGoingNavalSelf_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_seaGoingNavalSelf_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_seaGoingNavalSelf_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaGoingNavalSelf_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSelf_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_seaGoingNavalSelf_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSelf_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_seaGoingNavalSelf_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaGoingNavalSelf_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaGoingNavalSelf_ly.Properties.ReadOnly = true;
            this.txt_seaGoingNavalSelf_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_seaGoingNavalSelf_ly.TabIndex = 202;
            this.txt_seaGoingNavalSelf_ly.TabStop = false;
            // 
            // label499
            // 
            this.label499.AutoSize = true;
            this.label499.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label499.Location = new System.Drawing.Point(0, 0);
            this.label499.Name = "label499";
            this.label499.Size = new System.Drawing.Size(60, 13);
            this.label499.TabIndex = 200;
            this.label499.Text = "Last Year";
            // 
            // label488
            // 
            this.label488.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label488.Location = new System.Drawing.Point(17, 29);
            this.label488.Name = "label488";
            this.label488.Size = new System.Drawing.Size(321, 46);
            this.label488.TabIndex = 213;
            this.label488.Text = "To claim this credit, you must be a permanent member of the Irish Naval Service a" +
    "nd have spent at least 80 days at sea in 2019 on board an Irish Naval vessel";
            // 
            // panel99
            // 
            this.panel99.Controls.Add(this.txt_seaGoingNavalSpouse_cy);
            this.panel99.Controls.Add(this.label489);
            this.panel99.Location = new System.Drawing.Point(630, 90);
            this.panel99.Name = "panel99";
            this.panel99.Size = new System.Drawing.Size(116, 40);
            this.panel99.TabIndex = 211;
            // 
            // txt_seaGoingNavalSpouse_cy
            // 
            this.txt_seaGoingNavalSpouse_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_seaGoingNavalSpouse_cy.Name = "txt_seaGoingNavalSpouse_cy";
            this.txt_seaGoingNavalSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaGoingNavalSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaGoingNavalSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaGoingNavalSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaGoingNavalSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSpouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaGoingNavalSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaGoingNavalSpouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaGoingNavalSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaGoingNavalSpouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaGoingNavalSpouse_cy.TabIndex = 201;
            this.txt_seaGoingNavalSpouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seaGoingNavalSpouse_cy.TextChanged += new System.EventHandler(this.txt_assistdogself_TextChanged);
            this.txt_seaGoingNavalSpouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_assistdogself_KeyPress);
            // 
            // label489
            // 
            this.label489.AutoSize = true;
            this.label489.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label489.Location = new System.Drawing.Point(0, -3);
            this.label489.Name = "label489";
            this.label489.Size = new System.Drawing.Size(79, 13);
            this.label489.TabIndex = 200;
            this.label489.Text = "Current Year";
            // 
            // label490
            // 
            this.label490.AutoSize = true;
            this.label490.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label490.Location = new System.Drawing.Point(597, 74);
            this.label490.Name = "label490";
            this.label490.Size = new System.Drawing.Size(48, 13);
            this.label490.TabIndex = 210;
            this.label490.Text = "Spouse";
            // 
            // panel100
            // 
            this.panel100.Controls.Add(this.txt_seaGoingNavalSelf_cy);
            this.panel100.Controls.Add(this.label493);
            this.panel100.Location = new System.Drawing.Point(378, 93);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(116, 40);
            this.panel100.TabIndex = 204;
            // 
            // txt_seaGoingNavalSelf_cy
            // 
            this.txt_seaGoingNavalSelf_cy.Location = new System.Drawing.Point(3, 16);
            this.txt_seaGoingNavalSelf_cy.Name = "txt_seaGoingNavalSelf_cy";
            this.txt_seaGoingNavalSelf_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seaGoingNavalSelf_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seaGoingNavalSelf_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaGoingNavalSelf_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSelf_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seaGoingNavalSelf_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seaGoingNavalSelf_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seaGoingNavalSelf_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seaGoingNavalSelf_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_seaGoingNavalSelf_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seaGoingNavalSelf_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_seaGoingNavalSelf_cy.TabIndex = 201;
            this.txt_seaGoingNavalSelf_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_assistdogself_Spin);
            this.txt_seaGoingNavalSelf_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_seaGoingNavalSelf_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_assistdogself_KeyPress);
            // 
            // label493
            // 
            this.label493.AutoSize = true;
            this.label493.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label493.Location = new System.Drawing.Point(0, -3);
            this.label493.Name = "label493";
            this.label493.Size = new System.Drawing.Size(79, 13);
            this.label493.TabIndex = 200;
            this.label493.Text = "Current Year";
            // 
            // label495
            // 
            this.label495.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label495.Location = new System.Drawing.Point(17, 102);
            this.label495.Name = "label495";
            this.label495.Size = new System.Drawing.Size(184, 31);
            this.label495.TabIndex = 200;
            this.label495.Text = "Number of days spent at sea on board of an Irish naval vessel ";
            // 
            // panelControl39
            // 
            this.panelControl39.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl39.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl39.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl39.Appearance.Options.UseBackColor = true;
            this.panelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl39.Controls.Add(this.label496);
            this.panelControl39.Location = new System.Drawing.Point(3, 2);
            this.panelControl39.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl39.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl39.Name = "panelControl39";
            this.panelControl39.Size = new System.Drawing.Size(756, 24);
            this.panelControl39.TabIndex = 199;
            this.panelControl39.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label496
            // 
            this.label496.BackColor = System.Drawing.Color.Transparent;
            this.label496.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label496.ForeColor = System.Drawing.Color.White;
            this.label496.Location = new System.Drawing.Point(3, 2);
            this.label496.Name = "label496";
            this.label496.Size = new System.Drawing.Size(266, 20);
            this.label496.TabIndex = 93;
            this.label496.Text = "Sea Going Naval Personnel credit";
            // 
            // label497
            // 
            this.label497.AutoSize = true;
            this.label497.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label497.Location = new System.Drawing.Point(362, 76);
            this.label497.Name = "label497";
            this.label497.Size = new System.Drawing.Size(28, 13);
            this.label497.TabIndex = 200;
            this.label497.Text = "Self";
            // 
            // pnl_StayAndSpend
            // 
            this.pnl_StayAndSpend.Controls.Add(this.txt_ssTotalClaimSpouse);
            this.pnl_StayAndSpend.Controls.Add(this.label485);
            this.pnl_StayAndSpend.Controls.Add(this.grd_StayAndSpend);
            this.pnl_StayAndSpend.Controls.Add(this.label487);
            this.pnl_StayAndSpend.Controls.Add(this.panel96);
            this.pnl_StayAndSpend.Controls.Add(this.btnStayDel);
            this.pnl_StayAndSpend.Controls.Add(this.txt_ssTotalClaimSelf);
            this.pnl_StayAndSpend.Controls.Add(this.label486);
            this.pnl_StayAndSpend.Controls.Add(this.btnStayEdit);
            this.pnl_StayAndSpend.Controls.Add(this.label494);
            this.pnl_StayAndSpend.Controls.Add(this.btnStayAdd);
            this.pnl_StayAndSpend.Controls.Add(this.panelControl38);
            this.pnl_StayAndSpend.Location = new System.Drawing.Point(6, 1284);
            this.pnl_StayAndSpend.Name = "pnl_StayAndSpend";
            this.pnl_StayAndSpend.Size = new System.Drawing.Size(760, 515);
            this.pnl_StayAndSpend.TabIndex = 269;
            this.pnl_StayAndSpend.Tag = "11";
            this.pnl_StayAndSpend.Visible = false;
            // 
            // txt_ssTotalClaimSpouse
            // 
            this.txt_ssTotalClaimSpouse.Location = new System.Drawing.Point(436, 74);
            this.txt_ssTotalClaimSpouse.Name = "txt_ssTotalClaimSpouse";
            this.txt_ssTotalClaimSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ssTotalClaimSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ssTotalClaimSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ssTotalClaimSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ssTotalClaimSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ssTotalClaimSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ssTotalClaimSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ssTotalClaimSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ssTotalClaimSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ssTotalClaimSpouse.Properties.MaxLength = 6;
            this.txt_ssTotalClaimSpouse.Size = new System.Drawing.Size(112, 20);
            this.txt_ssTotalClaimSpouse.TabIndex = 328;
            this.txt_ssTotalClaimSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberspouse_Spin);
            this.txt_ssTotalClaimSpouse.TextChanged += new System.EventHandler(this.txt_ssTotalClaimSelf_TextChanged);
            this.txt_ssTotalClaimSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label485
            // 
            this.label485.AutoSize = true;
            this.label485.ForeColor = System.Drawing.Color.Green;
            this.label485.Location = new System.Drawing.Point(418, 76);
            this.label485.Name = "label485";
            this.label485.Size = new System.Drawing.Size(13, 13);
            this.label485.TabIndex = 326;
            this.label485.Text = "€";
            // 
            // grd_StayAndSpend
            // 
            this.grd_StayAndSpend.Location = new System.Drawing.Point(9, 106);
            this.grd_StayAndSpend.MainView = this.grdViewStaySpendTax;
            this.grd_StayAndSpend.Name = "grd_StayAndSpend";
            this.grd_StayAndSpend.Size = new System.Drawing.Size(744, 164);
            this.grd_StayAndSpend.TabIndex = 268;
            this.grd_StayAndSpend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewStaySpendTax});
            // 
            // grdViewStaySpendTax
            // 
            this.grdViewStaySpendTax.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewStaySpendTax.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewStaySpendTax.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewStaySpendTax.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewStaySpendTax.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndicator,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.colOrderNo});
            this.grdViewStaySpendTax.GridControl = this.grd_StayAndSpend;
            this.grdViewStaySpendTax.Name = "grdViewStaySpendTax";
            this.grdViewStaySpendTax.OptionsBehavior.Editable = false;
            this.grdViewStaySpendTax.OptionsCustomization.AllowFilter = false;
            this.grdViewStaySpendTax.OptionsCustomization.AllowGroup = false;
            this.grdViewStaySpendTax.OptionsCustomization.AllowSort = false;
            this.grdViewStaySpendTax.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewStaySpendTax.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewStaySpendTax.OptionsView.ShowGroupPanel = false;
            this.grdViewStaySpendTax.OptionsView.ShowIndicator = false;
            this.grdViewStaySpendTax.PaintStyleName = "Skin";
            // 
            // colIndicator
            // 
            this.colIndicator.Caption = "Self/Spouse";
            this.colIndicator.FieldName = "indicator";
            this.colIndicator.Name = "colIndicator";
            this.colIndicator.Visible = true;
            this.colIndicator.VisibleIndex = 0;
            this.colIndicator.Width = 125;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Business Name";
            this.gridColumn16.FieldName = "businessName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 352;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Date Of Expense";
            this.gridColumn17.FieldName = "dateOfExpense";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 277;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Net Amount";
            this.gridColumn18.FieldName = "netAmount";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 236;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "OrderNo";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            // 
            // label487
            // 
            this.label487.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label487.Location = new System.Drawing.Point(7, 76);
            this.label487.Name = "label487";
            this.label487.Size = new System.Drawing.Size(165, 24);
            this.label487.TabIndex = 327;
            this.label487.Text = "Total Amount of Claim(Spouse)";
            // 
            // panel96
            // 
            this.panel96.Controls.Add(this.op_indicatorselforSelfSpouse);
            this.panel96.Controls.Add(this.dt_dateOfExpense);
            this.panel96.Controls.Add(this.label483);
            this.panel96.Controls.Add(this.label484);
            this.panel96.Controls.Add(this.label491);
            this.panel96.Controls.Add(this.txt_netAmt);
            this.panel96.Controls.Add(this.label492);
            this.panel96.Controls.Add(this.txt_businessName);
            this.panel96.Controls.Add(this.label498);
            this.panel96.Controls.Add(this.label501);
            this.panel96.Location = new System.Drawing.Point(5, 305);
            this.panel96.Name = "panel96";
            this.panel96.Size = new System.Drawing.Size(751, 187);
            this.panel96.TabIndex = 267;
            // 
            // op_indicatorselforSelfSpouse
            // 
            this.op_indicatorselforSelfSpouse.EditValue = true;
            this.op_indicatorselforSelfSpouse.Location = new System.Drawing.Point(439, 32);
            this.op_indicatorselforSelfSpouse.Name = "op_indicatorselforSelfSpouse";
            this.op_indicatorselforSelfSpouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.op_indicatorselforSelfSpouse.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Self"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Spouse")});
            this.op_indicatorselforSelfSpouse.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforSelfSpouse_Properties_MouseWheel);
            this.op_indicatorselforSelfSpouse.Size = new System.Drawing.Size(113, 30);
            this.op_indicatorselforSelfSpouse.TabIndex = 317;
            // 
            // dt_dateOfExpense
            // 
            this.dt_dateOfExpense.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_dateOfExpense.Location = new System.Drawing.Point(439, 115);
            this.dt_dateOfExpense.Name = "dt_dateOfExpense";
            this.dt_dateOfExpense.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateOfExpense.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dateOfExpense.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dateOfExpense.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateOfExpense.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateOfExpense.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateOfExpense.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateOfExpense.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateOfExpense.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dateOfExpense.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateOfExpense.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateOfExpense.Size = new System.Drawing.Size(115, 20);
            this.dt_dateOfExpense.TabIndex = 30;
            this.dt_dateOfExpense.EditValueChanged += new System.EventHandler(this.dt_dateOfExpense_EditValueChanged);
            // 
            // label483
            // 
            this.label483.AutoSize = true;
            this.label483.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label483.Location = new System.Drawing.Point(14, 49);
            this.label483.Name = "label483";
            this.label483.Size = new System.Drawing.Size(64, 13);
            this.label483.TabIndex = 315;
            this.label483.Text = "Self/Spouse";
            // 
            // label484
            // 
            this.label484.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label484.Location = new System.Drawing.Point(14, 7);
            this.label484.Name = "label484";
            this.label484.Size = new System.Drawing.Size(410, 18);
            this.label484.TabIndex = 314;
            this.label484.Text = "Please input the required details below in order to claim this credit:";
            // 
            // label491
            // 
            this.label491.AutoSize = true;
            this.label491.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label491.ForeColor = System.Drawing.Color.Green;
            this.label491.Location = new System.Drawing.Point(424, 154);
            this.label491.Name = "label491";
            this.label491.Size = new System.Drawing.Size(14, 13);
            this.label491.TabIndex = 299;
            this.label491.Text = "€";
            // 
            // txt_netAmt
            // 
            this.txt_netAmt.Location = new System.Drawing.Point(441, 151);
            this.txt_netAmt.Name = "txt_netAmt";
            this.txt_netAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_netAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_netAmt.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netAmt.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netAmt.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_netAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_netAmt.Properties.Mask.ShowPlaceHolders = false;
            this.txt_netAmt.Properties.MaxLength = 6;
            this.txt_netAmt.Size = new System.Drawing.Size(112, 20);
            this.txt_netAmt.TabIndex = 31;
            this.txt_netAmt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberspouse_Spin);
            this.txt_netAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label492
            // 
            this.label492.AutoSize = true;
            this.label492.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label492.Location = new System.Drawing.Point(13, 80);
            this.label492.Name = "label492";
            this.label492.Size = new System.Drawing.Size(148, 13);
            this.label492.TabIndex = 298;
            this.label492.Text = "Restaurant or Business Name";
            // 
            // txt_businessName
            // 
            this.txt_businessName.Location = new System.Drawing.Point(439, 78);
            this.txt_businessName.Name = "txt_businessName";
            this.txt_businessName.Properties.Mask.PlaceHolder = ' ';
            this.txt_businessName.Properties.Mask.ShowPlaceHolders = false;
            this.txt_businessName.Properties.MaxLength = 100;
            this.txt_businessName.Size = new System.Drawing.Size(176, 20);
            this.txt_businessName.TabIndex = 29;
            // 
            // label498
            // 
            this.label498.AutoSize = true;
            this.label498.BackColor = System.Drawing.Color.Transparent;
            this.label498.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label498.Location = new System.Drawing.Point(12, 153);
            this.label498.Name = "label498";
            this.label498.Size = new System.Drawing.Size(64, 13);
            this.label498.TabIndex = 286;
            this.label498.Text = "Net Amount";
            // 
            // label501
            // 
            this.label501.AutoSize = true;
            this.label501.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label501.Location = new System.Drawing.Point(12, 117);
            this.label501.Name = "label501";
            this.label501.Size = new System.Drawing.Size(87, 13);
            this.label501.TabIndex = 281;
            this.label501.Text = "Date of Expense";
            // 
            // btnStayDel
            // 
            this.btnStayDel.Location = new System.Drawing.Point(674, 276);
            this.btnStayDel.Name = "btnStayDel";
            this.btnStayDel.Size = new System.Drawing.Size(80, 23);
            this.btnStayDel.TabIndex = 211;
            this.btnStayDel.Text = "Delete";
            this.btnStayDel.Click += new System.EventHandler(this.btnStayDel_Click);
            // 
            // txt_ssTotalClaimSelf
            // 
            this.txt_ssTotalClaimSelf.Location = new System.Drawing.Point(436, 43);
            this.txt_ssTotalClaimSelf.Name = "txt_ssTotalClaimSelf";
            this.txt_ssTotalClaimSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ssTotalClaimSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ssTotalClaimSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ssTotalClaimSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ssTotalClaimSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ssTotalClaimSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ssTotalClaimSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ssTotalClaimSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ssTotalClaimSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ssTotalClaimSelf.Properties.MaxLength = 6;
            this.txt_ssTotalClaimSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_ssTotalClaimSelf.TabIndex = 325;
            this.txt_ssTotalClaimSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberspouse_Spin);
            this.txt_ssTotalClaimSelf.TextChanged += new System.EventHandler(this.txt_ssTotalClaimSelf_TextChanged);
            this.txt_ssTotalClaimSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label486
            // 
            this.label486.AutoSize = true;
            this.label486.ForeColor = System.Drawing.Color.Green;
            this.label486.Location = new System.Drawing.Point(418, 44);
            this.label486.Name = "label486";
            this.label486.Size = new System.Drawing.Size(13, 13);
            this.label486.TabIndex = 200;
            this.label486.Text = "€";
            // 
            // btnStayEdit
            // 
            this.btnStayEdit.Location = new System.Drawing.Point(591, 276);
            this.btnStayEdit.Name = "btnStayEdit";
            this.btnStayEdit.Size = new System.Drawing.Size(80, 23);
            this.btnStayEdit.TabIndex = 210;
            this.btnStayEdit.Text = "Edit";
            this.btnStayEdit.Click += new System.EventHandler(this.btnStayEdit_Click);
            // 
            // label494
            // 
            this.label494.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label494.Location = new System.Drawing.Point(7, 44);
            this.label494.Name = "label494";
            this.label494.Size = new System.Drawing.Size(165, 24);
            this.label494.TabIndex = 319;
            this.label494.Text = "Total Amount of Claim(Self)";
            // 
            // btnStayAdd
            // 
            this.btnStayAdd.Appearance.Options.UseImage = true;
            this.btnStayAdd.Appearance.Options.UseTextOptions = true;
            this.btnStayAdd.Location = new System.Drawing.Point(508, 276);
            this.btnStayAdd.Name = "btnStayAdd";
            this.btnStayAdd.Size = new System.Drawing.Size(80, 23);
            this.btnStayAdd.TabIndex = 209;
            this.btnStayAdd.Text = "Add";
            this.btnStayAdd.Click += new System.EventHandler(this.btnStayAdd_Click);
            // 
            // panelControl38
            // 
            this.panelControl38.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl38.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl38.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl38.Appearance.Options.UseBackColor = true;
            this.panelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl38.Controls.Add(this.label502);
            this.panelControl38.Location = new System.Drawing.Point(3, 1);
            this.panelControl38.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl38.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl38.Name = "panelControl38";
            this.panelControl38.Size = new System.Drawing.Size(757, 24);
            this.panelControl38.TabIndex = 196;
            this.panelControl38.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label502
            // 
            this.label502.BackColor = System.Drawing.Color.Transparent;
            this.label502.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label502.ForeColor = System.Drawing.Color.White;
            this.label502.Location = new System.Drawing.Point(3, 3);
            this.label502.Name = "label502";
            this.label502.Size = new System.Drawing.Size(729, 16);
            this.label502.TabIndex = 0;
            this.label502.Text = "Stay and Spend Tax Credit";
            // 
            // pnl_SharesIssuedAfterBudget
            // 
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.pnl_SharesIssuedEntryAfterBudget);
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.grid_Sharesissueafterbudget);
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.btn_Sharesissueafterbudget_Del);
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.btn_Sharesissueafterbudget_Edit);
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.btn_SharesissueafterbudgetAdd);
            this.pnl_SharesIssuedAfterBudget.Controls.Add(this.panelControl37);
            this.pnl_SharesIssuedAfterBudget.Location = new System.Drawing.Point(6, 11772);
            this.pnl_SharesIssuedAfterBudget.Name = "pnl_SharesIssuedAfterBudget";
            this.pnl_SharesIssuedAfterBudget.Size = new System.Drawing.Size(758, 747);
            this.pnl_SharesIssuedAfterBudget.TabIndex = 268;
            this.pnl_SharesIssuedAfterBudget.Tag = "11";
            this.pnl_SharesIssuedAfterBudget.Visible = false;
            // 
            // pnl_SharesIssuedEntryAfterBudget
            // 
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label583);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtinvestedprevspouse);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtinvestedprevself);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label584);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label585);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_eii5datespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_eii5dateself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label463);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label464);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label465);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label466);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label467);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label468);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label469);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label470);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_taxreferencespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_companynamespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amteligiblesharesspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amttobecarriedfwdspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtdeductionunder502aspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amtinvestunder502aspouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_statequalydatespouse2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.dt_statequalydateself2);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.label471);
            this.pnl_SharesIssuedEntryAfterBudget.Controls.Add(this.txt_amteligiblesharesself2);
        }
        #endregion

        /// <summary>
        /// Spin and KeyPress use the eligible-shares handlers, while TextChanged has its own
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself;
        private Label label520;
        private Label label521;
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyearcompanynameself;
        private Label label522;
        /// <summary>
        /// Uses the company-name box's TextChanged handler, so typing here raises the same handler
        /// as typing the company name.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Sharescurrentyearsheldminsevenyeartaxreferenceself;
        private Label label523;
        private Label label524;
        private Label label525;
        /// <summary>
        /// This header has its own VisibleChanged handler, while the naval and stay-and-spend
        /// headers share panelControl2_VisibleChanged.
        /// </summary>
        private PanelControl panelControl40;
        private Label label526;
        private DevExpress.XtraGrid.GridControl grid_Sharescurrentyearsheldminsevenyear;
        /// <summary>
        /// Rows are ordered only by the hidden OrderNo column. Sorting, filtering and in-cell
        /// editing are switched off, so changes go through the Add, Edit and Delete buttons or a
        /// double-click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Sharescurrentyearsheldminsevenyear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        /// <summary>
        /// This column is a hidden sort key. It must stay in the view's Columns for the ascending
        /// sort to apply.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.SimpleButton btn_DelSharesCurrentYears;
        private DevExpress.XtraEditors.SimpleButton btn_EditSharesCurrentYears;
        /// <summary>
        /// Click goes to btn_AddSharescurrentyearsheldminsevenyear_Click, while Edit and Delete use
        /// handlers named after their buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_AddSharesCurrentYears;
        private Label label53;
        /// <summary>
        /// Placed at vertical offset 4725 with no Tag, unlike the stay-and-spend and after-budget
        /// panels, which carry Tag "11".
        /// </summary>
        private Panel pnl_SeaNaval;
        private Label label504;
        private Label label503;
        private Panel panel102;
        /// <summary>
        /// Last-year day counts are read-only and skipped by Tab. They are shown beside the
        /// current-year entry, not typed in.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_seaGoingNavalSpouse_ly;
        private Label label500;
        private Panel panel101;
        private DevExpress.XtraEditors.TextEdit txt_seaGoingNavalSelf_ly;
        private Label label499;
        private Label label488;
        private Panel panel99;

        private Label label489;
        private Label label490;
        private Panel panel100;
        /// <summary>
        /// The handlers come from other boxes: Spin and KeyPress from the assistance-dog box, and
        /// TextChanged from the approved-bodies box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_seaGoingNavalSelf_cy;
        private Label label493;
        private Label label495;
        private PanelControl panelControl39;
        private Label label496;
        private Label label497;
        /// <summary>
        /// Placed at offset 1284 with Tag "11", the same Tag as pnl_SharesIssuedAfterBudget.
        /// </summary>
        private Panel pnl_StayAndSpend;

        private Label label485;
        private DevExpress.XtraGrid.GridControl grd_StayAndSpend;
        /// <summary>
        /// Unlike the shares view, this view sets no sort, so rows show in source order. colOrderNo
        /// is carried but hidden.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewStaySpendTax;
        private DevExpress.XtraGrid.Columns.GridColumn colIndicator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private Label label487;
        private Panel panel96;

        /// <summary>
        /// The regex mask accepts a two- or four-digit year and any day up to 31 in any month, so
        /// by itself it does not reject impossible dates.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_dateOfExpense;
        private Label label483;
        private Label label484;
        private Label label491;
        /// <summary>
        /// Only Spin and KeyPress handlers are attached, with no TextChanged handler, and MaxLength
        /// limits entry to 6 characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_netAmt;
        private Label label492;
        /// <summary>
        /// Accepts up to 100 characters and has no event handlers attached.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_businessName;
        private Label label498;
        private Label label501;
        private DevExpress.XtraEditors.SimpleButton btnStayDel;
        /// <summary>
        /// The self and spouse totals share one TextChanged handler and a six-character limit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ssTotalClaimSelf;
        private Label label486;
        private DevExpress.XtraEditors.SimpleButton btnStayEdit;
        private Label label494;
        private DevExpress.XtraEditors.SimpleButton btnStayAdd;
        private PanelControl panelControl38;
        private Label label502;
        /// <summary>
        /// Placed far down the form at offset 11772 with Tag "11". It holds the entry panel, grid
        /// and Add, Edit and Delete buttons of the after-budget list.
        /// </summary>
        private Panel pnl_SharesIssuedAfterBudget;
    }
}
