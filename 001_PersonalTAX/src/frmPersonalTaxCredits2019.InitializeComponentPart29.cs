using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;

namespace Personal_TAX {
public partial class frmPersonalTaxCredits2019 : frm_Master { private void InitializeComponentPart29() {
            this.txt_Certsthreeyears_certnumberself_10.Location = new System.Drawing.Point(23, 305);
            this.txt_Certsthreeyears_certnumberself_10.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_10.Name = "txt_Certsthreeyears_certnumberself_10";
            this.txt_Certsthreeyears_certnumberself_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_10.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_10.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_10.TabIndex = 214;
            this.txt_Certsthreeyears_certnumberself_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_9
            // 
            this.txt_Certsthreeyears_certnumberself_9.Location = new System.Drawing.Point(23, 277);
            this.txt_Certsthreeyears_certnumberself_9.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_9.Name = "txt_Certsthreeyears_certnumberself_9";
            this.txt_Certsthreeyears_certnumberself_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_9.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_9.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_9.TabIndex = 213;
            this.txt_Certsthreeyears_certnumberself_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_8
            // 
            this.txt_Certsthreeyears_certnumberself_8.Location = new System.Drawing.Point(23, 250);
            this.txt_Certsthreeyears_certnumberself_8.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_8.Name = "txt_Certsthreeyears_certnumberself_8";
            this.txt_Certsthreeyears_certnumberself_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_8.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_8.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_8.TabIndex = 212;
            this.txt_Certsthreeyears_certnumberself_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_7
            // 
            this.txt_Certsthreeyears_certnumberself_7.Location = new System.Drawing.Point(23, 222);
            this.txt_Certsthreeyears_certnumberself_7.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_7.Name = "txt_Certsthreeyears_certnumberself_7";
            this.txt_Certsthreeyears_certnumberself_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_7.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_7.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_7.TabIndex = 211;
            this.txt_Certsthreeyears_certnumberself_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_6
            // 
            this.txt_Certsthreeyears_certnumberself_6.Location = new System.Drawing.Point(23, 195);
            this.txt_Certsthreeyears_certnumberself_6.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_6.Name = "txt_Certsthreeyears_certnumberself_6";
            this.txt_Certsthreeyears_certnumberself_6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_6.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_6.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_6.TabIndex = 210;
            this.txt_Certsthreeyears_certnumberself_6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_5
            // 
            this.txt_Certsthreeyears_certnumberself_5.Location = new System.Drawing.Point(23, 167);
            this.txt_Certsthreeyears_certnumberself_5.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_5.Name = "txt_Certsthreeyears_certnumberself_5";
            this.txt_Certsthreeyears_certnumberself_5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_5.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_5.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_5.TabIndex = 209;
            this.txt_Certsthreeyears_certnumberself_5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_4
            // 
            this.txt_Certsthreeyears_certnumberself_4.Location = new System.Drawing.Point(23, 140);
            this.txt_Certsthreeyears_certnumberself_4.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_4.Name = "txt_Certsthreeyears_certnumberself_4";
            this.txt_Certsthreeyears_certnumberself_4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_4.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_4.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_4.TabIndex = 208;
            this.txt_Certsthreeyears_certnumberself_4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_3
            // 
            this.txt_Certsthreeyears_certnumberself_3.Location = new System.Drawing.Point(23, 112);
            this.txt_Certsthreeyears_certnumberself_3.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_3.Name = "txt_Certsthreeyears_certnumberself_3";
            this.txt_Certsthreeyears_certnumberself_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_3.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_3.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_3.TabIndex = 207;
            this.txt_Certsthreeyears_certnumberself_3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_2
            // 
            this.txt_Certsthreeyears_certnumberself_2.Location = new System.Drawing.Point(23, 85);
            this.txt_Certsthreeyears_certnumberself_2.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_2.Name = "txt_Certsthreeyears_certnumberself_2";
            this.txt_Certsthreeyears_certnumberself_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_2.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_2.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_2.TabIndex = 206;
            this.txt_Certsthreeyears_certnumberself_2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_1
            // 
            this.txt_Certsthreeyears_certnumberself_1.Location = new System.Drawing.Point(23, 56);
            this.txt_Certsthreeyears_certnumberself_1.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Certsthreeyears_certnumberself_1.Name = "txt_Certsthreeyears_certnumberself_1";
            this.txt_Certsthreeyears_certnumberself_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_1.Properties.MaxLength = 9;
            this.txt_Certsthreeyears_certnumberself_1.Size = new System.Drawing.Size(149, 22);
            this.txt_Certsthreeyears_certnumberself_1.TabIndex = 205;
            this.txt_Certsthreeyears_certnumberself_1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforeself
            // 
            this.txt_amtsharesthreeyearsbeforeself.Location = new System.Drawing.Point(23, 8);
            this.txt_amtsharesthreeyearsbeforeself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtsharesthreeyearsbeforeself.Name = "txt_amtsharesthreeyearsbeforeself";
            this.txt_amtsharesthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtsharesthreeyearsbeforeself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_amtsharesthreeyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesthreeyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesthreeyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesthreeyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtsharesthreeyearsbeforeself.Properties.MaxLength = 8;
            this.txt_amtsharesthreeyearsbeforeself.Size = new System.Drawing.Size(149, 22);
            this.txt_amtsharesthreeyearsbeforeself.TabIndex = 204;
            this.txt_amtsharesthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtsharesthreeyearsbeforeself_Spin);
            this.txt_amtsharesthreeyearsbeforeself.TextChanged += new System.EventHandler(this.txt_amtsharesthreeyearsbeforeself_TextChanged);
            this.txt_amtsharesthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtsharesthreeyearsbeforeself_KeyPress);
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(3, 9);
            this.label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(16, 17);
            this.label333.TabIndex = 200;
            this.label333.Text = "€";
            // 
            // label334
            // 
            this.label334.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label334.Location = new System.Drawing.Point(16, 558);
            this.label334.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(373, 34);
            this.label334.TabIndex = 205;
            this.label334.Text = "b) (ii) Enter relevant EII 3A certificate number ";
            // 
            // txt_eiiamtspouse_cy
            // 
            this.txt_eiiamtspouse_cy.Location = new System.Drawing.Point(845, 930);
            this.txt_eiiamtspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_eiiamtspouse_cy.Name = "txt_eiiamtspouse_cy";
            this.txt_eiiamtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiamtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiamtspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_eiiamtspouse_cy.TabIndex = 21;
            this.txt_eiiamtspouse_cy.Visible = false;
            // 
            // txt_eiiamtself_cy
            // 
            this.txt_eiiamtself_cy.Location = new System.Drawing.Point(472, 930);
            this.txt_eiiamtself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_eiiamtself_cy.Name = "txt_eiiamtself_cy";
            this.txt_eiiamtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiamtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiamtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_eiiamtself_cy.TabIndex = 5;
            this.txt_eiiamtself_cy.Visible = false;
            // 
            // label335
            // 
            this.label335.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label335.Location = new System.Drawing.Point(12, 506);
            this.label335.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(355, 37);
            this.label335.TabIndex = 206;
            this.label335.Text = "(b) (i) Amount subscribed for shares in 2015 on which additional relief is now du" +
    "e";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(833, 77);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(150, 17);
            this.label57.TabIndex = 204;
            this.label57.Text = "Spouse/Civil Partner";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(548, 77);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(33, 17);
            this.label115.TabIndex = 203;
            this.label115.Text = "Self";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.txt_certnumberspouse_10);
            this.panel36.Controls.Add(this.txt_certnumberspouse_9);
            this.panel36.Controls.Add(this.txt_certnumberspouse_8);
            this.panel36.Controls.Add(this.txt_certnumberspouse_7);
            this.panel36.Controls.Add(this.txt_certnumberspouse_6);
            this.panel36.Controls.Add(this.txt_certnumberspouse_5);
            this.panel36.Controls.Add(this.txt_certnumberspouse_4);
            this.panel36.Controls.Add(this.txt_certnumberspouse_3);
            this.panel36.Controls.Add(this.txt_certnumberspouse_2);
            this.panel36.Controls.Add(this.txt_certnumberspouse_1);
            this.panel36.Controls.Add(this.txt_amtsharesyearbeforespouse);
            this.panel36.Controls.Add(this.label146);
            this.panel36.Location = new System.Drawing.Point(825, 101);
            this.panel36.Margin = new System.Windows.Forms.Padding(4);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(175, 339);
            this.panel36.TabIndex = 202;
            // 
            // txt_certnumberspouse_10
            // 
            this.txt_certnumberspouse_10.Location = new System.Drawing.Point(23, 302);
            this.txt_certnumberspouse_10.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_10.Name = "txt_certnumberspouse_10";
            this.txt_certnumberspouse_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_10.Properties.MaxLength = 9;
            this.txt_certnumberspouse_10.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_10.TabIndex = 213;
            this.txt_certnumberspouse_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_9
            // 
            this.txt_certnumberspouse_9.Location = new System.Drawing.Point(23, 275);
            this.txt_certnumberspouse_9.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_9.Name = "txt_certnumberspouse_9";
            this.txt_certnumberspouse_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_9.Properties.MaxLength = 9;
            this.txt_certnumberspouse_9.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_9.TabIndex = 212;
            this.txt_certnumberspouse_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_8
            // 
            this.txt_certnumberspouse_8.Location = new System.Drawing.Point(23, 247);
            this.txt_certnumberspouse_8.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_8.Name = "txt_certnumberspouse_8";
            this.txt_certnumberspouse_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_8.Properties.MaxLength = 9;
            this.txt_certnumberspouse_8.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_8.TabIndex = 211;
            this.txt_certnumberspouse_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_7
            // 
            this.txt_certnumberspouse_7.Location = new System.Drawing.Point(23, 220);
            this.txt_certnumberspouse_7.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_7.Name = "txt_certnumberspouse_7";
            this.txt_certnumberspouse_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_7.Properties.MaxLength = 9;
            this.txt_certnumberspouse_7.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_7.TabIndex = 210;
            this.txt_certnumberspouse_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_6
            // 
            this.txt_certnumberspouse_6.Location = new System.Drawing.Point(23, 192);
            this.txt_certnumberspouse_6.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_6.Name = "txt_certnumberspouse_6";
            this.txt_certnumberspouse_6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_6.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_6.Properties.MaxLength = 9;
            this.txt_certnumberspouse_6.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_6.TabIndex = 209;
            this.txt_certnumberspouse_6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_5
            // 
            this.txt_certnumberspouse_5.Location = new System.Drawing.Point(23, 165);
            this.txt_certnumberspouse_5.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_5.Name = "txt_certnumberspouse_5";
            this.txt_certnumberspouse_5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_5.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_5.Properties.MaxLength = 9;
            this.txt_certnumberspouse_5.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_5.TabIndex = 208;
            this.txt_certnumberspouse_5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_4
            // 
            this.txt_certnumberspouse_4.Location = new System.Drawing.Point(23, 137);
            this.txt_certnumberspouse_4.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_4.Name = "txt_certnumberspouse_4";
            this.txt_certnumberspouse_4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_4.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_4.Properties.MaxLength = 9;
            this.txt_certnumberspouse_4.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_4.TabIndex = 207;
            this.txt_certnumberspouse_4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_3
            // 
            this.txt_certnumberspouse_3.Location = new System.Drawing.Point(23, 110);
            this.txt_certnumberspouse_3.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_3.Name = "txt_certnumberspouse_3";
            this.txt_certnumberspouse_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_3.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_3.Properties.MaxLength = 9;
            this.txt_certnumberspouse_3.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_3.TabIndex = 206;
            this.txt_certnumberspouse_3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_2
            // 
            this.txt_certnumberspouse_2.Location = new System.Drawing.Point(23, 82);
            this.txt_certnumberspouse_2.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_2.Name = "txt_certnumberspouse_2";
            this.txt_certnumberspouse_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_2.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_2.Properties.MaxLength = 9;
            this.txt_certnumberspouse_2.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_2.TabIndex = 205;
            this.txt_certnumberspouse_2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberspouse_1
            // 
            this.txt_certnumberspouse_1.Location = new System.Drawing.Point(23, 54);
            this.txt_certnumberspouse_1.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberspouse_1.Name = "txt_certnumberspouse_1";
            this.txt_certnumberspouse_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberspouse_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberspouse_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberspouse_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberspouse_1.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberspouse_1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberspouse_1.Properties.MaxLength = 9;
            this.txt_certnumberspouse_1.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberspouse_1.TabIndex = 204;
            this.txt_certnumberspouse_1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberspouse_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtsharesyearbeforespouse
            // 
            this.txt_amtsharesyearbeforespouse.Location = new System.Drawing.Point(23, 5);
            this.txt_amtsharesyearbeforespouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtsharesyearbeforespouse.Name = "txt_amtsharesyearbeforespouse";
            this.txt_amtsharesyearbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharesyearbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtsharesyearbeforespouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_amtsharesyearbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesyearbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesyearbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesyearbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesyearbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtsharesyearbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtsharesyearbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtsharesyearbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtsharesyearbeforespouse.Properties.MaxLength = 8;
            this.txt_amtsharesyearbeforespouse.Size = new System.Drawing.Size(149, 22);
            this.txt_amtsharesyearbeforespouse.TabIndex = 203;
            this.txt_amtsharesyearbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtsharesyearbeforespouse_Spin);
            this.txt_amtsharesyearbeforespouse.TextChanged += new System.EventHandler(this.txt_amtsharesyearbeforespouse_TextChanged);
            this.txt_amtsharesyearbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtsharesyearbeforespouse_KeyPress);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(3, 9);
            this.label146.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(16, 17);
            this.label146.TabIndex = 200;
            this.label146.Text = "€";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.txt_seedcapitalspouse);
            this.panel58.Controls.Add(this.label126);
            this.panel58.Location = new System.Drawing.Point(823, 1032);
            this.panel58.Margin = new System.Windows.Forms.Padding(4);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(175, 63);
            this.panel58.TabIndex = 202;
            this.panel58.Visible = false;
            // 
            // txt_seedcapitalspouse
            // 
            this.txt_seedcapitalspouse.Location = new System.Drawing.Point(23, 5);
            this.txt_seedcapitalspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_seedcapitalspouse.Name = "txt_seedcapitalspouse";
            this.txt_seedcapitalspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalspouse.Size = new System.Drawing.Size(149, 22);
            this.txt_seedcapitalspouse.TabIndex = 21;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.ForeColor = System.Drawing.Color.Green;
            this.label126.Location = new System.Drawing.Point(3, 9);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(16, 17);
            this.label126.TabIndex = 200;
            this.label126.Text = "€";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_certnumberself_10);
            this.panel6.Controls.Add(this.txt_certnumberself_9);
            this.panel6.Controls.Add(this.txt_certnumberself_8);
            this.panel6.Controls.Add(this.txt_certnumberself_7);
            this.panel6.Controls.Add(this.txt_certnumberself_6);
            this.panel6.Controls.Add(this.txt_certnumberself_5);
            this.panel6.Controls.Add(this.txt_certnumberself_4);
            this.panel6.Controls.Add(this.txt_certnumberself_3);
            this.panel6.Controls.Add(this.txt_certnumberself_2);
            this.panel6.Controls.Add(this.txt_certnumberself_1);
            this.panel6.Controls.Add(this.txt_amtsharesyearbeforeself);
            this.panel6.Controls.Add(this.label138);
            this.panel6.Location = new System.Drawing.Point(483, 101);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(175, 339);
            this.panel6.TabIndex = 201;
            // 
            // txt_certnumberself_10
            // 
            this.txt_certnumberself_10.Location = new System.Drawing.Point(23, 302);
            this.txt_certnumberself_10.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberself_10.Name = "txt_certnumberself_10";
            this.txt_certnumberself_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberself_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberself_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberself_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberself_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberself_10.Properties.MaxLength = 9;
            this.txt_certnumberself_10.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberself_10.TabIndex = 212;
            this.txt_certnumberself_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberself_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberself_9
            // 
            this.txt_certnumberself_9.Location = new System.Drawing.Point(23, 275);
            this.txt_certnumberself_9.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberself_9.Name = "txt_certnumberself_9";
            this.txt_certnumberself_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberself_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberself_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberself_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberself_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberself_9.Properties.MaxLength = 9;
            this.txt_certnumberself_9.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberself_9.TabIndex = 211;
            this.txt_certnumberself_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberself_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberself_8
            // 
            this.txt_certnumberself_8.Location = new System.Drawing.Point(23, 247);
            this.txt_certnumberself_8.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberself_8.Name = "txt_certnumberself_8";
            this.txt_certnumberself_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberself_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberself_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberself_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberself_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberself_8.Properties.MaxLength = 9;
            this.txt_certnumberself_8.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberself_8.TabIndex = 210;
            this.txt_certnumberself_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberself_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_certnumberself_7
            // 
            this.txt_certnumberself_7.Location = new System.Drawing.Point(23, 220);
            this.txt_certnumberself_7.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumberself_7.Name = "txt_certnumberself_7";
            this.txt_certnumberself_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_certnumberself_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_certnumberself_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_certnumberself_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_certnumberself_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumberself_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumberself_7.Properties.MaxLength = 9;
            this.txt_certnumberself_7.Size = new System.Drawing.Size(149, 22);
            this.txt_certnumberself_7.TabIndex = 209;
            this.txt_certnumberself_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_certnumberself_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
}
}
}
