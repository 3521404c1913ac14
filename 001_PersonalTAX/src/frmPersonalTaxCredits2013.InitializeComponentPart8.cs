/*
 * Sets up the Donations, Job Assist Allowance and Medical Insurance panels, with read-only
 * last-year boxes next to editable current-year amount boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using PT_WinDataLayer;

using DevExpress.XtraEditors.Mask;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2013 : frm_Master
    {
        /// <summary>
        /// Each current-year box here uses the same Leave, KeyPress, Spin and TextChanged handlers;
        /// the two section panels start hidden.
        /// </summary>
        private void InitializeComponentPart8()
        {
            label53.ForeColor = Color.Green;
            label53.Location = new System.Drawing.Point(1, 39);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(13, 13);
            label53.TabIndex = 200;
            label53.Text = "€";
            label239.AutoSize = true;
            label239.ForeColor = Color.Green;
            label239.Location = new System.Drawing.Point(1, 5);
            label239.Name = "label239";
            label239.Size = new System.Drawing.Size(13, 13);
            label239.TabIndex = 200;
            label239.Text = "€";
            label238.AutoSize = true;
            label238.ForeColor = Color.Green;
            label238.Location = new System.Drawing.Point(1, 75);
            label238.Name = "label238";
            label238.Size = new System.Drawing.Size(13, 13);
            label238.TabIndex = 200;
            label238.Text = "€";
            // 
            // panel7
            // 
            panel7.Controls.Add(txt_approvedcharities_ly);
            panel7.Controls.Add(txt_approvedsportbodies_ly);
            panel7.Controls.Add(txt_approvedbodies_ly);
            panel7.Controls.Add(label240);
            panel7.Location = new System.Drawing.Point(259, 55);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(116, 116);
            panel7.TabIndex = 203;
            // 
            // txt_approvedcharities_ly
            // 
            txt_approvedcharities_ly.Location = new System.Drawing.Point(2, 54);
            this.txt_approvedcharities_ly.Name = "txt_approvedcharities_ly";
            this.txt_approvedcharities_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedcharities_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedcharities_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_approvedcharities_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedcharities_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcharities_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharities_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedcharities_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedcharities_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedcharities_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_approvedcharities_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedcharities_ly.Properties.ReadOnly = true;
            this.txt_approvedcharities_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedcharities_ly.TabIndex = 202;
            this.txt_approvedcharities_ly.TabStop = false;
            // 
            // txt_approvedsportbodies_ly
            // 
            txt_approvedsportbodies_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_approvedsportbodies_ly.Name = "txt_approvedsportbodies_ly";
            this.txt_approvedsportbodies_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodies_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodies_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedsportbodies_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodies_ly.Properties.ReadOnly = true;
            this.txt_approvedsportbodies_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedsportbodies_ly.TabIndex = 202;
            this.txt_approvedsportbodies_ly.TabStop = false;
            // 
            // txt_approvedbodies_ly
            // 
            txt_approvedbodies_ly.Location = new System.Drawing.Point(2, 89);
            this.txt_approvedbodies_ly.Name = "txt_approvedbodies_ly";
            this.txt_approvedbodies_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedbodies_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedbodies_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_approvedbodies_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedbodies_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedbodies_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodies_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedbodies_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedbodies_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedbodies_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_approvedbodies_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedbodies_ly.Properties.ReadOnly = true;
            this.txt_approvedbodies_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedbodies_ly.TabIndex = 202;
            this.txt_approvedbodies_ly.TabStop = false;
            // 
            // label240
            // 
            label240.AutoSize = true;
            label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label240.Location = new System.Drawing.Point(0, 0);
            label240.Name = "label240";
            label240.Size = new System.Drawing.Size(60, 13);
            label240.TabIndex = 200;
            label240.Text = "Last Year";
            // 
            // label154
            // 
            label154.AutoSize = true;
            label154.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label154.Location = new System.Drawing.Point(576, 36);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(123, 13);
            label154.TabIndex = 200;
            label154.Text = "Spouse/Civil Partner";
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.Transparent;
            label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new System.Drawing.Point(10, 106);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(194, 32);
            label44.TabIndex = 200;
            label44.Text = "Approved Charities - Amount of Donations made in 2012";
            // 
            // label173
            // 
            label173.BackColor = System.Drawing.Color.Transparent;
            label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label173.Location = new System.Drawing.Point(10, 72);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(194, 32);
            label173.TabIndex = 200;
            label173.Text = "Approved Sports Bodies - Amount of Donations made in 2012";
            // 
            // label163
            // 
            label163.BackColor = System.Drawing.Color.Transparent;
            label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label163.Location = new System.Drawing.Point(10, 142);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(183, 30);
            label163.TabIndex = 200;
            label163.Text = "Other Approved Bodies - Amount of Donations made in 2012";
            // 
            // panelControl22
            // 
            panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl22.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl22.Appearance.Options.UseBackColor = true;
            panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl22.Controls.Add(label166);
            panelControl22.Location = new System.Drawing.Point(3, 3);
            panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl22.Name = "panelControl22";
            panelControl22.Size = new System.Drawing.Size(823, 24);
            panelControl22.TabIndex = 199;
            // 
            // label166
            // 
            label166.BackColor = System.Drawing.Color.Transparent;
            label166.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label166.ForeColor = Color.White;
            label166.Location = new System.Drawing.Point(3, 2);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(447, 20);
            label166.TabIndex = 93;
            label166.Text = "Donations";
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label167.Location = new System.Drawing.Point(362, 35);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(28, 13);
            label167.TabIndex = 200;
            label167.Text = "Self";
            // 
            // pnl_JobAssistAllowance
            // 
            pnl_JobAssistAllowance.Controls.Add(panel77);
            pnl_JobAssistAllowance.Controls.Add(panel76);
            pnl_JobAssistAllowance.Controls.Add(panel30);
            pnl_JobAssistAllowance.Controls.Add(panel29);
            pnl_JobAssistAllowance.Controls.Add(panel28);
            pnl_JobAssistAllowance.Controls.Add(panel27);
            pnl_JobAssistAllowance.Controls.Add(label124);
            pnl_JobAssistAllowance.Controls.Add(label125);
            pnl_JobAssistAllowance.Controls.Add(panelControl18);
            pnl_JobAssistAllowance.Controls.Add(label130);
            pnl_JobAssistAllowance.Location = new System.Drawing.Point(6, 2151);
            pnl_JobAssistAllowance.Name = "pnl_JobAssistAllowance";
            pnl_JobAssistAllowance.Size = new System.Drawing.Size(760, 95);
            pnl_JobAssistAllowance.TabIndex = 200;
            pnl_JobAssistAllowance.Visible = false;
            // 
            // panel77
            // 
            panel77.Controls.Add(label265);
            panel77.Location = new System.Drawing.Point(505, 73);
            panel77.Name = "panel77";
            panel77.Size = new System.Drawing.Size(15, 16);
            panel77.TabIndex = 209;
            // 
            // label265
            // 
            label265.AutoSize = true;
            label265.ForeColor = Color.Green;
            label265.Location = new System.Drawing.Point(1, 1);
            label265.Name = "label265";
            label265.Size = new System.Drawing.Size(13, 13);
            label265.TabIndex = 208;
            label265.Text = "€";
            // 
            // panel76
            // 
            panel76.Controls.Add(label266);
            panel76.Location = new System.Drawing.Point(242, 72);
            panel76.Name = "panel76";
            panel76.Size = new System.Drawing.Size(13, 18);
            panel76.TabIndex = 207;
            // 
            // label266
            // 
            label266.AutoSize = true;
            label266.ForeColor = Color.Green;
            label266.Location = new System.Drawing.Point(2, 2);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(13, 13);
            label266.TabIndex = 200;
            label266.Text = "€";
            // 
            // panel30
            // 
            panel30.Controls.Add(txt_amtjobclaimspouse_cy);
            panel30.Controls.Add(label270);
            panel30.Location = new System.Drawing.Point(641, 53);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(117, 41);
            panel30.TabIndex = 206;
            // 
            // txt_amtjobclaimspouse_cy
            // 
            txt_amtjobclaimspouse_cy.Location = new System.Drawing.Point(3, 18);
            txt_amtjobclaimspouse_cy.Name = "txt_amtjobclaimspouse_cy";
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimspouse_cy.TabIndex = 14;
            this.txt_amtjobclaimspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtjobclaimspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label270
            // 
            label270.AutoSize = true;
            label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label270.Location = new System.Drawing.Point(0, 0);
            label270.Name = "label270";
            label270.Size = new System.Drawing.Size(79, 13);
            label270.TabIndex = 200;
            label270.Text = "Current Year";
            // 
            // panel29
            // 
            panel29.Controls.Add(txt_amtjobclaimspouse_ly);
            panel29.Controls.Add(label269);
            panel29.Location = new System.Drawing.Point(520, 53);
            panel29.Name = "panel29";
            panel29.Size = new System.Drawing.Size(116, 40);
            panel29.TabIndex = 205;
            // 
            // txt_amtjobclaimspouse_ly
            // 
            txt_amtjobclaimspouse_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimspouse_ly.Name = "txt_amtjobclaimspouse_ly";
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimspouse_ly.TabIndex = 202;
            this.txt_amtjobclaimspouse_ly.TabStop = false;
            // 
            // label269
            // 
            label269.AutoSize = true;
            label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label269.Location = new System.Drawing.Point(-1, 0);
            label269.Name = "label269";
            label269.Size = new System.Drawing.Size(60, 13);
            label269.TabIndex = 200;
            label269.Text = "Last Year";
            // 
            // panel28
            // 
            panel28.Controls.Add(txt_amtjobclaimself_cy);
            panel28.Controls.Add(label268);
            panel28.Location = new System.Drawing.Point(379, 53);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(116, 40);
            panel28.TabIndex = 204;
            // 
            // txt_amtjobclaimself_cy
            // 
            txt_amtjobclaimself_cy.Location = new System.Drawing.Point(2, 18);
            txt_amtjobclaimself_cy.Name = "txt_amtjobclaimself_cy";
            this.txt_amtjobclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.BackColor = Color.Transparent;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimself_cy.TabIndex = 1;
            this.txt_amtjobclaimself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtjobclaimself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label268
            // 
            label268.AutoSize = true;
            label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label268.Location = new System.Drawing.Point(0, 0);
            label268.Name = "label268";
            label268.Size = new System.Drawing.Size(79, 13);
            label268.TabIndex = 200;
            label268.Text = "Current Year";
            // 
            // panel27
            // 
            panel27.Controls.Add(txt_amtjobclaimself_ly);
            panel27.Controls.Add(label267);
            panel27.Location = new System.Drawing.Point(255, 53);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(116, 40);
            panel27.TabIndex = 203;
            // 
            // txt_amtjobclaimself_ly
            // 
            txt_amtjobclaimself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_amtjobclaimself_ly.Name = "txt_amtjobclaimself_ly";
            this.txt_amtjobclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimself_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtjobclaimself_ly.TabIndex = 202;
            this.txt_amtjobclaimself_ly.TabStop = false;
            // 
            // label267
            // 
            label267.AutoSize = true;
            label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label267.Location = new System.Drawing.Point(0, 0);
            label267.Name = "label267";
            label267.Size = new System.Drawing.Size(60, 13);
            label267.TabIndex = 200;
            label267.Text = "Last Year";
            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label124.Location = new System.Drawing.Point(577, 30);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(123, 13);
            label124.TabIndex = 200;
            label124.Text = "Spouse/Civil Partner";
            // 
            // label125
            // 
            label125.AutoSize = true;
            label125.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label125.Location = new System.Drawing.Point(10, 74);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(190, 13);
            label125.TabIndex = 200;
            label125.Text = "Job Assist Allowance - amount claimed";
            // 
            // panelControl18
            // 
            panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl18.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl18.Controls.Add(label129);
            panelControl18.Location = new System.Drawing.Point(3, 2);
            panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl18.Name = "panelControl18";
            panelControl18.Size = new System.Drawing.Size(821, 24);
            panelControl18.TabIndex = 199;
            // 
            // label129
            // 
            label129.BackColor = System.Drawing.Color.Transparent;
            label129.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label129.ForeColor = Color.White;
            label129.Location = new System.Drawing.Point(3, 2);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(447, 20);
            label129.TabIndex = 93;
            label129.Text = "Job Assist Allowance";
            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label130.Location = new System.Drawing.Point(362, 30);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(28, 13);
            label130.TabIndex = 200;
            label130.Text = "Self";
            // 
            // pnl_MedicalInsurance
            // 
            pnl_MedicalInsurance.Controls.Add(panel90);
            pnl_MedicalInsurance.Controls.Add(panel89);
            pnl_MedicalInsurance.Controls.Add(panel40);

            pnl_MedicalInsurance.Controls.Add(panel38);
            pnl_MedicalInsurance.Controls.Add(panel37);
            pnl_MedicalInsurance.Controls.Add(panel31);

            pnl_MedicalInsurance.Controls.Add(label94);
            pnl_MedicalInsurance.Controls.Add(label41);
            pnl_MedicalInsurance.Controls.Add(label34);
            pnl_MedicalInsurance.Controls.Add(label43);
            pnl_MedicalInsurance.Controls.Add(label42);
            pnl_MedicalInsurance.Controls.Add(label96);
            pnl_MedicalInsurance.Controls.Add(panelControl14);
            pnl_MedicalInsurance.Controls.Add(label101);
            pnl_MedicalInsurance.Location = new System.Drawing.Point(6, 1678);
            pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
            pnl_MedicalInsurance.Size = new System.Drawing.Size(760, 235);
            pnl_MedicalInsurance.TabIndex = 200;
            pnl_MedicalInsurance.Visible = false;
            // 
            // panel90
            // 
            panel90.Controls.Add(label36);
            panel90.Controls.Add(label32);
            panel90.Controls.Add(label286);
            panel90.Location = new System.Drawing.Point(504, 138);
            panel90.Name = "panel90";
            panel90.Size = new System.Drawing.Size(15, 87);
            panel90.TabIndex = 211;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ForeColor = Color.Green;
            label36.Location = new System.Drawing.Point(2, 65);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(13, 13);
            label36.TabIndex = 210;
            label36.Text = "€";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ForeColor = Color.Green;
            label32.Location = new System.Drawing.Point(2, 31);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(13, 13);
            label32.TabIndex = 210;
            label32.Text = "€";
            // 
            // label286
            // 
            label286.AutoSize = true;
            label286.ForeColor = Color.Green;
            label286.Location = new System.Drawing.Point(2, 0);
            label286.Name = "label286";
            label286.Size = new System.Drawing.Size(13, 13);
            label286.TabIndex = 210;
            label286.Text = "€";
            // 
            // panel89
            // 
            panel89.Controls.Add(label35);
            panel89.Controls.Add(label33);
            panel89.Controls.Add(label287);
            panel89.Location = new System.Drawing.Point(235, 134);
            panel89.Name = "panel89";
            panel89.Size = new System.Drawing.Size(18, 92);
            panel89.TabIndex = 209;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.ForeColor = Color.Green;
            label35.Location = new System.Drawing.Point(4, 69);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(13, 13);
            label35.TabIndex = 200;
            label35.Text = "€";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = Color.Green;
            label33.Location = new System.Drawing.Point(4, 35);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(13, 13);
            label33.TabIndex = 200;
            label33.Text = "€";
            // 
            // label287
            // 
            label287.AutoSize = true;
            label287.ForeColor = Color.Green;
            label287.Location = new System.Drawing.Point(4, 4);
            label287.Name = "label287";
            label287.Size = new System.Drawing.Size(13, 13);
            label287.TabIndex = 200;
            label287.Text = "€";
            // 
            // panel40
            // 
            panel40.Controls.Add(label291);
            panel40.Controls.Add(txt_amtmedcontribspouse_cy);

            panel40.Controls.Add(txt_amtmedagetaxspouse_cy);
            panel40.Controls.Add(txt_amtmedinsurancespouse_cy);
            panel40.Location = new System.Drawing.Point(641, 106);
            panel40.Name = "panel40";
            panel40.Size = new System.Drawing.Size(115, 119);
            panel40.TabIndex = 208;
            // 
            // label291
            // 
            label291.AutoSize = true;
            label291.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label291.Location = new System.Drawing.Point(0, 1);
            label291.Name = "label291";
            label291.Size = new System.Drawing.Size(79, 13);
            label291.TabIndex = 204;
            label291.Text = "Current Year";
            // 
            // txt_amtmedcontribspouse_cy
            // 
            txt_amtmedcontribspouse_cy.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribspouse_cy.Name = "txt_amtmedcontribspouse_cy";
            this.txt_amtmedcontribspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedcontribspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribspouse_cy.TabIndex = 10;
            this.txt_amtmedcontribspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedagetaxspouse_cy
            // 
            txt_amtmedagetaxspouse_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxspouse_cy.Name = "txt_amtmedagetaxspouse_cy";
            this.txt_amtmedagetaxspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxspouse_cy.TabIndex = 9;
            this.txt_amtmedagetaxspouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxspouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedinsurancespouse_cy
            // 
            txt_amtmedinsurancespouse_cy.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsurancespouse_cy.Name = "txt_amtmedinsurancespouse_cy";
            this.txt_amtmedinsurancespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsurancespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsurancespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsurancespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsurancespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsurancespouse_cy.TabIndex = 8;
            this.txt_amtmedinsurancespouse_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsurancespouse_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsurancespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsurancespouse_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel38
            // 
            panel38.Controls.Add(label290);
            panel38.Controls.Add(txt_amtmedcontribspouse_ly);

            panel38.Controls.Add(txt_amtmedagetaxspouse_ly);
            panel38.Controls.Add(txt_amtmedinsurancespouse_ly);
            panel38.Location = new System.Drawing.Point(520, 106);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(116, 119);
            panel38.TabIndex = 207;
            // 
            // label290
            // 
            label290.AutoSize = true;
            label290.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label290.Location = new System.Drawing.Point(0, 1);
            label290.Name = "label290";
            label290.Size = new System.Drawing.Size(60, 13);
            label290.TabIndex = 203;
            label290.Text = "Last Year";
            // 
            // txt_amtmedcontribspouse_ly
            // 
            txt_amtmedcontribspouse_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribspouse_ly.Name = "txt_amtmedcontribspouse_ly";
            this.txt_amtmedcontribspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtmedcontribspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedcontribspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribspouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribspouse_ly.TabIndex = 202;
            this.txt_amtmedcontribspouse_ly.TabStop = false;
            // 
            // txt_amtmedagetaxspouse_ly
            // 
            txt_amtmedagetaxspouse_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxspouse_ly.Name = "txt_amtmedagetaxspouse_ly";
            this.txt_amtmedagetaxspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtmedagetaxspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedagetaxspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedagetaxspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxspouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedagetaxspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxspouse_ly.TabIndex = 202;
            this.txt_amtmedagetaxspouse_ly.TabStop = false;
            // 
            // txt_amtmedinsurancespouse_ly
            // 
            txt_amtmedinsurancespouse_ly.Location = new System.Drawing.Point(2, 29);
            this.txt_amtmedinsurancespouse_ly.Name = "txt_amtmedinsurancespouse_ly";
            this.txt_amtmedinsurancespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsurancespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsurancespouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtmedinsurancespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedinsurancespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsurancespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedinsurancespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsurancespouse_ly.Properties.ReadOnly = true;
            this.txt_amtmedinsurancespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsurancespouse_ly.TabIndex = 202;
            this.txt_amtmedinsurancespouse_ly.TabStop = false;
            // 
            // panel37
            // 
            panel37.Controls.Add(label288);
            panel37.Controls.Add(txt_amtmedcontribself_cy);
            panel37.Controls.Add(txt_amtmedagetaxself_cy);
            panel37.Controls.Add(txt_amtmedinsuranceself_cy);
            panel37.Location = new System.Drawing.Point(379, 106);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(118, 120);
            panel37.TabIndex = 206;
            // 
            // label288
            // 
            label288.AutoSize = true;
            label288.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label288.Location = new System.Drawing.Point(1, 1);
            label288.Name = "label288";
            label288.Size = new System.Drawing.Size(79, 13);
            label288.TabIndex = 204;
            label288.Text = "Current Year";
            // 
            // txt_amtmedcontribself_cy
            // 
            txt_amtmedcontribself_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_amtmedcontribself_cy.Name = "txt_amtmedcontribself_cy";
            this.txt_amtmedcontribself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedcontribself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedcontribself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_cy.TabIndex = 3;
            this.txt_amtmedcontribself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtmedcontribself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedcontribself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedcontribself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedagetaxself_cy
            // 
            txt_amtmedagetaxself_cy.Location = new System.Drawing.Point(3, 60);
            this.txt_amtmedagetaxself_cy.Name = "txt_amtmedagetaxself_cy";
            this.txt_amtmedagetaxself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedagetaxself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedagetaxself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedagetaxself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedagetaxself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedagetaxself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedagetaxself_cy.TabIndex = 2;
            this.txt_amtmedagetaxself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtmedagetaxself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedagetaxself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedagetaxself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtmedinsuranceself_cy
            // 
            txt_amtmedinsuranceself_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_amtmedinsuranceself_cy.Name = "txt_amtmedinsuranceself_cy";
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedinsuranceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedinsuranceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedinsuranceself_cy.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedinsuranceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedinsuranceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedinsuranceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedinsuranceself_cy.TabIndex = 1;
            this.txt_amtmedinsuranceself_cy.Leave += new EventHandler(this.txt_amount_Leave);
            this.txt_amtmedinsuranceself_cy.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtmedinsuranceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtmedinsuranceself_cy.TextChanged += new EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel31
            // 
            panel31.Controls.Add(label289);
            panel31.Controls.Add(txt_amtmedcontribself_ly);
            panel31.Controls.Add(txt_amtmedagetaxself_ly);
            panel31.Controls.Add(txt_amtmedinsuranceself_ly);
            panel31.Location = new System.Drawing.Point(254, 106);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(116, 120);
            panel31.TabIndex = 205;
            // 
            // label289
            // 
            label289.AutoSize = true;
            label289.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label289.Location = new System.Drawing.Point(0, 1);
            label289.Name = "label289";
            label289.Size = new System.Drawing.Size(60, 13);
            label289.TabIndex = 203;
            label289.Text = "Last Year";
            // 
            // txt_amtmedcontribself_ly
            // 
            txt_amtmedcontribself_ly.Location = new System.Drawing.Point(2, 94);
            this.txt_amtmedcontribself_ly.Name = "txt_amtmedcontribself_ly";
            this.txt_amtmedcontribself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedcontribself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtmedcontribself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedcontribself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedcontribself_ly.Properties.Mask.MaskType = MaskType.Numeric;
            this.txt_amtmedcontribself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedcontribself_ly.Properties.ReadOnly = true;
            this.txt_amtmedcontribself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedcontribself_ly.TabIndex = 202;
            this.txt_amtmedcontribself_ly.TabStop = false;
            // 
            // txt_amtmedagetaxself_ly
            // 
            txt_amtmedagetaxself_ly.Location = new System.Drawing.Point(2, 60);
            this.txt_amtmedagetaxself_ly.Name = "txt_amtmedagetaxself_ly";
            this.txt_amtmedagetaxself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedagetaxself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_amtmedagetaxself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
