/*
 * Builds the hidden employment-income panel, where editable current-year amount boxes for self and
 * spouse share one TextChanged handler and last-year columns are read-only.
 */
using System;
using System.Linq;

namespace Personal_TAX
{
  public partial class frmPAYEBIKPension1_2023
    {
        private void InitializeComponentPart5()
        {
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.label305);
            this.panelControl17.Location = new System.Drawing.Point(3, 1);
            this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl17.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1069, 31);
            this.panelControl17.TabIndex = 196;
            this.panelControl17.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.BackColor = System.Drawing.Color.Transparent;
            this.label305.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label305.ForeColor = System.Drawing.Color.White;
            this.label305.Location = new System.Drawing.Point(4, 4);
            this.label305.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(580, 19);
            this.label305.TabIndex = 0;
            this.label305.Text = "Relief for Key employees engaged in research and development activities";
            // 
            // pnl_IrishEmployemntIncome
            // 
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label32);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label33);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label35);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panel50);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panel49);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panel4);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panel3);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panel2);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panel1);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.panelControl11);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label44);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label246);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label45);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label46);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label47);
            this.pnl_IrishEmployemntIncome.Controls.Add(this.label48);
            this.pnl_IrishEmployemntIncome.Location = new System.Drawing.Point(12, 2441);
            this.pnl_IrishEmployemntIncome.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_IrishEmployemntIncome.Name = "pnl_IrishEmployemntIncome";
            this.pnl_IrishEmployemntIncome.Size = new System.Drawing.Size(1020, 537);
            this.pnl_IrishEmployemntIncome.TabIndex = 216;
            this.pnl_IrishEmployemntIncome.Visible = false;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(13, 258);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(287, 95);
            this.label32.TabIndex = 206;
            this.label32.Text = "If you are resident and non-domiciled, and wish to apply to have tax computed in " +
    "accordance with section 825B include the amount on which you are liable to tax a" +
    "t the field above and tick the box";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(13, 401);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(263, 55);
            this.label33.TabIndex = 206;
            this.label33.Text = "Gross amount of income from Public Sector employment where PRSI was paid under Cl" +
    "ass B, C, or D";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(13, 464);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(281, 63);
            this.label35.TabIndex = 206;
            this.label35.Text = "Gross amount of income from certain Public Sector Employment (Members of the Oire" +
    "achtas, Judiciary, etc.)";
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.label90);
            this.panel50.Controls.Add(this.label36);
            this.panel50.Controls.Add(this.label37);
            this.panel50.Controls.Add(this.label156);
            this.panel50.Controls.Add(this.label38);
            this.panel50.Location = new System.Drawing.Point(656, 85);
            this.panel50.Margin = new System.Windows.Forms.Padding(4);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(24, 442);
            this.panel50.TabIndex = 205;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(1, 320);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(17, 17);
            this.label90.TabIndex = 204;
            this.label90.Text = "€";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(1, 382);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 17);
            this.label36.TabIndex = 204;
            this.label36.Text = "€";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Green;
            this.label37.Location = new System.Drawing.Point(3, 105);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 17);
            this.label37.TabIndex = 204;
            this.label37.Text = "€";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(3, 52);
            this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(17, 17);
            this.label156.TabIndex = 204;
            this.label156.Text = "€";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(3, 3);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 17);
            this.label38.TabIndex = 203;
            this.label38.Text = "€";
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.label86);
            this.panel49.Controls.Add(this.label40);
            this.panel49.Controls.Add(this.label41);
            this.panel49.Controls.Add(this.label158);
            this.panel49.Controls.Add(this.label157);
            this.panel49.Location = new System.Drawing.Point(303, 82);
            this.panel49.Margin = new System.Windows.Forms.Padding(4);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(23, 445);
            this.panel49.TabIndex = 202;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.Green;
            this.label86.Location = new System.Drawing.Point(4, 323);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(17, 17);
            this.label86.TabIndex = 0;
            this.label86.Text = "€";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Green;
            this.label40.Location = new System.Drawing.Point(4, 384);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 17);
            this.label40.TabIndex = 0;
            this.label40.Text = "€";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(4, 109);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 17);
            this.label41.TabIndex = 0;
            this.label41.Text = "€";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Green;
            this.label158.Location = new System.Drawing.Point(4, 55);
            this.label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(17, 17);
            this.label158.TabIndex = 0;
            this.label158.Text = "€";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(4, 5);
            this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(17, 17);
            this.label157.TabIndex = 0;
            this.label157.Text = "€";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chk_resnondom825bspouse_cy);
            this.panel4.Controls.Add(this.txt_publicofficeprsispouse_cy);
            this.panel4.Controls.Add(this.txt_publicofficespouse_cy);
            this.panel4.Controls.Add(this.txt_reliefyearspouse_cy);
            this.panel4.Controls.Add(this.txt_foreignpayespouse_cy);
            this.panel4.Controls.Add(this.txt_dirsalaryspouse_cy);
            this.panel4.Controls.Add(this.txt_salarypayespouse_cy);
            this.panel4.Controls.Add(this.label162);
            this.panel4.Location = new System.Drawing.Point(843, 56);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(156, 471);
            this.panel4.TabIndex = 201;
            // 
            // chk_resnondom825bspouse_cy
            // 
            this.chk_resnondom825bspouse_cy.Location = new System.Drawing.Point(1, 207);
            this.chk_resnondom825bspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_resnondom825bspouse_cy.Name = "chk_resnondom825bspouse_cy";
            this.chk_resnondom825bspouse_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_resnondom825bspouse_cy.Properties.Caption = "";
            this.chk_resnondom825bspouse_cy.Size = new System.Drawing.Size(36, 19);
            this.chk_resnondom825bspouse_cy.TabIndex = 14;
            // 
            // txt_publicofficeprsispouse_cy
            // 
            this.txt_publicofficeprsispouse_cy.Location = new System.Drawing.Point(4, 345);
            this.txt_publicofficeprsispouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficeprsispouse_cy.Name = "txt_publicofficeprsispouse_cy";
            this.txt_publicofficeprsispouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficeprsispouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficeprsispouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficeprsispouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsispouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficeprsispouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsispouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicofficeprsispouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficeprsispouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicofficeprsispouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficeprsispouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficeprsispouse_cy.TabIndex = 15;
            this.txt_publicofficeprsispouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_publicofficeprsispouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_publicofficeprsispouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_publicofficespouse_cy
            // 
            this.txt_publicofficespouse_cy.Location = new System.Drawing.Point(4, 408);
            this.txt_publicofficespouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficespouse_cy.Name = "txt_publicofficespouse_cy";
            this.txt_publicofficespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicofficespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicofficespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficespouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficespouse_cy.TabIndex = 16;
            this.txt_publicofficespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_publicofficespouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_publicofficespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_reliefyearspouse_cy
            // 
            this.txt_reliefyearspouse_cy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_reliefyearspouse_cy.Location = new System.Drawing.Point(5, 292);
            this.txt_reliefyearspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_reliefyearspouse_cy.Name = "txt_reliefyearspouse_cy";
            this.txt_reliefyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:####}";
            this.txt_reliefyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefyearspouse_cy.Properties.EditFormat.FormatString = "{0:####}";
            this.txt_reliefyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefyearspouse_cy.Properties.Mask.EditMask = "####0";
            this.txt_reliefyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefyearspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_reliefyearspouse_cy.TabIndex = 13;
            this.txt_reliefyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_reliefyearspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_reliefyearspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_foreignpayespouse_cy
            // 
            this.txt_foreignpayespouse_cy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_foreignpayespouse_cy.Location = new System.Drawing.Point(5, 131);
            this.txt_foreignpayespouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignpayespouse_cy.Name = "txt_foreignpayespouse_cy";
            this.txt_foreignpayespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignpayespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignpayespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignpayespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignpayespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignpayespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignpayespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignpayespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignpayespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignpayespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignpayespouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignpayespouse_cy.TabIndex = 12;
            this.txt_foreignpayespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_foreignpayespouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_foreignpayespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_dirsalaryspouse_cy
            // 
            this.txt_dirsalaryspouse_cy.Location = new System.Drawing.Point(5, 77);
            this.txt_dirsalaryspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dirsalaryspouse_cy.Name = "txt_dirsalaryspouse_cy";
            this.txt_dirsalaryspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dirsalaryspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dirsalaryspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dirsalaryspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dirsalaryspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dirsalaryspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dirsalaryspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_dirsalaryspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dirsalaryspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_dirsalaryspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dirsalaryspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_dirsalaryspouse_cy.TabIndex = 11;
            this.txt_dirsalaryspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_dirsalaryspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_dirsalaryspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_salarypayespouse_cy
            // 
            this.txt_salarypayespouse_cy.Location = new System.Drawing.Point(5, 27);
            this.txt_salarypayespouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_salarypayespouse_cy.Name = "txt_salarypayespouse_cy";
            this.txt_salarypayespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_salarypayespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_salarypayespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_salarypayespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_salarypayespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_salarypayespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_salarypayespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_salarypayespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_salarypayespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_salarypayespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_salarypayespouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_salarypayespouse_cy.TabIndex = 10;
            this.txt_salarypayespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_salarypayespouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_salarypayespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.Location = new System.Drawing.Point(1, 1);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(97, 17);
            this.label162.TabIndex = 0;
            this.label162.Text = "Current Year";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chk_resnondom825bspouse_ly);
            this.panel3.Controls.Add(this.txt_publicofficeprsispouse_ly);
            this.panel3.Controls.Add(this.txt_publicofficespouse_ly);
            this.panel3.Controls.Add(this.txt_foreignpayespouse_ly);
            this.panel3.Controls.Add(this.txt_dirsalaryspouse_ly);
            this.panel3.Controls.Add(this.txt_salarypayespouse_ly);
            this.panel3.Controls.Add(this.label161);
            this.panel3.Controls.Add(this.label145);
            this.panel3.Location = new System.Drawing.Point(680, 56);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(156, 471);
            this.panel3.TabIndex = 200;
            // 
            // chk_resnondom825bspouse_ly
            // 
            this.chk_resnondom825bspouse_ly.Enabled = false;
            this.chk_resnondom825bspouse_ly.Location = new System.Drawing.Point(0, 207);
            this.chk_resnondom825bspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.chk_resnondom825bspouse_ly.Name = "chk_resnondom825bspouse_ly";
            this.chk_resnondom825bspouse_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_resnondom825bspouse_ly.Properties.Caption = "";
            this.chk_resnondom825bspouse_ly.Properties.ReadOnly = true;
            this.chk_resnondom825bspouse_ly.Size = new System.Drawing.Size(36, 19);
            this.chk_resnondom825bspouse_ly.TabIndex = 32;
            // 
            // txt_publicofficeprsispouse_ly
            // 
            this.txt_publicofficeprsispouse_ly.Location = new System.Drawing.Point(1, 345);
            this.txt_publicofficeprsispouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficeprsispouse_ly.Name = "txt_publicofficeprsispouse_ly";
            this.txt_publicofficeprsispouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficeprsispouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficeprsispouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicofficeprsispouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicofficeprsispouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicofficeprsispouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsispouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicofficeprsispouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsispouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_publicofficeprsispouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficeprsispouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficeprsispouse_ly.Properties.ReadOnly = true;
            this.txt_publicofficeprsispouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficeprsispouse_ly.TabIndex = 2;
            this.txt_publicofficeprsispouse_ly.TabStop = false;
            // 
            // txt_publicofficespouse_ly
            // 
            this.txt_publicofficespouse_ly.Location = new System.Drawing.Point(3, 408);
            this.txt_publicofficespouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficespouse_ly.Name = "txt_publicofficespouse_ly";
            this.txt_publicofficespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicofficespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicofficespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicofficespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicofficespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_publicofficespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficespouse_ly.Properties.ReadOnly = true;
            this.txt_publicofficespouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficespouse_ly.TabIndex = 2;
            this.txt_publicofficespouse_ly.TabStop = false;
            // 
            // txt_foreignpayespouse_ly
            // 
            this.txt_foreignpayespouse_ly.Location = new System.Drawing.Point(4, 131);
            this.txt_foreignpayespouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignpayespouse_ly.Name = "txt_foreignpayespouse_ly";
            this.txt_foreignpayespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignpayespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignpayespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignpayespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignpayespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignpayespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignpayespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignpayespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignpayespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignpayespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignpayespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignpayespouse_ly.Properties.ReadOnly = true;
            this.txt_foreignpayespouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignpayespouse_ly.TabIndex = 1;
            this.txt_foreignpayespouse_ly.TabStop = false;
            // 
            // txt_dirsalaryspouse_ly
            // 
            this.txt_dirsalaryspouse_ly.Location = new System.Drawing.Point(4, 77);
            this.txt_dirsalaryspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dirsalaryspouse_ly.Name = "txt_dirsalaryspouse_ly";
            this.txt_dirsalaryspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dirsalaryspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dirsalaryspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_dirsalaryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_dirsalaryspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_dirsalaryspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dirsalaryspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_dirsalaryspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dirsalaryspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_dirsalaryspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dirsalaryspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dirsalaryspouse_ly.Properties.ReadOnly = true;
            this.txt_dirsalaryspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_dirsalaryspouse_ly.TabIndex = 1;
            this.txt_dirsalaryspouse_ly.TabStop = false;
            // 
            // txt_salarypayespouse_ly
            // 
            this.txt_salarypayespouse_ly.Location = new System.Drawing.Point(4, 27);
            this.txt_salarypayespouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_salarypayespouse_ly.Name = "txt_salarypayespouse_ly";
            this.txt_salarypayespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_salarypayespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_salarypayespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_salarypayespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_salarypayespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_salarypayespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_salarypayespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_salarypayespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_salarypayespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_salarypayespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_salarypayespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_salarypayespouse_ly.Properties.ReadOnly = true;
            this.txt_salarypayespouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_salarypayespouse_ly.TabIndex = 1;
            this.txt_salarypayespouse_ly.TabStop = false;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.Location = new System.Drawing.Point(3, 1);
            this.label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(72, 17);
            this.label161.TabIndex = 0;
            this.label161.Text = "Last Year";
            // 
            // label145
            // 
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(-604, 85);
            this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(287, 42);
            this.label145.TabIndex = 0;
            this.label145.Text = "Gross amount of income from Irish Proprietary Directorships subject to PAYE";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chk_resnondom825bself_cy);
            this.panel2.Controls.Add(this.txt_publicofficeprsiself_cy);
            this.panel2.Controls.Add(this.txt_publicofficeself_cy);
            this.panel2.Controls.Add(this.txt_reliefyearself_cy);
            this.panel2.Controls.Add(this.txt_foreignpayeself_cy);
            this.panel2.Controls.Add(this.txt_dirsalaryself_cy);
            this.panel2.Controls.Add(this.txt_salarypayeself_cy);
            this.panel2.Controls.Add(this.label160);
            this.panel2.Location = new System.Drawing.Point(492, 56);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(156, 471);
            this.panel2.TabIndex = 199;
            // 
            // chk_resnondom825bself_cy
            // 
            this.chk_resnondom825bself_cy.Location = new System.Drawing.Point(0, 207);
            this.chk_resnondom825bself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_resnondom825bself_cy.Name = "chk_resnondom825bself_cy";
            this.chk_resnondom825bself_cy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_resnondom825bself_cy.Properties.Caption = "";
            this.chk_resnondom825bself_cy.Size = new System.Drawing.Size(36, 19);
            this.chk_resnondom825bself_cy.TabIndex = 5;
            // 
            // txt_publicofficeprsiself_cy
            // 
            this.txt_publicofficeprsiself_cy.Location = new System.Drawing.Point(1, 345);
            this.txt_publicofficeprsiself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficeprsiself_cy.Name = "txt_publicofficeprsiself_cy";
            this.txt_publicofficeprsiself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficeprsiself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficeprsiself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficeprsiself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsiself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficeprsiself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsiself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicofficeprsiself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficeprsiself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicofficeprsiself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficeprsiself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficeprsiself_cy.TabIndex = 6;
            this.txt_publicofficeprsiself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_publicofficeprsiself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_publicofficeprsiself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_publicofficeself_cy
            // 
            this.txt_publicofficeself_cy.Location = new System.Drawing.Point(1, 408);
            this.txt_publicofficeself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficeself_cy.Name = "txt_publicofficeself_cy";
            this.txt_publicofficeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicofficeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicofficeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicofficeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficeself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficeself_cy.TabIndex = 7;
            this.txt_publicofficeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_publicofficeself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_publicofficeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_reliefyearself_cy
            // 
            this.txt_reliefyearself_cy.Location = new System.Drawing.Point(4, 292);
            this.txt_reliefyearself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_reliefyearself_cy.Name = "txt_reliefyearself_cy";
            this.txt_reliefyearself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefyearself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefyearself_cy.Properties.DisplayFormat.FormatString = "{0:####}";
            this.txt_reliefyearself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefyearself_cy.Properties.EditFormat.FormatString = "{0:####}";
            this.txt_reliefyearself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefyearself_cy.Properties.Mask.EditMask = "####0";
            this.txt_reliefyearself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefyearself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefyearself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefyearself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_reliefyearself_cy.TabIndex = 4;
            this.txt_reliefyearself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_reliefyearself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_reliefyearself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_foreignpayeself_cy
            // 
            this.txt_foreignpayeself_cy.Location = new System.Drawing.Point(4, 131);
            this.txt_foreignpayeself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignpayeself_cy.Name = "txt_foreignpayeself_cy";
            this.txt_foreignpayeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignpayeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignpayeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignpayeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignpayeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignpayeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignpayeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignpayeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignpayeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignpayeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignpayeself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignpayeself_cy.TabIndex = 3;
            this.txt_foreignpayeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_foreignpayeself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_foreignpayeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_dirsalaryself_cy
            // 
            this.txt_dirsalaryself_cy.Location = new System.Drawing.Point(4, 77);
            this.txt_dirsalaryself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dirsalaryself_cy.Name = "txt_dirsalaryself_cy";
            this.txt_dirsalaryself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dirsalaryself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dirsalaryself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dirsalaryself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dirsalaryself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dirsalaryself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dirsalaryself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_dirsalaryself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dirsalaryself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_dirsalaryself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dirsalaryself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_dirsalaryself_cy.TabIndex = 2;
            this.txt_dirsalaryself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_dirsalaryself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_dirsalaryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_salarypayeself_cy
            // 
            this.txt_salarypayeself_cy.Location = new System.Drawing.Point(4, 27);
            this.txt_salarypayeself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_salarypayeself_cy.Name = "txt_salarypayeself_cy";
            this.txt_salarypayeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_salarypayeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_salarypayeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_salarypayeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_salarypayeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_salarypayeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_salarypayeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_salarypayeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_salarypayeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_salarypayeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_salarypayeself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_salarypayeself_cy.TabIndex = 1;
            this.txt_salarypayeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_salarypayeself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_salarypayeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.Location = new System.Drawing.Point(1, 1);
            this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(97, 17);
            this.label160.TabIndex = 0;
            this.label160.Text = "Current Year";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_resnondom825bself_ly);
            this.panel1.Controls.Add(this.txt_publicofficeprsiself_ly);
            this.panel1.Controls.Add(this.txt_publicofficeself_ly);
            this.panel1.Controls.Add(this.txt_foreignpayeself_ly);
            this.panel1.Controls.Add(this.txt_dirsalaryself_ly);
            this.panel1.Controls.Add(this.txt_salarypayeself_ly);
            this.panel1.Controls.Add(this.label159);
            this.panel1.Location = new System.Drawing.Point(325, 56);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 471);
            this.panel1.TabIndex = 198;
            // 
            // chk_resnondom825bself_ly
            // 
            this.chk_resnondom825bself_ly.Enabled = false;
            this.chk_resnondom825bself_ly.Location = new System.Drawing.Point(1, 207);
            this.chk_resnondom825bself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.chk_resnondom825bself_ly.Name = "chk_resnondom825bself_ly";
            this.chk_resnondom825bself_ly.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_resnondom825bself_ly.Properties.Caption = "";
            this.chk_resnondom825bself_ly.Properties.ReadOnly = true;
            this.chk_resnondom825bself_ly.Size = new System.Drawing.Size(36, 19);
            this.chk_resnondom825bself_ly.TabIndex = 32;
            // 
            // txt_publicofficeprsiself_ly
            // 
            this.txt_publicofficeprsiself_ly.Location = new System.Drawing.Point(4, 345);
            this.txt_publicofficeprsiself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_publicofficeprsiself_ly.Name = "txt_publicofficeprsiself_ly";
            this.txt_publicofficeprsiself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicofficeprsiself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicofficeprsiself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicofficeprsiself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicofficeprsiself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicofficeprsiself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsiself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_publicofficeprsiself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicofficeprsiself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_publicofficeprsiself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicofficeprsiself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicofficeprsiself_ly.Properties.ReadOnly = true;
            this.txt_publicofficeprsiself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_publicofficeprsiself_ly.TabIndex = 2;
            this.txt_publicofficeprsiself_ly.TabStop = false;
            // 
            // txt_publicofficeself_ly
            // 
            this.txt_publicofficeself_ly.Location = new System.Drawing.Point(4, 408);
            this.txt_publicofficeself_ly.Margin = new System.Windows.Forms.Padding(4);
        }
    }
}
