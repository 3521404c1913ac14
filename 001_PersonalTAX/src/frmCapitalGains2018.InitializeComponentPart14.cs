/*
 * Builds euro labels and four amount panels, editable for current year and read-only for last
 * year, for self and spouse.
 */
namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        private void InitializeComponentPart14()
        {
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 158);
            this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(17, 17);
            this.label131.TabIndex = 211;
            this.label131.Text = "€";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.Color.Green;
            this.label130.Location = new System.Drawing.Point(0, 123);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(17, 17);
            this.label130.TabIndex = 207;
            this.label130.Text = "€";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.Green;
            this.label129.Location = new System.Drawing.Point(0, 86);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(17, 17);
            this.label129.TabIndex = 210;
            this.label129.Text = "€";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.Green;
            this.label128.Location = new System.Drawing.Point(0, 43);
            this.label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(17, 17);
            this.label128.TabIndex = 209;
            this.label128.Text = "€";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.Green;
            this.label127.Location = new System.Drawing.Point(0, 3);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(17, 17);
            this.label127.TabIndex = 208;
            this.label127.Text = "€";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(831, 35);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 17);
            this.label55.TabIndex = 218;
            this.label55.Text = "Spouse";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(487, 35);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(33, 17);
            this.label60.TabIndex = 217;
            this.label60.Text = "Self";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.medit_otherspecify_cy);
            this.panel17.Controls.Add(this.txt_amountconsiderationself_cy);
            this.panel17.Controls.Add(this.txt_disposalsitechildself_cy);
            this.panel17.Controls.Add(this.txt_retirementreliefotheramount_cy);
            this.panel17.Controls.Add(this.txt_retirementrelieffamilyamount_cy);
            this.panel17.Controls.Add(this.txt_residentreliefamount_cy);
            this.panel17.Location = new System.Drawing.Point(512, 81);
            this.panel17.Margin = new System.Windows.Forms.Padding(4);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(153, 327);
            this.panel17.TabIndex = 215;
            // 
            // medit_otherspecify_cy
            // 
            this.medit_otherspecify_cy.Location = new System.Drawing.Point(1, 192);
            this.medit_otherspecify_cy.Margin = new System.Windows.Forms.Padding(4);
            this.medit_otherspecify_cy.Name = "medit_otherspecify_cy";
            this.medit_otherspecify_cy.Properties.MaxLength = 40;
            this.medit_otherspecify_cy.Size = new System.Drawing.Size(149, 131);
            this.medit_otherspecify_cy.TabIndex = 6;
            this.medit_otherspecify_cy.Enter += new System.EventHandler(this.medit_otherspecify_cy_Enter);
            // 
            // txt_amountconsiderationself_cy
            // 
            this.txt_amountconsiderationself_cy.Location = new System.Drawing.Point(1, 157);
            this.txt_amountconsiderationself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountconsiderationself_cy.Name = "txt_amountconsiderationself_cy";
            this.txt_amountconsiderationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountconsiderationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_amountconsiderationself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountconsiderationself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountconsiderationself_cy.TabIndex = 5;
            this.txt_amountconsiderationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_amountconsiderationself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_amountconsiderationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_amountconsiderationself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_disposalsitechildself_cy
            // 
            this.txt_disposalsitechildself_cy.Location = new System.Drawing.Point(1, 123);
            this.txt_disposalsitechildself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_disposalsitechildself_cy.Name = "txt_disposalsitechildself_cy";
            this.txt_disposalsitechildself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_disposalsitechildself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_disposalsitechildself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_disposalsitechildself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_disposalsitechildself_cy.TabIndex = 4;
            this.txt_disposalsitechildself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_disposalsitechildself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_disposalsitechildself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_disposalsitechildself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_retirementreliefotheramount_cy
            // 
            this.txt_retirementreliefotheramount_cy.Location = new System.Drawing.Point(1, 86);
            this.txt_retirementreliefotheramount_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_retirementreliefotheramount_cy.Name = "txt_retirementreliefotheramount_cy";
            this.txt_retirementreliefotheramount_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementreliefotheramount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementreliefotheramount_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementreliefotheramount_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramount_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementreliefotheramount_cy.TabIndex = 3;
            this.txt_retirementreliefotheramount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementreliefotheramount_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_retirementreliefotheramount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementreliefotheramount_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_retirementrelieffamilyamount_cy
            // 
            this.txt_retirementrelieffamilyamount_cy.Location = new System.Drawing.Point(1, 43);
            this.txt_retirementrelieffamilyamount_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_retirementrelieffamilyamount_cy.Name = "txt_retirementrelieffamilyamount_cy";
            this.txt_retirementrelieffamilyamount_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamount_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementrelieffamilyamount_cy.TabIndex = 2;
            this.txt_retirementrelieffamilyamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementrelieffamilyamount_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_retirementrelieffamilyamount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementrelieffamilyamount_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_residentreliefamount_cy
            // 
            this.txt_residentreliefamount_cy.Location = new System.Drawing.Point(1, 3);
            this.txt_residentreliefamount_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_residentreliefamount_cy.Name = "txt_residentreliefamount_cy";
            this.txt_residentreliefamount_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_residentreliefamount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_residentreliefamount_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residentreliefamount_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamount_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_residentreliefamount_cy.TabIndex = 1;
            this.txt_residentreliefamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentreliefamount_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_residentreliefamount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentreliefamount_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.medit_otherspecifyly);
            this.panel16.Controls.Add(this.txt_amountconsiderationself_ly);
            this.panel16.Controls.Add(this.txt_disposalsitechildself_ly);
            this.panel16.Controls.Add(this.txt_retirementreliefotheramount_ly);
            this.panel16.Controls.Add(this.txt_retirementrelieffamilyamount_ly);
            this.panel16.Controls.Add(this.txt_residentreliefamount_ly);
            this.panel16.Location = new System.Drawing.Point(348, 81);
            this.panel16.Margin = new System.Windows.Forms.Padding(4);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(153, 327);
            this.panel16.TabIndex = 400;
            // 
            // medit_otherspecifyly
            // 
            this.medit_otherspecifyly.Location = new System.Drawing.Point(1, 192);
            this.medit_otherspecifyly.Margin = new System.Windows.Forms.Padding(4);
            this.medit_otherspecifyly.Name = "medit_otherspecifyly";
            this.medit_otherspecifyly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_otherspecifyly.Properties.Appearance.Options.UseBackColor = true;
            this.medit_otherspecifyly.Properties.MaxLength = 40;
            this.medit_otherspecifyly.Properties.ReadOnly = true;
            this.medit_otherspecifyly.Size = new System.Drawing.Size(149, 131);
            this.medit_otherspecifyly.TabIndex = 7;
            this.medit_otherspecifyly.TabStop = false;
            // 
            // txt_amountconsiderationself_ly
            // 
            this.txt_amountconsiderationself_ly.Location = new System.Drawing.Point(1, 157);
            this.txt_amountconsiderationself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountconsiderationself_ly.Name = "txt_amountconsiderationself_ly";
            this.txt_amountconsiderationself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amountconsiderationself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amountconsiderationself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amountconsiderationself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amountconsiderationself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amountconsiderationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_amountconsiderationself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationself_ly.Properties.ReadOnly = true;
            this.txt_amountconsiderationself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_amountconsiderationself_ly.TabIndex = 1;
            this.txt_amountconsiderationself_ly.TabStop = false;
            // 
            // txt_disposalsitechildself_ly
            // 
            this.txt_disposalsitechildself_ly.Location = new System.Drawing.Point(1, 123);
            this.txt_disposalsitechildself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_disposalsitechildself_ly.Name = "txt_disposalsitechildself_ly";
            this.txt_disposalsitechildself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_disposalsitechildself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_disposalsitechildself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_disposalsitechildself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_disposalsitechildself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildself_ly.Properties.ReadOnly = true;
            this.txt_disposalsitechildself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_disposalsitechildself_ly.TabIndex = 1;
            this.txt_disposalsitechildself_ly.TabStop = false;
            // 
            // txt_retirementreliefotheramount_ly
            // 
            this.txt_retirementreliefotheramount_ly.Location = new System.Drawing.Point(1, 86);
            this.txt_retirementreliefotheramount_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_retirementreliefotheramount_ly.Name = "txt_retirementreliefotheramount_ly";
            this.txt_retirementreliefotheramount_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramount_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramount_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementreliefotheramount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementreliefotheramount_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramount_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramount_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramount_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramount_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementreliefotheramount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementreliefotheramount_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramount_ly.Properties.ReadOnly = true;
            this.txt_retirementreliefotheramount_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementreliefotheramount_ly.TabIndex = 1;
            this.txt_retirementreliefotheramount_ly.TabStop = false;
            // 
            // txt_retirementrelieffamilyamount_ly
            // 
            this.txt_retirementrelieffamilyamount_ly.Location = new System.Drawing.Point(1, 43);
            this.txt_retirementrelieffamilyamount_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_retirementrelieffamilyamount_ly.Name = "txt_retirementrelieffamilyamount_ly";
            this.txt_retirementrelieffamilyamount_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamount_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamount_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementrelieffamilyamount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementrelieffamilyamount_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamount_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamount_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamount_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamount_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementrelieffamilyamount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementrelieffamilyamount_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamount_ly.Properties.ReadOnly = true;
            this.txt_retirementrelieffamilyamount_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementrelieffamilyamount_ly.TabIndex = 1;
            this.txt_retirementrelieffamilyamount_ly.TabStop = false;
            // 
            // txt_residentreliefamount_ly
            // 
            this.txt_residentreliefamount_ly.Location = new System.Drawing.Point(1, 3);
            this.txt_residentreliefamount_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_residentreliefamount_ly.Name = "txt_residentreliefamount_ly";
            this.txt_residentreliefamount_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamount_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamount_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residentreliefamount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residentreliefamount_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamount_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamount_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamount_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamount_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_residentreliefamount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_residentreliefamount_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamount_ly.Properties.ReadOnly = true;
            this.txt_residentreliefamount_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_residentreliefamount_ly.TabIndex = 1;
            this.txt_residentreliefamount_ly.TabStop = false;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(511, 59);
            this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(97, 17);
            this.label132.TabIndex = 213;
            this.label132.Text = "Current Year";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(347, 58);
            this.label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(72, 17);
            this.label133.TabIndex = 212;
            this.label133.Text = "Last Year";
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.medit_otherspecifyspouse_cy);
            this.panel21.Controls.Add(this.txt_amountconsiderationspouse_cy);
            this.panel21.Controls.Add(this.txt_disposalsitechildspouse_cy);
            this.panel21.Controls.Add(this.txt_retirementreliefotheramountspouse_cy);
            this.panel21.Controls.Add(this.txt_retirementrelieffamilyamountspouse_cy);
            this.panel21.Controls.Add(this.txt_residentreliefamountspouse_cy);
            this.panel21.Location = new System.Drawing.Point(861, 81);
            this.panel21.Margin = new System.Windows.Forms.Padding(4);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(155, 327);
            this.panel21.TabIndex = 217;
            // 
            // medit_otherspecifyspouse_cy
            // 
            this.medit_otherspecifyspouse_cy.Location = new System.Drawing.Point(3, 192);
            this.medit_otherspecifyspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.medit_otherspecifyspouse_cy.Name = "medit_otherspecifyspouse_cy";
            this.medit_otherspecifyspouse_cy.Properties.MaxLength = 40;
            this.medit_otherspecifyspouse_cy.Size = new System.Drawing.Size(149, 131);
            this.medit_otherspecifyspouse_cy.TabIndex = 20;
            this.medit_otherspecifyspouse_cy.Enter += new System.EventHandler(this.medit_otherspecifyspouse_cy_Enter);
            // 
            // txt_amountconsiderationspouse_cy
            // 
            this.txt_amountconsiderationspouse_cy.Location = new System.Drawing.Point(3, 157);
            this.txt_amountconsiderationspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountconsiderationspouse_cy.Name = "txt_amountconsiderationspouse_cy";
            this.txt_amountconsiderationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountconsiderationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_amountconsiderationspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountconsiderationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amountconsiderationspouse_cy.TabIndex = 19;
            this.txt_amountconsiderationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_amountconsiderationspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_amountconsiderationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_amountconsiderationspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_disposalsitechildspouse_cy
            // 
            this.txt_disposalsitechildspouse_cy.Location = new System.Drawing.Point(3, 123);
            this.txt_disposalsitechildspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_disposalsitechildspouse_cy.Name = "txt_disposalsitechildspouse_cy";
            this.txt_disposalsitechildspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_disposalsitechildspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_disposalsitechildspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_disposalsitechildspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_disposalsitechildspouse_cy.TabIndex = 18;
            this.txt_disposalsitechildspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_disposalsitechildspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_disposalsitechildspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_disposalsitechildspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_retirementreliefotheramountspouse_cy
            // 
            this.txt_retirementreliefotheramountspouse_cy.Location = new System.Drawing.Point(3, 86);
            this.txt_retirementreliefotheramountspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_retirementreliefotheramountspouse_cy.Name = "txt_retirementreliefotheramountspouse_cy";
            this.txt_retirementreliefotheramountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramountspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementreliefotheramountspouse_cy.TabIndex = 17;
            this.txt_retirementreliefotheramountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementreliefotheramountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_retirementreliefotheramountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementreliefotheramountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_retirementrelieffamilyamountspouse_cy
            // 
            this.txt_retirementrelieffamilyamountspouse_cy.Location = new System.Drawing.Point(3, 43);
            this.txt_retirementrelieffamilyamountspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_retirementrelieffamilyamountspouse_cy.Name = "txt_retirementrelieffamilyamountspouse_cy";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamountspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementrelieffamilyamountspouse_cy.TabIndex = 16;
            this.txt_retirementrelieffamilyamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementrelieffamilyamountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_retirementrelieffamilyamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementrelieffamilyamountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_residentreliefamountspouse_cy
            // 
            this.txt_residentreliefamountspouse_cy.Location = new System.Drawing.Point(3, 3);
            this.txt_residentreliefamountspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_residentreliefamountspouse_cy.Name = "txt_residentreliefamountspouse_cy";
            this.txt_residentreliefamountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_residentreliefamountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_residentreliefamountspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residentreliefamountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamountspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_residentreliefamountspouse_cy.TabIndex = 15;
            this.txt_residentreliefamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentreliefamountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_residentreliefamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentreliefamountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.medit_otherspecifyspouse_ly);
            this.panel20.Controls.Add(this.txt_amountconsiderationspouse_ly);
            this.panel20.Controls.Add(this.txt_disposalsitechildspouse_ly);
            this.panel20.Controls.Add(this.txt_retirementreliefotheramountspouse_ly);
            this.panel20.Controls.Add(this.txt_retirementrelieffamilyamountspouse_ly);
            this.panel20.Controls.Add(this.txt_residentreliefamountspouse_ly);
            this.panel20.Location = new System.Drawing.Point(699, 81);
            this.panel20.Margin = new System.Windows.Forms.Padding(4);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(152, 327);
            this.panel20.TabIndex = 400;
            // 
            // medit_otherspecifyspouse_ly
            // 
            this.medit_otherspecifyspouse_ly.Location = new System.Drawing.Point(0, 192);
            this.medit_otherspecifyspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.medit_otherspecifyspouse_ly.Name = "medit_otherspecifyspouse_ly";
            this.medit_otherspecifyspouse_ly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_otherspecifyspouse_ly.Properties.Appearance.Options.UseBackColor = true;
            this.medit_otherspecifyspouse_ly.Properties.MaxLength = 40;
            this.medit_otherspecifyspouse_ly.Properties.ReadOnly = true;
            this.medit_otherspecifyspouse_ly.Size = new System.Drawing.Size(149, 131);
            this.medit_otherspecifyspouse_ly.TabIndex = 21;
            this.medit_otherspecifyspouse_ly.TabStop = false;
            // 
            // txt_amountconsiderationspouse_ly
            // 
            this.txt_amountconsiderationspouse_ly.Location = new System.Drawing.Point(0, 157);
            this.txt_amountconsiderationspouse_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_amountconsiderationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_amountconsiderationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationspouse_ly.Properties.ReadOnly = true;
            this.txt_amountconsiderationspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_amountconsiderationspouse_ly.TabIndex = 1;
            this.txt_amountconsiderationspouse_ly.TabStop = false;
            // 
            // txt_disposalsitechildspouse_ly
            // 
            this.txt_disposalsitechildspouse_ly.Location = new System.Drawing.Point(0, 123);
            this.txt_disposalsitechildspouse_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_disposalsitechildspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildspouse_ly.Properties.ReadOnly = true;
            this.txt_disposalsitechildspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_disposalsitechildspouse_ly.TabIndex = 1;
            this.txt_disposalsitechildspouse_ly.TabStop = false;
            // 
            // txt_retirementreliefotheramountspouse_ly
            // 
            this.txt_retirementreliefotheramountspouse_ly.Location = new System.Drawing.Point(0, 86);
            this.txt_retirementreliefotheramountspouse_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementreliefotheramountspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementreliefotheramountspouse_ly.TabIndex = 1;
            this.txt_retirementreliefotheramountspouse_ly.TabStop = false;
            // 
            // txt_retirementrelieffamilyamountspouse_ly
            // 
            this.txt_retirementrelieffamilyamountspouse_ly.Location = new System.Drawing.Point(0, 43);
            this.txt_retirementrelieffamilyamountspouse_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_retirementrelieffamilyamountspouse_ly.TabIndex = 1;
            this.txt_retirementrelieffamilyamountspouse_ly.TabStop = false;
            // 
            // txt_residentreliefamountspouse_ly
            // 
            this.txt_residentreliefamountspouse_ly.Location = new System.Drawing.Point(0, 3);
            this.txt_residentreliefamountspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_residentreliefamountspouse_ly.Name = "txt_residentreliefamountspouse_ly";
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        }
    }
}
