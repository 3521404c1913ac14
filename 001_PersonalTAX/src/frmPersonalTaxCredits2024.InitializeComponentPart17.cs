/*
 * Sets the layout, number and date masks and shared event handlers for the HRI, Living City and
 * child carer credit panels, several starting hidden.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Utils;
using System.Security.Permissions;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// The Living City Self and Spouse fields all share one TextChanged handler, so changing
        /// that handler affects every one of them.
        /// </summary>
        private void InitializeComponentPart17()
        {
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSpouse.Size = new System.Drawing.Size(112, 20);
            this.txt_hriOnlineClaimSpouse.TabIndex = 1;
            this.txt_hriOnlineClaimSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSpouse.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label364.Location = new System.Drawing.Point(0, 0);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(79, 13);
            this.label364.TabIndex = 200;
            this.label364.Text = "Current Year";
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.Location = new System.Drawing.Point(665, 83);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(48, 13);
            this.label365.TabIndex = 210;
            this.label365.Text = "Spouse";
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.ForeColor = System.Drawing.Color.Green;
            this.label346.Location = new System.Drawing.Point(333, 122);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(13, 13);
            this.label346.TabIndex = 209;
            this.label346.Text = "€";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.txt_hriOnlineClaimSelf);
            this.panel97.Controls.Add(this.label358);
            this.panel97.Location = new System.Drawing.Point(361, 100);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(116, 40);
            this.panel97.TabIndex = 204;
            // 
            // txt_hriOnlineClaimSelf
            // 
            this.txt_hriOnlineClaimSelf.Location = new System.Drawing.Point(2, 18);
            this.txt_hriOnlineClaimSelf.Name = "txt_hriOnlineClaimSelf";
            this.txt_hriOnlineClaimSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_hriOnlineClaimSelf.TabIndex = 1;
            this.txt_hriOnlineClaimSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSelf.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.Location = new System.Drawing.Point(0, 0);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(79, 13);
            this.label358.TabIndex = 200;
            this.label358.Text = "Current Year";
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.Location = new System.Drawing.Point(10, 121);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(270, 13);
            this.label361.TabIndex = 200;
            this.label361.Text = "Tax credit due for 2017 based on your HRI online claim";
            // 
            // panelControl30
            // 
            this.panelControl30.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl30.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl30.Appearance.Options.UseBackColor = true;
            this.panelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl30.Controls.Add(this.label362);
            this.panelControl30.Location = new System.Drawing.Point(3, 2);
            this.panelControl30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl30.Name = "panelControl30";
            this.panelControl30.Size = new System.Drawing.Size(756, 24);
            this.panelControl30.TabIndex = 199;
            this.panelControl30.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label362
            // 
            this.label362.BackColor = System.Drawing.Color.Transparent;
            this.label362.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.ForeColor = System.Drawing.Color.White;
            this.label362.Location = new System.Drawing.Point(3, 2);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(447, 20);
            this.label362.TabIndex = 93;
            this.label362.Text = "Home Renovation Incentive (HRI)";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.Location = new System.Drawing.Point(395, 83);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(28, 13);
            this.label363.TabIndex = 200;
            this.label363.Text = "Self";
            // 
            // pnl_SpecReliefCap
            // 
            this.pnl_SpecReliefCap.Controls.Add(this.label343);
            this.pnl_SpecReliefCap.Controls.Add(this.label338);
            this.pnl_SpecReliefCap.Controls.Add(this.label339);
            this.pnl_SpecReliefCap.Controls.Add(this.panel87);
            this.pnl_SpecReliefCap.Controls.Add(this.btnSpecRelief);
            this.pnl_SpecReliefCap.Controls.Add(this.label345);
            this.pnl_SpecReliefCap.Controls.Add(this.label347);
            this.pnl_SpecReliefCap.Controls.Add(this.panel88);
            this.pnl_SpecReliefCap.Controls.Add(this.label353);
            this.pnl_SpecReliefCap.Controls.Add(this.label354);
            this.pnl_SpecReliefCap.Controls.Add(this.label355);
            this.pnl_SpecReliefCap.Controls.Add(this.panelControl29);
            this.pnl_SpecReliefCap.Controls.Add(this.label357);
            this.pnl_SpecReliefCap.Location = new System.Drawing.Point(7, 8190);
            this.pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            this.pnl_SpecReliefCap.Size = new System.Drawing.Size(758, 486);
            this.pnl_SpecReliefCap.TabIndex = 215;
            this.pnl_SpecReliefCap.Visible = false;
            // 
            // label343
            // 
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.Location = new System.Drawing.Point(15, 185);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(227, 61);
            this.label343.TabIndex = 215;
            this.label343.Text = "3) The unique identification number (if any) assigned to the qualifying premises" +
    " under S 27 F (LPT) A 2012 [Property id for LPT purposes]";
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.Location = new System.Drawing.Point(605, 38);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(48, 13);
            this.label338.TabIndex = 213;
            this.label338.Text = "Spouse";
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label339.Location = new System.Drawing.Point(347, 38);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(28, 13);
            this.label339.TabIndex = 212;
            this.label339.Text = "Self";
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.mem_refNumberSpouse);
            this.panel87.Controls.Add(this.txt_identifierSpouse);
            this.panel87.Controls.Add(this.label340);
            this.panel87.Controls.Add(this.txt_marketValueSpouse);
            this.panel87.Controls.Add(this.mem_aggQualExpendDetailsSpouse);
            this.panel87.Controls.Add(this.mem_addressQualPremisesSpouse);
            this.panel87.Controls.Add(this.label342);
            this.panel87.Controls.Add(this.label344);
            this.panel87.Controls.Add(this.txt_amountDueCurrYearSpouse);
            this.panel87.Location = new System.Drawing.Point(509, 58);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(244, 390);
            this.panel87.TabIndex = 211;
            // 
            // mem_refNumberSpouse
            // 
            this.mem_refNumberSpouse.Location = new System.Drawing.Point(23, 280);
            this.mem_refNumberSpouse.Name = "mem_refNumberSpouse";
            this.mem_refNumberSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSpouse.Properties.MaxLength = 500;
            this.mem_refNumberSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_refNumberSpouse.TabIndex = 216;
            this.mem_refNumberSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_identifierSpouse
            // 
            this.txt_identifierSpouse.Location = new System.Drawing.Point(21, 137);
            this.txt_identifierSpouse.Name = "txt_identifierSpouse";
            this.txt_identifierSpouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSpouse.Properties.MaxLength = 9;
            this.txt_identifierSpouse.Size = new System.Drawing.Size(116, 20);
            this.txt_identifierSpouse.TabIndex = 215;
            this.txt_identifierSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label340.ForeColor = System.Drawing.Color.Green;
            this.label340.Location = new System.Drawing.Point(6, 363);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(13, 13);
            this.label340.TabIndex = 210;
            this.label340.Text = "€";
            // 
            // txt_marketValueSpouse
            // 
            this.txt_marketValueSpouse.Location = new System.Drawing.Point(22, 359);
            this.txt_marketValueSpouse.Name = "txt_marketValueSpouse";
            this.txt_marketValueSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValueSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValueSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValueSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValueSpouse.Size = new System.Drawing.Size(124, 20);
            this.txt_marketValueSpouse.TabIndex = 6;
            this.txt_marketValueSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_marketValueSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_aggQualExpendDetailsSpouse
            // 
            this.mem_aggQualExpendDetailsSpouse.Location = new System.Drawing.Point(22, 200);
            this.mem_aggQualExpendDetailsSpouse.Name = "mem_aggQualExpendDetailsSpouse";
            this.mem_aggQualExpendDetailsSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetailsSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetailsSpouse.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetailsSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetailsSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_aggQualExpendDetailsSpouse.TabIndex = 3;
            this.mem_aggQualExpendDetailsSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_addressQualPremisesSpouse
            // 
            this.mem_addressQualPremisesSpouse.Location = new System.Drawing.Point(22, 57);
            this.mem_addressQualPremisesSpouse.Name = "mem_addressQualPremisesSpouse";
            this.mem_addressQualPremisesSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressQualPremisesSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSpouse.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_addressQualPremisesSpouse.TabIndex = 2;
            this.mem_addressQualPremisesSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.ForeColor = System.Drawing.Color.Black;
            this.label342.Location = new System.Drawing.Point(22, 7);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(79, 13);
            this.label342.TabIndex = 203;
            this.label342.Text = "Current Year";
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label344.ForeColor = System.Drawing.Color.Green;
            this.label344.Location = new System.Drawing.Point(6, 29);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(13, 13);
            this.label344.TabIndex = 110;
            this.label344.Text = "€";
            // 
            // txt_amountDueCurrYearSpouse
            // 
            this.txt_amountDueCurrYearSpouse.Location = new System.Drawing.Point(22, 26);
            this.txt_amountDueCurrYearSpouse.Name = "txt_amountDueCurrYearSpouse";
            this.txt_amountDueCurrYearSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountDueCurrYearSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountDueCurrYearSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountDueCurrYearSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountDueCurrYearSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountDueCurrYearSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountDueCurrYearSpouse.Size = new System.Drawing.Size(124, 20);
            this.txt_amountDueCurrYearSpouse.TabIndex = 0;
            this.txt_amountDueCurrYearSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amountDueCurrYearSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            this.txt_amountDueCurrYearSpouse.Leave += new System.EventHandler(this.txt_amountDueCurrYearSpouse_Leave);
            // 
            // btnSpecRelief
            // 
            this.btnSpecRelief.Location = new System.Drawing.Point(671, 454);
            this.btnSpecRelief.Name = "btnSpecRelief";
            this.btnSpecRelief.Size = new System.Drawing.Size(81, 23);
            this.btnSpecRelief.TabIndex = 209;
            this.btnSpecRelief.Text = "Back";
            this.btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label345
            // 
            this.label345.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label345.ForeColor = System.Drawing.Color.Black;
            this.label345.Location = new System.Drawing.Point(14, 415);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(229, 30);
            this.label345.TabIndex = 208;
            this.label345.Text = "6) Market value of the property prior to refurbishment / conversion";
            // 
            // label347
            // 
            this.label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label347.ForeColor = System.Drawing.Color.Black;
            this.label347.Location = new System.Drawing.Point(15, 340);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(228, 37);
            this.label347.TabIndex = 206;
            this.label347.Text = "5) Reference number supplied by the local authority with the letter of certificat" +
    "ion";
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.mem_refNumberSelf);
            this.panel88.Controls.Add(this.label348);
            this.panel88.Controls.Add(this.txt_identifierSelf);
            this.panel88.Controls.Add(this.txt_marketValueSelf);
            this.panel88.Controls.Add(this.mem_aggQualExpendDetailsSelf);
            this.panel88.Controls.Add(this.mem_addressQualPremisesSelf);
            this.panel88.Controls.Add(this.label350);
            this.panel88.Controls.Add(this.label352);
            this.panel88.Controls.Add(this.txt_amountDueCurrYearSelf);
            this.panel88.Location = new System.Drawing.Point(255, 58);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(244, 390);
            this.panel88.TabIndex = 205;
            // 
            // mem_refNumberSelf
            // 
            this.mem_refNumberSelf.Location = new System.Drawing.Point(22, 281);
            this.mem_refNumberSelf.Name = "mem_refNumberSelf";
            this.mem_refNumberSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSelf.Properties.MaxLength = 500;
            this.mem_refNumberSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_refNumberSelf.TabIndex = 215;
            this.mem_refNumberSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.ForeColor = System.Drawing.Color.Green;
            this.label348.Location = new System.Drawing.Point(6, 362);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(13, 13);
            this.label348.TabIndex = 210;
            this.label348.Text = "€";
            // 
            // txt_identifierSelf
            // 
            this.txt_identifierSelf.Location = new System.Drawing.Point(22, 137);
            this.txt_identifierSelf.Name = "txt_identifierSelf";
            this.txt_identifierSelf.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSelf.Properties.MaxLength = 9;
            this.txt_identifierSelf.Size = new System.Drawing.Size(116, 20);
            this.txt_identifierSelf.TabIndex = 214;
            this.txt_identifierSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_marketValueSelf
            // 
            this.txt_marketValueSelf.Location = new System.Drawing.Point(22, 358);
            this.txt_marketValueSelf.Name = "txt_marketValueSelf";
            this.txt_marketValueSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValueSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValueSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValueSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValueSelf.Size = new System.Drawing.Size(124, 20);
            this.txt_marketValueSelf.TabIndex = 6;
            this.txt_marketValueSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_aggQualExpendDetailsSelf
            // 
            this.mem_aggQualExpendDetailsSelf.Location = new System.Drawing.Point(22, 200);
            this.mem_aggQualExpendDetailsSelf.Name = "mem_aggQualExpendDetailsSelf";
            this.mem_aggQualExpendDetailsSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetailsSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetailsSelf.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetailsSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetailsSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_aggQualExpendDetailsSelf.TabIndex = 3;
            this.mem_aggQualExpendDetailsSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // mem_addressQualPremisesSelf
            // 
            this.mem_addressQualPremisesSelf.Location = new System.Drawing.Point(22, 56);
            this.mem_addressQualPremisesSelf.Name = "mem_addressQualPremisesSelf";
            this.mem_addressQualPremisesSelf.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressQualPremisesSelf.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressQualPremisesSelf.Properties.MaxLength = 500;
            this.mem_addressQualPremisesSelf.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressQualPremisesSelf.Size = new System.Drawing.Size(212, 69);
            this.mem_addressQualPremisesSelf.TabIndex = 2;
            this.mem_addressQualPremisesSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label350.ForeColor = System.Drawing.Color.Black;
            this.label350.Location = new System.Drawing.Point(22, 7);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(79, 13);
            this.label350.TabIndex = 203;
            this.label350.Text = "Current Year";
            // 
            // label352
            // 
            this.label352.AutoSize = true;
            this.label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label352.ForeColor = System.Drawing.Color.Green;
            this.label352.Location = new System.Drawing.Point(6, 29);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(13, 13);
            this.label352.TabIndex = 110;
            this.label352.Text = "€";
            // 
            // txt_amountDueCurrYearSelf
            // 
            this.txt_amountDueCurrYearSelf.Location = new System.Drawing.Point(22, 26);
            this.txt_amountDueCurrYearSelf.Name = "txt_amountDueCurrYearSelf";
            this.txt_amountDueCurrYearSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountDueCurrYearSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountDueCurrYearSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountDueCurrYearSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountDueCurrYearSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountDueCurrYearSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountDueCurrYearSelf.Size = new System.Drawing.Size(124, 20);
            this.txt_amountDueCurrYearSelf.TabIndex = 0;
            this.txt_amountDueCurrYearSelf.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            this.txt_amountDueCurrYearSelf.Leave += new System.EventHandler(this.txt_amountDueCurrYearSelf_Leave);
            // 
            // label353
            // 
            this.label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label353.ForeColor = System.Drawing.Color.Black;
            this.label353.Location = new System.Drawing.Point(14, 111);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(229, 46);
            this.label353.TabIndex = 108;
            this.label353.Text = "2) The address of the qualifying premises in respect of which the qualifying expe" +
    "nditure was incurred";
            // 
            // label354
            // 
            this.label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label354.ForeColor = System.Drawing.Color.Black;
            this.label354.Location = new System.Drawing.Point(14, 260);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(229, 48);
            this.label354.TabIndex = 108;
            this.label354.Text = "4) Details of the aggregate of all qualifying expenditure incurred by the individ" +
    "ual in respect of the qualifying premises";
            // 
            // label355
            // 
            this.label355.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label355.ForeColor = System.Drawing.Color.Black;
            this.label355.Location = new System.Drawing.Point(14, 32);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(239, 46);
            this.label355.TabIndex = 108;
            this.label355.Text = "Where there is a claim for owner occupier relief in respect of living city initia" +
    "tive (S 372AAB) state:";
            // 
            // panelControl29
            // 
            this.panelControl29.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl29.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl29.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl29.Appearance.Options.UseBackColor = true;
            this.panelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl29.Controls.Add(this.label356);
            this.panelControl29.Location = new System.Drawing.Point(2, 3);
            this.panelControl29.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl29.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl29.Name = "panelControl29";
            this.panelControl29.Size = new System.Drawing.Size(754, 24);
            this.panelControl29.TabIndex = 196;
            this.panelControl29.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label356
            // 
            this.label356.BackColor = System.Drawing.Color.Transparent;
            this.label356.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label356.ForeColor = System.Drawing.Color.White;
            this.label356.Location = new System.Drawing.Point(2, 2);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(350, 17);
            this.label356.TabIndex = 93;
            this.label356.Text = "Living City Initiative";
            // 
            // label357
            // 
            this.label357.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label357.ForeColor = System.Drawing.Color.Black;
            this.label357.Location = new System.Drawing.Point(14, 82);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(229, 26);
            this.label357.TabIndex = 108;
            this.label357.Text = "1) Amount due in 2017";
            // 
            // pnl_SinglePersonGrid
            // 
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildCancel);
            this.pnl_SinglePersonGrid.Controls.Add(this.grd_SinglePerson);
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildDelete);
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildEdit);
            this.pnl_SinglePersonGrid.Controls.Add(this.btn_ChildAdd);
            this.pnl_SinglePersonGrid.Controls.Add(this.label190);
            this.pnl_SinglePersonGrid.Controls.Add(this.label189);
            this.pnl_SinglePersonGrid.Controls.Add(this.panelControl28);
            this.pnl_SinglePersonGrid.Location = new System.Drawing.Point(6, 7873);
            this.pnl_SinglePersonGrid.Name = "pnl_SinglePersonGrid";
            this.pnl_SinglePersonGrid.Size = new System.Drawing.Size(760, 313);
            this.pnl_SinglePersonGrid.TabIndex = 208;
            this.pnl_SinglePersonGrid.Visible = false;
            // 
            // btn_ChildCancel
            // 
            this.btn_ChildCancel.Location = new System.Drawing.Point(674, 278);
            this.btn_ChildCancel.Name = "btn_ChildCancel";
            this.btn_ChildCancel.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildCancel.TabIndex = 209;
            this.btn_ChildCancel.Text = "Cancel";
            this.btn_ChildCancel.Click += new System.EventHandler(this.btn_ChildCancel_Click);
            // 
            // grd_SinglePerson
            // 
            this.grd_SinglePerson.Location = new System.Drawing.Point(8, 111);
            this.grd_SinglePerson.MainView = this.gridViewSinglePerson;
            this.grd_SinglePerson.Name = "grd_SinglePerson";
            this.grd_SinglePerson.Size = new System.Drawing.Size(744, 164);
            this.grd_SinglePerson.TabIndex = 208;
            this.grd_SinglePerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSinglePerson});
            this.grd_SinglePerson.DoubleClick += new System.EventHandler(this.btn_ChildEdit_Click);
            // 
            // gridViewSinglePerson
            // 
            this.gridViewSinglePerson.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewSinglePerson.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSinglePerson.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSinglePerson.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewSinglePerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_name,
            this.col_childsurname,
            this.col_Claim,
            this.col_ChildNo});
            this.gridViewSinglePerson.GridControl = this.grd_SinglePerson;
            this.gridViewSinglePerson.Name = "gridViewSinglePerson";
            this.gridViewSinglePerson.OptionsBehavior.Editable = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowFilter = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowGroup = false;
            this.gridViewSinglePerson.OptionsCustomization.AllowSort = false;
            this.gridViewSinglePerson.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSinglePerson.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSinglePerson.OptionsView.ShowGroupPanel = false;
            this.gridViewSinglePerson.OptionsView.ShowIndicator = false;
            this.gridViewSinglePerson.PaintStyleName = "Skin";
            // 
            // col_name
            // 
            this.col_name.Caption = "Child\'s First Name";
            this.col_name.FieldName = "childfirstname";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 0;
            // 
            // col_childsurname
            // 
            this.col_childsurname.Caption = "Child\'s Surname";
            this.col_childsurname.FieldName = "childsurname";
            this.col_childsurname.Name = "col_childsurname";
            this.col_childsurname.Visible = true;
            this.col_childsurname.VisibleIndex = 1;
            // 
            // col_Claim
            // 
            this.col_Claim.Caption = "Details of Claim";
            this.col_Claim.FieldName = "Claim";
            this.col_Claim.Name = "col_Claim";
            this.col_Claim.Visible = true;
            this.col_Claim.VisibleIndex = 2;
            // 
            // col_ChildNo
            // 
            this.col_ChildNo.Caption = "ChildNo";
            this.col_ChildNo.FieldName = "ChildNo";
            this.col_ChildNo.Name = "col_ChildNo";
            // 
            // btn_ChildDelete
            // 
            this.btn_ChildDelete.Location = new System.Drawing.Point(594, 278);
            this.btn_ChildDelete.Name = "btn_ChildDelete";
            this.btn_ChildDelete.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildDelete.TabIndex = 207;
            this.btn_ChildDelete.Text = "Delete";
            this.btn_ChildDelete.Click += new System.EventHandler(this.btn_ChildDelete_Click);
            // 
            // btn_ChildEdit
            // 
            this.btn_ChildEdit.Location = new System.Drawing.Point(512, 278);
            this.btn_ChildEdit.Name = "btn_ChildEdit";
            this.btn_ChildEdit.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildEdit.TabIndex = 206;
            this.btn_ChildEdit.Text = "Edit";
            this.btn_ChildEdit.Click += new System.EventHandler(this.btn_ChildEdit_Click);
            // 
            // btn_ChildAdd
            // 
            this.btn_ChildAdd.Appearance.Options.UseImage = true;
            this.btn_ChildAdd.Appearance.Options.UseTextOptions = true;
            this.btn_ChildAdd.Location = new System.Drawing.Point(430, 278);
            this.btn_ChildAdd.Name = "btn_ChildAdd";
            this.btn_ChildAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_ChildAdd.TabIndex = 205;
            this.btn_ChildAdd.Text = "Add";
            this.btn_ChildAdd.Click += new System.EventHandler(this.btn_ChildAdd_Click);
            // 
            // label190
            // 
            this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.Location = new System.Drawing.Point(12, 62);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(708, 18);
            this.label190.TabIndex = 204;
            this.label190.Text = "This section must be completed in respect of each child even if you are relinquis" +
    "hing your claim in favour of another individual.";
            // 
            // label189
            // 
            this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.Location = new System.Drawing.Point(12, 41);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(708, 18);
            this.label189.TabIndex = 203;
            this.label189.Text = "If you wish to claim single person child carer credit provide the following infor" +
    "mation in respect of each child.";
            // 
            // panelControl28
            // 
            this.panelControl28.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl28.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl28.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl28.Appearance.Options.UseBackColor = true;
            this.panelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl28.Controls.Add(this.label205);
            this.panelControl28.Location = new System.Drawing.Point(3, 2);
            this.panelControl28.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl28.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl28.Name = "panelControl28";
            this.panelControl28.Size = new System.Drawing.Size(756, 24);
            this.panelControl28.TabIndex = 199;
            this.panelControl28.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label205
            // 
            this.label205.BackColor = System.Drawing.Color.Transparent;
            this.label205.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.ForeColor = System.Drawing.Color.White;
            this.label205.Location = new System.Drawing.Point(1, 3);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(447, 20);
            this.label205.TabIndex = 93;
            this.label205.Text = "Single Person Child Carer Credit";
            // 
            // pnl_ClaimSinglePerson
            // 
            this.pnl_ClaimSinglePerson.Controls.Add(this.label188);
            this.pnl_ClaimSinglePerson.Controls.Add(this.txt_relinquishernameaddress);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label182);
            this.pnl_ClaimSinglePerson.Controls.Add(this.txt_relinquisherppsn);
            this.pnl_ClaimSinglePerson.Controls.Add(this.dt_relinquisherdob);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label185);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label187);
            this.pnl_ClaimSinglePerson.Controls.Add(this.opt_nonresidentchildsecondaryclaim);
            this.pnl_ClaimSinglePerson.Controls.Add(this.opt_waslivingwithanothersecondary);
            this.pnl_ClaimSinglePerson.Controls.Add(this.opt_wasresidentwithsecondaryclaimant);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label164);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label175);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label176);
            this.pnl_ClaimSinglePerson.Controls.Add(this.label180);
            this.pnl_ClaimSinglePerson.Controls.Add(this.panelControl27);
            this.pnl_ClaimSinglePerson.Location = new System.Drawing.Point(6, 7511);
            this.pnl_ClaimSinglePerson.Name = "pnl_ClaimSinglePerson";
            this.pnl_ClaimSinglePerson.Size = new System.Drawing.Size(760, 358);
            this.pnl_ClaimSinglePerson.TabIndex = 207;
            this.pnl_ClaimSinglePerson.Visible = false;
            // 
            // label188
            // 
            this.label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(10, 29);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(712, 31);
            this.label188.TabIndex = 217;
            // 
            // txt_relinquishernameaddress
            // 
            this.txt_relinquishernameaddress.Location = new System.Drawing.Point(531, 249);
            this.txt_relinquishernameaddress.Name = "txt_relinquishernameaddress";
            this.txt_relinquishernameaddress.Properties.MaxLength = 170;
            this.txt_relinquishernameaddress.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.txt_relinquishernameaddress.Size = new System.Drawing.Size(195, 55);
            this.txt_relinquishernameaddress.TabIndex = 216;
            this.txt_relinquishernameaddress.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // label182
            // 
            this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(10, 332);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(192, 17);
            this.label182.TabIndex = 215;
            this.label182.Text = "His or her date of birth (if known)";
            // 
            // txt_relinquisherppsn
            // 
            this.txt_relinquisherppsn.Location = new System.Drawing.Point(531, 308);
            this.txt_relinquisherppsn.Name = "txt_relinquisherppsn";
            this.txt_relinquisherppsn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_relinquisherppsn.Properties.MaxLength = 9;
            this.txt_relinquisherppsn.Size = new System.Drawing.Size(116, 20);
            this.txt_relinquisherppsn.TabIndex = 214;
            this.txt_relinquisherppsn.TextChanged += new System.EventHandler(this.txt_natureofrelationship_TextChanged);
            // 
            // dt_relinquisherdob
            // 
            this.dt_relinquisherdob.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_relinquisherdob.Location = new System.Drawing.Point(531, 331);
            this.dt_relinquisherdob.Name = "dt_relinquisherdob";
            this.dt_relinquisherdob.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_relinquisherdob.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.dt_relinquisherdob.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_relinquisherdob.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_relinquisherdob.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_relinquisherdob.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_relinquisherdob.Properties.Mask.PlaceHolder = ' ';
            this.dt_relinquisherdob.Properties.Mask.ShowPlaceHolders = false;
            this.dt_relinquisherdob.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_relinquisherdob.Size = new System.Drawing.Size(118, 20);
            this.dt_relinquisherdob.TabIndex = 213;
            this.dt_relinquisherdob.EditValueChanged += new System.EventHandler(this.dt_relinquisherdob_EditValueChanged);
            this.dt_relinquisherdob.TextChanged += new System.EventHandler(this.dt_childdob_TextChanged);
            // 
            // label185
            // 
            this.label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.Location = new System.Drawing.Point(10, 311);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(192, 17);
            this.label185.TabIndex = 212;
            this.label185.Text = "His or her PPS No. (if known)";
            // 
            // label187
            // 
            this.label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.Location = new System.Drawing.Point(10, 254);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(486, 27);
            this.label187.TabIndex = 211;
            this.label187.Text = "State the name and address of the individual who has relinquished his or her enti" +
    "tlement to the tax credit in your favour.";
            // 
            // opt_nonresidentchildsecondaryclaim
            // 
            this.opt_nonresidentchildsecondaryclaim.Location = new System.Drawing.Point(582, 203);
            this.opt_nonresidentchildsecondaryclaim.Name = "opt_nonresidentchildsecondaryclaim";
            this.opt_nonresidentchildsecondaryclaim.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_nonresidentchildsecondaryclaim.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_nonresidentchildsecondaryclaim.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_nonresidentchildsecondaryclaim.Size = new System.Drawing.Size(113, 30);
            this.opt_nonresidentchildsecondaryclaim.TabIndex = 209;
            this.opt_nonresidentchildsecondaryclaim.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            // 
            // opt_waslivingwithanothersecondary
            // 
            this.opt_waslivingwithanothersecondary.Location = new System.Drawing.Point(582, 159);
            this.opt_waslivingwithanothersecondary.Name = "opt_waslivingwithanothersecondary";
            this.opt_waslivingwithanothersecondary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_waslivingwithanothersecondary.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_waslivingwithanothersecondary.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_waslivingwithanothersecondary.Size = new System.Drawing.Size(113, 30);
            this.opt_waslivingwithanothersecondary.TabIndex = 208;
            this.opt_waslivingwithanothersecondary.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            // 
            // opt_wasresidentwithsecondaryclaimant
            // 
            this.opt_wasresidentwithsecondaryclaimant.Location = new System.Drawing.Point(582, 77);
            this.opt_wasresidentwithsecondaryclaimant.Name = "opt_wasresidentwithsecondaryclaimant";
            this.opt_wasresidentwithsecondaryclaimant.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_wasresidentwithsecondaryclaimant.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_wasresidentwithsecondaryclaimant.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_wasresidentwithclaimant_Properties_MouseWheel);
            this.opt_wasresidentwithsecondaryclaimant.Size = new System.Drawing.Size(113, 30);
            this.opt_wasresidentwithsecondaryclaimant.TabIndex = 207;
            this.opt_wasresidentwithsecondaryclaimant.SelectedIndexChanged += new System.EventHandler(this.opt_wasresidentwithclaimant_SelectedIndexChanged);
            this.opt_wasresidentwithsecondaryclaimant.Leave += new System.EventHandler(this.opt_wasresidentwithclaimant_Leave);
            // 
            // label164
            // 
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(12, 203);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(481, 36);
            this.label164.TabIndex = 206;
            this.label164.Text = "Is this claim made in respect of a non-resident child who is a child of a single" +
    " person who lives outside the State but works in the State (e.g. cross-border wo" +
    "rker)";
            // 
            // label175
            // 
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(11, 160);
        }
    }
}
