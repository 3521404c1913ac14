/*
 * Lays out the form's current-year and last-year profit columns and their labels: current-year
 * numeric boxes share keypress, spin and text-changed handlers, while last-year boxes are
 * read-only and skipped by Tab.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2013 : frm_Master 
    {
        #region Methods
        /// <summary>
        /// Two long label texts are loaded from the form's resources through the resource manager
        /// c.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2013));
            this.txt_specreliefcap_ly.TabStop = false;
            this.textEdit3.Location = new System.Drawing.Point(151, 140);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "#,###,###,##0";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.PlaceHolder = ' ';
            this.textEdit3.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit3.Size = new System.Drawing.Size(112, 20);
            this.textEdit3.TabIndex = 7;
            this.textEdit3.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.textEdit3.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.textEdit3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.textEdit3.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_unusedcapnotded_ly
            // 
            this.txt_unusedcapnotded_ly.Location = new System.Drawing.Point(16, 61);
            this.txt_unusedcapnotded_ly.Name = "txt_unusedcapnotded_ly";
            this.txt_unusedcapnotded_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcapnotded_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcapnotded_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_ly.Properties.ReadOnly = true;
            this.txt_unusedcapnotded_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcapnotded_ly.TabIndex = 101;
            this.txt_unusedcapnotded_ly.TabStop = false;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(3, 143);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(13, 13);
            this.label255.TabIndex = 102;
            this.label255.Text = "€";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.ForeColor = System.Drawing.Color.Green;
            this.label254.Location = new System.Drawing.Point(3, 119);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(13, 13);
            this.label254.TabIndex = 102;
            this.label254.Text = "€";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(3, 63);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(13, 13);
            this.label249.TabIndex = 102;
            this.label249.Text = "€";
            // 
            // txt_unusedcap_ly
            // 
            this.txt_unusedcap_ly.Location = new System.Drawing.Point(16, 5);
            this.txt_unusedcap_ly.Name = "txt_unusedcap_ly";
            this.txt_unusedcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcap_ly.Properties.ReadOnly = true;
            this.txt_unusedcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcap_ly.TabIndex = 109;
            this.txt_unusedcap_ly.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label236);
            this.panel8.Controls.Add(this.label284);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.txt_balchargesnotrelusc_cy);
            this.panel8.Controls.Add(this.txt_balcharges_cy);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_greyhoundfees_cy);
            this.panel8.Controls.Add(this.txt_stallionfees_cy);
            this.panel8.Controls.Add(this.txt_profityear_cy);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.txt_adjustednetloss_cy);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_adjustednetprofit_cy);
            this.panel8.Location = new System.Drawing.Point(635, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(126, 270);
            this.panel8.TabIndex = 198;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Black;
            this.label160.Location = new System.Drawing.Point(10, 5);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(79, 13);
            this.label160.TabIndex = 6;
            this.label160.Text = "Current Year";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(0, 162);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 102;
            this.label236.Text = "€";
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(0, 240);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(13, 13);
            this.label284.TabIndex = 107;
            this.label284.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(0, 207);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(0, 142);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 102;
            this.label19.Text = "€";
            // 
            // txt_balchargesnotrelusc_cy
            // 
            this.txt_balchargesnotrelusc_cy.Location = new System.Drawing.Point(13, 237);
            this.txt_balchargesnotrelusc_cy.Name = "txt_balchargesnotrelusc_cy";
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balchargesnotrelusc_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balchargesnotrelusc_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_balchargesnotrelusc_cy.TabIndex = 10;
            this.txt_balchargesnotrelusc_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_balchargesnotrelusc_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balchargesnotrelusc_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balchargesnotrelusc_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_balcharges_cy
            // 
            this.txt_balcharges_cy.Location = new System.Drawing.Point(13, 204);
            this.txt_balcharges_cy.Name = "txt_balcharges_cy";
            this.txt_balcharges_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balcharges_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balcharges_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_balcharges_cy.TabIndex = 10;
            this.txt_balcharges_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_balcharges_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balcharges_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balcharges_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(0, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 102;
            this.label16.Text = "€";
            // 
            // txt_greyhoundfees_cy
            // 
            this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(13, 159);
            this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
            this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_greyhoundfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_greyhoundfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfees_cy.TabIndex = 9;
            this.txt_greyhoundfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_greyhoundfees_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_greyhoundfees_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_greyhoundfees_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_stallionfees_cy
            // 
            this.txt_stallionfees_cy.Location = new System.Drawing.Point(13, 138);
            this.txt_stallionfees_cy.Name = "txt_stallionfees_cy";
            this.txt_stallionfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stallionfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stallionfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfees_cy.TabIndex = 8;
            this.txt_stallionfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_stallionfees_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stallionfees_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stallionfees_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_profityear_cy
            // 
            this.txt_profityear_cy.Location = new System.Drawing.Point(13, 65);
            this.txt_profityear_cy.Name = "txt_profityear_cy";
            this.txt_profityear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profityear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profityear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profityear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profityear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profityear_cy.TabIndex = 6;
            this.txt_profityear_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_profityear_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profityear_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profityear_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(0, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 99;
            this.label14.Text = "€";
            // 
            // txt_adjustednetloss_cy
            // 
            this.txt_adjustednetloss_cy.Location = new System.Drawing.Point(13, 44);
            this.txt_adjustednetloss_cy.Name = "txt_adjustednetloss_cy";
            this.txt_adjustednetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetloss_cy.TabIndex = 5;
            this.txt_adjustednetloss_cy.Leave += new System.EventHandler(this.txt_adjustednetloss_cy_Leave);
            this.txt_adjustednetloss_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetloss_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetloss_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Green;
            this.label13.Location = new System.Drawing.Point(0, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 96;
            this.label13.Text = "€";
            // 
            // txt_adjustednetprofit_cy
            // 
            this.txt_adjustednetprofit_cy.Location = new System.Drawing.Point(13, 23);
            this.txt_adjustednetprofit_cy.Name = "txt_adjustednetprofit_cy";
            this.txt_adjustednetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_cy.TabIndex = 4;
            this.txt_adjustednetprofit_cy.Leave += new System.EventHandler(this.txt_adjustednetprofit_cy_Leave);
            this.txt_adjustednetprofit_cy.Enter += new System.EventHandler(this.txt_adjustednetprofit_cy_Enter);
            this.txt_adjustednetprofit_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetprofit_cy.Spin += new SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetprofit_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label159);
            this.panel7.Controls.Add(this.label235);
            this.panel7.Controls.Add(this.label283);
            this.panel7.Controls.Add(this.label157);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.txt_balchargesnotrelusc_ly);
            this.panel7.Controls.Add(this.txt_balcharges_ly);
            this.panel7.Controls.Add(this.label156);
            this.panel7.Controls.Add(this.txt_greyhoundfees_ly);
            this.panel7.Controls.Add(this.txt_stallionfees_ly);
            this.panel7.Controls.Add(this.txt_profityear_ly);
            this.panel7.Controls.Add(this.label154);
            this.panel7.Controls.Add(this.txt_adjustednetloss_ly);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.txt_adjustednetprofit_ly);
            this.panel7.Location = new System.Drawing.Point(499, 37);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(132, 265);
            this.panel7.TabIndex = 197;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.ForeColor = System.Drawing.Color.Black;
            this.label159.Location = new System.Drawing.Point(11, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(60, 13);
            this.label159.TabIndex = 6;
            this.label159.Text = "Last Year";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(1, 158);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(13, 13);
            this.label235.TabIndex = 102;
            this.label235.Text = "€";
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 234);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 107;
            this.label283.Text = "€";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 201);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(13, 13);
            this.label157.TabIndex = 107;
            this.label157.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(1, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "€";
            // 
            // txt_balchargesnotrelusc_ly
            // 
            this.txt_balchargesnotrelusc_ly.Location = new System.Drawing.Point(14, 231);
            this.txt_balchargesnotrelusc_ly.Name = "txt_balchargesnotrelusc_ly";
            this.txt_balchargesnotrelusc_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balchargesnotrelusc_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balchargesnotrelusc_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_ly.Properties.ReadOnly = true;
            this.txt_balchargesnotrelusc_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_balchargesnotrelusc_ly.TabIndex = 106;
            this.txt_balchargesnotrelusc_ly.TabStop = false;
            // 
            // txt_balcharges_ly
            // 
            this.txt_balcharges_ly.Location = new System.Drawing.Point(14, 198);
            this.txt_balcharges_ly.Name = "txt_balcharges_ly";
            this.txt_balcharges_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balcharges_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balcharges_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_ly.Properties.ReadOnly = true;
            this.txt_balcharges_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_balcharges_ly.TabIndex = 106;
            this.txt_balcharges_ly.TabStop = false;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(1, 64);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(13, 13);
            this.label156.TabIndex = 102;
            this.label156.Text = "€";
            // 
            // txt_greyhoundfees_ly
            // 
            this.txt_greyhoundfees_ly.Location = new System.Drawing.Point(14, 154);
            this.txt_greyhoundfees_ly.Name = "txt_greyhoundfees_ly";
            this.txt_greyhoundfees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_greyhoundfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_greyhoundfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_ly.Properties.ReadOnly = true;
            this.txt_greyhoundfees_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfees_ly.TabIndex = 101;
            this.txt_greyhoundfees_ly.TabStop = false;
            // 
            // txt_stallionfees_ly
            // 
            this.txt_stallionfees_ly.Location = new System.Drawing.Point(14, 133);
            this.txt_stallionfees_ly.Name = "txt_stallionfees_ly";
            this.txt_stallionfees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stallionfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stallionfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_stallionfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_ly.Properties.ReadOnly = true;
            this.txt_stallionfees_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfees_ly.TabIndex = 101;
            this.txt_stallionfees_ly.TabStop = false;
            // 
            // txt_profityear_ly
            // 
            this.txt_profityear_ly.Location = new System.Drawing.Point(14, 60);
            this.txt_profityear_ly.Name = "txt_profityear_ly";
            this.txt_profityear_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profityear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_profityear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_profityear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_profityear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profityear_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_ly.Properties.ReadOnly = true;
            this.txt_profityear_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_profityear_ly.TabIndex = 101;
            this.txt_profityear_ly.TabStop = false;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(1, 43);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(13, 13);
            this.label154.TabIndex = 99;
            this.label154.Text = "€";
            // 
            // txt_adjustednetloss_ly
            // 
            this.txt_adjustednetloss_ly.Location = new System.Drawing.Point(14, 39);
            this.txt_adjustednetloss_ly.Name = "txt_adjustednetloss_ly";
            this.txt_adjustednetloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustednetloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustednetloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_adjustednetloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_ly.Properties.ReadOnly = true;
            this.txt_adjustednetloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetloss_ly.TabIndex = 98;
            this.txt_adjustednetloss_ly.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(1, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "€";
            // 
            // txt_adjustednetprofit_ly
            // 
            this.txt_adjustednetprofit_ly.Location = new System.Drawing.Point(14, 18);
            this.txt_adjustednetprofit_ly.Name = "txt_adjustednetprofit_ly";
            this.txt_adjustednetprofit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetprofit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustednetprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustednetprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustednetprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_adjustednetprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_ly.Properties.ReadOnly = true;
            this.txt_adjustednetprofit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_ly.TabIndex = 95;
            this.txt_adjustednetprofit_ly.TabStop = false;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.ForeColor = System.Drawing.Color.Black;
            this.label258.Location = new System.Drawing.Point(22, 473);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(208, 13);
            this.label258.TabIndex = 108;
            this.label258.Text = "All other specified relief capital allowances";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.ForeColor = System.Drawing.Color.Black;
            this.label253.Location = new System.Drawing.Point(22, 453);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(329, 13);
            this.label253.TabIndex = 108;
            this.label253.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(22, 433);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(282, 13);
            this.label52.TabIndex = 108;
            this.label52.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // 
            // label282
            // 
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Black;
            this.label282.Location = new System.Drawing.Point(22, 270);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(445, 31);
            this.label282.TabIndex = 108;
            this.label282.Text = "Amount arising from capital allowances which were not deductible in arriving at re" +
    "levant income for USC";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(22, 239);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(445, 31);
            this.label23.TabIndex = 108;
            this.label23.Text = "Amount arising from capital allowances which were deductible in arriving at releva" +
    "nt income for USC";
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.ForeColor = System.Drawing.Color.Black;
            this.label285.Location = new System.Drawing.Point(22, 306);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(223, 13);
            this.label285.TabIndex = 105;
            this.label285.Text = "Unused Capital Allowances from a prior year:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(22, 216);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 13);
            this.label20.TabIndex = 105;
            this.label20.Text = "Balancing Charges";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.Black;
            this.label234.Location = new System.Drawing.Point(22, 196);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(443, 13);
            this.label234.TabIndex = 103;
            this.label234.Text = "If any of the profits entered above refer to Greyhound Stud Fees, enter that amou" +
    "nt here";
            // 
            // label246
            // 
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.ForeColor = System.Drawing.Color.Black;
            this.label246.Location = new System.Drawing.Point(22, 386);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(404, 42);
            this.label246.TabIndex = 103;
            this.label246.Text = c.GetString("label246.Text");
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(22, 330);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(424, 59);
            this.label35.TabIndex = 103;
            this.label35.Text = c.GetString("label35.Text");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(22, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(399, 13);
            this.label6.TabIndex = 103;
            this.label6.Text = "If any of the profits entered above refer to Stallion Fees, enter that amount here" +
    "";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(22, 134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(404, 28);
            this.label18.TabIndex = 103;
            this.label18.Text = "This should include income assessable under S. 98A(4), (Reverse Premiums in tradi" +
    "ng situations) where appropriate";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.ForeColor = System.Drawing.Color.Black;
            this.label233.Location = new System.Drawing.Point(7, 103);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(13, 13);
            this.label233.TabIndex = 100;
            this.label233.Text = "*";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(22, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(394, 27);
            this.label17.TabIndex = 100;
            this.label17.Text = "Enter the assessable profit even if this is the same as the adjusted net profit a" +
    "bove (if a loss enter 0)\r\n";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label58);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(763, 24);
            this.panelControl1.TabIndex = 196;
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(3, 2);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(178, 20);
            this.label58.TabIndex = 93;
            this.label58.Text = "Profit assessable in 2013";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(22, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(247, 13);
            this.label15.TabIndex = 97;
            this.label15.Text = "Amount of adjusted net loss for accounting period";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(22, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(255, 13);
            this.label12.TabIndex = 94;
            this.label12.Text = "Amount of adjusted net profit for accounting period";
            // 
            // pnl_PrimaryTradeDetails
            // 
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label286);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_employeeofanpost);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.panelControl13);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.dt_cease);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label42);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label10);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.medit_tradedes);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label220);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label153);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label9);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforspouse);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_rctacctperiodchange);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label8);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label7);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label5);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label4);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label3);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label2);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnoself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnospouse);
            this.pnl_PrimaryTradeDetails.Location = new System.Drawing.Point(6, 133);
            this.pnl_PrimaryTradeDetails.Name = "pnl_PrimaryTradeDetails";
            this.pnl_PrimaryTradeDetails.Size = new System.Drawing.Size(763, 333);
            this.pnl_PrimaryTradeDetails.TabIndex = 197;
            this.pnl_PrimaryTradeDetails.Visible = false;
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label286.ForeColor = System.Drawing.Color.Black;
            this.label286.Location = new System.Drawing.Point(13, 233);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(387, 13);
            this.label286.TabIndex = 201;
            this.label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress tick the box.";
            // 
            // chk_employeeofanpost
            // 
            this.chk_employeeofanpost.Location = new System.Drawing.Point(662, 230);
            this.chk_employeeofanpost.Name = "chk_employeeofanpost";
            this.chk_employeeofanpost.Properties.Caption = "";
            this.chk_employeeofanpost.Size = new System.Drawing.Size(25, 19);
            this.chk_employeeofanpost.TabIndex = 200;
            this.chk_employeeofanpost.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            this.chk_employeeofanpost.CheckStateChanged += new System.EventHandler(this.chk_employeeofanpost_CheckStateChanged);
            this.chk_employeeofanpost.TextChanged += new System.EventHandler(this.chk_employeeofanpost_TextChanged);
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label155);
            this.panelControl13.Location = new System.Drawing.Point(2, 3);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(763, 24);
            this.panelControl13.TabIndex = 197;
            // 
            // label155
            // 
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(3, 2);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(178, 20);
            this.label155.TabIndex = 93;
            this.label155.Text = "Trade Details";
            // 
            // dt_cease
            // 
            this.dt_cease.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_cease.Location = new System.Drawing.Point(661, 270);
            this.dt_cease.Name = "dt_cease";
            this.dt_cease.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        }
        #endregion
    }
}
