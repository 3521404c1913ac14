/*
 * Lays out right-aligned numeric-masked spouse editors: _cy ones share four event handlers, while
 * _ly ones in panel67 are read-only and skipped by Tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011 : frm_Master
    {
        private void InitializeComponentPart5()
        {
            this.txt_donatsportspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatsportspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatsportspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_donatsportspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatsportspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportspouse_cy.TabIndex = 158;
            this.txt_donatsportspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatsportspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatsportspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatsportspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_childcarespouse_cy
            // 
            this.txt_childcarespouse_cy.Location = new System.Drawing.Point(2, 296);
            this.txt_childcarespouse_cy.Name = "txt_childcarespouse_cy";
            this.txt_childcarespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcarespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcarespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_childcarespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_childcarespouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_childcarespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_childcarespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarespouse_cy.TabIndex = 157;
            this.txt_childcarespouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_childcarespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_childcarespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_childcarespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_thirdlevelspouse_cy
            // 
            this.txt_thirdlevelspouse_cy.Location = new System.Drawing.Point(2, 265);
            this.txt_thirdlevelspouse_cy.Name = "txt_thirdlevelspouse_cy";
            this.txt_thirdlevelspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thirdlevelspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thirdlevelspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thirdlevelspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thirdlevelspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thirdlevelspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thirdlevelspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thirdlevelspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_thirdlevelspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thirdlevelspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thirdlevelspouse_cy.TabIndex = 156;
            this.txt_thirdlevelspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_thirdlevelspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thirdlevelspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thirdlevelspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_besreliefspouse_cy
            // 
            this.txt_besreliefspouse_cy.Location = new System.Drawing.Point(2, 236);
            this.txt_besreliefspouse_cy.Name = "txt_besreliefspouse_cy";
            this.txt_besreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_besreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_besreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_besreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_besreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_besreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_besreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_besreliefspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_besreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_besreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefspouse_cy.TabIndex = 155;
            this.txt_besreliefspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_besreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_besreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_besreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_empinvestrelspouse_cy
            // 
            this.txt_empinvestrelspouse_cy.Location = new System.Drawing.Point(2, 205);
            this.txt_empinvestrelspouse_cy.Name = "txt_empinvestrelspouse_cy";
            this.txt_empinvestrelspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empinvestrelspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empinvestrelspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empinvestrelspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empinvestrelspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empinvestrelspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_empinvestrelspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_empinvestrelspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empinvestrelspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelspouse_cy.TabIndex = 154;
            this.txt_empinvestrelspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_empinvestrelspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_empinvestrelspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_empinvestrelspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdexcessrelspouse_cy
            // 
            this.txt_carryfwdexcessrelspouse_cy.Location = new System.Drawing.Point(2, 173);
            this.txt_carryfwdexcessrelspouse_cy.Name = "txt_carryfwdexcessrelspouse_cy";
            this.txt_carryfwdexcessrelspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdexcessrelspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdexcessrelspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdexcessrelspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdexcessrelspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelspouse_cy.TabIndex = 154;
            this.txt_carryfwdexcessrelspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdexcessrelspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdexcessrelspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdexcessrelspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_sigbuildingspouse_cy
            // 
            this.txt_sigbuildingspouse_cy.Location = new System.Drawing.Point(2, 141);
            this.txt_sigbuildingspouse_cy.Name = "txt_sigbuildingspouse_cy";
            this.txt_sigbuildingspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sigbuildingspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sigbuildingspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sigbuildingspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sigbuildingspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sigbuildingspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sigbuildingspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_sigbuildingspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sigbuildingspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingspouse_cy.TabIndex = 153;
            this.txt_sigbuildingspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_sigbuildingspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sigbuildingspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sigbuildingspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_investfilmspouse_cy
            // 
            this.txt_investfilmspouse_cy.Location = new System.Drawing.Point(2, 115);
            this.txt_investfilmspouse_cy.Name = "txt_investfilmspouse_cy";
            this.txt_investfilmspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_investfilmspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_investfilmspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_investfilmspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_investfilmspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_investfilmspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_investfilmspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_investfilmspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_investfilmspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmspouse_cy.TabIndex = 152;
            this.txt_investfilmspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_investfilmspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_investfilmspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_investfilmspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_terminallosssspouse_cy
            // 
            this.txt_terminallosssspouse_cy.Location = new System.Drawing.Point(2, 88);
            this.txt_terminallosssspouse_cy.Name = "txt_terminallosssspouse_cy";
            this.txt_terminallosssspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_terminallosssspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_terminallosssspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_terminallosssspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_terminallosssspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_terminallosssspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_terminallosssspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_terminallosssspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_terminallosssspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssspouse_cy.TabIndex = 151;
            this.txt_terminallosssspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_terminallosssspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_terminallosssspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_terminallosssspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcasevlossspouse_cy
            // 
            this.txt_reliefcasevlossspouse_cy.Location = new System.Drawing.Point(2, 61);
            this.txt_reliefcasevlossspouse_cy.Name = "txt_reliefcasevlossspouse_cy";
            this.txt_reliefcasevlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcasevlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcasevlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcasevlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcasevlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcasevlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossspouse_cy.TabIndex = 150;
            this.txt_reliefcasevlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcasevlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcasevlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcasevlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcaseivlossspouse_cy
            // 
            this.txt_reliefcaseivlossspouse_cy.Location = new System.Drawing.Point(2, 33);
            this.txt_reliefcaseivlossspouse_cy.Name = "txt_reliefcaseivlossspouse_cy";
            this.txt_reliefcaseivlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcaseivlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcaseivlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcaseivlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcaseivlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcaseivlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossspouse_cy.TabIndex = 149;
            this.txt_reliefcaseivlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcaseivlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcaseivlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcaseivlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdlossspouse_cy
            // 
            this.txt_carryfwdlossspouse_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_carryfwdlossspouse_cy.Name = "txt_carryfwdlossspouse_cy";
            this.txt_carryfwdlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdlossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossspouse_cy.TabIndex = 148;
            this.txt_carryfwdlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel67
            // 
            this.panel67.Controls.Add(this.txt_caltotalcapallusedspouse_ly);
            this.panel67.Controls.Add(this.txt_otherurbandblrentspouse_ly);
            this.panel67.Controls.Add(this.txt_otherurbanrenewalspouse_ly);
            this.panel67.Controls.Add(this.txt_donatapprovbodiesspouse_ly);
            this.panel67.Controls.Add(this.txt_donatsportspouse_ly);
            this.panel67.Controls.Add(this.txt_childcarespouse_ly);
            this.panel67.Controls.Add(this.txt_thirdlevelspouse_ly);
            this.panel67.Controls.Add(this.txt_besreliefspouse_ly);
            this.panel67.Controls.Add(this.txt_empinvestrelspouse_ly);
            this.panel67.Controls.Add(this.txt_carryfwdexcessrelspouse_ly);
            this.panel67.Controls.Add(this.txt_sigbuildingspouse_ly);
            this.panel67.Controls.Add(this.txt_investfilmspouse_ly);
            this.panel67.Controls.Add(this.txt_terminallosssspouse_ly);
            this.panel67.Controls.Add(this.txt_reliefcasevlossspouse_ly);
            this.panel67.Controls.Add(this.txt_reliefcaseivlossspouse_ly);
            this.panel67.Controls.Add(this.txt_carryfwdlossspouse_ly);
            this.panel67.Location = new System.Drawing.Point(530, 2556);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(117, 570);
            this.panel67.TabIndex = 400;
            // 
            // txt_caltotalcapallusedspouse_ly
            // 
            this.txt_caltotalcapallusedspouse_ly.Location = new System.Drawing.Point(3, 536);
            this.txt_caltotalcapallusedspouse_ly.Name = "txt_caltotalcapallusedspouse_ly";
            this.txt_caltotalcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalcapallusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_caltotalcapallusedspouse_ly.Properties.ReadOnly = true;
            this.txt_caltotalcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalcapallusedspouse_ly.TabIndex = 227;
            this.txt_caltotalcapallusedspouse_ly.TabStop = false;
            // 
            // txt_otherurbandblrentspouse_ly
            // 
            this.txt_otherurbandblrentspouse_ly.Location = new System.Drawing.Point(3, 457);
            this.txt_otherurbandblrentspouse_ly.Name = "txt_otherurbandblrentspouse_ly";
            this.txt_otherurbandblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbandblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbandblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherurbandblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherurbandblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbandblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbandblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbandblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbandblrentspouse_ly.Properties.ReadOnly = true;
            this.txt_otherurbandblrentspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentspouse_ly.TabIndex = 217;
            this.txt_otherurbandblrentspouse_ly.TabStop = false;
            // 
            // txt_otherurbanrenewalspouse_ly
            // 
            this.txt_otherurbanrenewalspouse_ly.Location = new System.Drawing.Point(3, 379);
            this.txt_otherurbanrenewalspouse_ly.Name = "txt_otherurbanrenewalspouse_ly";
            this.txt_otherurbanrenewalspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbanrenewalspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbanrenewalspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherurbanrenewalspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherurbanrenewalspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbanrenewalspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbanrenewalspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbanrenewalspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbanrenewalspouse_ly.Properties.ReadOnly = true;
            this.txt_otherurbanrenewalspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalspouse_ly.TabIndex = 217;
            this.txt_otherurbanrenewalspouse_ly.TabStop = false;
            // 
            // txt_donatapprovbodiesspouse_ly
            // 
            this.txt_donatapprovbodiesspouse_ly.Location = new System.Drawing.Point(3, 353);
            this.txt_donatapprovbodiesspouse_ly.Name = "txt_donatapprovbodiesspouse_ly";
            this.txt_donatapprovbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatapprovbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatapprovbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatapprovbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatapprovbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatapprovbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatapprovbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatapprovbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_donatapprovbodiesspouse_ly.Properties.ReadOnly = true;
            this.txt_donatapprovbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesspouse_ly.TabIndex = 217;
            this.txt_donatapprovbodiesspouse_ly.TabStop = false;
            // 
            // txt_donatsportspouse_ly
            // 
            this.txt_donatsportspouse_ly.Location = new System.Drawing.Point(3, 328);
            this.txt_donatsportspouse_ly.Name = "txt_donatsportspouse_ly";
            this.txt_donatsportspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatsportspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatsportspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatsportspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatsportspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatsportspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_donatsportspouse_ly.Properties.ReadOnly = true;
            this.txt_donatsportspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportspouse_ly.TabIndex = 217;
            this.txt_donatsportspouse_ly.TabStop = false;
            // 
            // txt_childcarespouse_ly
            // 
            this.txt_childcarespouse_ly.Location = new System.Drawing.Point(3, 296);
            this.txt_childcarespouse_ly.Name = "txt_childcarespouse_ly";
            this.txt_childcarespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_childcarespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_childcarespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_childcarespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarespouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_childcarespouse_ly.Properties.ReadOnly = true;
            this.txt_childcarespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarespouse_ly.TabIndex = 217;
            this.txt_childcarespouse_ly.TabStop = false;
            // 
            // txt_thirdlevelspouse_ly
            // 
            this.txt_thirdlevelspouse_ly.Location = new System.Drawing.Point(3, 265);
            this.txt_thirdlevelspouse_ly.Name = "txt_thirdlevelspouse_ly";
            this.txt_thirdlevelspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thirdlevelspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thirdlevelspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thirdlevelspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thirdlevelspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thirdlevelspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thirdlevelspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_thirdlevelspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thirdlevelspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_thirdlevelspouse_ly.Properties.ReadOnly = true;
            this.txt_thirdlevelspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thirdlevelspouse_ly.TabIndex = 217;
            this.txt_thirdlevelspouse_ly.TabStop = false;
            // 
            // txt_besreliefspouse_ly
            // 
            this.txt_besreliefspouse_ly.Location = new System.Drawing.Point(3, 236);
            this.txt_besreliefspouse_ly.Name = "txt_besreliefspouse_ly";
            this.txt_besreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_besreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_besreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_besreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_besreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_besreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_besreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_besreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_besreliefspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_besreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_besreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefspouse_ly.TabIndex = 217;
            this.txt_besreliefspouse_ly.TabStop = false;
            // 
            // txt_empinvestrelspouse_ly
            // 
            this.txt_empinvestrelspouse_ly.Location = new System.Drawing.Point(3, 205);
            this.txt_empinvestrelspouse_ly.Name = "txt_empinvestrelspouse_ly";
            this.txt_empinvestrelspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empinvestrelspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empinvestrelspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_empinvestrelspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_empinvestrelspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_empinvestrelspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_empinvestrelspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_empinvestrelspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_empinvestrelspouse_ly.Properties.ReadOnly = true;
            this.txt_empinvestrelspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelspouse_ly.TabIndex = 217;
            this.txt_empinvestrelspouse_ly.TabStop = false;
            // 
            // txt_carryfwdexcessrelspouse_ly
            // 
            this.txt_carryfwdexcessrelspouse_ly.Location = new System.Drawing.Point(3, 173);
            this.txt_carryfwdexcessrelspouse_ly.Name = "txt_carryfwdexcessrelspouse_ly";
            this.txt_carryfwdexcessrelspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdexcessrelspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdexcessrelspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carryfwdexcessrelspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carryfwdexcessrelspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdexcessrelspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdexcessrelspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdexcessrelspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdexcessrelspouse_ly.Properties.ReadOnly = true;
            this.txt_carryfwdexcessrelspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelspouse_ly.TabIndex = 217;
            this.txt_carryfwdexcessrelspouse_ly.TabStop = false;
            // 
            // txt_sigbuildingspouse_ly
            // 
            this.txt_sigbuildingspouse_ly.Location = new System.Drawing.Point(3, 141);
            this.txt_sigbuildingspouse_ly.Name = "txt_sigbuildingspouse_ly";
            this.txt_sigbuildingspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sigbuildingspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sigbuildingspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sigbuildingspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sigbuildingspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sigbuildingspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sigbuildingspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sigbuildingspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sigbuildingspouse_ly.Properties.ReadOnly = true;
            this.txt_sigbuildingspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingspouse_ly.TabIndex = 217;
            this.txt_sigbuildingspouse_ly.TabStop = false;
            // 
            // txt_investfilmspouse_ly
            // 
            this.txt_investfilmspouse_ly.Location = new System.Drawing.Point(3, 115);
            this.txt_investfilmspouse_ly.Name = "txt_investfilmspouse_ly";
            this.txt_investfilmspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_investfilmspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_investfilmspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_investfilmspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_investfilmspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_investfilmspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_investfilmspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_investfilmspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_investfilmspouse_ly.Properties.ReadOnly = true;
            this.txt_investfilmspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmspouse_ly.TabIndex = 217;
            this.txt_investfilmspouse_ly.TabStop = false;
            // 
            // txt_terminallosssspouse_ly
            // 
            this.txt_terminallosssspouse_ly.Location = new System.Drawing.Point(3, 88);
            this.txt_terminallosssspouse_ly.Name = "txt_terminallosssspouse_ly";
            this.txt_terminallosssspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_terminallosssspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_terminallosssspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_terminallosssspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_terminallosssspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_terminallosssspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_terminallosssspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_terminallosssspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_terminallosssspouse_ly.Properties.ReadOnly = true;
            this.txt_terminallosssspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssspouse_ly.TabIndex = 217;
            this.txt_terminallosssspouse_ly.TabStop = false;
            // 
            // txt_reliefcasevlossspouse_ly
            // 
            this.txt_reliefcasevlossspouse_ly.Location = new System.Drawing.Point(3, 61);
            this.txt_reliefcasevlossspouse_ly.Name = "txt_reliefcasevlossspouse_ly";
            this.txt_reliefcasevlossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcasevlossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcasevlossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_reliefcasevlossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_reliefcasevlossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcasevlossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcasevlossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcasevlossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcasevlossspouse_ly.Properties.ReadOnly = true;
            this.txt_reliefcasevlossspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossspouse_ly.TabIndex = 217;
            this.txt_reliefcasevlossspouse_ly.TabStop = false;
            // 
            // txt_reliefcaseivlossspouse_ly
            // 
            this.txt_reliefcaseivlossspouse_ly.Location = new System.Drawing.Point(3, 33);
            this.txt_reliefcaseivlossspouse_ly.Name = "txt_reliefcaseivlossspouse_ly";
        }
    }
}
