/*
 * Configures part of the self-employed income form: current-year amount boxes share masks and
 * handlers, last-year boxes are read-only, and the trade details panel starts hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        #region InitializeComponentPart9

        /// <summary>
        /// Ends by resuming layout and ending initialization on the panels and editors, after their
        /// properties are set.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2011));
            // txt_greyhoundfees_cy
            this.txt_greyhoundfees_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_greyhoundfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfees_cy.TabIndex = 9;
            this.txt_greyhoundfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_greyhoundfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_greyhoundfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_greyhoundfees_cy.Spin += this.txt_adjustednetprofit_cy_Spin;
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
            this.txt_stallionfees_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stallionfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfees_cy.TabIndex = 8;
            this.txt_stallionfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_stallionfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stallionfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stallionfees_cy.Spin += this.txt_adjustednetprofit_cy_Spin;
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
            this.txt_profityear_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_profityear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profityear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profityear_cy.TabIndex = 6;
            this.txt_profityear_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_profityear_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profityear_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profityear_cy.Spin += this.txt_adjustednetprofit_cy_Spin;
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
            this.txt_adjustednetloss_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetloss_cy.TabIndex = 5;
            this.txt_adjustednetloss_cy.Leave += new System.EventHandler(this.txt_adjustednetloss_cy_Leave);
            this.txt_adjustednetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustednetloss_cy.Spin += this.txt_adjustednetprofit_cy_Spin;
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
            this.txt_adjustednetprofit_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_cy.TabIndex = 4;
            this.txt_adjustednetprofit_cy.Leave += new System.EventHandler(this.txt_adjustednetprofit_cy_Leave);
            this.txt_adjustednetprofit_cy.Enter += new System.EventHandler(this.txt_adjustednetprofit_cy_Enter);
            this.txt_adjustednetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustednetprofit_cy.Spin += this.txt_adjustednetprofit_cy_Spin;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label159);
            this.panel7.Controls.Add(this.label235);
            this.panel7.Controls.Add(this.label157);
            this.panel7.Controls.Add(this.label11);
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
            this.panel7.Size = new System.Drawing.Size(132, 205);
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
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 178);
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
            // txt_balcharges_ly
            // 
            this.txt_balcharges_ly.Location = new System.Drawing.Point(14, 175);
            this.txt_balcharges_ly.Name = "txt_balcharges_ly";
            this.txt_balcharges_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balcharges_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balcharges_ly.Properties.Mask.MaskType = MaskType.Numeric;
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
            this.txt_greyhoundfees_ly.Properties.Mask.MaskType = MaskType.Numeric;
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
            this.txt_stallionfees_ly.Properties.Mask.MaskType = MaskType.Numeric;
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
            this.txt_profityear_ly.Properties.Mask.MaskType = MaskType.Numeric;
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
            this.txt_adjustednetloss_ly.Properties.Mask.MaskType = MaskType.Numeric;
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
            this.txt_adjustednetprofit_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_adjustednetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_ly.Properties.ReadOnly = true;
            this.txt_adjustednetprofit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_ly.TabIndex = 95;
            this.txt_adjustednetprofit_ly.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(22, 236);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(219, 13);
            this.label23.TabIndex = 108;
            this.label23.Text = "Unused Capital Allowances from a prior year";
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
            this.label234.Text = "If any of the profits entered above refer to Greyhound Stud Fees, enter that amoun" +
    "t here";
            // 
            // label246
            // 
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.ForeColor = System.Drawing.Color.Black;
            this.label246.Location = new System.Drawing.Point(22, 312);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(404, 35);
            this.label246.TabIndex = 103;
            this.label246.Text = "(b) Amount carried forward which is not-allowable as a deduction for USC, i.e. al" +
    "lowances other than those claimed under the Sections specified in (a) above.";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(22, 256);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(424, 59);
            this.label35.TabIndex = 103;
            this.label35.Text = resources.GetString("label35.Text");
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
            this.label6.Text = "If any of the profits entered above refer to Stallion Fees, enter that amount her" +
    "e";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(22, 134);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(404, 28);
            this.label18.TabIndex = 103;
            this.label18.Text = "This should include income assessable under S. 98A(4), (Reverse Premiums in trad" +
    "ing situations) where appropriate";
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
            this.label58.Text = "Profit assessable in 2011";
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
            this.pnl_PrimaryTradeDetails.Controls.Add(this.panelControl13);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.dt_cease);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label10);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.medit_tradedes);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label220);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label153);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label9);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforspouse);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label8);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label7);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label5);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label4);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label3);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label2);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnoself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnospouse);
            this.pnl_PrimaryTradeDetails.Location = new System.Drawing.Point(6, 155);
            this.pnl_PrimaryTradeDetails.Name = "pnl_PrimaryTradeDetails";
            this.pnl_PrimaryTradeDetails.Size = new System.Drawing.Size(763, 274);
            this.pnl_PrimaryTradeDetails.TabIndex = 197;
            this.pnl_PrimaryTradeDetails.Visible = false;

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
            this.dt_cease.Location = new System.Drawing.Point(661, 223);
            this.dt_cease.Name = "dt_cease";
            this.dt_cease.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_cease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dt_cease.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_cease.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_cease.Properties.Mask.PlaceHolder = ' ';
            this.dt_cease.Properties.Mask.ShowPlaceHolders = false;
            this.dt_cease.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_cease.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_cease.Size = new System.Drawing.Size(100, 20);
            this.dt_cease.TabIndex = 3;
            this.dt_cease.EditValueChanged += new System.EventHandler(this.dt_cease_EditValueChanged);
            this.dt_cease.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(22, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(232, 44);
            this.label10.TabIndex = 12;
            this.label10.Text = "If this source of income ceased during the year 2011 state the date of cessation " +
    "(dd/mm/yyyy)";
            // 
            // medit_tradedes
            // 
            this.medit_tradedes.Location = new System.Drawing.Point(264, 110);
            this.medit_tradedes.Name = "medit_tradedes";
            this.medit_tradedes.Properties.MaxLength = 40;
            this.medit_tradedes.Properties.Enter += new System.EventHandler(this.medit_tradedes_Properties_Enter);
            this.medit_tradedes.Size = new System.Drawing.Size(497, 100);
            this.medit_tradedes.TabIndex = 2;
            this.medit_tradedes.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Black;
            this.label220.Location = new System.Drawing.Point(8, 110);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(13, 13);
            this.label220.TabIndex = 10;
            this.label220.Text = "*";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(8, 79);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(13, 13);
            this.label153.TabIndex = 10;
            this.label153.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(22, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(218, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Description of Trade, Profession or Vocation";
            // 
            // chk_incomeforspouse
            // 
            this.chk_incomeforspouse.Location = new System.Drawing.Point(712, 74);
            this.chk_incomeforspouse.Name = "chk_incomeforspouse";
            this.chk_incomeforspouse.Properties.Caption = "";
            this.chk_incomeforspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_incomeforspouse.TabIndex = 0;
            this.chk_incomeforspouse.CheckedChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.CheckStateChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            // 
            // chk_incomeforself
            // 
            this.chk_incomeforself.Location = new System.Drawing.Point(626, 74);
            this.chk_incomeforself.Name = "chk_incomeforself";
            this.chk_incomeforself.Properties.Caption = "";
            this.chk_incomeforself.Size = new System.Drawing.Size(25, 19);
            this.chk_incomeforself.TabIndex = 1;
            this.chk_incomeforself.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(711, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Spouse";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(625, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Self";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(459, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 " +
    "enter the number of trades for which information is being included, if applicab" +
    "le";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(202, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "(Including Farm and Partnership Income)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(635, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "PRIMARY TRADE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "INCOME FROM TRADES, PROFESSION OR VOCATIONS";
            // 
            // moretradnoself
            // 
            this.moretradnoself.Location = new System.Drawing.Point(628, 72);
            this.moretradnoself.Name = "moretradnoself";
            this.moretradnoself.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnoself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moretradnoself.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnoself.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnoself.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.Mask.EditMask = "##";
            this.moretradnoself.Properties.Mask.MaskType = MaskType.Numeric;
            this.moretradnoself.Properties.Mask.PlaceHolder = ' ';
            this.moretradnoself.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnoself.Properties.MaxLength = 2;
            this.moretradnoself.Size = new System.Drawing.Size(29, 20);
            this.moretradnoself.TabIndex = 198;
            this.moretradnoself.Visible = false;
            this.moretradnoself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.moretradnoself.TextChanged += new System.EventHandler(this.moretradnoself_TextChanged);
            this.moretradnoself.Spin += this.txt_adjustednetprofit_cy_Spin;
            // 
            // moretradnospouse
            // 
            this.moretradnospouse.Location = new System.Drawing.Point(714, 72);
            this.moretradnospouse.Name = "moretradnospouse";
            this.moretradnospouse.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnospouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moretradnospouse.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnospouse.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnospouse.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.Mask.EditMask = "##";
            this.moretradnospouse.Properties.Mask.MaskType = MaskType.Numeric;
            this.moretradnospouse.Properties.Mask.PlaceHolder = ' ';
            this.moretradnospouse.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnospouse.Properties.MaxLength = 2;
            this.moretradnospouse.Size = new System.Drawing.Size(29, 20);
            this.moretradnospouse.TabIndex = 199;
            this.moretradnospouse.Visible = false;
            this.moretradnospouse.EditValueChanged += new System.EventHandler(this.moretradnospouse_EditValueChanged);
            this.moretradnospouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.moretradnospouse.TextChanged += new System.EventHandler(this.moretradnospouse_TextChanged);
            this.moretradnospouse.Spin += this.txt_adjustednetprofit_cy_Spin;
            // 
            // frmSelfEmployedIncome2011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 697);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmSelfEmployedIncome2011";
            this.Text = "frmSelfEmployedIncome";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_ElectionSection.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_section657B_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_section657B_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.pnl_UnUsedLosses.ResumeLayout(false);
            this.pnl_UnUsedLosses.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_cy.Properties)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.pnl_Losses.ResumeLayout(false);
            this.pnl_Losses.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TradeBrowse)).EndInit();
            this.pnl_TradeBrowse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).EndInit();
            this.pnl_Buttons.ResumeLayout(false);
            this.pnl_ProfitGains.ResumeLayout(false);
            this.pnl_ProfitGains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rezoninggains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic133.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic122.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic110.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic99.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic170.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic160.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic150.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.pnl_AdditionalNotes.ResumeLayout(false);
            this.pnl_AdditionalNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotetext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.pnl_Adjustments.ResumeLayout(false);
            this.pnl_Adjustments.PerformLayout();
            this.popupClearSchedule.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_cy.Properties)).EndInit();


        }


        #endregion

    }
}
