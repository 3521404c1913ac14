/*
 * Lays out euro-sign labels and editable current-year amount fields beside grey, read-only
 * last-year ones.
 */
namespace Personal_TAX
{
    partial class frmCapitalGains2012
    {
        private void InitializeComponentPart5()
        {
            // 
            // label141
            // 
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          
            this.label141.ForeColor = System.Drawing.Color.Green;
            this.label141.Location = new System.Drawing.Point(0, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(14, 13);
            this.label141.TabIndex = 0;
            this.label141.Text = "€";

            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label138);
            this.panel29.Controls.Add(this.label137);
            this.panel29.Controls.Add(this.label136);
            this.panel29.Controls.Add(this.label135);
            this.panel29.Controls.Add(this.label134);
           
            this.panel29.Location = new System.Drawing.Point(506, 66);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(16, 135);
            this.panel29.TabIndex = 221;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.label138.ForeColor = System.Drawing.Color.Green;
            this.label138.Location = new System.Drawing.Point(2, 118);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(14, 13);
            this.label138.TabIndex = 0;
            this.label138.Text = "€";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.label137.ForeColor = System.Drawing.Color.Green;
            this.label137.Location = new System.Drawing.Point(2, 94);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(14, 13);
            this.label137.TabIndex = 0;
            this.label137.Text = "€";
            //
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         
            this.label136.ForeColor = System.Drawing.Color.Green;
            this.label136.Location = new System.Drawing.Point(2, 66);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(14, 13);
            this.label136.TabIndex = 0;
            this.label136.Text = "€";
            //
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(2, 33);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(14, 13);
            this.label135.TabIndex = 0;
            this.label135.Text = "€";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         
            this.label134.ForeColor = System.Drawing.Color.Green;
            this.label134.Location = new System.Drawing.Point(2, 2);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(14, 13);
            this.label134.TabIndex = 0;
            this.label134.Text = "€";

            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label156);
            this.panel28.Controls.Add(this.label155);
            this.panel28.Controls.Add(this.label154);
            this.panel28.Controls.Add(this.label153);
            this.panel28.Controls.Add(this.label152);
            this.panel28.Controls.Add(this.label151);
            this.panel28.Controls.Add(this.label150);
            this.panel28.Controls.Add(this.label149);
          
            this.panel28.Location = new System.Drawing.Point(243, 320);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(17, 259);
            this.panel28.TabIndex = 220;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(4, 241);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(14, 13);
            this.label156.TabIndex = 0;
            this.label156.Text = "€";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          
            this.label155.ForeColor = System.Drawing.Color.Green;
            this.label155.Location = new System.Drawing.Point(3, 218);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(14, 13);
            this.label155.TabIndex = 0;
            this.label155.Text = "€";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(3, 128);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(14, 13);
            this.label154.TabIndex = 0;
            this.label154.Text = "€";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        
            this.label153.ForeColor = System.Drawing.Color.Green;
            this.label153.Location = new System.Drawing.Point(3, 188);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(14, 13);
            this.label153.TabIndex = 0;
            this.label153.Text = "€";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         
            this.label152.ForeColor = System.Drawing.Color.Green;
            this.label152.Location = new System.Drawing.Point(3, 81);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(14, 13);
            this.label152.TabIndex = 0;
            this.label152.Text = "€";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.label151.ForeColor = System.Drawing.Color.Green;
            this.label151.Location = new System.Drawing.Point(3, 61);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(14, 13);
            this.label151.TabIndex = 0;
            this.label151.Text = "€";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(3, 29);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(14, 13);
            this.label150.TabIndex = 0;
            this.label150.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(3, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(14, 13);
            this.label149.TabIndex = 0;
            this.label149.Text = "€";

            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label131);
            this.panel27.Controls.Add(this.label130);
            this.panel27.Controls.Add(this.label129);
            this.panel27.Controls.Add(this.label128);
            this.panel27.Controls.Add(this.label127);
  
