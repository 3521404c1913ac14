/*
 * Lays out euro amount editors and panels; most editors share one key-press handler.
 */
using System;

namespace Personal_TAX {
public partial class frmPersonalTaxCredits2014 : frm_Master {
    private void InitializeComponentPart18() {
        this.txt_EiiCertamountself3.Properties.Mask.ShowPlaceHolders = false;
        this.txt_EiiCertamountself3.Size = new System.Drawing.Size(112, 20);
        this.txt_EiiCertamountself3.TabIndex = 9;
        this.txt_EiiCertamountself3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_EiiCertamountself2
        // 
        this.txt_EiiCertamountself2.Location = new System.Drawing.Point(17, 63);
        this.txt_EiiCertamountself2.Name = "txt_EiiCertamountself2";
        this.txt_EiiCertamountself2.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_EiiCertamountself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_EiiCertamountself2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_EiiCertamountself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_EiiCertamountself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_EiiCertamountself2.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_EiiCertamountself2.Properties.Mask.ShowPlaceHolders = false;
        this.txt_EiiCertamountself2.Size = new System.Drawing.Size(112, 20);
        this.txt_EiiCertamountself2.TabIndex = 8;
        this.txt_EiiCertamountself2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_EiiCertamountself1
        // 
        this.txt_EiiCertamountself1.Location = new System.Drawing.Point(17, 41);
        this.txt_EiiCertamountself1.Name = "txt_EiiCertamountself1";
        this.txt_EiiCertamountself1.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_EiiCertamountself1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_EiiCertamountself1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_EiiCertamountself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_EiiCertamountself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_EiiCertamountself1.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_EiiCertamountself1.Properties.Mask.ShowPlaceHolders = false;
        this.txt_EiiCertamountself1.Size = new System.Drawing.Size(112, 20);
        this.txt_EiiCertamountself1.TabIndex = 7;
        this.txt_EiiCertamountself1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_eiiamtself_cy
        // 
        this.txt_eiiamtself_cy.Location = new System.Drawing.Point(17, 4);
        this.txt_eiiamtself_cy.Name = "txt_eiiamtself_cy";
        this.txt_eiiamtself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_eiiamtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_eiiamtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_eiiamtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_eiiamtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_eiiamtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_eiiamtself_cy.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_eiiamtself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_eiiamtself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_eiiamtself_cy.TabIndex = 5;
        this.txt_eiiamtself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
        this.txt_eiiamtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_eiiamtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_eiiamtself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // label138
        // 
        this.label138.AutoSize = true;
        this.label138.ForeColor = System.Drawing.Color.Green;
        this.label138.Location = new System.Drawing.Point(2, 7);
        this.label138.Name = "label138";
        this.label138.Size = new System.Drawing.Size(13, 13);
        this.label138.TabIndex = 200;
        this.label138.Text = "€";
        // 
        // panel57
        // 
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf10);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf9);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf8);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf7);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf6);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf5);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf4);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf3);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf2);
        this.panel57.Controls.Add(this.txt_ServiceCertamountSelf1);
        this.panel57.Controls.Add(this.txt_amtbesself);
        this.panel57.Controls.Add(this.label63);
        this.panel57.Controls.Add(this.txt_seedcapitalself);
        this.panel57.Controls.Add(this.label49);
        this.panel57.Location = new System.Drawing.Point(362, 49);
        this.panel57.Name = "panel57";
        this.panel57.Size = new System.Drawing.Size(131, 298);
        this.panel57.TabIndex = 201;
        // 
        // txt_ServiceCertamountSelf10
        // 
        this.txt_ServiceCertamountSelf10.Location = new System.Drawing.Point(17, 273);
        this.txt_ServiceCertamountSelf10.Name = "txt_ServiceCertamountSelf10";
        this.txt_ServiceCertamountSelf10.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf10.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf10.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf10.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf10.TabIndex = 16;
        this.txt_ServiceCertamountSelf10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf9
        // 
        this.txt_ServiceCertamountSelf9.Location = new System.Drawing.Point(17, 252);
        this.txt_ServiceCertamountSelf9.Name = "txt_ServiceCertamountSelf9";
        this.txt_ServiceCertamountSelf9.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf9.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf9.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf9.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf9.TabIndex = 15;
        this.txt_ServiceCertamountSelf9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf8
        // 
        this.txt_ServiceCertamountSelf8.Location = new System.Drawing.Point(17, 231);
        this.txt_ServiceCertamountSelf8.Name = "txt_ServiceCertamountSelf8";
        this.txt_ServiceCertamountSelf8.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf8.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf8.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf8.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf8.TabIndex = 14;
        this.txt_ServiceCertamountSelf8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf7
        // 
        this.txt_ServiceCertamountSelf7.Location = new System.Drawing.Point(17, 210);
        this.txt_ServiceCertamountSelf7.Name = "txt_ServiceCertamountSelf7";
        this.txt_ServiceCertamountSelf7.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf7.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf7.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf7.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf7.TabIndex = 13;
        this.txt_ServiceCertamountSelf7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf6
        // 
        this.txt_ServiceCertamountSelf6.Location = new System.Drawing.Point(17, 189);
        this.txt_ServiceCertamountSelf6.Name = "txt_ServiceCertamountSelf6";
        this.txt_ServiceCertamountSelf6.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf6.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf6.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf6.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf6.TabIndex = 12;
        this.txt_ServiceCertamountSelf6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf5
        // 
        this.txt_ServiceCertamountSelf5.Location = new System.Drawing.Point(17, 168);
        this.txt_ServiceCertamountSelf5.Name = "txt_ServiceCertamountSelf5";
        this.txt_ServiceCertamountSelf5.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf5.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf5.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf5.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf5.TabIndex = 11;
        this.txt_ServiceCertamountSelf5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf4
        // 
        this.txt_ServiceCertamountSelf4.Location = new System.Drawing.Point(17, 147);
        this.txt_ServiceCertamountSelf4.Name = "txt_ServiceCertamountSelf4";
        this.txt_ServiceCertamountSelf4.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf4.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf4.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf4.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf4.TabIndex = 10;
        this.txt_ServiceCertamountSelf4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf3
        // 
        this.txt_ServiceCertamountSelf3.Location = new System.Drawing.Point(17, 126);
        this.txt_ServiceCertamountSelf3.Name = "txt_ServiceCertamountSelf3";
        this.txt_ServiceCertamountSelf3.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf3.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf3.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf3.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf3.TabIndex = 9;
        this.txt_ServiceCertamountSelf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf2
        // 
        this.txt_ServiceCertamountSelf2.Location = new System.Drawing.Point(17, 105);
        this.txt_ServiceCertamountSelf2.Name = "txt_ServiceCertamountSelf2";
        this.txt_ServiceCertamountSelf2.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf2.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf2.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf2.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf2.TabIndex = 8;
        this.txt_ServiceCertamountSelf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_ServiceCertamountSelf1
        // 
        this.txt_ServiceCertamountSelf1.Location = new System.Drawing.Point(17, 83);
        this.txt_ServiceCertamountSelf1.Name = "txt_ServiceCertamountSelf1";
        this.txt_ServiceCertamountSelf1.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_ServiceCertamountSelf1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_ServiceCertamountSelf1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_ServiceCertamountSelf1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_ServiceCertamountSelf1.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_ServiceCertamountSelf1.Properties.Mask.ShowPlaceHolders = false;
        this.txt_ServiceCertamountSelf1.Size = new System.Drawing.Size(112, 20);
        this.txt_ServiceCertamountSelf1.TabIndex = 7;
        this.txt_ServiceCertamountSelf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        // 
        // txt_amtbesself
        // 
        this.txt_amtbesself.Location = new System.Drawing.Point(17, 48);
        this.txt_amtbesself.Name = "txt_amtbesself";
        this.txt_amtbesself.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amtbesself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amtbesself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amtbesself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amtbesself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amtbesself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amtbesself.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_amtbesself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amtbesself.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_amtbesself.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amtbesself.Size = new System.Drawing.Size(112, 20);
        this.txt_amtbesself.TabIndex = 6;
        this.txt_amtbesself.Leave += new System.EventHandler(this.txt_amount_Leave);
        this.txt_amtbesself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_amtbesself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_amtbesself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // label63
        // 
        this.label63.AutoSize = true;
        this.label63.ForeColor = System.Drawing.Color.Green;
        this.label63.Location = new System.Drawing.Point(2, 51);
        this.label63.Name = "label63";
        this.label63.Size = new System.Drawing.Size(13, 13);
        this.label63.TabIndex = 200;
        this.label63.Text = "€";
        // 
        // txt_seedcapitalself
        // 
        this.txt_seedcapitalself.Location = new System.Drawing.Point(17, 4);
        this.txt_seedcapitalself.Name = "txt_seedcapitalself";
        this.txt_seedcapitalself.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_seedcapitalself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_seedcapitalself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_seedcapitalself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_seedcapitalself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_seedcapitalself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_seedcapitalself.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_seedcapitalself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_seedcapitalself.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_seedcapitalself.Properties.Mask.ShowPlaceHolders = false;
        this.txt_seedcapitalself.Size = new System.Drawing.Size(112, 20);
        this.txt_seedcapitalself.TabIndex = 5;
        this.txt_seedcapitalself.Leave += new System.EventHandler(this.txt_amount_Leave);
        this.txt_seedcapitalself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_seedcapitalself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_seedcapitalself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // label49
        // 
        this.label49.AutoSize = true;
        this.label49.ForeColor = System.Drawing.Color.Green;
        this.label49.Location = new System.Drawing.Point(2, 7);
        this.label49.Name = "label49";
        this.label49.Size = new System.Drawing.Size(13, 13);
        this.label49.TabIndex = 200;
        this.label49.Text = "€";
        // 
        // label56
        // 
        this.label56.AutoEllipsis = true;
        this.label56.AutoSize = true;
        this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label56.Location = new System.Drawing.Point(10, 65);
        this.label56.Name = "label56";
        this.label56.Size = new System.Drawing.Size(39, 13);
        this.label56.TabIndex = 200;
        this.label56.Text = "Note :";
        // 
        // label57
        // 
        this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label57.Location = new System.Drawing.Point(47, 65);
        this.label57.Name = "label57";
        this.label57.Size = new System.Drawing.Size(254, 32);
        this.label57.TabIndex = 200;
        this.label57.Text = "if you are claiming relief for prior years you should submit full details to your" +
    " Revenue Office";
        // 
        // label126
        // 
        this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label126.Location = new System.Drawing.Point(10, 393);
        this.label126.Name = "label126";
        this.label126.Size = new System.Drawing.Size(280, 26);
        this.label126.TabIndex = 200;
        this.label126.Text = "Enter relevant EII3 certificate number, or, if appropriate, the Designat" +
    "ed Fund\'s reference number ";
        // 
        // label9
        // 
        this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label9.Location = new System.Drawing.Point(10, 129);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(280, 26);
        this.label9.TabIndex = 200;
        this.label9.Text = "Enter relevant RICT3 certificate number, or, if appropriate, the Design" +
    "ated Fund\'s reference number";
        // 
        // label59
        // 
        this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label59.Location = new System.Drawing.Point(10, 96);
        this.label59.Name = "label59";
        this.label59.Size = new System.Drawing.Size(280, 26);
        this.label59.TabIndex = 200;
        this.label59.Text = "Business Expansion Scheme Relief - amount of relief claimed in 2014.";
        // 
        // label115
        // 
        this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label115.Location = new System.Drawing.Point(10, 358);
        this.label115.Name = "label115";
        this.label115.Size = new System.Drawing.Size(276, 28);
        this.label115.TabIndex = 200;
        this.label115.Text = "Employment and Investment Incentive - Amount subscribed for eligible sh" +
    "ares in 2014";
        // 
        // label52
        // 
        this.label52.AutoSize = true;
        this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label52.Location = new System.Drawing.Point(10, 52);
        this.label52.Name = "label52";
        this.label52.Size = new System.Drawing.Size(276, 13);
        this.label52.TabIndex = 200;
        this.label52.Text = "Seed Capital Scheme - amount of relief claimed in 2014. ";
        // 
        // panelControl9
        // 
        this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
        this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.panelControl9.Appearance.Options.UseBackColor = true;
        this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl9.Controls.Add(this.label55);
        this.panelControl9.Location = new System.Drawing.Point(3, 1);
        this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
        this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
        this.panelControl9.Name = "panelControl9";
        this.panelControl9.Size = new System.Drawing.Size(790, 24);
        this.panelControl9.TabIndex = 199;
        // 
        // label55
        // 
        this.label55.BackColor = System.Drawing.Color.Transparent;
        this.label55.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label55.ForeColor = System.Drawing.Color.White;
        this.label55.Location = new System.Drawing.Point(3, 2);
        this.label55.Name = "label55";
        this.label55.Size = new System.Drawing.Size(637, 20);
        this.label55.TabIndex = 93;
        this.label55.Text = "Seed Capital / Business Expansion Scheme / Employment and Investment " +
    "Incentive";
        // 
        // pnl_PermanentHealthBenefit
        // 
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panel84);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panel61);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panel56);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panel55);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panel54);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panel53);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.label37);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.label45);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.label46);
        this.pnl_PermanentHealthBenefit.Controls.Add(this.panelControl8);
        this.pnl_PermanentHealthBenefit.Location = new System.Drawing.Point(6, 1099);
        this.pnl_PermanentHealthBenefit.Name = "pnl_PermanentHealthBenefit";
        this.pnl_PermanentHealthBenefit.Size = new System.Drawing.Size(760, 109);
        this.pnl_PermanentHealthBenefit.TabIndex = 200;
        this.pnl_PermanentHealthBenefit.Visible = false;
        // 
        // panel84
        // 
        this.panel84.Controls.Add(this.label305);
        this.panel84.Location = new System.Drawing.Point(504, 67);
        this.panel84.Name = "panel84";
        this.panel84.Size = new System.Drawing.Size(16, 16);
        this.panel84.TabIndex = 213;
        // 
        // label305
        // 
        this.label305.AutoSize = true;
        this.label305.ForeColor = System.Drawing.Color.Green;
        this.label305.Location = new System.Drawing.Point(2, 0);
        this.label305.Name = "label305";
        this.label305.Size = new System.Drawing.Size(13, 13);
        this.label305.TabIndex = 212;
        this.label305.Text = "€";
        // 
        // panel61
        // 
        this.panel61.Controls.Add(this.label304);
        this.panel61.Location = new System.Drawing.Point(230, 65);
        this.panel61.Name = "panel61";
        this.panel61.Size = new System.Drawing.Size(17, 20);
        this.panel61.TabIndex = 211;
        // 
        // label304
        // 
        this.label304.AutoSize = true;
        this.label304.ForeColor = System.Drawing.Color.Green;
        this.label304.Location = new System.Drawing.Point(1, 2);
        this.label304.Name = "label304";
        this.label304.Size = new System.Drawing.Size(13, 13);
        this.label304.TabIndex = 200;
        this.label304.Text = "€";
        // 
        // panel56
        // 
        this.panel56.Controls.Add(this.label309);
        this.panel56.Controls.Add(this.txt_amthealthspouse_cy);
        this.panel56.Location = new System.Drawing.Point(642, 43);
        this.panel56.Name = "panel56";
        this.panel56.Size = new System.Drawing.Size(117, 44);
        this.panel56.TabIndex = 210;
        // 
        // label309
        // 
        this.label309.AutoSize = true;
        this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label309.Location = new System.Drawing.Point(0, 3);
        this.label309.Name = "label309";
        this.label309.Size = new System.Drawing.Size(79, 13);
        this.label309.TabIndex = 206;
        this.label309.Text = "Current Year";
        // 
        // txt_amthealthspouse_cy
        // 
        this.txt_amthealthspouse_cy.Location = new System.Drawing.Point(3, 21);
        this.txt_amthealthspouse_cy.Name = "txt_amthealthspouse_cy";
        this.txt_amthealthspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amthealthspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amthealthspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_amthealthspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amthealthspouse_cy.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_amthealthspouse_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amthealthspouse_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_amthealthspouse_cy.TabIndex = 20;
        this.txt_amthealthspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
        this.txt_amthealthspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_amthealthspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_amthealthspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // panel55
        // 
        this.panel55.Controls.Add(this.label308);
        this.panel55.Controls.Add(this.txt_amthealthspouse_ly);
        this.panel55.Location = new System.Drawing.Point(520, 43);
        this.panel55.Name = "panel55";
        this.panel55.Size = new System.Drawing.Size(117, 44);
        this.panel55.TabIndex = 209;
        // 
        // label308
        // 
        this.label308.AutoSize = true;
        this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label308.Location = new System.Drawing.Point(1, 3);
        this.label308.Name = "label308";
        this.label308.Size = new System.Drawing.Size(60, 13);
        this.label308.TabIndex = 205;
        this.label308.Text = "Last Year";
        // 
        // txt_amthealthspouse_ly
        // 
        this.txt_amthealthspouse_ly.Location = new System.Drawing.Point(3, 21);
        this.txt_amthealthspouse_ly.Name = "txt_amthealthspouse_ly";
        this.txt_amthealthspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amthealthspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amthealthspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_amthealthspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amthealthspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amthealthspouse_ly.Properties.ReadOnly = true;
        this.txt_amthealthspouse_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_amthealthspouse_ly.TabIndex = 202;
        this.txt_amthealthspouse_ly.TabStop = false;
        // 
        // panel54
        // 
        this.panel54.Controls.Add(this.label307);
        this.panel54.Controls.Add(this.txt_amthealthself_cy);
        this.panel54.Location = new System.Drawing.Point(375, 43);
        this.panel54.Name = "panel54";
        this.panel54.Size = new System.Drawing.Size(118, 44);
        this.panel54.TabIndex = 208;
        // 
        // label307
        // 
        this.label307.AutoSize = true;
        this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label307.Location = new System.Drawing.Point(-1, 2);
        this.label307.Name = "label307";
        this.label307.Size = new System.Drawing.Size(79, 13);
        this.label307.TabIndex = 206;
        this.label307.Text = "Current Year";
        // 
        // txt_amthealthself_cy
        // 
        this.txt_amthealthself_cy.Location = new System.Drawing.Point(3, 21);
        this.txt_amthealthself_cy.Name = "txt_amthealthself_cy";
        this.txt_amthealthself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amthealthself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amthealthself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amthealthself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amthealthself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_amthealthself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amthealthself_cy.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_amthealthself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amthealthself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_amthealthself_cy.TabIndex = 4;
        this.txt_amthealthself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
        this.txt_amthealthself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_amthealthself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_amthealthself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // panel53
        // 
        this.panel53.Controls.Add(this.txt_amthealthself_ly);
        this.panel53.Controls.Add(this.label306);
        this.panel53.Location = new System.Drawing.Point(250, 43);
        this.panel53.Name = "panel53";
        this.panel53.Size = new System.Drawing.Size(117, 44);
        this.panel53.TabIndex = 207;
        // 
        // txt_amthealthself_ly
        // 
        this.txt_amthealthself_ly.Location = new System.Drawing.Point(2, 20);
        this.txt_amthealthself_ly.Name = "txt_amthealthself_ly";
        this.txt_amthealthself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amthealthself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amthealthself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_amthealthself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_amthealthself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amthealthself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amthealthself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amthealthself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_amthealthself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amthealthself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amthealthself_ly.Properties.ReadOnly = true;
        this.txt_amthealthself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_amthealthself_ly.TabIndex = 202;
        this.txt_amthealthself_ly.TabStop = false;
        // 
        // label306
        // 
        this.label306.AutoSize = true;
        this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label306.Location = new System.Drawing.Point(0, 2);
        this.label306.Name = "label306";
        this.label306.Size = new System.Drawing.Size(60, 13);
        this.label306.TabIndex = 205;
        this.label306.Text = "Last Year";
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label37.Location = new System.Drawing.Point(577, 28);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(123, 13);
        this.label37.TabIndex = 200;
        this.label37.Text = "Spouse/Civil Partner";
        // 
        // label45
        // 
        this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label45.Location = new System.Drawing.Point(10, 53);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(227, 53);
        this.label45.TabIndex = 200;
        this.label45.Text = "Permanent Health Benefit (not health/medical insurance) - Amount paid (wh" +
    "ere not deducted from gross pay by employer)";
        // 
        // label46
        // 
        this.label46.AutoSize = true;
        this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label46.Location = new System.Drawing.Point(358, 27);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(28, 13);
        this.label46.TabIndex = 200;
        this.label46.Text = "Self";
        // 
        // panelControl8
        // 
        this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
        this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.panelControl8.Appearance.Options.UseBackColor = true;
        this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl8.Controls.Add(this.label47);
        this.panelControl8.Location = new System.Drawing.Point(3, 1);
        this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
        this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
        this.panelControl8.Name = "panelControl8";
        this.panelControl8.Size = new System.Drawing.Size(790, 24);
        this.panelControl8.TabIndex = 199;
        // 
        // label47
        // 
        this.label47.BackColor = System.Drawing.Color.Transparent;
        this.label47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label47.ForeColor = System.Drawing.Color.White;
        this.label47.Location = new System.Drawing.Point(3, 2);
        this.label47.Name = "label47";
        this.label47.Size = new System.Drawing.Size(365, 20);
        this.label47.TabIndex = 93;
        this.label47.Text = "Permanent Health Benefit ";
        // 
        // pnl_EmployingCarer
        // 
        this.pnl_EmployingCarer.Controls.Add(this.panel83);
        this.pnl_EmployingCarer.Controls.Add(this.panel60);
        this.pnl_EmployingCarer.Controls.Add(this.panel52);
        this.pnl_EmployingCarer.Controls.Add(this.panel51);
        this.pnl_EmployingCarer.Controls.Add(this.panel50);
        this.pnl_EmployingCarer.Controls.Add(this.panel49);
        this.pnl_EmployingCarer.Controls.Add(this.label25);
        this.pnl_EmployingCarer.Controls.Add(this.label38);
        this.pnl_EmployingCarer.Controls.Add(this.label39);
        this.pnl_EmployingCarer.Controls.Add(this.panelControl7);
        this.pnl_EmployingCarer.Location = new System.Drawing.Point(6, 1002);
        this.pnl_EmployingCarer.Name = "pnl_EmployingCarer";
        this.pnl_EmployingCarer.Size = new System.Drawing.Size(760, 95);
        this.pnl_EmployingCarer.TabIndex = 200;
        this.pnl_EmployingCarer.Visible = false;
        // 
        // panel83
        // 
        this.panel83.Controls.Add(this.label310);
        this.panel83.Location = new System.Drawing.Point(504, 69);
        this.panel83.Name = "panel83";
        this.panel83.Size = new System.Drawing.Size(17, 18);
        this.panel83.TabIndex = 213;
        // 
        // label310
        // 
        this.label310.AutoSize = true;
        this.label310.ForeColor = System.Drawing.Color.Green;
        this.label310.Location = new System.Drawing.Point(2, 0);
        this.label310.Name = "label310";
        this.label310.Size = new System.Drawing.Size(13, 13);
        this.label310.TabIndex = 212;
        this.label310.Text = "€";
        // 
        // panel60
        // 
        this.panel60.Controls.Add(this.label311);
        this.panel60.Location = new System.Drawing.Point(230, 67);
        this.panel60.Name = "panel60";
        this.panel60.Size = new System.Drawing.Size(17, 21);
        this.panel60.TabIndex = 211;
        // 
        // label311
        // 
        this.label311.AutoSize = true;
        this.label311.ForeColor = System.Drawing.Color.Green;
        this.label311.Location = new System.Drawing.Point(2, 2);
        this.label311.Name = "label311";
        this.label311.Size = new System.Drawing.Size(13, 13);
        this.label311.TabIndex = 200;
        this.label311.Text = "€";
        // 
        // panel52
        // 
        this.panel52.Controls.Add(this.label315);
        this.panel52.Controls.Add(this.txt_incappersonallowspouse_cy);
        this.panel52.Location = new System.Drawing.Point(642, 47);
        this.panel52.Name = "panel52";
        this.panel52.Size = new System.Drawing.Size(117, 43);
        this.panel52.TabIndex = 210;
        // 
        // label315
        // 
        this.label315.AutoSize = true;
        this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label315.Location = new System.Drawing.Point(3, 1);
        this.label315.Name = "label315";
        this.label315.Size = new System.Drawing.Size(79, 13);
        this.label315.TabIndex = 206;
        this.label315.Text = "Current Year";
        // 
        // txt_incappersonallowspouse_cy
        // 
        this.txt_incappersonallowspouse_cy.Location = new System.Drawing.Point(3, 19);
        this.txt_incappersonallowspouse_cy.Name = "txt_incappersonallowspouse_cy";
        this.txt_incappersonallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_incappersonallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_incappersonallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_incappersonallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_incappersonallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_incappersonallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_incappersonallowspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_incappersonallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_incappersonallowspouse_cy.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_incappersonallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_incappersonallowspouse_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_incappersonallowspouse_cy.TabIndex = 19;
        this.txt_incappersonallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_incappersonallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_incappersonallowspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // panel51
        // 
        this.panel51.Controls.Add(this.label314);
        this.panel51.Controls.Add(this.txt_incappersonallowspouse_ly);
        this.panel51.Location = new System.Drawing.Point(520, 47);
        this.panel51.Name = "panel51";
        this.panel51.Size = new System.Drawing.Size(117, 43);
        this.panel51.TabIndex = 209;
        // 
        // label314
        // 
        this.label314.AutoSize = true;
        this.label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label314.Location = new System.Drawing.Point(1, 1);
        this.label314.Name = "label314";
        this.label314.Size = new System.Drawing.Size(60, 13);
        this.label314.TabIndex = 205;
        this.label314.Text = "Last Year";
        // 
        // txt_incappersonallowspouse_ly
        // 
        this.txt_incappersonallowspouse_ly.Location = new System.Drawing.Point(3, 19);
        this.txt_incappersonallowspouse_ly.Name = "txt_incappersonallowspouse_ly";
        this.txt_incappersonallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_incappersonallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_incappersonallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_incappersonallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_incappersonallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_incappersonallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_incappersonallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_incappersonallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_incappersonallowspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_incappersonallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_incappersonallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_incappersonallowspouse_ly.Properties.ReadOnly = true;
        this.txt_incappersonallowspouse_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_incappersonallowspouse_ly.TabIndex = 202;
        this.txt_incappersonallowspouse_ly.TabStop = false;
        // 
        // panel50
        // 
        this.panel50.Controls.Add(this.label313);
        this.panel50.Controls.Add(this.txt_incappersonallow_cy);
        this.panel50.Location = new System.Drawing.Point(375, 47);
        this.panel50.Name = "panel50";
        this.panel50.Size = new System.Drawing.Size(118, 42);
        this.panel50.TabIndex = 208;
        // 
        // label313
        // 
        this.label313.AutoSize = true;
        this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label313.Location = new System.Drawing.Point(0, 1);
        this.label313.Name = "label313";
        this.label313.Size = new System.Drawing.Size(79, 13);
        this.label313.TabIndex = 206;
        this.label313.Text = "Current Year";
        // 
        // txt_incappersonallow_cy
        // 
        this.txt_incappersonallow_cy.Location = new System.Drawing.Point(3, 19);
        this.txt_incappersonallow_cy.Name = "txt_incappersonallow_cy";
        this.txt_incappersonallow_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_incappersonallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_incappersonallow_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_incappersonallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_incappersonallow_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_incappersonallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_incappersonallow_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_incappersonallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_incappersonallow_cy.Properties.Mask.PlaceHolder = '\x0020';
        this.txt_incappersonallow_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_incappersonallow_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_incappersonallow_cy.TabIndex = 3;
        this.txt_incappersonallow_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        this.txt_incappersonallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
        this.txt_incappersonallow_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        // 
        // panel49
        // 
        this.panel49.Controls.Add(this.txt_incappersonallow_ly);
        this.panel49.Controls.Add(this.label312);
        this.panel49.Location = new System.Drawing.Point(250, 47);
        this.panel49.Name = "panel49";
        this.panel49.Size = new System.Drawing.Size(117, 42);
        this.panel49.TabIndex = 207;
    }
}
}
