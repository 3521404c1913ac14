/*
 * Lays out the recalculated and adjusted taxable income panels, giving every amount editor the
 * same whole-number, thousands-separated format.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Drawing;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        /// <summary>
        /// Last-year editors are read-only and grey; most current-year editors share one set of
        /// change handlers.
        /// </summary>
        private void InitializeComponentPart20()
        {
            // 
            // txt_recalctaxableincomeself_ly
            // 
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_recalctaxableincomeself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_recalctaxableincomeself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_recalctaxableincomeself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_recalctaxableincomeself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalctaxableincomeself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalctaxableincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalctaxableincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_recalctaxableincomeself_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.txt_recalctaxableincomeself_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_recalctaxableincomeself_ly).TabIndex = 214;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_recalctaxableincomeself_ly).TabStop = false;
            // 
            // txt_ycomputationself_ly
            // 
            ((System.Windows.Forms.Control)this.txt_ycomputationself_ly).Location = new System.Drawing.Point(2, 65);
            ((System.Windows.Forms.Control)this.txt_ycomputationself_ly).Name = "txt_ycomputationself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ycomputationself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ycomputationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ycomputationself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_ycomputationself_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.txt_ycomputationself_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_ycomputationself_ly).TabIndex = 214;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_ycomputationself_ly).TabStop = false;
            // 
            // txt_totalcapallusedself_ly
            // 
            ((System.Windows.Forms.Control)this.txt_totalcapallusedself_ly).Location = new System.Drawing.Point(2, 42);
            ((System.Windows.Forms.Control)this.txt_totalcapallusedself_ly).Name = "txt_totalcapallusedself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_totalcapallusedself_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.txt_totalcapallusedself_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_totalcapallusedself_ly).TabIndex = 214;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_totalcapallusedself_ly).TabStop = false;
            // 
            // txt_tcomputationself_ly
            // 
            ((System.Windows.Forms.Control)this.txt_tcomputationself_ly).Location = new System.Drawing.Point(2, 19);
            ((System.Windows.Forms.Control)this.txt_tcomputationself_ly).Name = "txt_tcomputationself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tcomputationself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_tcomputationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tcomputationself_ly.Properties.Mask.ShowPlaceHolders = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_tcomputationself_ly.Properties).ReadOnly = true;
            ((System.Windows.Forms.Control)this.txt_tcomputationself_ly).Size = new System.Drawing.Size(112, 20);
            ((System.Windows.Forms.Control)this.txt_tcomputationself_ly).TabIndex = 213;
            ((DevExpress.XtraEditors.BaseEdit)this.txt_tcomputationself_ly).TabStop = false;
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(616, 50);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(48, 13);
            this.label188.TabIndex = 222;
            this.label188.Text = "Spouse";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label189.Location = new System.Drawing.Point(356, 50);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(28, 13);
            this.label189.TabIndex = 220;
            this.label189.Text = "Self";
            // 
            // label196
            // 
            this.label196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.Location = new System.Drawing.Point(10, 32);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(222, 17);
            this.label196.TabIndex = 209;
            this.label196.Text = "Recalculated Taxable Income = T + (S - Y)";
            // 
            // label191
            // 
            this.label191.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label191.Location = new System.Drawing.Point(6, 163);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(161, 17);
            this.label191.TabIndex = 209;
            this.label191.Text = "Recalculated Taxable Income";
            // 
            // label192
            // 
            this.label192.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label192.Location = new System.Drawing.Point(10, 139);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(46, 17);
            this.label192.TabIndex = 209;
            this.label192.Text = "Y  =  ";
            // 
            // label193
            // 
            this.label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.Location = new System.Drawing.Point(10, 116);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(46, 17);
            this.label193.TabIndex = 209;
            this.label193.Text = "S  =  ";
            // 
            // label194
            // 
            this.label194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.Location = new System.Drawing.Point(10, 93);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(47, 13);
            this.label194.TabIndex = 210;
            this.label194.Text = "T  =  ";
            // 
            // panelControl7
            // 
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl7).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl7).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl7).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl7).Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label195);
            this.panelControl7.Location = new System.Drawing.Point(2, 3);
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl7).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.panelControl7).LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(798, 24);
            this.panelControl7.TabIndex = 208;
            // 
            // label195
            // 
            this.label195.BackColor = System.Drawing.Color.Transparent;
            this.label195.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label195.ForeColor = System.Drawing.Color.White;
            this.label195.Location = new System.Drawing.Point(3, 3);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(498, 20);
            this.label195.TabIndex = 93;
            this.label195.Text = "Computation of Recalculated Taxable Income under Section 485E TCA 1997";
            // 
            // pnl_ComputationOfAdjustedIncome
            // 
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panel80);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panel79);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panel28);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label264);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panel27);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.txt_jointtaxableinc);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panel26);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panel25);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label153);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label154);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label164);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label159);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label156);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label263);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.label157);
            this.pnl_ComputationOfAdjustedIncome.Controls.Add(this.panelControl6);
            this.pnl_ComputationOfAdjustedIncome.Location = new System.Drawing.Point(6, 1134);
            this.pnl_ComputationOfAdjustedIncome.Name = "pnl_ComputationOfAdjustedIncome";
            this.pnl_ComputationOfAdjustedIncome.Size = new System.Drawing.Size(763, 270);
            this.pnl_ComputationOfAdjustedIncome.TabIndex = 21;
            this.pnl_ComputationOfAdjustedIncome.Visible = false;
            // 
            // panel80
            // 
            this.panel80.Controls.Add(this.label48);
            this.panel80.Controls.Add(this.label49);
            this.panel80.Controls.Add(this.label52);
            this.panel80.Controls.Add(this.label53);
            this.panel80.Location = new System.Drawing.Point(504, 126);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(14, 105);
            this.panel80.TabIndex = 235;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Green;
            this.label48.Location = new System.Drawing.Point(2, 85);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 13);
            this.label48.TabIndex = 229;
            this.label48.Text = "€";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(2, 63);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 13);
            this.label49.TabIndex = 229;
            this.label49.Text = "€";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Green;
            this.label52.Location = new System.Drawing.Point(2, 41);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(14, 13);
            this.label52.TabIndex = 229;
            this.label52.Text = "€";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Green;
            this.label53.Location = new System.Drawing.Point(2, 2);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(14, 13);
            this.label53.TabIndex = 230;
            this.label53.Text = "€";
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.label165);
            this.panel79.Controls.Add(this.label160);
            this.panel79.Controls.Add(this.label148);
            this.panel79.Controls.Add(this.label149);
            this.panel79.Location = new System.Drawing.Point(234, 126);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(14, 105);
            this.panel79.TabIndex = 235;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(2, 85);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(14, 13);
            this.label165.TabIndex = 229;
            this.label165.Text = "€";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Green;
            this.label160.Location = new System.Drawing.Point(2, 63);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(14, 13);
            this.label160.TabIndex = 229;
            this.label160.Text = "€";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(2, 41);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(14, 13);
            this.label148.TabIndex = 229;
            this.label148.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(2, 2);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(14, 13);
            this.label149.TabIndex = 230;
            this.label149.Text = "€";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label150);
            this.panel28.Controls.Add(this.txt_adjustedincomespouse_cy);
            this.panel28.Controls.Add(this.txt_totalringfencespouse_cy);
            this.panel28.Controls.Add(this.txt_aggspecifiedreliefspouse_cy);
            this.panel28.Controls.Add(this.txt_taxableincomespouse_cy);
            this.panel28.Location = new System.Drawing.Point(644, 106);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(117, 125);
            this.panel28.TabIndex = 234;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(0, 1);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(79, 13);
            this.label150.TabIndex = 223;
            this.label150.Text = "Current Year";
            // 
            // txt_adjustedincomespouse_cy
            // 
            this.txt_adjustedincomespouse_cy.Location = new System.Drawing.Point(3, 102);
            this.txt_adjustedincomespouse_cy.Name = "txt_adjustedincomespouse_cy";
            this.txt_adjustedincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustedincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomespouse_cy.TabIndex = 11;
            this.txt_adjustedincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_adjustedincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_adjustedincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_adjustedincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalringfencespouse_cy
            // 
            this.txt_totalringfencespouse_cy.Location = new System.Drawing.Point(3, 80);
            this.txt_totalringfencespouse_cy.Name = "txt_totalringfencespouse_cy";
            this.txt_totalringfencespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfencespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfencespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfencespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfencespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfencespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfencespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalringfencespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfencespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfencespouse_cy.TabIndex = 10;
            this.txt_totalringfencespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_totalringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_totalringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_totalringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_aggspecifiedreliefspouse_cy
            // 
            this.txt_aggspecifiedreliefspouse_cy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_aggspecifiedreliefspouse_cy.Location = new System.Drawing.Point(3, 58);
            this.txt_aggspecifiedreliefspouse_cy.Name = "txt_aggspecifiedreliefspouse_cy";
            this.txt_aggspecifiedreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefspouse_cy.TabIndex = 9;
            this.txt_aggspecifiedreliefspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_aggspecifiedreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_aggspecifiedreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_aggspecifiedreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_taxableincomespouse_cy
            // 
            this.txt_taxableincomespouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_taxableincomespouse_cy.Name = "txt_taxableincomespouse_cy";
            this.txt_taxableincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxableincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomespouse_cy.TabIndex = 8;
            this.txt_taxableincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxableincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.ForeColor = System.Drawing.Color.Green;
            this.label264.Location = new System.Drawing.Point(358, 49);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(14, 13);
            this.label264.TabIndex = 230;
            this.label264.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label151);
            this.panel27.Controls.Add(this.txt_adjustedincomespouse_ly);
            this.panel27.Controls.Add(this.txt_totalringfencespouse_ly);
            this.panel27.Controls.Add(this.txt_aggspecifiedreliefspouse_ly);
            this.panel27.Controls.Add(this.txt_taxableincomespouse_ly);
            this.panel27.Location = new System.Drawing.Point(520, 106);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(118, 125);
            this.panel27.TabIndex = 233;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label151.Location = new System.Drawing.Point(2, 1);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(60, 13);
            this.label151.TabIndex = 221;
            this.label151.Text = "Last Year";
            // 
            // txt_adjustedincomespouse_ly
            // 
            this.txt_adjustedincomespouse_ly.Location = new System.Drawing.Point(3, 102);
            this.txt_adjustedincomespouse_ly.Name = "txt_adjustedincomespouse_ly";
            this.txt_adjustedincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustedincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustedincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomespouse_ly.Properties.ReadOnly = true;
            this.txt_adjustedincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomespouse_ly.TabIndex = 218;
            this.txt_adjustedincomespouse_ly.TabStop = false;
            // 
            // txt_totalringfencespouse_ly
            // 
            this.txt_totalringfencespouse_ly.Location = new System.Drawing.Point(3, 80);
            this.txt_totalringfencespouse_ly.Name = "txt_totalringfencespouse_ly";
            this.txt_totalringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_totalringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfencespouse_ly.TabIndex = 218;
            this.txt_totalringfencespouse_ly.TabStop = false;
            // 
            // txt_aggspecifiedreliefspouse_ly
            // 
            this.txt_aggspecifiedreliefspouse_ly.Location = new System.Drawing.Point(3, 58);
            this.txt_aggspecifiedreliefspouse_ly.Name = "txt_aggspecifiedreliefspouse_ly";
            this.txt_aggspecifiedreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aggspecifiedreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aggspecifiedreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefspouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggspecifiedreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_aggspecifiedreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefspouse_ly.TabIndex = 218;
            this.txt_aggspecifiedreliefspouse_ly.TabStop = false;
            // 
            // txt_taxableincomespouse_ly
            // 
            this.txt_taxableincomespouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_taxableincomespouse_ly.Name = "txt_taxableincomespouse_ly";
            this.txt_taxableincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxableincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxableincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomespouse_ly.Properties.ReadOnly = true;
            this.txt_taxableincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomespouse_ly.TabIndex = 217;
            this.txt_taxableincomespouse_ly.TabStop = false;
            // 
            // txt_jointtaxableinc
            // 
            this.txt_jointtaxableinc.Location = new System.Drawing.Point(373, 46);
            this.txt_jointtaxableinc.Name = "txt_jointtaxableinc";
            this.txt_jointtaxableinc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_jointtaxableinc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_jointtaxableinc.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_jointtaxableinc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_jointtaxableinc.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_jointtaxableinc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_jointtaxableinc.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_jointtaxableinc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_jointtaxableinc.Properties.Mask.ShowPlaceHolders = false;
            this.txt_jointtaxableinc.Size = new System.Drawing.Size(112, 20);
            this.txt_jointtaxableinc.TabIndex = 1;
            this.txt_jointtaxableinc.TabStop = false;
            this.txt_jointtaxableinc.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_jointtaxableinc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_jointtaxableinc.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_jointtaxableinc.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label152);
            this.panel26.Controls.Add(this.txt_adjustedincomeself_cy);
            this.panel26.Controls.Add(this.txt_totalringfenceself_cy);
            this.panel26.Controls.Add(this.txt_aggspecifiedreliefself_cy);
            this.panel26.Controls.Add(this.txt_taxableincomeself_cy);
            this.panel26.Location = new System.Drawing.Point(372, 106);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(117, 125);
            this.panel26.TabIndex = 232;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label152.Location = new System.Drawing.Point(0, 1);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(79, 13);
            this.label152.TabIndex = 224;
            this.label152.Text = "Current Year";
            // 
            // txt_adjustedincomeself_cy
            // 
            this.txt_adjustedincomeself_cy.Location = new System.Drawing.Point(3, 102);
            this.txt_adjustedincomeself_cy.Name = "txt_adjustedincomeself_cy";
            this.txt_adjustedincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustedincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomeself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomeself_cy.TabIndex = 5;
            this.txt_adjustedincomeself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_adjustedincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_adjustedincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_adjustedincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalringfenceself_cy
            // 
            this.txt_totalringfenceself_cy.Location = new System.Drawing.Point(3, 80);
            this.txt_totalringfenceself_cy.Name = "txt_totalringfenceself_cy";
            this.txt_totalringfenceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfenceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfenceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfenceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfenceself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfenceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfenceself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalringfenceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfenceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfenceself_cy.TabIndex = 4;
            this.txt_totalringfenceself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_totalringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_totalringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_totalringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_aggspecifiedreliefself_cy
            // 
            this.txt_aggspecifiedreliefself_cy.Location = new System.Drawing.Point(3, 58);
            this.txt_aggspecifiedreliefself_cy.Name = "txt_aggspecifiedreliefself_cy";
            this.txt_aggspecifiedreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefself_cy.TabIndex = 3;
            this.txt_aggspecifiedreliefself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_aggspecifiedreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_aggspecifiedreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_aggspecifiedreliefself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_taxableincomeself_cy
            // 
            this.txt_taxableincomeself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_taxableincomeself_cy.Name = "txt_taxableincomeself_cy";
            this.txt_taxableincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxableincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomeself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomeself_cy.TabIndex = 2;
            this.txt_taxableincomeself_cy.EditValueChanged += new EventHandler(txt_taxableincomeself_cy_EditValueChanged);
            this.txt_taxableincomeself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxableincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label155);
            this.panel25.Controls.Add(this.txt_adjustedincomeself_ly);
            this.panel25.Controls.Add(this.txt_totalringfenceself_ly);
            this.panel25.Controls.Add(this.txt_aggspecifiedreliefself_ly);
            this.panel25.Controls.Add(this.txt_taxableincomeself_ly);
            this.panel25.Location = new System.Drawing.Point(249, 106);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(116, 125);
            this.panel25.TabIndex = 231;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label155.Location = new System.Drawing.Point(0, 1);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(60, 13);
            this.label155.TabIndex = 219;
            this.label155.Text = "Last Year";
            // 
            // txt_adjustedincomeself_ly
            // 
            this.txt_adjustedincomeself_ly.Location = new System.Drawing.Point(2, 102);
            this.txt_adjustedincomeself_ly.Name = "txt_adjustedincomeself_ly";
            this.txt_adjustedincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustedincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustedincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedincomeself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomeself_ly.Properties.ReadOnly = true;
            this.txt_adjustedincomeself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomeself_ly.TabIndex = 214;
            this.txt_adjustedincomeself_ly.TabStop = false;
            // 
            // txt_totalringfenceself_ly
            // 
            this.txt_totalringfenceself_ly.Location = new System.Drawing.Point(2, 80);
            this.txt_totalringfenceself_ly.Name = "txt_totalringfenceself_ly";
            this.txt_totalringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalringfenceself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalringfenceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfenceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfenceself_ly.Properties.ReadOnly = true;
            this.txt_totalringfenceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfenceself_ly.TabIndex = 214;
            this.txt_totalringfenceself_ly.TabStop = false;
            // 
            // txt_aggspecifiedreliefself_ly
            // 
            this.txt_aggspecifiedreliefself_ly.Location = new System.Drawing.Point(2, 58);
            this.txt_aggspecifiedreliefself_ly.Name = "txt_aggspecifiedreliefself_ly";
            this.txt_aggspecifiedreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aggspecifiedreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aggspecifiedreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggspecifiedreliefself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggspecifiedreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefself_ly.Properties.ReadOnly = true;
            this.txt_aggspecifiedreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefself_ly.TabIndex = 214;
        }
    }
}