            this.panel27.Location = new System.Drawing.Point(246, 65);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(14, 144);
            this.panel27.TabIndex = 219;
       
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 121);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(14, 13);
            this.label131.TabIndex = 211;
            this.label131.Text = "€";

            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.label130.ForeColor = System.Drawing.Color.Green;
            this.label130.Location = new System.Drawing.Point(0, 94);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 207;
            this.label130.Text = "€";
      
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        
            this.label129.ForeColor = System.Drawing.Color.Green;
            this.label129.Location = new System.Drawing.Point(0, 66);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 210;
            this.label129.Text = "€";


            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           
            this.label128.ForeColor = System.Drawing.Color.Green;
            this.label128.Location = new System.Drawing.Point(0, 33);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(14, 13);
            this.label128.TabIndex = 209;
            this.label128.Text = "€";

            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        
            this.label127.ForeColor = System.Drawing.Color.Green;
            this.label127.Location = new System.Drawing.Point(0, 2);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(14, 13);
            this.label127.TabIndex = 208;
            this.label127.Text = "€";

            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        
            this.label55.Location = new System.Drawing.Point(623, 27);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 13);
            this.label55.TabIndex = 218;
            this.label55.Text = "Spouse";

            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          
            this.label60.Location = new System.Drawing.Point(365, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(28, 13);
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
         
            this.panel17.Location = new System.Drawing.Point(384, 62);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(115, 250);
            this.panel17.TabIndex = 215;
            // 
            // medit_otherspecify_cy
            // 
            this.medit_otherspecify_cy.Location = new System.Drawing.Point(1, 147);
            this.medit_otherspecify_cy.Name = "medit_otherspecify_cy";
      
            this.medit_otherspecify_cy.Properties.MaxLength = 40;
            this.medit_otherspecify_cy.Size = new System.Drawing.Size(112, 100);
            this.medit_otherspecify_cy.TabIndex = 6;
            this.medit_otherspecify_cy.Enter += new System.EventHandler(this.medit_otherspecify_cy_Enter);

            // 
            // txt_amountconsiderationself_cy
            // 
            this.txt_amountconsiderationself_cy.Location = new System.Drawing.Point(1, 120);
            this.txt_amountconsiderationself_cy.Name = "txt_amountconsiderationself_cy";
      
            this.txt_amountconsiderationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountconsiderationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountconsiderationself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountconsiderationself_cy.TabIndex = 5;
            this.txt_amountconsiderationself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_amountconsiderationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_amountconsiderationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_amountconsiderationself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_disposalsitechildself_cy
            // 
            this.txt_disposalsitechildself_cy.Location = new System.Drawing.Point(1, 94);
            this.txt_disposalsitechildself_cy.Name = "txt_disposalsitechildself_cy";
      
            this.txt_disposalsitechildself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_disposalsitechildself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_disposalsitechildself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildself_cy.TabIndex = 4;
            this.txt_disposalsitechildself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_disposalsitechildself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_disposalsitechildself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_disposalsitechildself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_retirementreliefotheramount_cy
            // 
            this.txt_retirementreliefotheramount_cy.Location = new System.Drawing.Point(1, 66);
            this.txt_retirementreliefotheramount_cy.Name = "txt_retirementreliefotheramount_cy";
       
            this.txt_retirementreliefotheramount_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementreliefotheramount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementreliefotheramount_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementreliefotheramount_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramount_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementreliefotheramount_cy.TabIndex = 3;
            this.txt_retirementreliefotheramount_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_retirementreliefotheramount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementreliefotheramount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementreliefotheramount_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_retirementrelieffamilyamount_cy
            // 
            this.txt_retirementrelieffamilyamount_cy.Location = new System.Drawing.Point(1, 33);
            this.txt_retirementrelieffamilyamount_cy.Name = "txt_retirementrelieffamilyamount_cy";
         
            this.txt_retirementrelieffamilyamount_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementrelieffamilyamount_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamount_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementrelieffamilyamount_cy.TabIndex = 2;
            this.txt_retirementrelieffamilyamount_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_retirementrelieffamilyamount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementrelieffamilyamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementrelieffamilyamount_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_residentreliefamount_cy
            // 
            this.txt_residentreliefamount_cy.Location = new System.Drawing.Point(1, 2);
            this.txt_residentreliefamount_cy.Name = "txt_residentreliefamount_cy";
       
            this.txt_residentreliefamount_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_residentreliefamount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentreliefamount_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residentreliefamount_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamount_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_residentreliefamount_cy.TabIndex = 1;
            this.txt_residentreliefamount_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_residentreliefamount_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentreliefamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentreliefamount_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.medit_otherspecifyly);
            this.panel16.Controls.Add(this.txt_amountconsiderationself_ly);
            this.panel16.Controls.Add(this.txt_disposalsitechildself_ly);
            this.panel16.Controls.Add(this.txt_retirementreliefotheramount_ly);
            this.panel16.Controls.Add(this.txt_retirementrelieffamilyamount_ly);
            this.panel16.Controls.Add(this.txt_residentreliefamount_ly);
         
            this.panel16.Location = new System.Drawing.Point(261, 62);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(115, 250);
            this.panel16.TabIndex = 400;
            // 
            // medit_otherspecifyly
            // 
            this.medit_otherspecifyly.Location = new System.Drawing.Point(1, 147);
            this.medit_otherspecifyly.Name = "medit_otherspecifyly";
            this.medit_otherspecifyly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_otherspecifyly.Properties.Appearance.Options.UseBackColor = true;
            this.medit_otherspecifyly.Properties.MaxLength = 40;
            this.medit_otherspecifyly.Properties.ReadOnly = true;
            this.medit_otherspecifyly.Size = new System.Drawing.Size(112, 100);
            this.medit_otherspecifyly.TabIndex = 7;
            this.medit_otherspecifyly.TabStop = false;
            // 
            // txt_amountconsiderationself_ly
            // 
            this.txt_amountconsiderationself_ly.Location = new System.Drawing.Point(1, 120);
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
            this.txt_amountconsiderationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountconsiderationself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationself_ly.Properties.ReadOnly = true;
            this.txt_amountconsiderationself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amountconsiderationself_ly.TabIndex = 1;
            this.txt_amountconsiderationself_ly.TabStop = false;
            // 
            // txt_disposalsitechildself_ly
            // 
            this.txt_disposalsitechildself_ly.Location = new System.Drawing.Point(1, 94);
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
            this.txt_disposalsitechildself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildself_ly.Properties.ReadOnly = true;
            this.txt_disposalsitechildself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildself_ly.TabIndex = 1;
            this.txt_disposalsitechildself_ly.TabStop = false;
            // 
            // txt_retirementreliefotheramount_ly
            // 
            this.txt_retirementreliefotheramount_ly.Location = new System.Drawing.Point(1, 66);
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
            this.txt_retirementreliefotheramount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementreliefotheramount_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramount_ly.Properties.ReadOnly = true;
            this.txt_retirementreliefotheramount_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementreliefotheramount_ly.TabIndex = 1;
            this.txt_retirementreliefotheramount_ly.TabStop = false;
            // 
            // txt_retirementrelieffamilyamount_ly
            // 
            this.txt_retirementrelieffamilyamount_ly.Location = new System.Drawing.Point(1, 33);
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
            this.txt_retirementrelieffamilyamount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementrelieffamilyamount_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamount_ly.Properties.ReadOnly = true;
            this.txt_retirementrelieffamilyamount_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementrelieffamilyamount_ly.TabIndex = 1;
            this.txt_retirementrelieffamilyamount_ly.TabStop = false;
            // 
            // txt_residentreliefamount_ly
            // 
            this.txt_residentreliefamount_ly.Location = new System.Drawing.Point(1, 2);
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
            this.txt_residentreliefamount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentreliefamount_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamount_ly.Properties.ReadOnly = true;
            this.txt_residentreliefamount_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_residentreliefamount_ly.TabIndex = 1;
            this.txt_residentreliefamount_ly.TabStop = false;

            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.label132.Location = new System.Drawing.Point(383, 45);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(79, 13);
            this.label132.TabIndex = 213;
            this.label132.Text = "Current Year";

            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            this.label133.Location = new System.Drawing.Point(260, 44);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(60, 13);
            this.label133.TabIndex = 212;
            this.label133.Text = "Last Year";



            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.txt_exemptionspouse_cy);
            this.panel25.Controls.Add(this.txt_losscarriedforwardspouse_cy);
            this.panel25.Controls.Add(this.txt_foreignlifehighrtspouse_cy);
            this.panel25.Controls.Add(this.txt_chargeablegainspouse_cy);
            this.panel25.Controls.Add(this.txt_lossforwardspouse_cy);
            this.panel25.Controls.Add(this.txt_lossspouse_cy);
            this.panel25.Controls.Add(this.txt_previousgainsrolledoverspouse_cy);
            this.panel25.Controls.Add(this.txt_gainspouse_cy);
           
            this.panel25.Location = new System.Drawing.Point(646, 316);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(114, 266);
            this.panel25.TabIndex = 218;
            // 
            // txt_exemptionspouse_cy
            // 
            this.txt_exemptionspouse_cy.Location = new System.Drawing.Point(0, 129);
            this.txt_exemptionspouse_cy.Name = "txt_exemptionspouse_cy";
       
            this.txt_exemptionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionspouse_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_exemptionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exemptionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exemptionspouse_cy.TabIndex = 25;
            this.txt_exemptionspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_exemptionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_exemptionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_exemptionspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_losscarriedforwardspouse_cy
            // 
            this.txt_losscarriedforwardspouse_cy.Location = new System.Drawing.Point(0, 241);
            this.txt_losscarriedforwardspouse_cy.Name = "txt_losscarriedforwardspouse_cy";
      
            this.txt_losscarriedforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losscarriedforwardspouse_cy.TabIndex = 28;
            this.txt_losscarriedforwardspouse_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardspouse_cy_Leave);
            this.txt_losscarriedforwardspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_losscarriedforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_losscarriedforwardspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_foreignlifehighrtspouse_cy
            // 
            this.txt_foreignlifehighrtspouse_cy.Location = new System.Drawing.Point(0, 219);
            this.txt_foreignlifehighrtspouse_cy.Name = "txt_foreignlifehighrtspouse_cy";
     
            this.txt_foreignlifehighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifehighrtspouse_cy.TabIndex = 27;
            this.txt_foreignlifehighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifehighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifehighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifehighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainspouse_cy
            // 
            this.txt_chargeablegainspouse_cy.Location = new System.Drawing.Point(0, 189);
            this.txt_chargeablegainspouse_cy.Name = "txt_chargeablegainspouse_cy";
           
            this.txt_chargeablegainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainspouse_cy.TabIndex = 26;
            this.txt_chargeablegainspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeablegainspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeablegainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_lossforwardspouse_cy
            // 
            this.txt_lossforwardspouse_cy.Location = new System.Drawing.Point(0, 81);
            this.txt_lossforwardspouse_cy.Name = "txt_lossforwardspouse_cy";
            
            this.txt_lossforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossforwardspouse_cy.TabIndex = 24;
            this.txt_lossforwardspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_lossforwardspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossforwardspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_lossspouse_cy
            // 
            this.txt_lossspouse_cy.Location = new System.Drawing.Point(0, 61);
            this.txt_lossspouse_cy.Name = "txt_lossspouse_cy";
      
            this.txt_lossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossspouse_cy.Properties.Leave += new System.EventHandler(this.txt_lossspouse_cy_Properties_Leave);
            this.txt_lossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossspouse_cy.TabIndex = 23;
            this.txt_lossspouse_cy.Leave += new System.EventHandler(this.txt_lossspouse_cy_Leave);
            this.txt_lossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossspouse_cy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lossspouse_cy_KeyDown);
            this.txt_lossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_previousgainsrolledoverspouse_cy
            // 
            this.txt_previousgainsrolledoverspouse_cy.Location = new System.Drawing.Point(1, 30);
            this.txt_previousgainsrolledoverspouse_cy.Name = "txt_previousgainsrolledoverspouse_cy";
         
            this.txt_previousgainsrolledoverspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_previousgainsrolledoverspouse_cy.TabIndex = 22;
            this.txt_previousgainsrolledoverspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_previousgainsrolledoverspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_previousgainsrolledoverspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_previousgainsrolledoverspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_gainspouse_cy
            // 
            this.txt_gainspouse_cy.Location = new System.Drawing.Point(1, 1);
            this.txt_gainspouse_cy.Name = "txt_gainspouse_cy";
          
            this.txt_gainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainspouse_cy.Properties.Leave += new System.EventHandler(this.txt_gainspouse_cy_Properties_Leave);
            this.txt_gainspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainspouse_cy.TabIndex = 21;
            this.txt_gainspouse_cy.Leave += new System.EventHandler(this.txt_gainspouse_cy_Leave);
            this.txt_gainspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_gainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.txt_exemptionspouse_ly);
            this.panel24.Controls.Add(this.txt_losscarriedforwardspouse_ly);
            this.panel24.Controls.Add(this.txt_foreignlifehighrtspouse_ly);
            this.panel24.Controls.Add(this.txt_chargeablegainspouse_ly);
            this.panel24.Controls.Add(this.txt_lossforwardspouse_ly);
            this.panel24.Controls.Add(this.txt_lossspouse_ly);
            this.panel24.Controls.Add(this.txt_previousgainsrolledoverspouse_ly);
            this.panel24.Controls.Add(this.txt_gainspouse_ly);
        
            this.panel24.Location = new System.Drawing.Point(524, 316);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(114, 266);
            this.panel24.TabIndex = 400;
            // 
            // txt_exemptionspouse_ly
            // 
            this.txt_exemptionspouse_ly.Location = new System.Drawing.Point(0, 129);
            this.txt_exemptionspouse_ly.Name = "txt_exemptionspouse_ly";
         
            this.txt_exemptionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }
    }
}
