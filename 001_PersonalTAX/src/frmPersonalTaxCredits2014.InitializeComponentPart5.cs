/*
 * Lays out part of the credits form: link labels sharing click handlers, and three hidden relief
 * panels pairing read-only last-year amounts with editable current-year inputs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        #region Partial Class Methods

        /// <summary>
        /// Most current-year inputs share one change handler, while last-year editors are
        /// read-only, grey and skipped by Tab.
        /// </summary>
        private void InitializeComponentPart5()
        {
            #region linkLabel13
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "3";
            this.linkLabel13.Text = "Incapacitated Child Tax Credit";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel7_Click);
            #endregion

            #region linkLabel19
            this.linkLabel19.AutoSize = true;
            this.linkLabel19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(0)));
            this.linkLabel19.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel19.Location = new System.Drawing.Point(306, 90);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(126, 16);
            this.linkLabel19.TabIndex = 199;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Tag = "5";
            this.linkLabel19.Text = "Job Assist Allowance";
            this.linkLabel19.Click += new System.EventHandler(this.linkLabel12_Click);
            #endregion

            #region linkLabel22
            this.linkLabel22.AutoSize = true;
            this.linkLabel22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
            this.linkLabel22.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel22.Location = new System.Drawing.Point(306, 155);
            this.linkLabel22.Name = "linkLabel22";
            this.linkLabel22.Size = new System.Drawing.Size(299, 16);
            this.linkLabel22.TabIndex = 199;
            this.linkLabel22.TabStop = true;
            this.linkLabel22.Tag = "6";
            this.linkLabel22.Text = "Year of Marriage/Registration of a Civil Partnership";
            this.linkLabel22.Click += new System.EventHandler(this.linkLabel26_Click);
            #endregion

            #region linkLabel15
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte)(0)));
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(306, 46);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(111, 16);
            this.linkLabel15.TabIndex = 199;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "4";
            this.linkLabel15.Text = "Medical Insurance";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel13_Click);
            #endregion

            #region OwnerOccupierRelief
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panel94);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panel92);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panel42);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panel41);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panel34);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panel33);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.label113);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.label121);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.label114);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.panelControl17);
            this.pnl_OwnerOccupierRelief.Controls.Add(this.label119);
            this.pnl_OwnerOccupierRelief.Location = new System.Drawing.Point(6, 2763);
            this.pnl_OwnerOccupierRelief.Name = "pnl_OwnerOccupierRelief";
            this.pnl_OwnerOccupierRelief.Size = new System.Drawing.Size(760, 175);
            this.pnl_OwnerOccupierRelief.TabIndex = 200;
            this.pnl_OwnerOccupierRelief.Visible = false;
            // 
            // panel94
            // 
            this.panel94.Controls.Add(this.label271);
            this.panel94.Location = new System.Drawing.Point(503, 62);
            this.panel94.Name = "panel94";
            this.panel94.Size = new System.Drawing.Size(16, 20);
            this.panel94.TabIndex = 209;
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.ForeColor = System.Drawing.Color.Green;
            this.label271.Location = new System.Drawing.Point(2, 3);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(13, 13);
            this.label271.TabIndex = 208;
            this.label271.Text = "€";
            // 
            // panel92
            // 
            this.panel92.Controls.Add(this.label272);
            this.panel92.Location = new System.Drawing.Point(235, 63);
            this.panel92.Name = "panel92";
            this.panel92.Size = new System.Drawing.Size(17, 21);
            this.panel92.TabIndex = 207;
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.ForeColor = System.Drawing.Color.Green;
            this.label272.Location = new System.Drawing.Point(3, 2);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(13, 13);
            this.label272.TabIndex = 200;
            this.label272.Text = "€";
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.chk_indicatepropincentivespouse);
            this.panel42.Controls.Add(this.label276);
            this.panel42.Controls.Add(this.txt_occupierreliefspouse_cy);
            this.panel42.Location = new System.Drawing.Point(641, 42);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(116, 109);
            this.panel42.TabIndex = 206;
            // 
            // chk_indicatepropincentivespouse
            // 
            this.chk_indicatepropincentivespouse.Location = new System.Drawing.Point(2, 83);
            this.chk_indicatepropincentivespouse.Name = "chk_indicatepropincentivespouse";
            this.chk_indicatepropincentivespouse.Properties.Caption = "";
            this.chk_indicatepropincentivespouse.Size = new System.Drawing.Size(17, 19);
            this.chk_indicatepropincentivespouse.TabIndex = 14;
            this.chk_indicatepropincentivespouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.chk_indicatepropincentivespouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label276.Location = new System.Drawing.Point(0, 1);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(79, 13);
            this.label276.TabIndex = 200;
            this.label276.Text = "Current Year";
            // 
            // txt_occupierreliefspouse_cy
            // 
            this.txt_occupierreliefspouse_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_occupierreliefspouse_cy.Name = "txt_occupierreliefspouse_cy";
            this.txt_occupierreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_occupierreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_occupierreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_occupierreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_occupierreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_occupierreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_occupierreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_occupierreliefspouse_cy.TabIndex = 13;
            this.txt_occupierreliefspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_occupierreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_occupierreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_occupierreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.txt_occupierreliefspouse_ly);
            this.panel41.Controls.Add(this.label275);
            this.panel41.Location = new System.Drawing.Point(520, 42);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(117, 43);
            this.panel41.TabIndex = 205;
            // 
            // txt_occupierreliefspouse_ly
            // 
            this.txt_occupierreliefspouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_occupierreliefspouse_ly.Name = "txt_occupierreliefspouse_ly";
            this.txt_occupierreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_occupierreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_occupierreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_occupierreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_occupierreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_occupierreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_occupierreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_occupierreliefspouse_ly.TabIndex = 202;
            this.txt_occupierreliefspouse_ly.TabStop = false;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label275.Location = new System.Drawing.Point(2, 1);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(60, 13);
            this.label275.TabIndex = 200;
            this.label275.Text = "Last Year";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.chk_indicatepropincentiveself);
            this.panel34.Controls.Add(this.txt_occupierreliefself_cy);
            this.panel34.Controls.Add(this.label274);
            this.panel34.Location = new System.Drawing.Point(379, 42);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(119, 108);
            this.panel34.TabIndex = 204;
            // 
            // chk_indicatepropincentiveself
            // 
            this.chk_indicatepropincentiveself.Location = new System.Drawing.Point(3, 83);
            this.chk_indicatepropincentiveself.Name = "chk_indicatepropincentiveself";
            this.chk_indicatepropincentiveself.Properties.Caption = "";
            this.chk_indicatepropincentiveself.Size = new System.Drawing.Size(17, 19);
            this.chk_indicatepropincentiveself.TabIndex = 7;
            this.chk_indicatepropincentiveself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.chk_indicatepropincentiveself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_occupierreliefself_cy
            // 
            this.txt_occupierreliefself_cy.Location = new System.Drawing.Point(5, 19);
            this.txt_occupierreliefself_cy.Name = "txt_occupierreliefself_cy";
            this.txt_occupierreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_occupierreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_occupierreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_occupierreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_occupierreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_occupierreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_occupierreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_occupierreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_occupierreliefself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_occupierreliefself_cy.TabIndex = 6;
            this.txt_occupierreliefself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_occupierreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_occupierreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_occupierreliefself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label274.Location = new System.Drawing.Point(2, 1);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(79, 13);
            this.label274.TabIndex = 200;
            this.label274.Text = "Current Year";
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.txt_occupierreliefself_ly);
            this.panel33.Controls.Add(this.label273);
            this.panel33.Location = new System.Drawing.Point(254, 42);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(117, 41);
            this.panel33.TabIndex = 203;
            // 
            // txt_occupierreliefself_ly
            // 
            this.txt_occupierreliefself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_occupierreliefself_ly.Name = "txt_occupierreliefself_ly";
            this.txt_occupierreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_occupierreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_occupierreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_occupierreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_occupierreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_occupierreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_occupierreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_occupierreliefself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_occupierreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_occupierreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_occupierreliefself_ly.Properties.ReadOnly = true;
            this.txt_occupierreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_occupierreliefself_ly.TabIndex = 202;
            this.txt_occupierreliefself_ly.TabStop = false;
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.Location = new System.Drawing.Point(0, 1);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(60, 13);
            this.label273.TabIndex = 200;
            this.label273.Text = "Last Year";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(577, 28);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(123, 13);
            this.label113.TabIndex = 200;
            this.label113.Text = "Spouse/Civil Partner";
            // 
            // label121
            // 
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(10, 109);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(207, 61);
            this.label121.TabIndex = 200;
            this.label121.Text = "(b) Property based incentive scheme. Where you are claiming relief under this sch" +
                "eme tick the box and give details on the Property Based Incentives Panel";
            // 
            // label114
            // 
            this.label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(10, 61);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(207, 43);
            this.label114.TabIndex = 200;
            this.label114.Text = "(a) Owner Occupier Relief on a Residential Property in a Designated Area - Amount" +
                " due in 2014";
            // 
            // panelControl17
            // 
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.label118);
            this.panelControl17.Location = new System.Drawing.Point(3, 2);
            this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(791, 24);
            this.panelControl17.TabIndex = 199;
            // 
            // label118
            // 
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.White;
            this.label118.Location = new System.Drawing.Point(3, 2);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(447, 20);
            this.label118.TabIndex = 93;
            this.label118.Text = "Owner Occupier Relief";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(362, 28);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(28, 13);
            this.label119.TabIndex = 200;
            this.label119.Text = "Self";
            #endregion

            #region YOMCredit
            this.pnl_YearOfMarriageCredit.Controls.Add(this.panel15);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.panel14);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.panel13);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.label155);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.label156);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.label157);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.label153);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.label158);
            this.pnl_YearOfMarriageCredit.Controls.Add(this.panelControl21);
            this.pnl_YearOfMarriageCredit.Location = new System.Drawing.Point(6, 3578);
            this.pnl_YearOfMarriageCredit.Name = "pnl_YearOfMarriageCredit";
            this.pnl_YearOfMarriageCredit.Size = new System.Drawing.Size(760, 203);
            this.pnl_YearOfMarriageCredit.TabIndex = 200;
            this.pnl_YearOfMarriageCredit.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label246);
            this.panel15.Controls.Add(this.label245);
            this.panel15.Controls.Add(this.label244);
            this.panel15.Location = new System.Drawing.Point(243, 78);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(17, 97);
            this.panel15.TabIndex = 205;
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.ForeColor = System.Drawing.Color.Green;
            this.label246.Location = new System.Drawing.Point(2, 77);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(13, 13);
            this.label246.TabIndex = 200;
            this.label246.Text = "€";
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.ForeColor = System.Drawing.Color.Green;
            this.label245.Location = new System.Drawing.Point(2, 41);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(13, 13);
            this.label245.TabIndex = 200;
            this.label245.Text = "€";
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.ForeColor = System.Drawing.Color.Green;
            this.label244.Location = new System.Drawing.Point(2, 2);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(13, 13);
            this.label244.TabIndex = 200;
            this.label244.Text = "€";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.chk_yomrelief_cy);
            this.panel14.Controls.Add(this.txt_amtrepaymentclaimedspouse_cy);
            this.panel14.Controls.Add(this.txt_amtrepaymentclaimedself_cy);
            this.panel14.Controls.Add(this.txt_amtspouseincome_cy);
            this.panel14.Controls.Add(this.label248);
            this.panel14.Location = new System.Drawing.Point(381, 29);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(116, 146);
            this.panel14.TabIndex = 204;
            // 
            // chk_yomrelief_cy
            // 
            this.chk_yomrelief_cy.Location = new System.Drawing.Point(0, 25);
            this.chk_yomrelief_cy.Name = "chk_yomrelief_cy";
            this.chk_yomrelief_cy.Properties.Caption = "";
            this.chk_yomrelief_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_yomrelief_cy.TabIndex = 1;
            this.chk_yomrelief_cy.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtrepaymentclaimedspouse_cy
            // 
            this.txt_amtrepaymentclaimedspouse_cy.Location = new System.Drawing.Point(2, 123);
            this.txt_amtrepaymentclaimedspouse_cy.Name = "txt_amtrepaymentclaimedspouse_cy";
            this.txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtrepaymentclaimedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtrepaymentclaimedspouse_cy.TabIndex = 4;
            this.txt_amtrepaymentclaimedspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtrepaymentclaimedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtrepaymentclaimedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtrepaymentclaimedspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtrepaymentclaimedself_cy
            // 
            this.txt_amtrepaymentclaimedself_cy.Location = new System.Drawing.Point(2, 87);
            this.txt_amtrepaymentclaimedself_cy.Name = "txt_amtrepaymentclaimedself_cy";
            this.txt_amtrepaymentclaimedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtrepaymentclaimedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedself_cy.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtrepaymentclaimedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtrepaymentclaimedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtrepaymentclaimedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtrepaymentclaimedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtrepaymentclaimedself_cy.TabIndex = 3;
            this.txt_amtrepaymentclaimedself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtrepaymentclaimedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtrepaymentclaimedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtrepaymentclaimedself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtspouseincome_cy
            // 
            this.txt_amtspouseincome_cy.Location = new System.Drawing.Point(2, 48);
            this.txt_amtspouseincome_cy.Name = "txt_amtspouseincome_cy";
            this.txt_amtspouseincome_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtspouseincome_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtspouseincome_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtspouseincome_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtspouseincome_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtspouseincome_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtspouseincome_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtspouseincome_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtspouseincome_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtspouseincome_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtspouseincome_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtspouseincome_cy.TabIndex = 2;
            this.txt_amtspouseincome_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtspouseincome_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtspouseincome_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtspouseincome_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.Location = new System.Drawing.Point(0, 2);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(79, 13);
            this.label248.TabIndex = 200;
            this.label248.Text = "Current Year";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.chk_yomrelief_ly);
            this.panel13.Controls.Add(this.txt_amtrepaymentclaimedspouse_ly);
            this.panel13.Controls.Add(this.txt_amtrepaymentclaimedself_ly);
            this.panel13.Controls.Add(this.txt_amtspouseincome_ly);
            this.panel13.Controls.Add(this.label247);
            this.panel13.Location = new System.Drawing.Point(258, 29);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(117, 146);
            this.panel13.TabIndex = 203;
            // 
            // chk_yomrelief_ly
            // 
            this.chk_yomrelief_ly.Location = new System.Drawing.Point(3, 25);
            this.chk_yomrelief_ly.Name = "chk_yomrelief_ly";
            this.chk_yomrelief_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_yomrelief_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_yomrelief_ly.Properties.Caption = "";
            this.chk_yomrelief_ly.Properties.ReadOnly = true;
            this.chk_yomrelief_ly.Size = new System.Drawing.Size(18, 19);
            this.chk_yomrelief_ly.TabIndex = 111;
            this.chk_yomrelief_ly.TabStop = false;
            // 
            // txt_amtrepaymentclaimedspouse_ly
            // 
            this.txt_amtrepaymentclaimedspouse_ly.Location = new System.Drawing.Point(3, 123);
            this.txt_amtrepaymentclaimedspouse_ly.Name = "txt_amtrepaymentclaimedspouse_ly";
            this.txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtrepaymentclaimedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtrepaymentclaimedspouse_ly.Properties.ReadOnly = true;
            this.txt_amtrepaymentclaimedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtrepaymentclaimedspouse_ly.TabIndex = 202;
            this.txt_amtrepaymentclaimedspouse_ly.TabStop = false;
            // 
            // txt_amtrepaymentclaimedself_ly
            // 
            this.txt_amtrepaymentclaimedself_ly.Location = new System.Drawing.Point(3, 87);
            this.txt_amtrepaymentclaimedself_ly.Name = "txt_amtrepaymentclaimedself_ly";
            this.txt_amtrepaymentclaimedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtrepaymentclaimedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtrepaymentclaimedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtrepaymentclaimedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtrepaymentclaimedself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtrepaymentclaimedself_ly.Properties.ReadOnly = true;
            this.txt_amtrepaymentclaimedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtrepaymentclaimedself_ly.TabIndex = 202;
            this.txt_amtrepaymentclaimedself_ly.TabStop = false;
            // 
            // txt_amtspouseincome_ly
            // 
            this.txt_amtspouseincome_ly.Location = new System.Drawing.Point(3, 48);
            this.txt_amtspouseincome_ly.Name = "txt_amtspouseincome_ly";
            this.txt_amtspouseincome_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtspouseincome_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtspouseincome_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtspouseincome_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtspouseincome_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtspouseincome_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtspouseincome_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtspouseincome_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtspouseincome_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtspouseincome_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtspouseincome_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtspouseincome_ly.Properties.ReadOnly = true;
            this.txt_amtspouseincome_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtspouseincome_ly.TabIndex = 202;
            this.txt_amtspouseincome_ly.TabStop = false;
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.Location = new System.Drawing.Point(1, 2);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(60, 13);
            this.label247.TabIndex = 200;
            this.label247.Text = "Last Year";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.Location = new System.Drawing.Point(10, 183);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(528, 13);
            this.label155.TabIndex = 200;
            this.label155.Text = "Your spouse/civil partner will have to make a separate claim for relief under S.1" +
                "020/S.1030E in his/her return";
            // 
            // label156
            // 
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.Location = new System.Drawing.Point(10, 147);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(173, 30);
            this.label156.TabIndex = 200;
            this.label156.Text = "Amount of repayment claimed in respect of spouse/civil partner";
            // 
            // label157
            // 
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.Location = new System.Drawing.Point(10, 112);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(181, 32);
            this.label157.TabIndex = 200;
            this.label157.Text = "Amount of repayment claimed in respect of self";
            // 
            // label153
            // 
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.Location = new System.Drawing.Point(10, 50);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(227, 30);
            this.label153.TabIndex = 200;
            this.label153.Text = "To claim for relief under S.1020 / S.1030E tick the box";
            // 
            // label158
            // 
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.Location = new System.Drawing.Point(10, 81);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(227, 29);
            this.label158.TabIndex = 200;
            this.label158.Text = "Amount of spouses/civil partners income for 2014";
            // 
            // panelControl21
            // 
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.label161);
            this.panelControl21.Location = new System.Drawing.Point(3, 2);
            this.panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(823, 24);
            this.panelControl21.TabIndex = 199;
            // 
            // label161
            // 
            this.label161.BackColor = System.Drawing.Color.Transparent;
            this.label161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.White;
            this.label161.Location = new System.Drawing.Point(3, 2);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(447, 20);
            this.label161.TabIndex = 93;
            this.label161.Text = "Year of Marriage/Registration of a civil partnership review";
            #endregion

            #region RentTaxCredit
            this.pnl_RentTaxCredit.Controls.Add(this.panel81);
            this.pnl_RentTaxCredit.Controls.Add(this.panel80);
            this.pnl_RentTaxCredit.Controls.Add(this.panel22);
            this.pnl_RentTaxCredit.Controls.Add(this.panel21);
            this.pnl_RentTaxCredit.Controls.Add(this.panel20);
            this.pnl_RentTaxCredit.Controls.Add(this.panel19);
            this.pnl_RentTaxCredit.Controls.Add(this.label141);
            this.pnl_RentTaxCredit.Controls.Add(this.label148);
            this.pnl_RentTaxCredit.Controls.Add(this.label145);
            this.pnl_RentTaxCredit.Controls.Add(this.label142);
            this.pnl_RentTaxCredit.Controls.Add(this.label143);
            this.pnl_RentTaxCredit.Controls.Add(this.label139);
            this.pnl_RentTaxCredit.Controls.Add(this.label149);
            this.pnl_RentTaxCredit.Controls.Add(this.label144);
            this.pnl_RentTaxCredit.Controls.Add(this.panelControl20);
            this.pnl_RentTaxCredit.Controls.Add(this.label150);
            this.pnl_RentTaxCredit.Location = new System.Drawing.Point(6, 3200);
            this.pnl_RentTaxCredit.Name = "pnl_RentTaxCredit";
            this.pnl_RentTaxCredit.Size = new System.Drawing.Size(760, 366);
            this.pnl_RentTaxCredit.TabIndex = 200;
            this.pnl_RentTaxCredit.Visible = false;
            // 
            // panel81
            // 
            this.panel81.Controls.Add(this.label250);
            this.panel81.Controls.Add(this.label249);
            this.panel81.Location = new System.Drawing.Point(505, 127);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(14, 46);
            this.panel81.TabIndex = 210;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(1, 2);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(13, 13);
            this.label250.TabIndex = 209;
            this.label250.Text = "€";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(1, 29);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(13, 13);
            this.label249.TabIndex = 208;
            this.label249.Text = "€";
            // 
            // panel80
            // 
            this.panel80.Controls.Add(this.label252);
            this.panel80.Controls.Add(this.label251);
            this.panel80.Location = new System.Drawing.Point(238, 127);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(14, 46);
            this.panel80.TabIndex = 207;
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.ForeColor = System.Drawing.Color.Green;
            this.label252.Location = new System.Drawing.Point(4, 2);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(13, 13);
            this.label252.TabIndex = 200;
            this.label252.Text = "€";
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.ForeColor = System.Drawing.Color.Green;
            this.label251.Location = new System.Drawing.Point(4, 29);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(13, 13);
            this.label251.TabIndex = 200;
            this.label251.Text = "€";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.chk_rentconfirmationspouse_cy);
            this.panel22.Controls.Add(this.label256);
            this.panel22.Controls.Add(this.txt_rentpaids55spouse_cy);
            this.panel22.Controls.Add(this.txt_rentpaidspouse_cy);
            this.panel22.Location = new System.Drawing.Point(641, 81);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(117, 272);
            this.panel22.TabIndex = 206;
            // 
            // chk_rentconfirmationspouse_cy
            // 
            this.chk_rentconfirmationspouse_cy.Location = new System.Drawing.Point(1, 20);
            this.chk_rentconfirmationspouse_cy.Name = "chk_rentconfirmationspouse_cy";
            this.chk_rentconfirmationspouse_cy.Properties.Caption = "";
            this.chk_rentconfirmationspouse_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_rentconfirmationspouse_cy.TabIndex = 202;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.Location = new System.Drawing.Point(0, 0);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(79, 13);
            this.label256.TabIndex = 200;
            this.label256.Text = "Current Year";
            // 
            // txt_rentpaids55spouse_cy
            // 
            this.txt_rentpaids55spouse_cy.Location = new System.Drawing.Point(3, 71);
            this.txt_rentpaids55spouse_cy.Name = "txt_rentpaids55spouse_cy";
            this.txt_rentpaids55spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaids55spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaids55spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaids55spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaids55spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpaids55spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaids55spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpaids55spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaids55spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaids55spouse_cy.TabIndex = 19;
            this.txt_rentpaids55spouse_cy.Leave += new System.EventHandler(this.txt_rentpaids55spouse_cy_Leave);
            this.txt_rentpaids55spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaids55spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaids55spouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_rentpaidspouse_cy
            // 
            this.txt_rentpaidspouse_cy.Location = new System.Drawing.Point(3, 45);
            this.txt_rentpaidspouse_cy.Name = "txt_rentpaidspouse_cy";
            this.txt_rentpaidspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaidspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaidspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaidspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpaidspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpaidspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaidspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpaidspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaidspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaidspouse_cy.TabIndex = 18;
            this.txt_rentpaidspouse_cy.Leave += new System.EventHandler(this.txt_rentpaidspouse_cy_Leave);
            this.txt_rentpaidspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_rentpaidspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_rentpaidspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label255);
            this.panel21.Controls.Add(this.txt_rentpaids55spouse_ly);
            this.panel21.Controls.Add(this.txt_rentpaidspouse_ly);
            this.panel21.Location = new System.Drawing.Point(520, 81);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(116, 272);
            this.panel21.TabIndex = 205;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.Location = new System.Drawing.Point(-1, -1);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(60, 13);
            this.label255.TabIndex = 200;
            this.label255.Text = "Last Year";
            // 
            // txt_rentpaids55spouse_ly
            // 
            this.txt_rentpaids55spouse_ly.Location = new System.Drawing.Point(2, 71);
            this.txt_rentpaids55spouse_ly.Name = "txt_rentpaids55spouse_ly";
            this.txt_rentpaids55spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaids55spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaids55spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rentpaids55spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rentpaids55spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaids55spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaids55spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaids55spouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rentpaids55spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaids55spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaids55spouse_ly.Properties.ReadOnly = true;
            this.txt_rentpaids55spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rentpaids55spouse_ly.TabIndex = 202;
            this.txt_rentpaids55spouse_ly.TabStop = false;
            // 
            // txt_rentpaidspouse_ly
            // 
            this.txt_rentpaidspouse_ly.Location = new System.Drawing.Point(2, 45);
            this.txt_rentpaidspouse_ly.Name = "txt_rentpaidspouse_ly";
            this.txt_rentpaidspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpaidspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpaidspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rentpaidspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rentpaidspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaidspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rentpaidspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpaidspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rentpaidspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpaidspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpaidspouse_ly.Properties.ReadOnly = true;
            #endregion
        }

        #endregion
    }
}
