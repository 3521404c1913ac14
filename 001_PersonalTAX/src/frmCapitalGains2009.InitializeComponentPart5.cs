using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmCapitalGains2009 : frm_Master
	{
		private void InitializeComponentPart5()
		{
			this.txt_lossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_lossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_lossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_lossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_lossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_lossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lossspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lossspouse_ly.Properties.ReadOnly = true;
			this.txt_lossspouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_lossspouse_ly.TabIndex = 1;
			this.txt_lossspouse_ly.TabStop = false;
			// 
			// txt_previousgainsrolledoverspouse_ly
			// 
			this.txt_previousgainsrolledoverspouse_ly.Location = new System.Drawing.Point(1, 30);
			this.txt_previousgainsrolledoverspouse_ly.Name = "txt_previousgainsrolledoverspouse_ly";
			this.txt_previousgainsrolledoverspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_previousgainsrolledoverspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_previousgainsrolledoverspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_previousgainsrolledoverspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_previousgainsrolledoverspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_previousgainsrolledoverspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_previousgainsrolledoverspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_previousgainsrolledoverspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_previousgainsrolledoverspouse_ly.Properties.ReadOnly = true;
			this.txt_previousgainsrolledoverspouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_previousgainsrolledoverspouse_ly.TabIndex = 1;
			this.txt_previousgainsrolledoverspouse_ly.TabStop = false;
			// 
			// txt_gainspouse_ly
			// 
			this.txt_gainspouse_ly.Location = new System.Drawing.Point(1, 1);
			this.txt_gainspouse_ly.Name = "txt_gainspouse_ly";
			this.txt_gainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_gainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_gainspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_gainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_gainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_gainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_gainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_gainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_gainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_gainspouse_ly.Properties.ReadOnly = true;
			this.txt_gainspouse_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_gainspouse_ly.TabIndex = 1;
			this.txt_gainspouse_ly.TabStop = false;
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.txt_exemptionself_cy);
			this.panel23.Controls.Add(this.txt_losscarriedforwardself_cy);
			this.panel23.Controls.Add(this.txt_foreignlifehighrt_cy);
			this.panel23.Controls.Add(this.txt_chargeablegainself_cy);
			this.panel23.Controls.Add(this.txt_lossforwardself_cy);
			this.panel23.Controls.Add(this.txt_lossself_cy);
			this.panel23.Controls.Add(this.txt_previousgainsrolledoverself_cy);
			this.panel23.Controls.Add(this.txt_gainself_cy);
			this.panel23.Location = new System.Drawing.Point(384, 316);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(116, 231);
			this.panel23.TabIndex = 216;
			// 
			// txt_exemptionself_cy
			// 
			this.txt_exemptionself_cy.Location = new System.Drawing.Point(2, 101);
			this.txt_exemptionself_cy.Name = "txt_exemptionself_cy";
			this.txt_exemptionself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_exemptionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_exemptionself_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
			this.txt_exemptionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_exemptionself_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
			this.txt_exemptionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_exemptionself_cy.Properties.Mask.EditMask = "#,##0";
			this.txt_exemptionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_exemptionself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_exemptionself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_exemptionself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_exemptionself_cy.TabIndex = 11;
			this.txt_exemptionself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_exemptionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_exemptionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_exemptionself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_losscarriedforwardself_cy
			// 
			this.txt_losscarriedforwardself_cy.Location = new System.Drawing.Point(2, 209);
			this.txt_losscarriedforwardself_cy.Name = "txt_losscarriedforwardself_cy";
			this.txt_losscarriedforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_losscarriedforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losscarriedforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_losscarriedforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_losscarriedforwardself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_losscarriedforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_losscarriedforwardself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_losscarriedforwardself_cy.TabIndex = 14;
			this.txt_losscarriedforwardself_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardself_cy_Leave);
			this.txt_losscarriedforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_losscarriedforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_losscarriedforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_foreignlifehighrt_cy
			// 
			this.txt_foreignlifehighrt_cy.Location = new System.Drawing.Point(2, 189);
			this.txt_foreignlifehighrt_cy.Name = "txt_foreignlifehighrt_cy";
			this.txt_foreignlifehighrt_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_foreignlifehighrt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_foreignlifehighrt_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_foreignlifehighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_foreignlifehighrt_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_foreignlifehighrt_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_foreignlifehighrt_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_foreignlifehighrt_cy.TabIndex = 13;
			this.txt_foreignlifehighrt_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_foreignlifehighrt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_foreignlifehighrt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_foreignlifehighrt_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_chargeablegainself_cy
			// 
			this.txt_chargeablegainself_cy.Location = new System.Drawing.Point(2, 159);
			this.txt_chargeablegainself_cy.Name = "txt_chargeablegainself_cy";
			this.txt_chargeablegainself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_chargeablegainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargeablegainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_chargeablegainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargeablegainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_chargeablegainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_chargeablegainself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_chargeablegainself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_chargeablegainself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_chargeablegainself_cy.TabIndex = 12;
			this.txt_chargeablegainself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_chargeablegainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_chargeablegainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_chargeablegainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_lossforwardself_cy
			// 
			this.txt_lossforwardself_cy.Location = new System.Drawing.Point(2, 81);
			this.txt_lossforwardself_cy.Name = "txt_lossforwardself_cy";
			this.txt_lossforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lossforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lossforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_lossforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lossforwardself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_lossforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lossforwardself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_lossforwardself_cy.TabIndex = 10;
			this.txt_lossforwardself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_lossforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_lossforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_lossforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_lossself_cy
			// 
			this.txt_lossself_cy.Location = new System.Drawing.Point(2, 61);
			this.txt_lossself_cy.Name = "txt_lossself_cy";
			this.txt_lossself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_lossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_lossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lossself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_lossself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lossself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_lossself_cy.TabIndex = 9;
			this.txt_lossself_cy.Leave += new System.EventHandler(this.txt_lossself_cy_Leave);
			this.txt_lossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_lossself_cy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lossself_cy_KeyDown);
			this.txt_lossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_lossself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_previousgainsrolledoverself_cy
			// 
			this.txt_previousgainsrolledoverself_cy.Location = new System.Drawing.Point(2, 30);
			this.txt_previousgainsrolledoverself_cy.Name = "txt_previousgainsrolledoverself_cy";
			this.txt_previousgainsrolledoverself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_previousgainsrolledoverself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_previousgainsrolledoverself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_previousgainsrolledoverself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_previousgainsrolledoverself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_previousgainsrolledoverself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_previousgainsrolledoverself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_previousgainsrolledoverself_cy.TabIndex = 8;
			this.txt_previousgainsrolledoverself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_previousgainsrolledoverself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_previousgainsrolledoverself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_previousgainsrolledoverself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_gainself_cy
			// 
			this.txt_gainself_cy.Location = new System.Drawing.Point(2, 1);
			this.txt_gainself_cy.Name = "txt_gainself_cy";
			this.txt_gainself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_gainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_gainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_gainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_gainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_gainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_gainself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_gainself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_gainself_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_gainself_cy.TabIndex = 7;
			this.txt_gainself_cy.Leave += new System.EventHandler(this.txt_gainself_cy_Leave);
			this.txt_gainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_gainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_gainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// panel22
			// 
			this.panel22.Controls.Add(this.txt_exemptionself_ly);
			this.panel22.Controls.Add(this.txt_losscarriedforwardself_ly);
			this.panel22.Controls.Add(this.txt_foreignlifehighrt_ly);
			this.panel22.Controls.Add(this.txt_chargeablegainself_ly);
			this.panel22.Controls.Add(this.txt_lossforwardself_ly);
			this.panel22.Controls.Add(this.txt_lossself_ly);
			this.panel22.Controls.Add(this.txt_previousgainsrolledoverself_ly);
			this.panel22.Controls.Add(this.txt_gainself_ly);
			this.panel22.Location = new System.Drawing.Point(261, 316);
			this.panel22.Name = "panel22";
			this.panel22.Size = new System.Drawing.Size(115, 231);
			this.panel22.TabIndex = 400;
			// 
			// txt_exemptionself_ly
			// 
			this.txt_exemptionself_ly.Location = new System.Drawing.Point(1, 101);
			this.txt_exemptionself_ly.Name = "txt_exemptionself_ly";
			this.txt_exemptionself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_exemptionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_exemptionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_exemptionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_exemptionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
			this.txt_exemptionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_exemptionself_ly.Properties.EditFormat.FormatString = "{0:#,###}";
			this.txt_exemptionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_exemptionself_ly.Properties.Mask.EditMask = "#,###";
			this.txt_exemptionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_exemptionself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_exemptionself_ly.Properties.ReadOnly = true;
			this.txt_exemptionself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_exemptionself_ly.TabIndex = 1;
			this.txt_exemptionself_ly.TabStop = false;
			// 
			// txt_losscarriedforwardself_ly
			// 
			this.txt_losscarriedforwardself_ly.Location = new System.Drawing.Point(1, 209);
			this.txt_losscarriedforwardself_ly.Name = "txt_losscarriedforwardself_ly";
			this.txt_losscarriedforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_losscarriedforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_losscarriedforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_losscarriedforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_losscarriedforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_losscarriedforwardself_ly.Properties.ReadOnly = true;
			this.txt_losscarriedforwardself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_losscarriedforwardself_ly.TabIndex = 1;
			this.txt_losscarriedforwardself_ly.TabStop = false;
			// 
			// txt_foreignlifehighrt_ly
			// 
			this.txt_foreignlifehighrt_ly.Location = new System.Drawing.Point(1, 189);
			this.txt_foreignlifehighrt_ly.Name = "txt_foreignlifehighrt_ly";
			this.txt_foreignlifehighrt_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_foreignlifehighrt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_foreignlifehighrt_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_foreignlifehighrt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_foreignlifehighrt_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_foreignlifehighrt_ly.Properties.ReadOnly = true;
			this.txt_foreignlifehighrt_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_foreignlifehighrt_ly.TabIndex = 1;
			this.txt_foreignlifehighrt_ly.TabStop = false;
			// 
			// txt_chargeablegainself_ly
			// 
			this.txt_chargeablegainself_ly.Location = new System.Drawing.Point(1, 159);
			this.txt_chargeablegainself_ly.Name = "txt_chargeablegainself_ly";
			this.txt_chargeablegainself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_chargeablegainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargeablegainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_chargeablegainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_chargeablegainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_chargeablegainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_chargeablegainself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_chargeablegainself_ly.Properties.ReadOnly = true;
			this.txt_chargeablegainself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_chargeablegainself_ly.TabIndex = 1;
			this.txt_chargeablegainself_ly.TabStop = false;
			// 
			// txt_lossforwardself_ly
			// 
			this.txt_lossforwardself_ly.Location = new System.Drawing.Point(1, 81);
			this.txt_lossforwardself_ly.Name = "txt_lossforwardself_ly";
			this.txt_lossforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lossforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_lossforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_lossforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lossforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lossforwardself_ly.Properties.ReadOnly = true;
			this.txt_lossforwardself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_lossforwardself_ly.TabIndex = 1;
			this.txt_lossforwardself_ly.TabStop = false;
			// 
			// txt_lossself_ly
			// 
			this.txt_lossself_ly.Location = new System.Drawing.Point(1, 61);
			this.txt_lossself_ly.Name = "txt_lossself_ly";
			this.txt_lossself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_lossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_lossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_lossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_lossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_lossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_lossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_lossself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_lossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_lossself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_lossself_ly.Properties.ReadOnly = true;
			this.txt_lossself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_lossself_ly.TabIndex = 1;
			this.txt_lossself_ly.TabStop = false;
			// 
			// txt_previousgainsrolledoverself_ly
			// 
			this.txt_previousgainsrolledoverself_ly.Location = new System.Drawing.Point(1, 30);
			this.txt_previousgainsrolledoverself_ly.Name = "txt_previousgainsrolledoverself_ly";
			this.txt_previousgainsrolledoverself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_previousgainsrolledoverself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_previousgainsrolledoverself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_previousgainsrolledoverself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_previousgainsrolledoverself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_previousgainsrolledoverself_ly.Properties.ReadOnly = true;
			this.txt_previousgainsrolledoverself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_previousgainsrolledoverself_ly.TabIndex = 1;
			this.txt_previousgainsrolledoverself_ly.TabStop = false;
			// 
			// txt_gainself_ly
			// 
			this.txt_gainself_ly.Location = new System.Drawing.Point(1, 1);
			this.txt_gainself_ly.Name = "txt_gainself_ly";
			this.txt_gainself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_gainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_gainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_gainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_gainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_gainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_gainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_gainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_gainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_gainself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_gainself_ly.Properties.ReadOnly = true;
			this.txt_gainself_ly.Size = new System.Drawing.Size(112, 20);
			this.txt_gainself_ly.TabIndex = 1;
			this.txt_gainself_ly.TabStop = false;
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.medit_otherspecifyspouse_cy);
			this.panel21.Controls.Add(this.txt_amountconsiderationspouse_cy);
			this.panel21.Controls.Add(this.txt_disposalsitechildspouse_cy);
			this.panel21.Controls.Add(this.txt_retirementreliefotheramountspouse_cy);
			this.panel21.Controls.Add(this.txt_retirementrelieffamilyamountspouse_cy);
			this.panel21.Controls.Add(this.txt_residentreliefamountspouse_cy);
			this.panel21.Location = new System.Drawing.Point(646, 62);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(116, 250);
			this.panel21.TabIndex = 217;
			// 
			// medit_otherspecifyspouse_cy
			// 
			this.medit_otherspecifyspouse_cy.Location = new System.Drawing.Point(2, 147);
			this.medit_otherspecifyspouse_cy.Name = "medit_otherspecifyspouse_cy";
			this.medit_otherspecifyspouse_cy.Properties.MaxLength = 40;
			this.medit_otherspecifyspouse_cy.Size = new System.Drawing.Size(112, 100);
			this.medit_otherspecifyspouse_cy.TabIndex = 20;
			this.medit_otherspecifyspouse_cy.Enter += new System.EventHandler(this.medit_otherspecifyspouse_cy_Enter);
			// 
			// txt_amountconsiderationspouse_cy
			// 
			this.txt_amountconsiderationspouse_cy.Location = new System.Drawing.Point(2, 120);
			this.txt_amountconsiderationspouse_cy.Name = "txt_amountconsiderationspouse_cy";
			this.txt_amountconsiderationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amountconsiderationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amountconsiderationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_amountconsiderationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amountconsiderationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_amountconsiderationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amountconsiderationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_amountconsiderationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amountconsiderationspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_amountconsiderationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amountconsiderationspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_amountconsiderationspouse_cy.TabIndex = 19;
			this.txt_amountconsiderationspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_amountconsiderationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_amountconsiderationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_amountconsiderationspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_disposalsitechildspouse_cy
			// 
			this.txt_disposalsitechildspouse_cy.Location = new System.Drawing.Point(2, 94);
			this.txt_disposalsitechildspouse_cy.Name = "txt_disposalsitechildspouse_cy";
			this.txt_disposalsitechildspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_disposalsitechildspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_disposalsitechildspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_disposalsitechildspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_disposalsitechildspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_disposalsitechildspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_disposalsitechildspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_disposalsitechildspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_disposalsitechildspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_disposalsitechildspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_disposalsitechildspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_disposalsitechildspouse_cy.TabIndex = 18;
			this.txt_disposalsitechildspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_disposalsitechildspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_disposalsitechildspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_disposalsitechildspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_retirementreliefotheramountspouse_cy
			// 
			this.txt_retirementreliefotheramountspouse_cy.Location = new System.Drawing.Point(2, 66);
			this.txt_retirementreliefotheramountspouse_cy.Name = "txt_retirementreliefotheramountspouse_cy";
			this.txt_retirementreliefotheramountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_retirementreliefotheramountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_retirementreliefotheramountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_retirementreliefotheramountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_retirementreliefotheramountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_retirementreliefotheramountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_retirementreliefotheramountspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_retirementreliefotheramountspouse_cy.TabIndex = 17;
			this.txt_retirementreliefotheramountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_retirementreliefotheramountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_retirementreliefotheramountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_retirementreliefotheramountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_retirementrelieffamilyamountspouse_cy
			// 
			this.txt_retirementrelieffamilyamountspouse_cy.Location = new System.Drawing.Point(2, 33);
			this.txt_retirementrelieffamilyamountspouse_cy.Name = "txt_retirementrelieffamilyamountspouse_cy";
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_retirementrelieffamilyamountspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_retirementrelieffamilyamountspouse_cy.TabIndex = 16;
			this.txt_retirementrelieffamilyamountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_retirementrelieffamilyamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_retirementrelieffamilyamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_retirementrelieffamilyamountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// txt_residentreliefamountspouse_cy
			// 
			this.txt_residentreliefamountspouse_cy.Location = new System.Drawing.Point(2, 2);
			this.txt_residentreliefamountspouse_cy.Name = "txt_residentreliefamountspouse_cy";
			this.txt_residentreliefamountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_residentreliefamountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_residentreliefamountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_residentreliefamountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_residentreliefamountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_residentreliefamountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_residentreliefamountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_residentreliefamountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_residentreliefamountspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_residentreliefamountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_residentreliefamountspouse_cy.Size = new System.Drawing.Size(112, 20);
			this.txt_residentreliefamountspouse_cy.TabIndex = 15;
			this.txt_residentreliefamountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
			this.txt_residentreliefamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
			this.txt_residentreliefamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
			this.txt_residentreliefamountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
			// 
			// panel20
			// 
			this.panel20.Controls.Add(this.medit_otherspecifyspouse_ly);
			this.panel20.Controls.Add(this.txt_amountconsiderationspouse_ly);
			this.panel20.Controls.Add(this.txt_disposalsitechildspouse_ly);
			this.panel20.Controls.Add(this.txt_retirementreliefotheramountspouse_ly);
			this.panel20.Controls.Add(this.txt_retirementrelieffamilyamountspouse_ly);
			this.panel20.Controls.Add(this.txt_residentreliefamountspouse_ly);
			this.panel20.Location = new System.Drawing.Point(524, 62);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(114, 250);
			this.panel20.TabIndex = 400;
			// 
			// medit_otherspecifyspouse_ly
			// 
			this.medit_otherspecifyspouse_ly.Location = new System.Drawing.Point(0, 147);
			this.medit_otherspecifyspouse_ly.Name = "medit_otherspecifyspouse_ly";
			this.medit_otherspecifyspouse_ly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.medit_otherspecifyspouse_ly.Properties.Appearance.Options.UseBackColor = true;
			this.medit_otherspecifyspouse_ly.Properties.MaxLength = 40;
			this.medit_otherspecifyspouse_ly.Properties.ReadOnly = true;
			this.medit_otherspecifyspouse_ly.Size = new System.Drawing.Size(112, 100);
			this.medit_otherspecifyspouse_ly.TabIndex = 21;
			this.medit_otherspecifyspouse_ly.TabStop = false;
			// 
			// txt_amountconsiderationspouse_ly
			// 
			this.txt_amountconsiderationspouse_ly.Location = new System.Drawing.Point(0, 120);
			this.txt_amountconsiderationspouse_ly.Name = "txt_amountconsiderationspouse_ly";
			this.txt_amountconsiderationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amountconsiderationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amountconsiderationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_amountconsiderationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_amountconsiderationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amountconsiderationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amountconsiderationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amountconsiderationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amountconsiderationspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_amountconsiderationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amountconsiderationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amountconsiderationspouse_ly.Properties.ReadOnly = true;
			this.txt_amountconsiderationspouse_ly.Size = new System.Drawing.Size(112, 20);
		}
	}
}
