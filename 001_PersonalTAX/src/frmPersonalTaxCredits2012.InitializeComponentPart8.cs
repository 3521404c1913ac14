/*
 * Lays out the hidden job assist, medical insurance and incapacitated child panels; editable
 * current-year amounts share event handlers, while last-year amounts are read-only.
 */
namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2012
    {
        private void InitializeComponentPart8()
        {
            this.panelControl22.Size = new System.Drawing.Size(823, 24);
            this.panelControl22.TabIndex = 199;
            // 
            // label166
            // 
            this.label166.BackColor = System.Drawing.Color.Transparent;
            this.label166.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.White;
            this.label166.Location = new System.Drawing.Point(3, 2);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(447, 20);
            this.label166.TabIndex = 93;
            this.label166.Text = "Donations";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(362, 35);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(28, 13);
            this.label167.TabIndex = 200;
            this.label167.Text = "Self";
            // 
            // pnl_JobAssistAllowance
            // 
            this.pnl_JobAssistAllowance.Controls.Add(this.panel77);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel76);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel30);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel29);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel28);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel27);
            this.pnl_JobAssistAllowance.Controls.Add(this.label124);
            this.pnl_JobAssistAllowance.Controls.Add(this.label125);
            this.pnl_JobAssistAllowance.Controls.Add(this.panelControl18);
            this.pnl_JobAssistAllowance.Controls.Add(this.label130);
            this.pnl_JobAssistAllowance.Location = new System.Drawing.Point(6, 2151);
            this.pnl_JobAssistAllowance.Name = "pnl_JobAssistAllowance";
            this.pnl_JobAssistAllowance.Size = new System.Drawing.Size(760, 95);
            this.pnl_JobAssistAllowance.TabIndex = 200;
            this.pnl_JobAssistAllowance.Visible = false;
            // 
            // panel77
            // 
            this.panel77.Controls.Add(this.label265);
            this.panel77.Location = new System.Drawing.Point(505, 73);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(15, 16);
            this.panel77.TabIndex = 209;
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.ForeColor = System.Drawing.Color.Green;
            this.label265.Location = new System.Drawing.Point(1, 1);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(13, 13);
            this.label265.TabIndex = 208;
            this.label265.Text = "€";
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.label266);
            this.panel76.Location = new System.Drawing.Point(242, 72);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(13, 18);
            this.panel76.TabIndex = 207;
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.ForeColor = System.Drawing.Color.Green;
            this.label266.Location = new System.Drawing.Point(2, 2);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(13, 13);
            this.label266.TabIndex = 200;
            this.label266.Text = "€";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.txt_amtjobclaimspouse_cy);
            this.panel30.Controls.Add(this.label270);
            this.panel30.Location = new System.Drawing.Point(641, 53);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(117, 41);
            this.panel30.TabIndex = 206;
            // 
            // txt_amtjobclaimspouse_cy
            // 
            this.txt_amtjobclaimspouse_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_amtjobclaimspouse_cy.Name = "txt_amtjobclaimspouse_cy";
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimspouse_cy.TabIndex = 14;
            this.txt_amtjobclaimspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtjobclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.Location = new System.Drawing.Point(0, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(79, 13);
            this.label270.TabIndex = 200;
            this.label270.Text = "Current Year";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.txt_amtjobclaimspouse_ly);
            this.panel29.Controls.Add(this.label269);
            this.panel29.Location = new System.Drawing.Point(520, 53);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(116, 40);
            this.panel29.TabIndex = 205;
            // 
            // txt_amtjobclaimspouse_ly
            // 
            this.txt_amtjobclaimspouse_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimspouse_ly.Name = "txt_amtjobclaimspouse_ly";
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimspouse_ly.TabIndex = 202;
            this.txt_amtjobclaimspouse_ly.TabStop = false;
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.Location = new System.Drawing.Point(-1, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(60, 13);
            this.label269.TabIndex = 200;
            this.label269.Text = "Last Year";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.txt_amtjobclaimself_cy);
            this.panel28.Controls.Add(this.label268);
            this.panel28.Location = new System.Drawing.Point(379, 53);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(116, 40);
            this.panel28.TabIndex = 204;
            // 
            // txt_amtjobclaimself_cy
            // 
            this.txt_amtjobclaimself_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimself_cy.Name = "txt_amtjobclaimself_cy";
            this.txt_amtjobclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimself_cy.TabIndex = 1;
            this.txt_amtjobclaimself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtjobclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.Location = new System.Drawing.Point(0, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(79, 13);
            this.label268.TabIndex = 200;
            this.label268.Text = "Current Year";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.txt_amtjobclaimself_ly);
            this.panel27.Controls.Add(this.label267);
            this.panel27.Location = new System.Drawing.Point(255, 53);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(116, 40);
            this.panel27.TabIndex = 203;
            // 
            // txt_amtjobclaimself_ly
            // 
            this.txt_amtjobclaimself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimself_ly.Name = "txt_amtjobclaimself_ly";
            this.txt_amtjobclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimself_ly.TabIndex = 202;
            this.txt_amtjobclaimself_ly.TabStop = false;
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.Location = new System.Drawing.Point(0, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(60, 13);
            this.label267.TabIndex = 200;
            this.label267.Text = "Last Year";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(577, 30);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(123, 13);
            this.label124.TabIndex = 200;
            this.label124.Text = "Spouse/Civil Partner";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(10, 74);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(190, 13);
            this.label125.TabIndex = 200;
            this.label125.Text = "Job Assist Allowance - amount claimed";
            // 
            // panelControl18
            // 
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label129);
            this.panelControl18.Location = new System.Drawing.Point(3, 2);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(821, 24);
            this.panelControl18.TabIndex = 199;
            // 
            // label129
            // 
            this.label129.BackColor = System.Drawing.Color.Transparent;
            this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.White;
            this.label129.Location = new System.Drawing.Point(3, 2);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(447, 20);
            this.label129.TabIndex = 93;
            this.label129.Text = "Job Assist Allowance";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(362, 30);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(28, 13);
            this.label130.TabIndex = 200;
            this.label130.Text = "Self";
            // 
            // pnl_MedicalInsurance
            // 
            this.pnl_MedicalInsurance.Controls.Add(this.panel90);
            this.pnl_MedicalInsurance.Controls.Add(this.panel89);
            this.pnl_MedicalInsurance.Controls.Add(this.panel40);
            this.pnl_MedicalInsurance.Controls.Add(this.panel38);
            this.pnl_MedicalInsurance.Controls.Add(this.panel37);
            this.pnl_MedicalInsurance.Controls.Add(this.panel31);
            this.pnl_MedicalInsurance.Controls.Add(this.label94);
            this.pnl_MedicalInsurance.Controls.Add(this.label41);
            this.pnl_MedicalInsurance.Controls.Add(this.label34);
            this.pnl_MedicalInsurance.Controls.Add(this.label43);
            this.pnl_MedicalInsurance.Controls.Add(this.label42);
            this.pnl_MedicalInsurance.Controls.Add(this.label96);
            this.pnl_MedicalInsurance.Controls.Add(this.panelControl14);
            this.pnl_MedicalInsurance.Controls.Add(this.label101);
            this.pnl_MedicalInsurance.Location = new System.Drawing.Point(6, 1615);
            this.pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
            this.pnl_MedicalInsurance.Size = new System.Drawing.Size(760, 235);
            this.pnl_MedicalInsurance.TabIndex = 200;
            this.pnl_MedicalInsurance.Visible = false;
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.label36);
            this.panel90.Controls.Add(this.label32);
            this.panel90.Controls.Add(this.label286);
            this.panel90.Location = new System.Drawing.Point(504, 138);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(15, 87);
            this.panel90.TabIndex = 211;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(2, 65);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 210;
            this.label36.Text = "€";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(2, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 210;
            this.label32.Text = "€";
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.ForeColor = System.Drawing.Color.Green;
            this.label286.Location = new System.Drawing.Point(2, 0);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(13, 13);
            this.label286.TabIndex = 210;
            this.label286.Text = "€";
            // 
            // panel89
            // 
            this.panel89.Controls.Add(this.label35);
            this.panel89.Controls.Add(this.label33);
            this.panel89.Controls.Add(this.label287);
            this.panel89.Location = new System.Drawing.Point(235, 134);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(18, 92);
            this.panel89.TabIndex = 209;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(4, 69);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 200;
            this.label35.Text = "€";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(4, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 200;
            this.label33.Text = "€";
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(4, 4);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(13, 13);
            this.label287.TabIndex = 200;
            this.label287.Text = "€";
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.label291);
            this.panel40.Controls.Add(this.txt_amtmedcontribspouse_cy);
            this.panel40.Controls.Add(this.txt_amtmedagetaxspouse_cy);
            this.panel40.Controls.Add(this.txt_amtmedinsurancespouse_cy);
            this.panel40.Location = new System.Drawing.Point(641, 106);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(115, 119);
            this.panel40.TabIndex = 208;
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label291.Location = new System.Drawing.Point(0, 1);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(79, 13);
            this.label291.TabIndex = 204;
            this.label291.Text = "Current Year";
            // 
            // txt_amtmedcontribspouse_cy
            // 
            this.txt_amtmedcontribspouse_cy.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribspouse_cy.Name = "txt_amtmedcontribspouse_cy";
            this.txt_amtmedcontribspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedcontribspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribspouse_cy.TabIndex = 10;
            this.txt_amtmedcontribspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedagetaxspouse_cy
            // 
            this.txt_amtmedagetaxspouse_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxspouse_cy.Name = "txt_amtmedagetaxspouse_cy";
            this.txt_amtmedagetaxspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedagetaxspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxspouse_cy.TabIndex = 9;
            this.txt_amtmedagetaxspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedinsurancespouse_cy
            // 
            this.txt_amtmedinsurancespouse_cy.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsurancespouse_cy.Name = "txt_amtmedinsurancespouse_cy";
            this.txt_amtmedinsurancespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsurancespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedinsurancespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsurancespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsurancespouse_cy.TabIndex = 8;
            this.txt_amtmedinsurancespouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsurancespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsurancespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsurancespouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.label290);
            this.panel38.Controls.Add(this.txt_amtmedcontribspouse_ly);
            this.panel38.Controls.Add(this.txt_amtmedagetaxspouse_ly);
            this.panel38.Controls.Add(this.txt_amtmedinsurancespouse_ly);
            this.panel38.Location = new System.Drawing.Point(520, 106);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(116, 119);
            this.panel38.TabIndex = 207;
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label290.Location = new System.Drawing.Point(0, 1);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(60, 13);
            this.label290.TabIndex = 203;
            this.label290.Text = "Last Year";
            // 
            // txt_amtmedcontribspouse_ly
            // 
            this.txt_amtmedcontribspouse_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribspouse_ly.Name = "txt_amtmedcontribspouse_ly";
            this.txt_amtmedcontribspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedcontribspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedcontribspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribspouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribspouse_ly.TabIndex = 202;
            this.txt_amtmedcontribspouse_ly.TabStop = false;
            // 
            // txt_amtmedagetaxspouse_ly
            // 
            this.txt_amtmedagetaxspouse_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxspouse_ly.Name = "txt_amtmedagetaxspouse_ly";
            this.txt_amtmedagetaxspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedagetaxspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedagetaxspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedagetaxspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxspouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedagetaxspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxspouse_ly.TabIndex = 202;
            this.txt_amtmedagetaxspouse_ly.TabStop = false;
            // 
            // txt_amtmedinsurancespouse_ly
            // 
            this.txt_amtmedinsurancespouse_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsurancespouse_ly.Name = "txt_amtmedinsurancespouse_ly";
            this.txt_amtmedinsurancespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsurancespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedinsurancespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedinsurancespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedinsurancespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsurancespouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedinsurancespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsurancespouse_ly.TabIndex = 202;
            this.txt_amtmedinsurancespouse_ly.TabStop = false;
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.label288);
            this.panel37.Controls.Add(this.txt_amtmedcontribself_cy);
            this.panel37.Controls.Add(this.txt_amtmedagetaxself_cy);
            this.panel37.Controls.Add(this.txt_amtmedinsuranceself_cy);
            this.panel37.Location = new System.Drawing.Point(379, 106);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(118, 120);
            this.panel37.TabIndex = 206;
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.Location = new System.Drawing.Point(1, 1);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(79, 13);
            this.label288.TabIndex = 204;
            this.label288.Text = "Current Year";
            // 
            // txt_amtmedcontribself_cy
            // 
            this.txt_amtmedcontribself_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_amtmedcontribself_cy.Name = "txt_amtmedcontribself_cy";
            this.txt_amtmedcontribself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_cy.TabIndex = 3;
            this.txt_amtmedcontribself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedagetaxself_cy
            // 
            this.txt_amtmedagetaxself_cy.Location = new System.Drawing.Point(3, 60);
            this.txt_amtmedagetaxself_cy.Name = "txt_amtmedagetaxself_cy";
            this.txt_amtmedagetaxself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_cy.TabIndex = 2;
            this.txt_amtmedagetaxself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedinsuranceself_cy
            // 
            this.txt_amtmedinsuranceself_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_amtmedinsuranceself_cy.Name = "txt_amtmedinsuranceself_cy";
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsuranceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_cy.TabIndex = 1;
            this.txt_amtmedinsuranceself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsuranceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsuranceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsuranceself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label289);
            this.panel31.Controls.Add(this.txt_amtmedcontribself_ly);
            this.panel31.Controls.Add(this.txt_amtmedagetaxself_ly);
            this.panel31.Controls.Add(this.txt_amtmedinsuranceself_ly);
            this.panel31.Location = new System.Drawing.Point(254, 106);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(116, 120);
            this.panel31.TabIndex = 205;
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.Location = new System.Drawing.Point(0, 1);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(60, 13);
            this.label289.TabIndex = 203;
            this.label289.Text = "Last Year";
            // 
            // txt_amtmedcontribself_ly
            // 
            this.txt_amtmedcontribself_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribself_ly.Name = "txt_amtmedcontribself_ly";
            this.txt_amtmedcontribself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_ly.TabIndex = 202;
            this.txt_amtmedcontribself_ly.TabStop = false;
            // 
            // txt_amtmedagetaxself_ly
            // 
            this.txt_amtmedagetaxself_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxself_ly.Name = "txt_amtmedagetaxself_ly";
            this.txt_amtmedagetaxself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedagetaxself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedagetaxself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_ly.Properties.ReadOnly = true;
            this.txt_amtmedagetaxself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_ly.TabIndex = 202;
            this.txt_amtmedagetaxself_ly.TabStop = false;
            // 
            // txt_amtmedinsuranceself_ly
            // 
            this.txt_amtmedinsuranceself_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsuranceself_ly.Name = "txt_amtmedinsuranceself_ly";
            this.txt_amtmedinsuranceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedinsuranceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedinsuranceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedinsuranceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedinsuranceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_ly.Properties.ReadOnly = true;
            this.txt_amtmedinsuranceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_ly.TabIndex = 202;
            this.txt_amtmedinsuranceself_ly.TabStop = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(577, 84);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(123, 13);
            this.label94.TabIndex = 200;
            this.label94.Text = "Spouse/Civil Partner";
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(10, 198);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(192, 30);
            this.label41.TabIndex = 200;
            this.label41.Text = "(c) Amount of any contribution made by you";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(10, 164);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(192, 30);
            this.label34.TabIndex = 200;
            this.label34.Text = "(b) Amount of age-related tax credit in respect of this premium";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(427, 13);
            this.label43.TabIndex = 200;
            this.label43.Text = "If your Employer paid premiums on your behalf, to an authorised insurer, in 2012" +
    " state:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(12, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(308, 13);
            this.label42.TabIndex = 200;
            this.label42.Text = "Medical Insurance Premiums - paid by your employer";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(10, 138);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(165, 13);
            this.label96.TabIndex = 200;
            this.label96.Text = "(a) Amount of the gross premium";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label99);
            this.panelControl14.Location = new System.Drawing.Point(3, 2);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(791, 24);
            this.panelControl14.TabIndex = 199;
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.White;
            this.label99.Location = new System.Drawing.Point(1, 3);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(447, 20);
            this.label99.TabIndex = 93;
            this.label99.Text = "Medical Insurance ";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(362, 84);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(28, 13);
            this.label101.TabIndex = 200;
            this.label101.Text = "Self";
            // 
            // pnl_IncapacitatedChildTaxCredit
            // 
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel18);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel17);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel16);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label87);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label116);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label85);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panelControl12);
            this.pnl_IncapacitatedChildTaxCredit.Location = new System.Drawing.Point(6, 1326);
            this.pnl_IncapacitatedChildTaxCredit.Name = "pnl_IncapacitatedChildTaxCredit";
            this.pnl_IncapacitatedChildTaxCredit.Size = new System.Drawing.Size(760, 150);
            this.pnl_IncapacitatedChildTaxCredit.TabIndex = 200;
            this.pnl_IncapacitatedChildTaxCredit.Visible = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label283);
            this.panel18.Location = new System.Drawing.Point(244, 125);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(17, 19);
            this.panel18.TabIndex = 314;
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 2);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 200;
            this.label283.Text = "€";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.chk_claimfamilytaxcredit_cy);
            this.panel17.Controls.Add(this.label284);
            this.panel17.Controls.Add(this.txt_incapchildallowamt_cy);
            this.panel17.Controls.Add(this.txt_numincapchild_cy);
            this.panel17.Location = new System.Drawing.Point(385, 29);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(117, 118);
            this.panel17.TabIndex = 313;
            // 
            // chk_claimfamilytaxcredit_cy
            // 
            this.chk_claimfamilytaxcredit_cy.Location = new System.Drawing.Point(1, 22);
            this.chk_claimfamilytaxcredit_cy.Name = "chk_claimfamilytaxcredit_cy";
            this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.chk_claimfamilytaxcredit_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.chk_claimfamilytaxcredit_cy.Properties.Caption = "checkEdit8";
            this.chk_claimfamilytaxcredit_cy.Size = new System.Drawing.Size(18, 19);
            this.chk_claimfamilytaxcredit_cy.TabIndex = 207;
        }
    }
}
