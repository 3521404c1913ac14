/*
 * Lays out the hidden adjustments panel, where editable current-year amounts sit beside read-only
 * last-year ones, and begins the profit computation panel.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;


// Print Preview
using DevExpress.XtraPrinting.Control;

using PT_WinDataLayer;
using PT_BusinessLayer;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2013 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Current-year editors share the KeyPress, Spin and TextChanged handlers, so changing one
        /// handler alters every field wired to it; last-year editors are read-only with TabStop
        /// off.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.label151.Text = "Additional Notes";
            // 
            // pnl_Adjustments
            // 
            this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
            this.pnl_Adjustments.Controls.Add(this.panel21);
            this.pnl_Adjustments.Controls.Add(this.panel1);
            this.pnl_Adjustments.Controls.Add(this.label145);
            this.pnl_Adjustments.Controls.Add(this.label281);
            this.pnl_Adjustments.Controls.Add(this.label280);
            this.pnl_Adjustments.Controls.Add(this.label279);
            this.pnl_Adjustments.Controls.Add(this.label144);
            this.pnl_Adjustments.Controls.Add(this.label143);
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            this.pnl_Adjustments.Controls.Add(this.label142);
            this.pnl_Adjustments.Controls.Add(this.label141);
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 2931);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(763, 250);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // 
            // lbl_DetailAdjProfitSchedule
            // 
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DetailAdjProfitSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lbl_DetailAdjProfitSchedule.Location = new System.Drawing.Point(22, 34);
            this.lbl_DetailAdjProfitSchedule.Name = "lbl_DetailAdjProfitSchedule";
            this.lbl_DetailAdjProfitSchedule.Size = new System.Drawing.Size(167, 13);
            this.lbl_DetailAdjProfitSchedule.TabIndex = 206;
            this.lbl_DetailAdjProfitSchedule.TabStop = true;
            this.lbl_DetailAdjProfitSchedule.Tag = "6";
            this.lbl_DetailAdjProfitSchedule.Text = "Detailed Adjusted Profit Schedule";
            this.lbl_DetailAdjProfitSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DetailAdjProfitSchedule_LinkClicked);
            // 
            // popupClearSchedule
            // 
            this.popupClearSchedule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintSchedule,
            this.ClearSchedule});
            this.popupClearSchedule.Name = "popupClearSchedule";
            this.popupClearSchedule.Size = new System.Drawing.Size(153, 48);
            this.popupClearSchedule.Click += new System.EventHandler(this.popupClearSchedule_Click);
            // 
            // PrintSchedule
            // 
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // 
            // ClearSchedule
            // 
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label219);
            this.panel21.Controls.Add(this.label150);
            this.panel21.Controls.Add(this.label278);
            this.panel21.Controls.Add(this.label277);
            this.panel21.Controls.Add(this.label276);
            this.panel21.Controls.Add(this.label149);
            this.panel21.Controls.Add(this.label148);
            this.panel21.Controls.Add(this.label147);
            this.panel21.Controls.Add(this.label146);
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            this.panel21.Controls.Add(this.txt_stockrelief667C_cy);
            this.panel21.Controls.Add(this.txt_stockrelief667B_cy);
            this.panel21.Controls.Add(this.txt_stockrelief666_cy);
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            this.panel21.Controls.Add(this.txt_donation_cy);
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 211);
            this.panel21.TabIndex = 205;
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(9, 8);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(79, 13);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(0, 74);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(13, 13);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(0, 183);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(13, 13);
            this.label278.TabIndex = 110;
            this.label278.Text = "€";
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(0, 161);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(13, 13);
            this.label277.TabIndex = 110;
            this.label277.Text = "€";
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label276.ForeColor = System.Drawing.Color.Green;
            this.label276.Location = new System.Drawing.Point(0, 139);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(13, 13);
            this.label276.TabIndex = 110;
            this.label276.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(0, 118);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(13, 13);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 52);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(13, 13);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 96);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(13, 13);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            // 
            // txt_lightheatphoneless250_cy
            // 
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
            this.txt_lightheatphoneless250_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lightheatphoneless250_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lightheatphoneless250_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lightheatphoneless250_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lightheatphoneless250_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lightheatphoneless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lightheatphoneless250_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lightheatphoneless250_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_cy.TabIndex = 5;
            this.txt_lightheatphoneless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_lightheatphoneless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_lightheatphoneless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_stockrelief667C_cy
            // 
            this.txt_stockrelief667C_cy.Location = new System.Drawing.Point(13, 180);
            this.txt_stockrelief667C_cy.Name = "txt_stockrelief667C_cy";
            this.txt_stockrelief667C_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief667C_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief667C_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief667C_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667C_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief667C_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667C_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stockrelief667C_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief667C_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stockrelief667C_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief667C_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667C_cy.TabIndex = 7;
            this.txt_stockrelief667C_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            this.txt_stockrelief667C_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stockrelief667C_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stockrelief667C_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_stockrelief667B_cy
            // 
            this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(13, 158);
            this.txt_stockrelief667B_cy.Name = "txt_stockrelief667B_cy";
            this.txt_stockrelief667B_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief667B_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief667B_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief667B_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief667B_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stockrelief667B_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief667B_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stockrelief667B_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief667B_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667B_cy.TabIndex = 7;
            this.txt_stockrelief667B_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            this.txt_stockrelief667B_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stockrelief667B_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stockrelief667B_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_stockrelief666_cy
            // 
            this.txt_stockrelief666_cy.Location = new System.Drawing.Point(13, 136);
            this.txt_stockrelief666_cy.Name = "txt_stockrelief666_cy";
            this.txt_stockrelief666_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief666_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief666_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief666_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief666_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stockrelief666_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief666_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stockrelief666_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief666_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief666_cy.TabIndex = 7;
            this.txt_stockrelief666_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            this.txt_stockrelief666_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stockrelief666_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stockrelief666_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_losssaleassets_cy
            // 
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
            this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
            this.txt_losssaleassets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losssaleassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losssaleassets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losssaleassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losssaleassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_losssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_losssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_cy.TabIndex = 7;
            this.txt_losssaleassets_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            this.txt_losssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_losssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_donation_cy
            // 
            this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
            this.txt_donation_cy.Name = "txt_donation_cy";
            this.txt_donation_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donation_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donation_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_cy.TabIndex = 4;
            this.txt_donation_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_donation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_donation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_gainssaleassets_cy
            // 
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
            this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
            this.txt_gainssaleassets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainssaleassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainssaleassets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainssaleassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainssaleassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_cy.TabIndex = 6;
            this.txt_gainssaleassets_cy.Leave += new System.EventHandler(this.txt_gainssaleassets_cy_Leave);
            this.txt_gainssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_gainssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_motorexpenseless250_cy
            // 
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
            this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
            this.txt_motorexpenseless250_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motorexpenseless250_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motorexpenseless250_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motorexpenseless250_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motorexpenseless250_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_motorexpenseless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motorexpenseless250_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_motorexpenseless250_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_cy.TabIndex = 3;
            this.txt_motorexpenseless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_motorexpenseless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_motorexpenseless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label218);
            this.panel1.Controls.Add(this.label217);
            this.panel1.Controls.Add(this.label275);
            this.panel1.Controls.Add(this.label274);
            this.panel1.Controls.Add(this.label247);
            this.panel1.Controls.Add(this.label216);
            this.panel1.Controls.Add(this.label215);
            this.panel1.Controls.Add(this.label214);
            this.panel1.Controls.Add(this.label213);
            this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
            this.panel1.Controls.Add(this.txt_stockrelief667C_ly);
            this.panel1.Controls.Add(this.txt_stockrelief667B_ly);
            this.panel1.Controls.Add(this.txt_stockrelief666_ly);
            this.panel1.Controls.Add(this.txt_losssaleassets_ly);
            this.panel1.Controls.Add(this.txt_donation_ly);
            this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
            this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
            this.panel1.Location = new System.Drawing.Point(484, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 211);
            this.panel1.TabIndex = 204;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.ForeColor = System.Drawing.Color.Black;
            this.label218.Location = new System.Drawing.Point(18, 8);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(60, 13);
            this.label218.TabIndex = 202;
            this.label218.Text = "Last Year";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(7, 74);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(13, 13);
            this.label217.TabIndex = 110;
            this.label217.Text = "€";
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label275.ForeColor = System.Drawing.Color.Green;
            this.label275.Location = new System.Drawing.Point(7, 183);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(13, 13);
            this.label275.TabIndex = 110;
            this.label275.Text = "€";
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label274.ForeColor = System.Drawing.Color.Green;
            this.label274.Location = new System.Drawing.Point(7, 161);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(13, 13);
            this.label274.TabIndex = 110;
            this.label274.Text = "€";
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.ForeColor = System.Drawing.Color.Green;
            this.label247.Location = new System.Drawing.Point(7, 139);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(13, 13);
            this.label247.TabIndex = 110;
            this.label247.Text = "€";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(7, 118);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(13, 13);
            this.label216.TabIndex = 110;
            this.label216.Text = "€";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.ForeColor = System.Drawing.Color.Green;
            this.label215.Location = new System.Drawing.Point(7, 52);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(13, 13);
            this.label215.TabIndex = 110;
            this.label215.Text = "€";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(7, 96);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(13, 13);
            this.label214.TabIndex = 110;
            this.label214.Text = "€";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(7, 29);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(13, 13);
            this.label213.TabIndex = 110;
            this.label213.Text = "€";
            // 
            // txt_lightheatphoneless250_ly
            // 
            this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
            this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
            this.txt_lightheatphoneless250_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lightheatphoneless250_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lightheatphoneless250_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lightheatphoneless250_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lightheatphoneless250_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lightheatphoneless250_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lightheatphoneless250_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_lightheatphoneless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lightheatphoneless250_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lightheatphoneless250_ly.Properties.ReadOnly = true;
            this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_ly.TabIndex = 109;
            this.txt_lightheatphoneless250_ly.TabStop = false;
            // 
            // txt_stockrelief667C_ly
            // 
            this.txt_stockrelief667C_ly.Location = new System.Drawing.Point(20, 180);
            this.txt_stockrelief667C_ly.Name = "txt_stockrelief667C_ly";
            this.txt_stockrelief667C_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief667C_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief667C_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stockrelief667C_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stockrelief667C_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief667C_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667C_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief667C_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667C_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stockrelief667C_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief667C_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief667C_ly.Properties.ReadOnly = true;
            this.txt_stockrelief667C_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667C_ly.TabIndex = 109;
            this.txt_stockrelief667C_ly.TabStop = false;
            // 
            // txt_stockrelief667B_ly
            // 
            this.txt_stockrelief667B_ly.Location = new System.Drawing.Point(20, 158);
            this.txt_stockrelief667B_ly.Name = "txt_stockrelief667B_ly";
            this.txt_stockrelief667B_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief667B_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief667B_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stockrelief667B_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stockrelief667B_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief667B_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief667B_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stockrelief667B_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief667B_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief667B_ly.Properties.ReadOnly = true;
            this.txt_stockrelief667B_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667B_ly.TabIndex = 109;
            this.txt_stockrelief667B_ly.TabStop = false;
            // 
            // txt_stockrelief666_ly
            // 
            this.txt_stockrelief666_ly.Location = new System.Drawing.Point(20, 136);
            this.txt_stockrelief666_ly.Name = "txt_stockrelief666_ly";
            this.txt_stockrelief666_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief666_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief666_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stockrelief666_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stockrelief666_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief666_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief666_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stockrelief666_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief666_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief666_ly.Properties.ReadOnly = true;
            this.txt_stockrelief666_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief666_ly.TabIndex = 109;
            this.txt_stockrelief666_ly.TabStop = false;
            // 
            // txt_losssaleassets_ly
            // 
            this.txt_losssaleassets_ly.Location = new System.Drawing.Point(20, 114);
            this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
            this.txt_losssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_losssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_losssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losssaleassets_ly.Properties.ReadOnly = true;
            this.txt_losssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_ly.TabIndex = 109;
            this.txt_losssaleassets_ly.TabStop = false;
            // 
            // txt_donation_ly
            // 
            this.txt_donation_ly.Location = new System.Drawing.Point(20, 48);
            this.txt_donation_ly.Name = "txt_donation_ly";
            this.txt_donation_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donation_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donation_ly.Properties.ReadOnly = true;
            this.txt_donation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_ly.TabIndex = 109;
            this.txt_donation_ly.TabStop = false;
            // 
            // txt_gainssaleassets_ly
            // 
            this.txt_gainssaleassets_ly.Location = new System.Drawing.Point(20, 92);
            this.txt_gainssaleassets_ly.Name = "txt_gainssaleassets_ly";
            this.txt_gainssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_gainssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_gainssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_gainssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainssaleassets_ly.Properties.ReadOnly = true;
            this.txt_gainssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_ly.TabIndex = 109;
            this.txt_gainssaleassets_ly.TabStop = false;
            // 
            // txt_motorexpenseless250_ly
            // 
            this.txt_motorexpenseless250_ly.Location = new System.Drawing.Point(20, 26);
            this.txt_motorexpenseless250_ly.Name = "txt_motorexpenseless250_ly";
            this.txt_motorexpenseless250_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motorexpenseless250_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motorexpenseless250_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_motorexpenseless250_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_motorexpenseless250_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motorexpenseless250_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motorexpenseless250_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_motorexpenseless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motorexpenseless250_ly.Properties.ReadOnly = true;
            this.txt_motorexpenseless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_ly.TabIndex = 109;
            this.txt_motorexpenseless250_ly.TabStop = false;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(22, 107);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(114, 13);
            this.label145.TabIndex = 108;
            this.label145.Text = "Light, Heat and Phone";
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.ForeColor = System.Drawing.Color.Black;
            this.label281.Location = new System.Drawing.Point(22, 217);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(166, 13);
            this.label281.TabIndex = 108;
            this.label281.Text = "Stock relief claimed under S 667C";
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.ForeColor = System.Drawing.Color.Black;
            this.label280.Location = new System.Drawing.Point(22, 195);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(165, 13);
            this.label280.TabIndex = 108;
            this.label280.Text = "Stock relief claimed under S 667B";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.ForeColor = System.Drawing.Color.Black;
            this.label279.Location = new System.Drawing.Point(22, 173);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(159, 13);
            this.label279.TabIndex = 108;
            this.label279.Text = "Stock relief claimed under S 666";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Location = new System.Drawing.Point(22, 151);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(219, 13);
            this.label144.TabIndex = 108;
            this.label144.Text = "Net loss on sale of fixed / chargeable assets";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Black;
            this.label143.Location = new System.Drawing.Point(22, 85);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(246, 13);
            this.label143.TabIndex = 108;
            this.label143.Text = "Donations (Political and Charitable)/Entertainment";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label140);
            this.panelControl11.Location = new System.Drawing.Point(2, 3);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(763, 24);
            this.panelControl11.TabIndex = 196;
            // 
            // label140
            // 
            this.label140.BackColor = System.Drawing.Color.Transparent;
            this.label140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.ForeColor = System.Drawing.Color.White;
            this.label140.Location = new System.Drawing.Point(2, 2);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(350, 17);
            this.label140.TabIndex = 93;
            this.label140.Text = "Adjustments made to Profit/Loss per Accounts";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(22, 129);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(221, 13);
            this.label142.TabIndex = 108;
            this.label142.Text = "Net gain on sale of fixed / chargeable assets";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Black;
            this.label141.Location = new System.Drawing.Point(22, 63);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(84, 13);
            this.label141.TabIndex = 108;
            this.label141.Text = "Motor Expenses";
            //
            // pnl_ExtractsAdjustedProfitComputation
            //
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel20);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label232);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label231);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel2);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panelControl10);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label132);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label138);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label129);
            this.pnl_ExtractsAdjustedProfitComputation.Location = new System.Drawing.Point(6, 2800);
            this.pnl_ExtractsAdjustedProfitComputation.Name = "pnl_ExtractsAdjustedProfitComputation";
            this.pnl_ExtractsAdjustedProfitComputation.Size = new System.Drawing.Size(763, 122);
            this.pnl_ExtractsAdjustedProfitComputation.TabIndex = 207;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label211);
            this.panel20.Controls.Add(this.label135);
            this.panel20.Controls.Add(this.label131);
            this.panel20.Controls.Add(this.txt_loss_cy);
            this.panel20.Controls.Add(this.txt_profit_cy);
            this.panel20.Location = new System.Drawing.Point(635, 39);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(127, 80);
            this.panel20.TabIndex = 207;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Location = new System.Drawing.Point(9, 12);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(79, 13);
            this.label211.TabIndex = 203;
            this.label211.Text = "Current Year";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(0, 57);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(13, 13);
            this.label135.TabIndex = 110;
            this.label135.Text = "€";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 35);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(13, 13);
            this.label131.TabIndex = 110;
            this.label131.Text = "€";
            // 
            // txt_loss_cy
            // 
            this.txt_loss_cy.Location = new System.Drawing.Point(13, 53);
            this.txt_loss_cy.Name = "txt_loss_cy";
            this.txt_loss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_loss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_loss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_loss_cy.TabIndex = 2;
            this.txt_loss_cy.Leave += new System.EventHandler(this.txt_loss_cy_Leave);
            this.txt_loss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_loss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_loss_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            // 
            // txt_profit_cy
            // 
            this.txt_profit_cy.Location = new System.Drawing.Point(13, 31);
            this.txt_profit_cy.Name = "txt_profit_cy";
            this.txt_profit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
