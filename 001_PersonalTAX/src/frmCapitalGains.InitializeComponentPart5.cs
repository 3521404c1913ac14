using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmCapitalGains
    {
        private void InitializeComponentPart5()
        {
            //
            // panel22
            //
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
            this.txt_amountconsiderationspouse_ly.TabIndex = 1;
            this.txt_amountconsiderationspouse_ly.TabStop = false;
            // 
            // txt_disposalsitechildspouse_ly
            // 
            this.txt_disposalsitechildspouse_ly.Location = new System.Drawing.Point(0, 94);
            this.txt_disposalsitechildspouse_ly.Name = "txt_disposalsitechildspouse_ly";
            this.txt_disposalsitechildspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_disposalsitechildspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_disposalsitechildspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_disposalsitechildspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildspouse_ly.Properties.ReadOnly = true;
            this.txt_disposalsitechildspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildspouse_ly.TabIndex = 1;
            this.txt_disposalsitechildspouse_ly.TabStop = false;
            // 
            // txt_retirementreliefotheramountspouse_ly
            // 
            this.txt_retirementreliefotheramountspouse_ly.Location = new System.Drawing.Point(0, 66);
            this.txt_retirementreliefotheramountspouse_ly.Name = "txt_retirementreliefotheramountspouse_ly";
            this.txt_retirementreliefotheramountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementreliefotheramountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementreliefotheramountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementreliefotheramountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementreliefotheramountspouse_ly.TabIndex = 1;
            this.txt_retirementreliefotheramountspouse_ly.TabStop = false;
            // 
            // txt_retirementrelieffamilyamountspouse_ly
            // 
            this.txt_retirementrelieffamilyamountspouse_ly.Location = new System.Drawing.Point(0, 33);
            this.txt_retirementrelieffamilyamountspouse_ly.Name = "txt_retirementrelieffamilyamountspouse_ly";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementrelieffamilyamountspouse_ly.TabIndex = 1;
            this.txt_retirementrelieffamilyamountspouse_ly.TabStop = false;
            // 
            // txt_residentreliefamountspouse_ly
            // 
            this.txt_residentreliefamountspouse_ly.Location = new System.Drawing.Point(0, 2);
            this.txt_residentreliefamountspouse_ly.Name = "txt_residentreliefamountspouse_ly";
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residentreliefamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residentreliefamountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_residentreliefamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamountspouse_ly.Properties.ReadOnly = true;
            this.txt_residentreliefamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_residentreliefamountspouse_ly.TabIndex = 1;
            this.txt_residentreliefamountspouse_ly.TabStop = false;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(644, 44);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(79, 13);
            this.label140.TabIndex = 200;
            this.label140.Text = "Current Year";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(522, 44);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(60, 13);
            this.label139.TabIndex = 199;
            this.label139.Text = "Last Year";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label44);
            this.panelControl2.Location = new System.Drawing.Point(0, 2);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(824, 24);
            this.panelControl2.TabIndex = 197;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(3, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(178, 20);
            this.label44.TabIndex = 93;
            this.label44.Text = "Claim to Reliefs";
            // 
            // label81
            // 
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(10, 527);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(224, 18);
            this.label81.TabIndex = 0;
            this.label81.Text = "Unused Loss/es for carry forward to 2008";
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(10, 446);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(200, 29);
            this.label74.TabIndex = 0;
            this.label74.Text = "Note: losses, including losses forward must be used first";
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(10, 506);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(213, 15);
            this.label78.TabIndex = 0;
            this.label78.Text = "Chargeable Gain on Foreign Life Policies";
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(10, 418);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(200, 29);
            this.label71.TabIndex = 0;
            this.label71.Text = "Personal Exemption (max €1270 per spouse and non-transferable)";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(10, 476);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(213, 29);
            this.label75.TabIndex = 0;
            this.label75.Text = "Net Chargeable Gain (excluding Foreign Life Policies)";
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(10, 397);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(203, 16);
            this.label68.TabIndex = 0;
            this.label68.Text = "Unused Loss/es from prior year(s)";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 378);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(116, 15);
            this.label65.TabIndex = 0;
            this.label65.Text = "Net Loss/es in 2007";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(10, 185);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(133, 16);
            this.label50.TabIndex = 0;
            this.label50.Text = "Amount of Consideration";
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(10, 347);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(223, 28);
            this.label62.TabIndex = 0;
            this.label62.Text = "Previous Gain/s Rolled-over (now chargeable)";
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(10, 318);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(223, 28);
            this.label56.TabIndex = 0;
            this.label56.Text = "Chargeable Gain/s (excluding Foreign Life Policies)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(10, 209);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "Other (specify)";
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(10, 155);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(212, 26);
            this.label48.TabIndex = 0;
            this.label48.Text = "Disposal of site to a child - enter amount of consideration";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(10, 125);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(232, 27);
            this.label47.TabIndex = 0;
            this.label47.Text = "Retirement Relief - Outside the Family - enter consideration on disposal of qualif" +
    "ying assets";
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(10, 93);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(230, 28);
            this.label46.TabIndex = 0;
            this.label46.Text = "Retirement Relief - Within the Family - enter consideration on disposal of qualify" +
    "ing assets";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 62);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(223, 27);
            this.label45.TabIndex = 0;
            this.label45.Text = "Disposal of Principal Private Residence: enter amount of consideration";
            // 
            // pnl_DetailsofAssets
            // 
            this.pnl_DetailsofAssets.Controls.Add(this.panel31);
            this.pnl_DetailsofAssets.Controls.Add(this.panel6);
            this.pnl_DetailsofAssets.Controls.Add(this.panel5);
            this.pnl_DetailsofAssets.Controls.Add(this.panel4);
            this.pnl_DetailsofAssets.Controls.Add(this.panel3);
            this.pnl_DetailsofAssets.Controls.Add(this.panel2);
            this.pnl_DetailsofAssets.Controls.Add(this.panel1);
            this.pnl_DetailsofAssets.Controls.Add(this.panelControl5);
            this.pnl_DetailsofAssets.Controls.Add(this.label23);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_mktacqspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_orgacqspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_disposalconnectpartiesspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_mktacqself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_orgacqself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_disposalconnectpartiesself);
            this.pnl_DetailsofAssets.Controls.Add(this.label29);
            this.pnl_DetailsofAssets.Controls.Add(this.label28);
            this.pnl_DetailsofAssets.Controls.Add(this.label32);
            this.pnl_DetailsofAssets.Controls.Add(this.label31);
            this.pnl_DetailsofAssets.Controls.Add(this.label30);
            this.pnl_DetailsofAssets.Controls.Add(this.label27);
            this.pnl_DetailsofAssets.Controls.Add(this.label25);
            this.pnl_DetailsofAssets.Controls.Add(this.label2);
            this.pnl_DetailsofAssets.Controls.Add(this.label21);
            this.pnl_DetailsofAssets.Controls.Add(this.label19);
            this.pnl_DetailsofAssets.Controls.Add(this.label15);
            this.pnl_DetailsofAssets.Controls.Add(this.label17);
            this.pnl_DetailsofAssets.Controls.Add(this.label13);
            this.pnl_DetailsofAssets.Controls.Add(this.label126);
            this.pnl_DetailsofAssets.Controls.Add(this.label124);
            this.pnl_DetailsofAssets.Controls.Add(this.label125);
            this.pnl_DetailsofAssets.Controls.Add(this.label123);
            this.pnl_DetailsofAssets.Controls.Add(this.label4);
            this.pnl_DetailsofAssets.Controls.Add(this.label11);
            this.pnl_DetailsofAssets.Controls.Add(this.label9);
            this.pnl_DetailsofAssets.Controls.Add(this.label3);
            this.pnl_DetailsofAssets.Controls.Add(this.label7);
            this.pnl_DetailsofAssets.Controls.Add(this.label5);
            this.pnl_DetailsofAssets.Controls.Add(this.label1);
            this.pnl_DetailsofAssets.Location = new System.Drawing.Point(6, 122);
            this.pnl_DetailsofAssets.Name = "pnl_DetailsofAssets";
            this.pnl_DetailsofAssets.Size = new System.Drawing.Size(775, 522);
            this.pnl_DetailsofAssets.TabIndex = 200;
            this.pnl_DetailsofAssets.Visible = false;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label120);
            this.panel31.Controls.Add(this.label119);
            this.panel31.Controls.Add(this.label118);
            this.panel31.Controls.Add(this.label117);
            this.panel31.Controls.Add(this.label116);
            this.panel31.Controls.Add(this.label115);
            this.panel31.Controls.Add(this.label114);
            this.panel31.Controls.Add(this.label113);
            this.panel31.Controls.Add(this.label112);
            this.panel31.Controls.Add(this.label70);
            this.panel31.Controls.Add(this.label66);
            this.panel31.Location = new System.Drawing.Point(524, 68);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(16, 271);
            this.panel31.TabIndex = 218;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.Green;
            this.label120.Location = new System.Drawing.Point(1, 255);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(14, 13);
            this.label120.TabIndex = 0;
            this.label120.Text = "€";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.Green;
            this.label119.Location = new System.Drawing.Point(1, 233);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(14, 13);
            this.label119.TabIndex = 0;
            this.label119.Text = "€";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.Green;
            this.label118.Location = new System.Drawing.Point(1, 201);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(14, 13);
            this.label118.TabIndex = 0;
            this.label118.Text = "€";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.Green;
            this.label117.Location = new System.Drawing.Point(1, 177);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(14, 13);
            this.label117.TabIndex = 0;
            this.label117.Text = "€";
        }
    }
}
