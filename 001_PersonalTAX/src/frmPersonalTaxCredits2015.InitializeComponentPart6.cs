using System;

using Newtonsoft.Json;
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DesktopLicensing;
using DevExpress.XtraReports.UI;

namespace Personal_TAX {
	public partial class frmPersonalTaxCredits2015: frm_Master {
		#region Designer generated code

		private void InitializeComponentPart6()
		{
			linkLabel21.AutoSize = true;
			linkLabel21.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel21.LinkColor = System.Drawing.Color.Blue;
			linkLabel21.Location = new System.Drawing.Point(306, 132);
			linkLabel21.Name = "linkLabel21";
			linkLabel21.Size = new System.Drawing.Size(97, 16);
			linkLabel21.TabIndex = 199;
			linkLabel21.TabStop = true;
			linkLabel21.Tag = "5";
			linkLabel21.Text = "Rent Tax Credit";
			linkLabel21.Click += new System.EventHandler(linkLabel12_Click);
			linkLabel27.AutoSize = true;
			linkLabel27.Enabled = false;
			linkLabel27.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel27.LinkColor = System.Drawing.Color.Blue;
			linkLabel27.Location = new System.Drawing.Point(9, 46);
			linkLabel27.Name = "linkLabel27";
			linkLabel27.Size = new System.Drawing.Size(124, 16);
			linkLabel27.TabIndex = 199;
			linkLabel27.TabStop = true;
			linkLabel27.Tag = "1";
			linkLabel27.Text = "Widowed Tax Credit";
			linkLabel27.Click += new System.EventHandler(linkLabel18_Click);
			linkLabel28.AutoSize = true;
			linkLabel28.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel28.LinkColor = System.Drawing.Color.Blue;
			linkLabel28.Location = new System.Drawing.Point(306, 220);
			linkLabel28.Name = "linkLabel28";
			linkLabel28.Size = new System.Drawing.Size(143, 16);
			linkLabel28.TabIndex = 199;
			linkLabel28.TabStop = true;
			linkLabel28.Tag = "7";
			linkLabel28.Text = "'Other' Health Expenses";
			linkLabel28.Click += new System.EventHandler(linkLabel9_Click);
			linkLabel26.AutoSize = true;
			linkLabel26.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel26.LinkColor = System.Drawing.Color.Blue;
			linkLabel26.Location = new System.Drawing.Point(306, 198);
			linkLabel26.Name = "linkLabel26";
			linkLabel26.Size = new System.Drawing.Size(145, 16);
			linkLabel26.TabIndex = 199;
			linkLabel26.TabStop = true;
			linkLabel26.Tag = "7";
			linkLabel26.Text = "Nursing Home Expenses";
			linkLabel26.Click += new System.EventHandler(linkLabel9_Click);
			linkLabel20.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel20.LinkColor = System.Drawing.Color.Blue;
			linkLabel20.Location = new System.Drawing.Point(306, 111);
			linkLabel20.Name = "linkLabel20";
			linkLabel20.Size = new System.Drawing.Size(148, 21);
			linkLabel20.TabIndex = 199;
			linkLabel20.TabStop = true;
			linkLabel20.Tag = "5";
			linkLabel20.Text = "Seafarer's Allowance";
			linkLabel20.Click += new System.EventHandler(linkLabel12_Click);
			linkLabel2.AutoSize = true;
			linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel2.LinkColor = System.Drawing.Color.Blue;
			linkLabel2.Location = new System.Drawing.Point(9, 68);
			linkLabel2.Name = "linkLabel2";
			linkLabel2.Size = new System.Drawing.Size(83, 16);
			linkLabel2.TabIndex = 199;
			linkLabel2.TabStop = true;
			linkLabel2.Tag = "1";
			linkLabel2.Text = "Home Carers";
			linkLabel2.Click += new System.EventHandler(linkLabel18_Click);
			linkLabel9.AutoSize = true;
			linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel9.LinkColor = System.Drawing.Color.Blue;
			linkLabel9.Location = new System.Drawing.Point(9, 218);
			linkLabel9.Name = "linkLabel9";
			linkLabel9.Size = new System.Drawing.Size(130, 16);
			linkLabel9.TabIndex = 199;
			linkLabel9.TabStop = true;
			linkLabel9.Tag = "2";
			linkLabel9.Text = "Seed Capital Scheme";
			linkLabel9.Click += new System.EventHandler(linkLabel5_Click);
			linkLabel14.AutoSize = true;
			linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel14.LinkColor = System.Drawing.Color.Blue;
			linkLabel14.Location = new System.Drawing.Point(306, 4);
			linkLabel14.Name = "linkLabel14";
			linkLabel14.Size = new System.Drawing.Size(192, 16);
			linkLabel14.TabIndex = 199;
			linkLabel14.TabStop = true;
			linkLabel14.Tag = "8";
			linkLabel14.Text = "Single Person Child Carer Credit";
			linkLabel14.Click += new System.EventHandler(linkLabel14_Click);
			linkLabel13.AutoSize = true;
			linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel13.LinkColor = System.Drawing.Color.Blue;
			linkLabel13.Location = new System.Drawing.Point(306, 25);
			linkLabel13.Name = "linkLabel13";
			linkLabel13.Size = new System.Drawing.Size(179, 16);
			linkLabel13.TabIndex = 199;
			linkLabel13.TabStop = true;
			linkLabel13.Tag = "3";
			linkLabel13.Text = "Incapacitated Child Tax Credit";
			linkLabel13.Click += new System.EventHandler(linkLabel7_Click);
			linkLabel19.AutoSize = true;
			linkLabel19.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel19.LinkColor = System.Drawing.Color.Blue;
			linkLabel19.Location = new System.Drawing.Point(306, 90);
			linkLabel19.Name = "linkLabel19";
			linkLabel19.Size = new System.Drawing.Size(126, 16);
			linkLabel19.TabIndex = 199;
			linkLabel19.TabStop = true;
			linkLabel19.Tag = "5";
			linkLabel19.Text = "Job Assist Allowance";
			linkLabel19.Click += new System.EventHandler(linkLabel12_Click);
			linkLabel22.AutoSize = true;
			linkLabel22.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel22.LinkColor = System.Drawing.Color.Blue;
			linkLabel22.Location = new System.Drawing.Point(306, 155);
			linkLabel22.Name = "linkLabel22";
			linkLabel22.Size = new System.Drawing.Size(299, 16);
			linkLabel22.TabIndex = 199;
			linkLabel22.TabStop = true;
			linkLabel22.Tag = "6";
			linkLabel22.Text = "Year of Marriage/Registration of a Civil Partnership";
			linkLabel22.Click += new System.EventHandler(linkLabel26_Click);
			linkLabel15.AutoSize = true;
			linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel15.LinkColor = System.Drawing.Color.Blue;
			linkLabel15.Location = new System.Drawing.Point(306, 46);
			linkLabel15.Name = "linkLabel15";
			linkLabel15.Size = new System.Drawing.Size(111, 16);
			linkLabel15.TabIndex = 199;
			linkLabel15.TabStop = true;
			linkLabel15.Tag = "4";
			linkLabel15.Text = "Medical Insurance";
			linkLabel15.Click += new System.EventHandler(linkLabel13_Click);
			//
			// pnl_OwnerOccupierRelief
			//
			pnl_OwnerOccupierRelief.Controls.Add(label337);
			pnl_OwnerOccupierRelief.Controls.Add(linkLabel16);
			pnl_OwnerOccupierRelief.Controls.Add(label336);
			pnl_OwnerOccupierRelief.Controls.Add(panel94);
			pnl_OwnerOccupierRelief.Controls.Add(panel92);
			pnl_OwnerOccupierRelief.Controls.Add(panel42);
			pnl_OwnerOccupierRelief.Controls.Add(panel41);
			pnl_OwnerOccupierRelief.Controls.Add(panel34);
			pnl_OwnerOccupierRelief.Controls.Add(panel33);
			pnl_OwnerOccupierRelief.Controls.Add(label113);
			pnl_OwnerOccupierRelief.Controls.Add(label121);
			pnl_OwnerOccupierRelief.Controls.Add(label114);
			pnl_OwnerOccupierRelief.Controls.Add(panelControl17);
			pnl_OwnerOccupierRelief.Controls.Add(label119);
			pnl_OwnerOccupierRelief.Location = new System.Drawing.Point(6, 2763);
			pnl_OwnerOccupierRelief.Name = "pnl_OwnerOccupierRelief";
			pnl_OwnerOccupierRelief.Size = new System.Drawing.Size(760, 286);
			pnl_OwnerOccupierRelief.TabIndex = 200;
			pnl_OwnerOccupierRelief.Visible = false;
			//
			// label337
			//
			label337.AutoSize = true;
			label337.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label337.Location = new System.Drawing.Point(12, 177);
			label337.Name = "label337";
			label337.Size = new System.Drawing.Size(122, 13);
			label337.TabIndex = 212;
			label337.Text = "Amount of relief claimed";
			//
			// linkLabel16
			//
			linkLabel16.AutoSize = true;
			linkLabel16.Cursor = System.Windows.Forms.Cursors.Hand;
			linkLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			linkLabel16.LinkColor = System.Drawing.Color.Blue;
			linkLabel16.Location = new System.Drawing.Point(11, 146);
			linkLabel16.Name = "linkLabel16";
			linkLabel16.Size = new System.Drawing.Size(118, 13);
			linkLabel16.TabIndex = 211;
			linkLabel16.TabStop = true;
			linkLabel16.Tag = "6";
			linkLabel16.Text = "(b) Living City Initiative";
			linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel16_LinkClicked);
			//
			// label336
			//
			label336.AutoSize = true;
			label336.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label336.Location = new System.Drawing.Point(14, 122);
			label336.Name = "label336";
			label336.Size = new System.Drawing.Size(103, 13);
			label336.TabIndex = 210;
			label336.Text = "Amount due in 2015";
			//
			// panel94
			//
			panel94.Controls.Add(label271);
			panel94.Location = new System.Drawing.Point(503, 42);
			panel94.Name = "panel94";
			panel94.Size = new System.Drawing.Size(16, 213);
			panel94.TabIndex = 209;
			//
			// label271
			//
			label271.AutoSize = true;
			label271.ForeColor = System.Drawing.Color.Green;
			label271.Location = new System.Drawing.Point(2, 78);
			label271.Name = "label271";
			label271.Size = new System.Drawing.Size(13, 13);
			label271.TabIndex = 208;
			label271.Text = "€";
			//
			// panel92
			//
			panel92.Controls.Add(label272);
			panel92.Location = new System.Drawing.Point(235, 63);
			panel92.Name = "panel92";
			panel92.Size = new System.Drawing.Size(17, 131);
			panel92.TabIndex = 207;
			//
			// label272
			//
			label272.AutoSize = true;
			label272.ForeColor = System.Drawing.Color.Green;
			label272.Location = new System.Drawing.Point(3, 59);
			label272.Name = "label272";
			label272.Size = new System.Drawing.Size(13, 13);
			label272.TabIndex = 200;
			label272.Text = "€";
			//
			// panel42
			//
			panel42.Controls.Add(txt_livingCitySpouse);
			panel42.Controls.Add(chk_indicatepropincentivespouse);
			panel42.Controls.Add(label276);
			panel42.Controls.Add(txt_occupierreliefspouse_cy);
			panel42.Location = new System.Drawing.Point(641, 42);
			panel42.Name = "panel42";
			panel42.Size = new System.Drawing.Size(116, 233);
			panel42.TabIndex = 206;
			//
			// txt_livingCitySpouse
			//
			txt_livingCitySpouse.Location = new System.Drawing.Point(2, 128);
			txt_livingCitySpouse.Name = "txt_livingCitySpouse";
			txt_livingCitySpouse.Properties.Appearance.Options.UseTextOptions = true;
			txt_livingCitySpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_livingCitySpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_livingCitySpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_livingCitySpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_livingCitySpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_livingCitySpouse.Properties.Mask.EditMask = "#,###,###,##0";
			txt_livingCitySpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_livingCitySpouse.Properties.Mask.PlaceHolder = ' ';
			txt_livingCitySpouse.Properties.Mask.ShowPlaceHolders = false;
			txt_livingCitySpouse.Properties.ReadOnly = true;
			txt_livingCitySpouse.Size = new System.Drawing.Size(112, 20);
			txt_livingCitySpouse.TabIndex = 201;
			//
			// chk_indicatepropincentivespouse
			//
			chk_indicatepropincentivespouse.Location = new System.Drawing.Point(2, 183);
			chk_indicatepropincentivespouse.Name = "chk_indicatepropincentivespouse";
			chk_indicatepropincentivespouse.Properties.Caption = "";
			chk_indicatepropincentivespouse.Size = new System.Drawing.Size(17, 19);
			chk_indicatepropincentivespouse.TabIndex = 14;
			chk_indicatepropincentivespouse.CheckedChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			chk_indicatepropincentivespouse.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// label276
			//
			label276.AutoSize = true;
			label276.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label276.Location = new System.Drawing.Point(0, 1);
			label276.Name = "label276";
			label276.Size = new System.Drawing.Size(79, 13);
			label276.TabIndex = 200;
			label276.Text = "Current Year";
			//
			// txt_occupierreliefspouse_cy
			//
			txt_occupierreliefspouse_cy.Location = new System.Drawing.Point(2, 75);
			txt_occupierreliefspouse_cy.Name = "txt_occupierreliefspouse_cy";
			txt_occupierreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_occupierreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_occupierreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_occupierreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_occupierreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
			txt_occupierreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_occupierreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
			txt_occupierreliefspouse_cy.TabIndex = 13;
			txt_occupierreliefspouse_cy.Leave += new System.EventHandler(txt_amount_Leave);
			txt_occupierreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
			txt_occupierreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
			txt_occupierreliefspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// panel41
			//
			panel41.Controls.Add(txt_occupierreliefspouse_ly);
			panel41.Controls.Add(label275);
			panel41.Location = new System.Drawing.Point(520, 42);
			panel41.Name = "panel41";
			panel41.Size = new System.Drawing.Size(117, 233);
			panel41.TabIndex = 205;
			//
			// txt_occupierreliefspouse_ly
			//
			txt_occupierreliefspouse_ly.Location = new System.Drawing.Point(3, 75);
			txt_occupierreliefspouse_ly.Name = "txt_occupierreliefspouse_ly";
			txt_occupierreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_occupierreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_occupierreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_occupierreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_occupierreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_occupierreliefspouse_ly.Properties.ReadOnly = true;
			txt_occupierreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
			txt_occupierreliefspouse_ly.TabIndex = 202;
			txt_occupierreliefspouse_ly.TabStop = false;
			//
			// label275
			//
			label275.AutoSize = true;
			label275.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label275.Location = new System.Drawing.Point(2, 1);
			label275.Name = "label275";
			label275.Size = new System.Drawing.Size(60, 13);
			label275.TabIndex = 200;
			label275.Text = "Last Year";
			//
			// panel34
			//
			panel34.Controls.Add(txt_livingCitySelf);
			panel34.Controls.Add(chk_indicatepropincentiveself);
			panel34.Controls.Add(txt_occupierreliefself_cy);
			panel34.Controls.Add(label274);
			panel34.Location = new System.Drawing.Point(379, 42);
			panel34.Name = "panel34";
			panel34.Size = new System.Drawing.Size(119, 233);
			panel34.TabIndex = 204;
			//
			// txt_livingCitySelf
			//
			txt_livingCitySelf.Location = new System.Drawing.Point(3, 128);
			txt_livingCitySelf.Name = "txt_livingCitySelf";
			txt_livingCitySelf.Properties.Appearance.Options.UseTextOptions = true;
			txt_livingCitySelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_livingCitySelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_livingCitySelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_livingCitySelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_livingCitySelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_livingCitySelf.Properties.Mask.EditMask = "#,###,###,##0";
			txt_livingCitySelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_livingCitySelf.Properties.Mask.PlaceHolder = ' ';
			txt_livingCitySelf.Properties.Mask.ShowPlaceHolders = false;
			txt_livingCitySelf.Properties.ReadOnly = true;
			txt_livingCitySelf.Size = new System.Drawing.Size(112, 20);
			txt_livingCitySelf.TabIndex = 201;
			//
			// chk_indicatepropincentiveself
			//
			chk_indicatepropincentiveself.Location = new System.Drawing.Point(3, 183);
			chk_indicatepropincentiveself.Name = "chk_indicatepropincentiveself";
			chk_indicatepropincentiveself.Properties.Caption = "";
			chk_indicatepropincentiveself.Size = new System.Drawing.Size(17, 19);
			chk_indicatepropincentiveself.TabIndex = 7;
			chk_indicatepropincentiveself.CheckedChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			chk_indicatepropincentiveself.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// txt_occupierreliefself_cy
			//
			txt_occupierreliefself_cy.Location = new System.Drawing.Point(5, 75);
			txt_occupierreliefself_cy.Name = "txt_occupierreliefself_cy";
			txt_occupierreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_occupierreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_occupierreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_occupierreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_occupierreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_occupierreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_occupierreliefself_cy.Properties.Mask.PlaceHolder = ' ';
			txt_occupierreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_occupierreliefself_cy.Size = new System.Drawing.Size(112, 20);
			txt_occupierreliefself_cy.TabIndex = 6;
			txt_occupierreliefself_cy.Leave += new System.EventHandler(txt_amount_Leave);
			txt_occupierreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
			txt_occupierreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
			txt_occupierreliefself_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// label274
			//
			label274.AutoSize = true;
			label274.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label274.Location = new System.Drawing.Point(2, 1);
			label274.Name = "label274";
			label274.Size = new System.Drawing.Size(79, 13);
			label274.TabIndex = 200;
			label274.Text = "Current Year";
			//
			// panel33
			//
			panel33.Controls.Add(txt_occupierreliefself_ly);
			panel33.Controls.Add(label273);
			panel33.Location = new System.Drawing.Point(254, 42);
			panel33.Name = "panel33";
			panel33.Size = new System.Drawing.Size(117, 152);
			panel33.TabIndex = 203;
			//
			// txt_occupierreliefself_ly
			//
			txt_occupierreliefself_ly.Location = new System.Drawing.Point(2, 76);
			txt_occupierreliefself_ly.Name = "txt_occupierreliefself_ly";
			txt_occupierreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_occupierreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_occupierreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_occupierreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_occupierreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_occupierreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_occupierreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_occupierreliefself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_occupierreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_occupierreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_occupierreliefself_ly.Properties.ReadOnly = true;
			txt_occupierreliefself_ly.Size = new System.Drawing.Size(112, 20);
			txt_occupierreliefself_ly.TabIndex = 202;
			txt_occupierreliefself_ly.TabStop = false;
			//
			// label273
			//
			label273.AutoSize = true;
			label273.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label273.Location = new System.Drawing.Point(0, 1);
			label273.Name = "label273";
			label273.Size = new System.Drawing.Size(60, 13);
			label273.TabIndex = 200;
			label273.Text = "Last Year";
			//
			// label113
			//
			label113.AutoSize = true;
			label113.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label113.Location = new System.Drawing.Point(577, 28);
			label113.Name = "label113";
			label113.Size = new System.Drawing.Size(123, 13);
			label113.TabIndex = 200;
			label113.Text = "Spouse/Civil Partner";
			//
			// label121
			//
			label121.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label121.Location = new System.Drawing.Point(10, 224);
			label121.Name = "label121";
			label121.Size = new System.Drawing.Size(342, 48);
			label121.TabIndex = 200;
			label121.Text = "(c) Property based incentive scheme - Where you are claiming relief under this scheme tick the box and give details on the Property Based Incentives Panel";
			//
			// label114
			//
			label114.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label114.Location = new System.Drawing.Point(10, 51);
			label114.Name = "label114";
			label114.Size = new System.Drawing.Size(207, 66);
			label114.TabIndex = 200;
			label114.Text = "(a) Owner Occupier Relief on a Residential Property in a Designated Area other than a claim in respect of Living City Initiative";
			//
			// panelControl17
			//
			panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			panelControl17.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 128);
			panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			panelControl17.Appearance.Options.UseBackColor = true;
			panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl17.Controls.Add(label118);
			panelControl17.Location = new System.Drawing.Point(3, 2);
			panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
			panelControl17.Name = "panelControl17";
			panelControl17.Size = new System.Drawing.Size(791, 24);
			panelControl17.TabIndex = 199;
			panelControl17.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
			//
			// label118
			//
			label118.BackColor = System.Drawing.Color.Transparent;
			label118.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label118.ForeColor = System.Drawing.Color.White;
			label118.Location = new System.Drawing.Point(3, 2);
			label118.Name = "label118";
			label118.Size = new System.Drawing.Size(447, 20);
			label118.TabIndex = 93;
			label118.Text = "Owner Occupier Relief";
			//
			// label119
			//
			label119.AutoSize = true;
			label119.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label119.Location = new System.Drawing.Point(362, 28);
			label119.Name = "label119";
			label119.Size = new System.Drawing.Size(28, 13);
			label119.TabIndex = 200;
			label119.Text = "Self";
			//
			// pnl_YearOfMarriageCredit
			//
			pnl_YearOfMarriageCredit.Controls.Add(panel15);
			pnl_YearOfMarriageCredit.Controls.Add(panel14);
			pnl_YearOfMarriageCredit.Controls.Add(panel13);
			pnl_YearOfMarriageCredit.Controls.Add(label155);
			pnl_YearOfMarriageCredit.Controls.Add(label156);
			pnl_YearOfMarriageCredit.Controls.Add(label157);
			pnl_YearOfMarriageCredit.Controls.Add(label153);
			pnl_YearOfMarriageCredit.Controls.Add(label158);
			pnl_YearOfMarriageCredit.Controls.Add(panelControl21);
			pnl_YearOfMarriageCredit.Location = new System.Drawing.Point(6, 3578);
			pnl_YearOfMarriageCredit.Name = "pnl_YearOfMarriageCredit";
			pnl_YearOfMarriageCredit.Size = new System.Drawing.Size(760, 203);
			pnl_YearOfMarriageCredit.TabIndex = 200;
			pnl_YearOfMarriageCredit.Visible = false;
			//
			// panel15
			//
			panel15.Controls.Add(label246);
			panel15.Controls.Add(label245);
			panel15.Controls.Add(label244);
			panel15.Location = new System.Drawing.Point(243, 78);
			panel15.Name = "panel15";
			panel15.Size = new System.Drawing.Size(17, 97);
			panel15.TabIndex = 205;
			//
			// label246
			//
			label246.AutoSize = true;
			label246.ForeColor = System.Drawing.Color.Green;
			label246.Location = new System.Drawing.Point(2, 77);
			label246.Name = "label246";
			label246.Size = new System.Drawing.Size(13, 13);
			label246.TabIndex = 200;
			label246.Text = "€";
			//
			// label245
			//
			label245.AutoSize = true;
			label245.ForeColor = System.Drawing.Color.Green;
			label245.Location = new System.Drawing.Point(2, 41);
			label245.Name = "label245";
			label245.Size = new System.Drawing.Size(13, 13);
			label245.TabIndex = 200;
			label245.Text = "€";
			//
			// label244
			//
			label244.AutoSize = true;
			label244.ForeColor = System.Drawing.Color.Green;
			label244.Location = new System.Drawing.Point(2, 2);
			label244.Name = "label244";
			label244.Size = new System.Drawing.Size(13, 13);
			label244.TabIndex = 200;
			label244.Text = "€";
			//
			// panel14
			//
			panel14.Controls.Add(chk_yomrelief_cy);
			panel14.Controls.Add(txt_amtrepaymentclaimedspouse_cy);
			panel14.Controls.Add(txt_amtrepaymentclaimedself_cy);
			panel14.Controls.Add(txt_amtspouseincome_cy);
			panel14.Controls.Add(label248);
			panel14.Location = new System.Drawing.Point(381, 29);
			panel14.Name = "panel14";
			panel14.Size = new System.Drawing.Size(116, 146);
			panel14.TabIndex = 204;
			//
			// chk_yomrelief_cy
			//
			chk_yomrelief_cy.Location = new System.Drawing.Point(0, 25);
			chk_yomrelief_cy.Name = "chk_yomrelief_cy";
			chk_yomrelief_cy.Properties.Caption = "";
			chk_yomrelief_cy.Size = new System.Drawing.Size(18, 19);
			chk_yomrelief_cy.TabIndex = 1;
			chk_yomrelief_cy.CheckedChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// txt_amtrepaymentclaimedspouse_cy
			//
			txt_amtrepaymentclaimedspouse_cy.Location = new System.Drawing.Point(2, 123);
			txt_amtrepaymentclaimedspouse_cy.Name = "txt_amtrepaymentclaimedspouse_cy";
			txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedspouse_cy.Properties.Mask.EditMask = "#,###,###,###";
			txt_amtrepaymentclaimedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_amtrepaymentclaimedspouse_cy.Properties.Mask.PlaceHolder = ' ';
			txt_amtrepaymentclaimedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_amtrepaymentclaimedspouse_cy.Size = new System.Drawing.Size(112, 20);
			txt_amtrepaymentclaimedspouse_cy.TabIndex = 4;
			txt_amtrepaymentclaimedspouse_cy.Leave += new System.EventHandler(txt_amount_Leave);
			txt_amtrepaymentclaimedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
			txt_amtrepaymentclaimedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
			txt_amtrepaymentclaimedspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// txt_amtrepaymentclaimedself_cy
			//
			txt_amtrepaymentclaimedself_cy.Location = new System.Drawing.Point(2, 87);
			txt_amtrepaymentclaimedself_cy.Name = "txt_amtrepaymentclaimedself_cy";
			txt_amtrepaymentclaimedself_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_amtrepaymentclaimedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedself_cy.Properties.Mask.EditMask = "#,###,###,###";
			txt_amtrepaymentclaimedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_amtrepaymentclaimedself_cy.Properties.Mask.PlaceHolder = ' ';
			txt_amtrepaymentclaimedself_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_amtrepaymentclaimedself_cy.Size = new System.Drawing.Size(112, 20);
			txt_amtrepaymentclaimedself_cy.TabIndex = 3;
			txt_amtrepaymentclaimedself_cy.Leave += new System.EventHandler(txt_amount_Leave);
			txt_amtrepaymentclaimedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
			txt_amtrepaymentclaimedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
			txt_amtrepaymentclaimedself_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// txt_amtspouseincome_cy
			//
			txt_amtspouseincome_cy.Location = new System.Drawing.Point(2, 48);
			txt_amtspouseincome_cy.Name = "txt_amtspouseincome_cy";
			txt_amtspouseincome_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_amtspouseincome_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_amtspouseincome_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_amtspouseincome_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtspouseincome_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_amtspouseincome_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtspouseincome_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_amtspouseincome_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_amtspouseincome_cy.Properties.Mask.PlaceHolder = ' ';
			txt_amtspouseincome_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_amtspouseincome_cy.Size = new System.Drawing.Size(112, 20);
			txt_amtspouseincome_cy.TabIndex = 2;
			txt_amtspouseincome_cy.Leave += new System.EventHandler(txt_amount_Leave);
			txt_amtspouseincome_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
			txt_amtspouseincome_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
			txt_amtspouseincome_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
			//
			// label248
			//
			label248.AutoSize = true;
			label248.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label248.Location = new System.Drawing.Point(0, 2);
			label248.Name = "label248";
			label248.Size = new System.Drawing.Size(79, 13);
			label248.TabIndex = 200;
			label248.Text = "Current Year";
			//
			// panel13
			//
			panel13.Controls.Add(chk_yomrelief_ly);
			panel13.Controls.Add(txt_amtrepaymentclaimedspouse_ly);
			panel13.Controls.Add(txt_amtrepaymentclaimedself_ly);
			panel13.Controls.Add(txt_amtspouseincome_ly);
			panel13.Controls.Add(label247);
			panel13.Location = new System.Drawing.Point(258, 29);
			panel13.Name = "panel13";
			panel13.Size = new System.Drawing.Size(117, 146);
			panel13.TabIndex = 203;
			//
			// chk_yomrelief_ly
			//
			chk_yomrelief_ly.Location = new System.Drawing.Point(3, 25);
			chk_yomrelief_ly.Name = "chk_yomrelief_ly";
			chk_yomrelief_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			chk_yomrelief_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			chk_yomrelief_ly.Properties.Caption = "";
			chk_yomrelief_ly.Properties.ReadOnly = true;
			chk_yomrelief_ly.Size = new System.Drawing.Size(18, 19);
			chk_yomrelief_ly.TabIndex = 111;
			chk_yomrelief_ly.TabStop = false;
			//
			// txt_amtrepaymentclaimedspouse_ly
			//
			txt_amtrepaymentclaimedspouse_ly.Location = new System.Drawing.Point(3, 123);
			txt_amtrepaymentclaimedspouse_ly.Name = "txt_amtrepaymentclaimedspouse_ly";
			txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_amtrepaymentclaimedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_amtrepaymentclaimedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_amtrepaymentclaimedspouse_ly.Properties.ReadOnly = true;
			txt_amtrepaymentclaimedspouse_ly.Size = new System.Drawing.Size(112, 20);
			txt_amtrepaymentclaimedspouse_ly.TabIndex = 202;
			txt_amtrepaymentclaimedspouse_ly.TabStop = false;
			//
			// txt_amtrepaymentclaimedself_ly
			//
			txt_amtrepaymentclaimedself_ly.Location = new System.Drawing.Point(3, 87);
			txt_amtrepaymentclaimedself_ly.Name = "txt_amtrepaymentclaimedself_ly";
			txt_amtrepaymentclaimedself_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_amtrepaymentclaimedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtrepaymentclaimedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_amtrepaymentclaimedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_amtrepaymentclaimedself_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_amtrepaymentclaimedself_ly.Properties.ReadOnly = true;
			txt_amtrepaymentclaimedself_ly.Size = new System.Drawing.Size(112, 20);
			txt_amtrepaymentclaimedself_ly.TabIndex = 202;
			txt_amtrepaymentclaimedself_ly.TabStop = false;
			//
			// txt_amtspouseincome_ly
			//
			txt_amtspouseincome_ly.Location = new System.Drawing.Point(3, 48);
			txt_amtspouseincome_ly.Name = "txt_amtspouseincome_ly";
			txt_amtspouseincome_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_amtspouseincome_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_amtspouseincome_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_amtspouseincome_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_amtspouseincome_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_amtspouseincome_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtspouseincome_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_amtspouseincome_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_amtspouseincome_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_amtspouseincome_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_amtspouseincome_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_amtspouseincome_ly.Properties.ReadOnly = true;
			txt_amtspouseincome_ly.Size = new System.Drawing.Size(112, 20);
			txt_amtspouseincome_ly.TabIndex = 202;
			txt_amtspouseincome_ly.TabStop = false;
			//
			// label247
			//
			label247.AutoSize = true;
			label247.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label247.Location = new System.Drawing.Point(1, 2);
			label247.Name = "label247";
			label247.Size = new System.Drawing.Size(60, 13);
			label247.TabIndex = 200;
			label247.Text = "Last Year";
			//
			// label155
			//
			label155.AutoSize = true;
			label155.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label155.Location = new System.Drawing.Point(10, 183);
			label155.Name = "label155";
			label155.Size = new System.Drawing.Size(528, 13);
			label155.TabIndex = 200;
			label155.Text = "Your spouse/civil partner will have to make a separate claim for relief under S.1020/S.1030E in his/her return";
			//
			// label156
			//
			label156.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label156.Location = new System.Drawing.Point(10, 147);
			label156.Name = "label156";
			label156.Size = new System.Drawing.Size(173, 30);
			label156.TabIndex = 200;
			label156.Text = "Amount of repayment claimed in respect of spouse/civil partner";
			//
			// label157
			//
			label157.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label157.Location = new System.Drawing.Point(10, 112);
			label157.Name = "label157";
			label157.Size = new System.Drawing.Size(181, 32);
			label157.TabIndex = 200;
			label157.Text = "Amount of repayment claimed in respect of self";
			//
			// label153
			//
			label153.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label153.Location = new System.Drawing.Point(10, 50);
			label153.Name = "label153";
			label153.Size = new System.Drawing.Size(227, 30);
			label153.TabIndex = 200;
			label153.Text = "To claim for relief under S.1020 / S.1030E tick the box";
			//
			// label158
			//
			label158.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label158.Location = new System.Drawing.Point(10, 81);
			label158.Name = "label158";
			label158.Size = new System.Drawing.Size(227, 29);
			label158.TabIndex = 200;
			label158.Text = "Amount of spouses/civil partners income for 2015";
			//
			// panelControl21
			//
			panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			panelControl21.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 128);
			panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			panelControl21.Appearance.Options.UseBackColor = true;
			panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl21.Controls.Add(label161);
			panelControl21.Location = new System.Drawing.Point(3, 2);
			panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
			panelControl21.Name = "panelControl21";
			panelControl21.Size = new System.Drawing.Size(823, 24);
			panelControl21.TabIndex = 199;
			panelControl21.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
			//
			// label161
			//
			label161.BackColor = System.Drawing.Color.Transparent;
			label161.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label161.ForeColor = System.Drawing.Color.White;
			label161.Location = new System.Drawing.Point(3, 2);
			label161.Name = "label161";
			label161.Size = new System.Drawing.Size(447, 20);
			label161.TabIndex = 93;
			label161.Text = "Year of Marriage/Registration of a civil partnership review";
			//
			// pnl_RentTaxCredit
			//
			pnl_RentTaxCredit.Controls.Add(panel81);
			pnl_RentTaxCredit.Controls.Add(panel80);
			pnl_RentTaxCredit.Controls.Add(panel22);
			pnl_RentTaxCredit.Controls.Add(panel21);
			pnl_RentTaxCredit.Controls.Add(panel20);
			pnl_RentTaxCredit.Controls.Add(panel19);
			pnl_RentTaxCredit.Controls.Add(label141);
			pnl_RentTaxCredit.Controls.Add(label148);
			pnl_RentTaxCredit.Controls.Add(label145);
			pnl_RentTaxCredit.Controls.Add(label142);
			pnl_RentTaxCredit.Controls.Add(label143);
			pnl_RentTaxCredit.Controls.Add(label139);
			pnl_RentTaxCredit.Controls.Add(label149);
			pnl_RentTaxCredit.Controls.Add(label144);
			pnl_RentTaxCredit.Controls.Add(panelControl20);
			pnl_RentTaxCredit.Controls.Add(label150);
			pnl_RentTaxCredit.Location = new System.Drawing.Point(6, 3200);
			pnl_RentTaxCredit.Name = "pnl_RentTaxCredit";
			pnl_RentTaxCredit.Size = new System.Drawing.Size(760, 366);
			pnl_RentTaxCredit.TabIndex = 200;
			pnl_RentTaxCredit.Visible = false;
			//
			// panel81
			//
			panel81.Controls.Add(label250);
			panel81.Controls.Add(label249);
			panel81.Location = new System.Drawing.Point(505, 127);
			panel81.Name = "panel81";
			panel81.Size = new System.Drawing.Size(14, 46);
			panel81.TabIndex = 210;
			//
			// label250
			//
			label250.AutoSize = true;
			label250.ForeColor = System.Drawing.Color.Green;
			label250.Location = new System.Drawing.Point(1, 2);
			label250.Name = "label250";
			label250.Size = new System.Drawing.Size(13, 13);
			label250.TabIndex = 209;
			label250.Text = "€";
			//
			// label249
			//
			label249.AutoSize = true;
			label249.ForeColor = System.Drawing.Color.Green;
			label249.Location = new System.Drawing.Point(1, 29);
			label249.Name = "label249";
			label249.Size = new System.Drawing.Size(13, 13);
		}
		#endregion
	}
}
