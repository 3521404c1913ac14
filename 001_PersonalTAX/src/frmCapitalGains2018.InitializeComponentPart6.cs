#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using System.Security.Cryptography.X509Certificates;

#endregion

namespace Personal_TAX
{
	public partial class frmCapitalGains2018: Personal_TAX.frm_Master
    {
        private void InitializeComponentPart6()
        {
            this.pnl_ConnectedPerson.Controls.Add(this.panel23);
            this.pnl_ConnectedPerson.Controls.Add(this.panel22);
            this.pnl_ConnectedPerson.Controls.Add(this.label56);
            this.pnl_ConnectedPerson.Controls.Add(this.label62);
            this.pnl_ConnectedPerson.Controls.Add(this.label65);
            this.pnl_ConnectedPerson.Controls.Add(this.label68);
            this.pnl_ConnectedPerson.Controls.Add(this.label75);
            this.pnl_ConnectedPerson.Controls.Add(this.label71);
            this.pnl_ConnectedPerson.Controls.Add(this.label81);
            this.pnl_ConnectedPerson.Controls.Add(this.label78);
            this.pnl_ConnectedPerson.Controls.Add(this.label74);
            this.pnl_ConnectedPerson.Location = new System.Drawing.Point(7, 1523);
            this.pnl_ConnectedPerson.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnl_ConnectedPerson.Name = "pnl_ConnectedPerson";
            this.pnl_ConnectedPerson.Size = new System.Drawing.Size(1047, 1249);
            this.pnl_ConnectedPerson.TabIndex = 217;
            this.pnl_ConnectedPerson.Visible = false;
            // 
            // label225
            // 
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.Location = new System.Drawing.Point(7, 820);
            this.label225.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(297, 22);
            this.label225.TabIndex = 409;
            this.label225.Text = "Amount of gain relieved under S 604B";
            // 
            // label159
            // 
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(7, 791);
            this.label159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(297, 22);
            this.label159.TabIndex = 408;
            this.label159.Text = "Amount of gain relieved under S 604A";
            // 
            // label158
            // 
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(25, 547);
            this.label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(271, 41);
            this.label158.TabIndex = 407;
            this.label158.Text = "Connected Person - tax reference number (if known)";
            // 
            // label111
            // 
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(25, 509);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(223, 25);
            this.label111.TabIndex = 406;
            this.label111.Text = "Connected Person - name";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.label107);
            this.panel40.Location = new System.Drawing.Point(680, 527);
            this.panel40.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(23, 105);
            this.panel40.TabIndex = 223;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.Green;
            this.label107.Location = new System.Drawing.Point(1, 64);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(17, 17);
            this.label107.TabIndex = 0;
            this.label107.Text = "€";
            // 
            // btn_delConnectedPerson
            // 
            this.btn_delConnectedPerson.Location = new System.Drawing.Point(804, 645);
            this.btn_delConnectedPerson.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_delConnectedPerson.Name = "btn_delConnectedPerson";
            this.btn_delConnectedPerson.Size = new System.Drawing.Size(107, 30);
            this.btn_delConnectedPerson.TabIndex = 405;
            this.btn_delConnectedPerson.Text = "Delete";
            this.btn_delConnectedPerson.Click += new System.EventHandler(this.btn_delConnectedPerson_Click);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.label157);
            this.panel41.Location = new System.Drawing.Point(331, 527);
            this.panel41.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(23, 105);
            this.panel41.TabIndex = 222;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 64);
            this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(17, 17);
            this.label157.TabIndex = 0;
            this.label157.Text = "€";
            // 
            // btn_CancelConnectedPerson
            // 
            this.btn_CancelConnectedPerson.Location = new System.Drawing.Point(916, 645);
            this.btn_CancelConnectedPerson.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_CancelConnectedPerson.Name = "btn_CancelConnectedPerson";
            this.btn_CancelConnectedPerson.Size = new System.Drawing.Size(107, 30);
            this.btn_CancelConnectedPerson.TabIndex = 404;
            this.btn_CancelConnectedPerson.Text = "Cancel";
            this.btn_CancelConnectedPerson.Click += new System.EventHandler(this.btn_CancelConnectedPerson_Click);
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.txt_connectedpersontaxreferencespouse_cy);
            this.panel42.Controls.Add(this.txt_connectedpersonnamespouse_cy);
            this.panel42.Controls.Add(this.txt_connectedpersonlossspouse_cy);
            this.panel42.Location = new System.Drawing.Point(868, 502);
            this.panel42.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(155, 129);
            this.panel42.TabIndex = 221;
            // 
            // txt_connectedpersontaxreferencespouse_cy
            // 
            this.txt_connectedpersontaxreferencespouse_cy.Location = new System.Drawing.Point(3, 42);
            this.txt_connectedpersontaxreferencespouse_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersontaxreferencespouse_cy.Name = "txt_connectedpersontaxreferencespouse_cy";
            this.txt_connectedpersontaxreferencespouse_cy.Properties.MaxLength = 100;
            this.txt_connectedpersontaxreferencespouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersontaxreferencespouse_cy.TabIndex = 10;
            this.txt_connectedpersontaxreferencespouse_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonnamespouse_cy
            // 
            this.txt_connectedpersonnamespouse_cy.Location = new System.Drawing.Point(3, 3);
            this.txt_connectedpersonnamespouse_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonnamespouse_cy.Name = "txt_connectedpersonnamespouse_cy";
            this.txt_connectedpersonnamespouse_cy.Properties.MaxLength = 40;
            this.txt_connectedpersonnamespouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonnamespouse_cy.TabIndex = 9;
            this.txt_connectedpersonnamespouse_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonlossspouse_cy
            // 
            this.txt_connectedpersonlossspouse_cy.Location = new System.Drawing.Point(3, 82);
            this.txt_connectedpersonlossspouse_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonlossspouse_cy.Name = "txt_connectedpersonlossspouse_cy";
            this.txt_connectedpersonlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_connectedpersonlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_connectedpersonlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_connectedpersonlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_connectedpersonlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_connectedpersonlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_connectedpersonlossspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonlossspouse_cy.TabIndex = 11;
            this.txt_connectedpersonlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_connectedpersonlossspouse_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            this.txt_connectedpersonlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_connectedpersonlossspouse_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardself_cy_Leave);
            // 
            // btn_EditConnectedPerson
            // 
            this.btn_EditConnectedPerson.Location = new System.Drawing.Point(692, 645);
            this.btn_EditConnectedPerson.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_EditConnectedPerson.Name = "btn_EditConnectedPerson";
            this.btn_EditConnectedPerson.Size = new System.Drawing.Size(107, 30);
            this.btn_EditConnectedPerson.TabIndex = 403;
            this.btn_EditConnectedPerson.Text = "Edit";
            this.btn_EditConnectedPerson.Click += new System.EventHandler(this.btn_EditConnectedPerson_Click);
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.txt_connectedpersontaxreferencespouse_ly);
            this.panel43.Controls.Add(this.txt_connectedpersonnamespouse_ly);
            this.panel43.Controls.Add(this.txt_connectedpersonlossspouse_ly);
            this.panel43.Location = new System.Drawing.Point(708, 502);
            this.panel43.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(156, 129);
            this.panel43.TabIndex = 220;
            // 
            // txt_connectedpersontaxreferencespouse_ly
            // 
            this.txt_connectedpersontaxreferencespouse_ly.Location = new System.Drawing.Point(3, 41);
            this.txt_connectedpersontaxreferencespouse_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersontaxreferencespouse_ly.Name = "txt_connectedpersontaxreferencespouse_ly";
            this.txt_connectedpersontaxreferencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_connectedpersontaxreferencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_connectedpersontaxreferencespouse_ly.Properties.MaxLength = 100;
            this.txt_connectedpersontaxreferencespouse_ly.Properties.ReadOnly = true;
            this.txt_connectedpersontaxreferencespouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersontaxreferencespouse_ly.TabIndex = 408;
            // 
            // txt_connectedpersonnamespouse_ly
            // 
            this.txt_connectedpersonnamespouse_ly.Location = new System.Drawing.Point(3, 3);
            this.txt_connectedpersonnamespouse_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonnamespouse_ly.Name = "txt_connectedpersonnamespouse_ly";
            this.txt_connectedpersonnamespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_connectedpersonnamespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_connectedpersonnamespouse_ly.Properties.MaxLength = 100;
            this.txt_connectedpersonnamespouse_ly.Properties.ReadOnly = true;
            this.txt_connectedpersonnamespouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonnamespouse_ly.TabIndex = 410;
            // 
            // txt_connectedpersonlossspouse_ly
            // 
            this.txt_connectedpersonlossspouse_ly.Location = new System.Drawing.Point(3, 82);
            this.txt_connectedpersonlossspouse_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonlossspouse_ly.Name = "txt_connectedpersonlossspouse_ly";
            this.txt_connectedpersonlossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_connectedpersonlossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_connectedpersonlossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_connectedpersonlossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_connectedpersonlossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_connectedpersonlossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonlossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_connectedpersonlossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonlossspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_connectedpersonlossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_connectedpersonlossspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_connectedpersonlossspouse_ly.Properties.ReadOnly = true;
            this.txt_connectedpersonlossspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonlossspouse_ly.TabIndex = 409;
            this.txt_connectedpersonlossspouse_ly.TabStop = false;
            // 
            // btnAdd_ConnectedPerson
            // 
            this.btnAdd_ConnectedPerson.Location = new System.Drawing.Point(580, 645);
            this.btnAdd_ConnectedPerson.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAdd_ConnectedPerson.Name = "btnAdd_ConnectedPerson";
            this.btnAdd_ConnectedPerson.Size = new System.Drawing.Size(107, 30);
            this.btnAdd_ConnectedPerson.TabIndex = 402;
            this.btnAdd_ConnectedPerson.Text = "Add";
            this.btnAdd_ConnectedPerson.Click += new System.EventHandler(this.btnAdd_ConnectedPerson_Click);
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.txt_connectedpersontaxreference_cy);
            this.panel44.Controls.Add(this.txt_connectedpersonname_cy);
            this.panel44.Controls.Add(this.txt_connectedpersonloss_cy);
            this.panel44.Location = new System.Drawing.Point(520, 502);
            this.panel44.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(155, 129);
            this.panel44.TabIndex = 219;
            // 
            // txt_connectedpersontaxreference_cy
            // 
            this.txt_connectedpersontaxreference_cy.Location = new System.Drawing.Point(3, 42);
            this.txt_connectedpersontaxreference_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersontaxreference_cy.Name = "txt_connectedpersontaxreference_cy";
            this.txt_connectedpersontaxreference_cy.Properties.MaxLength = 100;
            this.txt_connectedpersontaxreference_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersontaxreference_cy.TabIndex = 7;
            this.txt_connectedpersontaxreference_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonname_cy
            // 
            this.txt_connectedpersonname_cy.Location = new System.Drawing.Point(3, 3);
            this.txt_connectedpersonname_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonname_cy.Name = "txt_connectedpersonname_cy";
            this.txt_connectedpersonname_cy.Properties.MaxLength = 40;
            this.txt_connectedpersonname_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonname_cy.TabIndex = 6;
            this.txt_connectedpersonname_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            // 
            // txt_connectedpersonloss_cy
            // 
            this.txt_connectedpersonloss_cy.Location = new System.Drawing.Point(3, 82);
            this.txt_connectedpersonloss_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonloss_cy.Name = "txt_connectedpersonloss_cy";
            this.txt_connectedpersonloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_connectedpersonloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_connectedpersonloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_connectedpersonloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_connectedpersonloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_connectedpersonloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_connectedpersonloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_connectedpersonloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_connectedpersonloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonloss_cy.TabIndex = 8;
            this.txt_connectedpersonloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_connectedpersonloss_cy.TextChanged += new System.EventHandler(this.txt_connectedpersonname_cy_TextChanged);
            this.txt_connectedpersonloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_connectedpersonloss_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardself_cy_Leave);
            // 
            // grdView_ConnectedPerson
            // 
            this.grdView_ConnectedPerson.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdView_ConnectedPerson.Location = new System.Drawing.Point(7, 234);
            this.grdView_ConnectedPerson.MainView = this.grd_ConnectedPerson;
            this.grdView_ConnectedPerson.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdView_ConnectedPerson.Name = "grdView_ConnectedPerson";
            this.grdView_ConnectedPerson.Size = new System.Drawing.Size(1020, 246);
            this.grdView_ConnectedPerson.TabIndex = 401;
            this.grdView_ConnectedPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd_ConnectedPerson});
            this.grdView_ConnectedPerson.DoubleClick += new System.EventHandler(this.grdView_ConnectedPerson_DoubleClick);
            // 
            // grd_ConnectedPerson
            // 
            this.grd_ConnectedPerson.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grd_ConnectedPerson.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grd_ConnectedPerson.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grd_ConnectedPerson.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grd_ConnectedPerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.col_OrderNO});
            this.grd_ConnectedPerson.GridControl = this.grdView_ConnectedPerson;
            this.grd_ConnectedPerson.Name = "grd_ConnectedPerson";
            this.grd_ConnectedPerson.OptionsBehavior.Editable = false;
            this.grd_ConnectedPerson.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grd_ConnectedPerson.OptionsView.EnableAppearanceEvenRow = true;
            this.grd_ConnectedPerson.OptionsView.ShowGroupPanel = false;
            this.grd_ConnectedPerson.OptionsView.ShowIndicator = false;
            this.grd_ConnectedPerson.PaintStyleName = "Skin";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Person Name-Self";
            this.gridColumn1.FieldName = "connectedpersonname";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Person Name-Spouse";
            this.gridColumn2.FieldName = "connectedpersonnamespouse";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tax Reference-Self";
            this.gridColumn3.FieldName = "connectedpersontaxreference";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tax Reference-Spouse";
            this.gridColumn4.FieldName = "connectedpersontaxreferencespouse";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Loss-Self";
            this.gridColumn5.FieldName = "connectedpersonloss";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Loss-Spouse";
            this.gridColumn6.FieldName = "connectedpersonlossspouse";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // col_OrderNO
            // 
            this.col_OrderNO.Caption = "gridColumn7";
            this.col_OrderNO.FieldName = "OrderNo";
            this.col_OrderNO.Name = "col_OrderNO";
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.txt_connectedpersontaxreference_ly);
            this.panel45.Controls.Add(this.txt_connectedpersonname_ly);
            this.panel45.Controls.Add(this.txt_connectedpersonloss_ly);
            this.panel45.Location = new System.Drawing.Point(353, 502);
            this.panel45.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(155, 129);
            this.panel45.TabIndex = 218;
            // 
            // txt_connectedpersontaxreference_ly
            // 
            this.txt_connectedpersontaxreference_ly.Location = new System.Drawing.Point(3, 42);
            this.txt_connectedpersontaxreference_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersontaxreference_ly.Name = "txt_connectedpersontaxreference_ly";
            this.txt_connectedpersontaxreference_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_connectedpersontaxreference_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_connectedpersontaxreference_ly.Properties.MaxLength = 100;
            this.txt_connectedpersontaxreference_ly.Properties.ReadOnly = true;
            this.txt_connectedpersontaxreference_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersontaxreference_ly.TabIndex = 408;
            // 
            // txt_connectedpersonname_ly
            // 
            this.txt_connectedpersonname_ly.Location = new System.Drawing.Point(4, 3);
            this.txt_connectedpersonname_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonname_ly.Name = "txt_connectedpersonname_ly";
            this.txt_connectedpersonname_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_connectedpersonname_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_connectedpersonname_ly.Properties.MaxLength = 100;
            this.txt_connectedpersonname_ly.Properties.ReadOnly = true;
            this.txt_connectedpersonname_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonname_ly.TabIndex = 407;
            // 
            // txt_connectedpersonloss_ly
            // 
            this.txt_connectedpersonloss_ly.Location = new System.Drawing.Point(3, 82);
            this.txt_connectedpersonloss_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_connectedpersonloss_ly.Name = "txt_connectedpersonloss_ly";
            this.txt_connectedpersonloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_connectedpersonloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_connectedpersonloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_connectedpersonloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_connectedpersonloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_connectedpersonloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_connectedpersonloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_connectedpersonloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_connectedpersonloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_connectedpersonloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_connectedpersonloss_ly.Properties.ReadOnly = true;
            this.txt_connectedpersonloss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_connectedpersonloss_ly.TabIndex = 1;
            this.txt_connectedpersonloss_ly.TabStop = false;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new System.Drawing.Point(813, 719);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(59, 17);
            this.label163.TabIndex = 215;
            this.label163.Text = "Spouse";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label233);
            this.panel30.Controls.Add(this.label161);
            this.panel30.Controls.Add(this.label148);
            this.panel30.Controls.Add(this.label147);
            this.panel30.Controls.Add(this.label146);
            this.panel30.Controls.Add(this.label145);
            this.panel30.Controls.Add(this.label144);
            this.panel30.Controls.Add(this.label143);
            this.panel30.Controls.Add(this.label142);
            this.panel30.Controls.Add(this.label141);
            this.panel30.Location = new System.Drawing.Point(681, 792);
            this.panel30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(19, 404);
            this.panel30.TabIndex = 222;
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.ForeColor = System.Drawing.Color.Green;
            this.label233.Location = new System.Drawing.Point(-1, 33);
            this.label233.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(17, 17);
            this.label233.TabIndex = 2;
            this.label233.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(0, 381);
            this.label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(17, 17);
            this.label161.TabIndex = 1;
            this.label161.Text = "€";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 350);
            this.label148.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(17, 17);
            this.label148.TabIndex = 0;
            this.label148.Text = "€";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 313);
            this.label147.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(17, 17);
            this.label147.TabIndex = 0;
            this.label147.Text = "€";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 177);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(17, 17);
            this.label146.TabIndex = 0;
            this.label146.Text = "€";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Green;
            this.label145.Location = new System.Drawing.Point(0, 235);
            this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(17, 17);
            this.label145.TabIndex = 0;
            this.label145.Text = "€";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Green;
            this.label144.Location = new System.Drawing.Point(0, 145);
            this.label144.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(17, 17);
            this.label144.TabIndex = 0;
            this.label144.Text = "€";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Green;
            this.label143.Location = new System.Drawing.Point(0, 107);
            this.label143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(17, 17);
            this.label143.TabIndex = 0;
            this.label143.Text = "€";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Green;
            this.label142.Location = new System.Drawing.Point(0, 72);
            this.label142.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(17, 17);
            this.label142.TabIndex = 0;
            this.label142.Text = "€";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Green;
            this.label141.Location = new System.Drawing.Point(0, 0);
            this.label141.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(17, 17);
            this.label141.TabIndex = 0;
            this.label141.Text = "€";
            // 
            // label164
            // 
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(25, 591);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(223, 25);
            this.label164.TabIndex = 214;
            this.label164.Text = "Amount of loss";
            // 
            // label91
            // 
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(21, 200);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(693, 26);
            this.label91.TabIndex = 214;
            this.label91.Text = "If any of these losses refer to a loss to a connected person, give the following " +
    "details.";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label89);
            this.panel34.Controls.Add(this.label90);
            this.panel34.Location = new System.Drawing.Point(663, 102);
            this.panel34.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(23, 82);
            this.panel34.TabIndex = 213;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.Green;
            this.label89.Location = new System.Drawing.Point(1, 47);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(17, 17);
            this.label89.TabIndex = 0;
            this.label89.Text = "€";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(1, 9);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(17, 17);
            this.label90.TabIndex = 0;
            this.label90.Text = "€";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.Location = new System.Drawing.Point(479, 719);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(33, 17);
            this.label166.TabIndex = 216;
            this.label166.Text = "Self";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label228);
            this.panel28.Controls.Add(this.label160);
            this.panel28.Controls.Add(this.label156);
            this.panel28.Controls.Add(this.label155);
            this.panel28.Controls.Add(this.label154);
            this.panel28.Controls.Add(this.label153);
            this.panel28.Controls.Add(this.label152);
            this.panel28.Controls.Add(this.label151);
            this.panel28.Controls.Add(this.label150);
            this.panel28.Controls.Add(this.label149);
            this.panel28.Location = new System.Drawing.Point(327, 791);
            this.panel28.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(23, 428);
            this.panel28.TabIndex = 220;
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.ForeColor = System.Drawing.Color.Green;
            this.label228.Location = new System.Drawing.Point(4, 33);
            this.label228.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(17, 17);
            this.label228.TabIndex = 2;
            this.label228.Text = "€";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Green;
            this.label160.Location = new System.Drawing.Point(1, 233);
            this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(17, 17);
            this.label160.TabIndex = 1;
            this.label160.Text = "€";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(3, 379);
            this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(17, 17);
            this.label156.TabIndex = 0;
            this.label156.Text = "€";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.Green;
            this.label155.Location = new System.Drawing.Point(4, 350);
            this.label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(17, 17);
            this.label155.TabIndex = 0;
            this.label155.Text = "€";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(4, 177);
            this.label154.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(17, 17);
            this.label154.TabIndex = 0;
            this.label154.Text = "€";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Green;
            this.label153.Location = new System.Drawing.Point(4, 311);
            this.label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(17, 17);
            this.label153.TabIndex = 0;
            this.label153.Text = "€";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Green;
            this.label152.Location = new System.Drawing.Point(4, 141);
            this.label152.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(17, 17);
            this.label152.TabIndex = 0;
            this.label152.Text = "€";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.ForeColor = System.Drawing.Color.Green;
            this.label151.Location = new System.Drawing.Point(4, 105);
            this.label151.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(17, 17);
            this.label151.TabIndex = 0;
            this.label151.Text = "€";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(4, 68);
            this.label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(17, 17);
            this.label150.TabIndex = 0;
            this.label150.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(4, 0);
            this.label149.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(17, 17);
            this.label149.TabIndex = 0;
            this.label149.Text = "€";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label92);
            this.panel35.Controls.Add(this.label93);
            this.panel35.Location = new System.Drawing.Point(312, 102);
            this.panel35.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(23, 82);
            this.panel35.TabIndex = 201;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.Green;
            this.label92.Location = new System.Drawing.Point(1, 47);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(17, 17);
            this.label92.TabIndex = 0;
            this.label92.Text = "€";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Green;
            this.label93.Location = new System.Drawing.Point(1, 8);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(17, 17);
            this.label93.TabIndex = 0;
            this.label93.Text = "€";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.txt_lossesinyearspouse_cy);
            this.panel36.Controls.Add(this.txt_chargeablegainsyearspouse_cy);
            this.panel36.Controls.Add(this.label94);
            this.panel36.Location = new System.Drawing.Point(851, 72);
            this.panel36.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(155, 112);
            this.panel36.TabIndex = 200;
            // 
            // txt_lossesinyearspouse_cy
            // 
            this.txt_lossesinyearspouse_cy.Location = new System.Drawing.Point(3, 72);
            this.txt_lossesinyearspouse_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_lossesinyearspouse_cy.Name = "txt_lossesinyearspouse_cy";
            this.txt_lossesinyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossesinyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossesinyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossesinyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossesinyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossesinyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossesinyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossesinyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossesinyearspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossesinyearspouse_cy.TabIndex = 5;
            this.txt_lossesinyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossesinyearspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainsyearspouse_cy
            // 
            this.txt_chargeablegainsyearspouse_cy.Location = new System.Drawing.Point(3, 34);
            this.txt_chargeablegainsyearspouse_cy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_chargeablegainsyearspouse_cy.Name = "txt_chargeablegainsyearspouse_cy";
            this.txt_chargeablegainsyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainsyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainsyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainsyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainsyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainsyearspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainsyearspouse_cy.TabIndex = 4;
            this.txt_chargeablegainsyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainsyearspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(-1, 0);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(97, 17);
            this.label94.TabIndex = 0;
            this.label94.Text = "Current Year";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.txt_lossesinyearspouse_ly);
            this.panel37.Controls.Add(this.txt_chargeablegainsyearspouse_ly);
            this.panel37.Controls.Add(this.label95);
            this.panel37.Location = new System.Drawing.Point(691, 73);
            this.panel37.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(156, 111);
            this.panel37.TabIndex = 199;
            // 
            // txt_lossesinyearspouse_ly
            // 
            this.txt_lossesinyearspouse_ly.Location = new System.Drawing.Point(4, 71);
            this.txt_lossesinyearspouse_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_lossesinyearspouse_ly.Name = "txt_lossesinyearspouse_ly";
            this.txt_lossesinyearspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossesinyearspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossesinyearspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossesinyearspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossesinyearspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossesinyearspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossesinyearspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossesinyearspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossesinyearspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossesinyearspouse_ly.Properties.ReadOnly = true;
            this.txt_lossesinyearspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_lossesinyearspouse_ly.TabIndex = 1;
            this.txt_lossesinyearspouse_ly.TabStop = false;
            // 
            // txt_chargeablegainsyearspouse_ly
            // 
            this.txt_chargeablegainsyearspouse_ly.Location = new System.Drawing.Point(4, 33);
            this.txt_chargeablegainsyearspouse_ly.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_chargeablegainsyearspouse_ly.Name = "txt_chargeablegainsyearspouse_ly";
            this.txt_chargeablegainsyearspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainsyearspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainsyearspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeablegainsyearspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeablegainsyearspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainsyearspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainsyearspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeablegainsyearspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }
    }
}
