/*
 * Lays out the hidden 2007 capital allowances panel: editable current-year amounts and ticks
 * beside a read-only, greyed last-year column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Web;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome : frm_Master
    {
        #region Component Designer generated code
        /// <summary>
        /// Every current-year box and tick sends its changes to one shared handler.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.pnl_CapitalAllowances2007.Controls.Add(this.lnklbl_CapitalAllowancesSchedule);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel12);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel11);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label48);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label47);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label55);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label46);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label54);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label45);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label42);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label35);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label53);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label52);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label44);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label43);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label41);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panelControl2);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label40);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label34);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label33);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label26);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label25);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label31);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label37);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label51);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label49);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label29);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label27);
            this.pnl_CapitalAllowances2007.Controls.Add(this.chk_propertyincentive);
            this.pnl_CapitalAllowances2007.Location = new System.Drawing.Point(6, 817);
            this.pnl_CapitalAllowances2007.Name = "pnl_CapitalAllowances2007";
            this.pnl_CapitalAllowances2007.Size = new System.Drawing.Size(763, 479);
            this.pnl_CapitalAllowances2007.TabIndex = 199;
            this.pnl_CapitalAllowances2007.Visible = false;
            // 
            // lnklbl_CapitalAllowancesSchedule
            // 
            this.lnklbl_CapitalAllowancesSchedule.AutoSize = true;
            this.lnklbl_CapitalAllowancesSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnklbl_CapitalAllowancesSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklbl_CapitalAllowancesSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lnklbl_CapitalAllowancesSchedule.Location = new System.Drawing.Point(22, 82);
            this.lnklbl_CapitalAllowancesSchedule.Name = "lnklbl_CapitalAllowancesSchedule";
            this.lnklbl_CapitalAllowancesSchedule.Size = new System.Drawing.Size(142, 13);
            this.lnklbl_CapitalAllowancesSchedule.TabIndex = 199;
            this.lnklbl_CapitalAllowancesSchedule.TabStop = true;
            this.lnklbl_CapitalAllowancesSchedule.Tag = "6";
            this.lnklbl_CapitalAllowancesSchedule.Text = "Capital Allowances Schedule";
            this.lnklbl_CapitalAllowancesSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_CapitalAllowancesSchedule_LinkClicked);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label169);
            this.panel12.Controls.Add(this.label39);
            this.panel12.Controls.Add(this.label36);
            this.panel12.Controls.Add(this.label32);
            this.panel12.Controls.Add(this.label38);
            this.panel12.Controls.Add(this.label50);
            this.panel12.Controls.Add(this.label30);
            this.panel12.Controls.Add(this.label28);
            this.panel12.Controls.Add(this.txt_currentloss_cy);
            this.panel12.Controls.Add(this.txt_addunused_cy);
            this.panel12.Controls.Add(this.txt_other_cy);
            this.panel12.Controls.Add(this.txt_priorloss_cy);
            this.panel12.Controls.Add(this.txt_profitdevelop_cy);
            this.panel12.Controls.Add(this.txt_industrial_cy);
            this.panel12.Controls.Add(this.txt_machinery_cy);
            this.panel12.Controls.Add(this.chk_utifabstract40_cy);
            this.panel12.Controls.Add(this.chk_section644a_cy);
            this.panel12.Controls.Add(this.chk_section657B_cy);
            this.panel12.Location = new System.Drawing.Point(633, 80);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(128, 366);
            this.panel12.TabIndex = 198;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.ForeColor = System.Drawing.Color.Black;
            this.label169.Location = new System.Drawing.Point(12, 2);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(79, 13);
            this.label169.TabIndex = 6;
            this.label169.Text = "Current Year";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(2, 163);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(13, 13);
            this.label39.TabIndex = 110;
            this.label39.Text = "€";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(2, 91);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 110;
            this.label36.Text = "€";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(2, 68);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 110;
            this.label32.Text = "€";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(2, 132);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 13);
            this.label38.TabIndex = 110;
            this.label38.Text = "€";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(2, 297);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 13);
            this.label50.TabIndex = 110;
            this.label50.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Green;
            this.label30.Location = new System.Drawing.Point(2, 46);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 13);
            this.label30.TabIndex = 110;
            this.label30.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(2, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            // 
            // txt_currentloss_cy
            // 
            this.txt_currentloss_cy.Location = new System.Drawing.Point(15, 159);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_currentloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_currentloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_cy.TabIndex = 7;
            this.txt_currentloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_currentloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_currentloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_addunused_cy
            // 
            this.txt_addunused_cy.Location = new System.Drawing.Point(15, 87);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_addunused_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_addunused_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_cy.TabIndex = 5;
            this.txt_addunused_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_addunused_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_addunused_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_other_cy
            // 
            this.txt_other_cy.Location = new System.Drawing.Point(15, 64);
            this.txt_other_cy.Name = "txt_other_cy";
            this.txt_other_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_other_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_other_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_other_cy.TabIndex = 4;
            this.txt_other_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_priorloss_cy
            // 
            this.txt_priorloss_cy.Location = new System.Drawing.Point(15, 128);
            this.txt_priorloss_cy.Name = "txt_priorloss_cy";
            this.txt_priorloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_priorloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_priorloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_priorloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_priorloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_priorloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_priorloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_priorloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_priorloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_cy.TabIndex = 6;
            this.txt_priorloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_priorloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_priorloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_priorloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_profitdevelop_cy
            // 
            this.txt_profitdevelop_cy.Location = new System.Drawing.Point(15, 293);
            this.txt_profitdevelop_cy.Name = "txt_profitdevelop_cy";
            this.txt_profitdevelop_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profitdevelop_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profitdevelop_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profitdevelop_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitdevelop_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profitdevelop_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitdevelop_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profitdevelop_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profitdevelop_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profitdevelop_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profitdevelop_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profitdevelop_cy.TabIndex = 8;
            this.txt_profitdevelop_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_profitdevelop_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_profitdevelop_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profitdevelop_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_industrial_cy
            // 
            this.txt_industrial_cy.Location = new System.Drawing.Point(15, 42);
            this.txt_industrial_cy.Name = "txt_industrial_cy";
            this.txt_industrial_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_industrial_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_industrial_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_industrial_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_industrial_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_industrial_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_industrial_cy.TabIndex = 3;
            this.txt_industrial_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_industrial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_machinery_cy
            // 
            this.txt_machinery_cy.Location = new System.Drawing.Point(15, 20);
            this.txt_machinery_cy.Name = "txt_machinery_cy";
            this.txt_machinery_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinery_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinery_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinery_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_machinery_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_machinery_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_machinery_cy.TabIndex = 2;
            this.txt_machinery_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_machinery_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_adjustednetprofit_cy_KeyPress);
            this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_utifabstract40_cy
            // 
            this.chk_utifabstract40_cy.Location = new System.Drawing.Point(13, 330);
            this.chk_utifabstract40_cy.Name = "chk_utifabstract40_cy";
            this.chk_utifabstract40_cy.Properties.Caption = "checkEdit2";
            this.chk_utifabstract40_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_utifabstract40_cy.TabIndex = 0;
            this.chk_utifabstract40_cy.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_utifabstract40_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_section644a_cy
            // 
            this.chk_section644a_cy.Location = new System.Drawing.Point(13, 262);
            this.chk_section644a_cy.Name = "chk_section644a_cy";
            this.chk_section644a_cy.Properties.Caption = "checkEdit2";
            this.chk_section644a_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_section644a_cy.TabIndex = 0;
            this.chk_section644a_cy.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_section644a_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_section657B_cy
            // 
            this.chk_section657B_cy.Location = new System.Drawing.Point(13, 208);
            this.chk_section657B_cy.Name = "chk_section657B_cy";
            this.chk_section657B_cy.Properties.Caption = "checkEdit2";
            this.chk_section657B_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_section657B_cy.TabIndex = 0;
            this.chk_section657B_cy.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_section657B_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label168);
            this.panel11.Controls.Add(this.label167);
            this.panel11.Controls.Add(this.label166);
            this.panel11.Controls.Add(this.label165);
            this.panel11.Controls.Add(this.label164);
            this.panel11.Controls.Add(this.label163);
            this.panel11.Controls.Add(this.label162);
            this.panel11.Controls.Add(this.label161);
            this.panel11.Controls.Add(this.txt_currentloss_ly);
            this.panel11.Controls.Add(this.txt_addunused_ly);
            this.panel11.Controls.Add(this.txt_other_ly);
            this.panel11.Controls.Add(this.txt_priorloss_ly);
            this.panel11.Controls.Add(this.txt_profitdevelop_ly);
            this.panel11.Controls.Add(this.txt_industrial_ly);
            this.panel11.Controls.Add(this.txt_machinery_ly);
            this.panel11.Controls.Add(this.chk_utifabstract40_ly);
            this.panel11.Controls.Add(this.chk_section644a_ly);
            this.panel11.Controls.Add(this.chk_section657B_ly);
            this.panel11.Location = new System.Drawing.Point(496, 79);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(134, 366);
            this.panel11.TabIndex = 197;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.ForeColor = System.Drawing.Color.Black;
            this.label168.Location = new System.Drawing.Point(14, 3);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(60, 13);
            this.label168.TabIndex = 6;
            this.label168.Text = "Last Year";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(3, 164);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(13, 13);
            this.label167.TabIndex = 110;
            this.label167.Text = "€";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(3, 92);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(13, 13);
            this.label166.TabIndex = 110;
            this.label166.Text = "€";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(3, 69);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(13, 13);
            this.label165.TabIndex = 110;
            this.label165.Text = "€";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(3, 133);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(13, 13);
            this.label164.TabIndex = 110;
            this.label164.Text = "€";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(3, 298);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(13, 13);
            this.label163.TabIndex = 110;
            this.label163.Text = "€";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.Green;
            this.label162.Location = new System.Drawing.Point(3, 47);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(13, 13);
            this.label162.TabIndex = 110;
            this.label162.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(3, 25);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(13, 13);
            this.label161.TabIndex = 110;
            this.label161.Text = "€";
            // 
            // txt_currentloss_ly
            // 
            this.txt_currentloss_ly.Location = new System.Drawing.Point(16, 160);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_ly.Properties.ReadOnly = true;
            this.txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_ly.TabIndex = 109;
            this.txt_currentloss_ly.TabStop = false;
            // 
            // txt_addunused_ly
            // 
            this.txt_addunused_ly.Location = new System.Drawing.Point(16, 88);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
            this.txt_addunused_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_addunused_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_addunused_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_addunused_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_addunused_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_addunused_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_ly.Properties.ReadOnly = true;
            this.txt_addunused_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_ly.TabIndex = 109;
            this.txt_addunused_ly.TabStop = false;
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(16, 65);
            this.txt_other_ly.Name = "txt_other_ly";
            this.txt_other_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_other_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_other_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_other_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_ly.Properties.ReadOnly = true;
            this.txt_other_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_other_ly.TabIndex = 109;
            this.txt_other_ly.TabStop = false;
            // 
            // txt_priorloss_ly
            // 
            this.txt_priorloss_ly.Location = new System.Drawing.Point(16, 129);
            this.txt_priorloss_ly.Name = "txt_priorloss_ly";
            this.txt_priorloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_priorloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_priorloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_priorloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_priorloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_priorloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_priorloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_priorloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_priorloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_priorloss_ly.Properties.ReadOnly = true;
            this.txt_priorloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_ly.TabIndex = 109;
            this.txt_priorloss_ly.TabStop = false;
            // 
            // txt_profitdevelop_ly
            // 
            this.txt_profitdevelop_ly.Location = new System.Drawing.Point(16, 294);
            this.txt_profitdevelop_ly.Name = "txt_profitdevelop_ly";
            this.txt_profitdevelop_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profitdevelop_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profitdevelop_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_profitdevelop_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_profitdevelop_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_profitdevelop_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitdevelop_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_profitdevelop_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitdevelop_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_profitdevelop_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profitdevelop_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profitdevelop_ly.Properties.ReadOnly = true;
            this.txt_profitdevelop_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_profitdevelop_ly.TabIndex = 109;
            this.txt_profitdevelop_ly.TabStop = false;
            // 
            // txt_industrial_ly
            // 
            this.txt_industrial_ly.Location = new System.Drawing.Point(16, 43);
            this.txt_industrial_ly.Name = "txt_industrial_ly";
            this.txt_industrial_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_industrial_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_industrial_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_ly.Properties.ReadOnly = true;
            this.txt_industrial_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_industrial_ly.TabIndex = 109;
            this.txt_industrial_ly.TabStop = false;
            // 
            // txt_machinery_ly
            // 
            this.txt_machinery_ly.Location = new System.Drawing.Point(16, 21);
            this.txt_machinery_ly.Name = "txt_machinery_ly";
            this.txt_machinery_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_machinery_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_machinery_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_ly.Properties.ReadOnly = true;
            this.txt_machinery_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_machinery_ly.TabIndex = 109;
            this.txt_machinery_ly.TabStop = false;
            // 
            // chk_utifabstract40_ly
            // 
            this.chk_utifabstract40_ly.Location = new System.Drawing.Point(14, 331);
            this.chk_utifabstract40_ly.Name = "chk_utifabstract40_ly";
            this.chk_utifabstract40_ly.Properties.Caption = "checkEdit2";
            this.chk_utifabstract40_ly.Size = new System.Drawing.Size(17, 19);
            this.chk_utifabstract40_ly.TabIndex = 9;
            this.chk_utifabstract40_ly.TabStop = false;
            // 
            // chk_section644a_ly
            // 
            this.chk_section644a_ly.Location = new System.Drawing.Point(14, 263);
            this.chk_section644a_ly.Name = "chk_section644a_ly";
            this.chk_section644a_ly.Properties.Caption = "checkEdit2";
            this.chk_section644a_ly.Size = new System.Drawing.Size(17, 19);
            this.chk_section644a_ly.TabIndex = 9;
            this.chk_section644a_ly.TabStop = false;
            // 
            // chk_section657B_ly
            // 
            this.chk_section657B_ly.Location = new System.Drawing.Point(14, 209);
            this.chk_section657B_ly.Name = "chk_section657B_ly";
            this.chk_section657B_ly.Properties.Caption = "checkEdit2";
            this.chk_section657B_ly.Size = new System.Drawing.Size(17, 19);
            this.chk_section657B_ly.TabIndex = 9;
            this.chk_section657B_ly.TabStop = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(22, 356);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(142, 13);
            this.label48.TabIndex = 112;
            this.label48.Text = "separate trade) tick the box";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(22, 343);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(451, 13);
            this.label47.TabIndex = 112;
            this.label47.Text = "To elect under Section 644A(5) TCA 1997 (residential development land not to be t" +
    "axed as a";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(22, 446);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(399, 13);
            this.label55.TabIndex = 112;
            this.label55.Text = "account for the remaining value over the next four years (Section 95A TCA 1997)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(22, 324);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(147, 13);
            this.label46.TabIndex = 112;
            this.label46.Text = "be altered and is irrevocable)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(22, 433);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(439, 13);
            this.label54.TabIndex = 112;
            this.label54.Text = "that you have included one fifth of the uplift in the trading profit returned abo" +
    "ve, and will ";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(22, 311);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(440, 13);
            this.label45.TabIndex = 112;
            this.label45.Text = "year of assessment 2007 and the five succeeding years tick the box. (This electio" +
    "n cannot";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(22, 265);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(98, 13);
            this.label42.TabIndex = 112;
            this.label42.Text = "before 31/12/2009";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(22, 194);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(332, 13);
            this.label35.TabIndex = 112;
            this.label35.Text = "the relevant amount. Election to be made on or before 31/12/2009.";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(22, 419);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(449, 13);
            this.label53.TabIndex = 112;
            this.label53.Text = "application of UITF Abstract 40, which gave rise to an uplift in value, tick the" +
    " box to confirm ";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(22, 406);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(447, 13);
            this.label52.TabIndex = 112;
            this.label52.Text = "If there has been a change this year to the valuation of work-in-progress as a re" +
    "sult of the ";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(22, 297);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(456, 13);
            this.label44.TabIndex = 112;
            this.label44.Text = "received and chargeable in 2007 treated as arising in six equal instalments, char" +
    "geable in the ";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(22, 284);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(429, 13);
            this.label43.TabIndex = 112;
            this.label43.Text = "To elect under Section 657B TCA 1997 to have the aggregate of all \'relevant paymen" +
    "ts\' ";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(22, 251);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(456, 13);
            this.label41.TabIndex = 112;
            this.label41.Text = "income under Section 381 TCA 1997, enter the amount of the loss. Election to be m" +
    "ade on or ";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Location = new System.Drawing.Point(2, 7);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(787, 24);
            this.panelControl2.TabIndex = 196;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(4, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(261, 16);
            this.label24.TabIndex = 93;
            this.label24.Text = "Capital Allowances for the year 2007";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(22, 238);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(438, 13);
            this.label40.TabIndex = 112;
            this.label40.Text = "If you wish to elect to set any loss in this trade made in the year 2007 against " +
    "your other ";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(22, 181);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(454, 13);
            this.label34.TabIndex = 112;
            this.label34.Text = "Capital Allowances to any loss made in the trade for this year (Section 392 TCA 1" +
    "997), enter ";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(22, 168);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(436, 13);
            this.label33.TabIndex = 112;
            this.label33.Text = "If there are no/insufficient profits, and you wish to elect to add any unused cur" +
    "rent year ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(22, 56);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(313, 13);
            this.label26.TabIndex = 111;
            this.label26.Text = "the box and give details on the property based incentives panel";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(22, 43);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(424, 13);
            this.label25.TabIndex = 111;
            this.label25.Text = "Where a claim to tax relief on property based incentive schemes is included below" +
    ", tick ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(22, 151);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(22, 215);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(369, 13);
            this.label37.TabIndex = 108;
            this.label37.Text = "Losses - amount of unused losses from a prior year (Section 382 TCA 1997)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(22, 387);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(138, 13);
            this.label51.TabIndex = 108;
            this.label51.Text = "income of this trade above ";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(22, 374);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(434, 13);
            this.label49.TabIndex = 108;
            this.label49.Text = "If you are not electing, enter the net income from the trade here and do not incl" +
    "ude any ";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(22, 129);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(253, 13);
            this.label29.TabIndex = 108;
            this.label29.Text = "Industrial Buildings and/or Farm Buildings Allowance";
        }
        #endregion
    }
}
