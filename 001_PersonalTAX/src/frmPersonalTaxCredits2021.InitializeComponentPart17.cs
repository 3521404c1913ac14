/*
 * Lays out donation, job-assist and medical-insurance controls: read-only last-year fields beside
 * editable current-year fields that share common event handlers.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        private void InitializeComponentPart17()
        {
            medit_approvedsportsbodiesnameaddressspouse_ly.Properties.ReadOnly = true;
            medit_approvedsportsbodiesnameaddressspouse_ly.Size = new System.Drawing.Size(112, 71);
            medit_approvedsportsbodiesnameaddressspouse_ly.TabIndex = 205;
            medit_approvedsportsbodiesnameaddressspouse_ly.TabStop = false;

            // label242
            label242.AutoSize = true;
            label242.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label242.Location = new System.Drawing.Point(0, 1);
            label242.Name = "label242";
            label242.Size = new System.Drawing.Size(60, 13);
            label242.TabIndex = 200;
            label242.Text = "Last Year";

            // txt_approvedsportbodiesspouse_ly
            txt_approvedsportbodiesspouse_ly.Location = new System.Drawing.Point(3, 20);
            txt_approvedsportbodiesspouse_ly.Name = "txt_approvedsportbodiesspouse_ly";
            txt_approvedsportbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedsportbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedsportbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_approvedsportbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_approvedsportbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedsportbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedsportbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodiesspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_approvedsportbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedsportbodiesspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedsportbodiesspouse_ly.Properties.ReadOnly = true;
            txt_approvedsportbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_approvedsportbodiesspouse_ly.TabIndex = 202;
            txt_approvedsportbodiesspouse_ly.TabStop = false;

            // panel9
            panel9.Controls.Add(medit_approvedsportsbodiesnameaddress_cy);
            panel9.Controls.Add(txt_approvedsportbodies_cy);
            panel9.Controls.Add(label241);
            panel9.Location = new System.Drawing.Point(381, 55);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(116, 135);
            panel9.TabIndex = 205;

            medit_approvedsportsbodiesnameaddress_cy.Location = new System.Drawing.Point(2, 53);
            medit_approvedsportsbodiesnameaddress_cy.Name = "medit_approvedsportsbodiesnameaddress_cy";
            medit_approvedsportsbodiesnameaddress_cy.Properties.MaxLength = 500;
            medit_approvedsportsbodiesnameaddress_cy.Properties.Enter += new System.EventHandler(medit_nursinghome1_cy_Properties_Enter);
            medit_approvedsportsbodiesnameaddress_cy.Size = new System.Drawing.Size(112, 71);
            medit_approvedsportsbodiesnameaddress_cy.TabIndex = 6;
            medit_approvedsportsbodiesnameaddress_cy.TextChanged += new System.EventHandler(medit_approvedsportsbodiesnameaddress_cy_TextChanged);

            txt_approvedsportbodies_cy.Location = new System.Drawing.Point(2, 19);
            txt_approvedsportbodies_cy.Name = "txt_approvedsportbodies_cy";
            txt_approvedsportbodies_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedsportbodies_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodies_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_approvedsportbodies_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodies_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_approvedsportbodies_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedsportbodies_cy.Properties.Mask.PlaceHolder = ' ';
            txt_approvedsportbodies_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedsportbodies_cy.Size = new System.Drawing.Size(112, 20);
            txt_approvedsportbodies_cy.TabIndex = 5;
            txt_approvedsportbodies_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_approvedsportbodies_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_approvedsportbodies_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_approvedsportbodies_cy.Leave += new System.EventHandler(txt_amount_Leave);

            label241.AutoSize = true;
            label241.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label241.Location = new System.Drawing.Point(-1, 0);
            label241.Name = "label241";
            label241.Size = new System.Drawing.Size(79, 13);
            label241.TabIndex = 200;
            label241.Text = "Current Year";

            // panel8
            panel8.Controls.Add(label239);
            panel8.Location = new System.Drawing.Point(244, 73);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(16, 98);
            panel8.TabIndex = 204;

            label239.AutoSize = true;
            label239.ForeColor = System.Drawing.Color.Green;
            label239.Location = new System.Drawing.Point(1, 5);
            label239.Name = "label239";
            label239.Size = new System.Drawing.Size(13, 13);
            label239.TabIndex = 200;
            label239.Text = "€";

            // panel7
            panel7.Controls.Add(medit_approvedsportsbodiesnameaddress_ly);
            panel7.Controls.Add(txt_approvedsportbodies_ly);
            panel7.Controls.Add(label240);
            panel7.Location = new System.Drawing.Point(259, 55);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(116, 135);
            panel7.TabIndex = 203;

            medit_approvedsportsbodiesnameaddress_ly.Location = new System.Drawing.Point(2, 53);
            medit_approvedsportsbodiesnameaddress_ly.Name = "medit_approvedsportsbodiesnameaddress_ly";
            medit_approvedsportsbodiesnameaddress_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            medit_approvedsportsbodiesnameaddress_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            medit_approvedsportsbodiesnameaddress_ly.Properties.MaxLength = 500;
            medit_approvedsportsbodiesnameaddress_ly.Properties.ReadOnly = true;
            medit_approvedsportsbodiesnameaddress_ly.Size = new System.Drawing.Size(112, 71);
            medit_approvedsportsbodiesnameaddress_ly.TabIndex = 204;
            medit_approvedsportsbodiesnameaddress_ly.TabStop = false;

            txt_approvedsportbodies_ly.Location = new System.Drawing.Point(2, 19);
            txt_approvedsportbodies_ly.Name = "txt_approvedsportbodies_ly";
            txt_approvedsportbodies_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_approvedsportbodies_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodies_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_approvedsportbodies_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_approvedsportbodies_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_approvedsportbodies_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_approvedsportbodies_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_approvedsportbodies_ly.Properties.ReadOnly = true;
            txt_approvedsportbodies_ly.Size = new System.Drawing.Size(112, 20);
            txt_approvedsportbodies_ly.TabIndex = 202;
            txt_approvedsportbodies_ly.TabStop = false;

            label240.AutoSize = true;
            label240.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label240.Location = new System.Drawing.Point(0, 0);
            label240.Name = "label240";
            label240.Size = new System.Drawing.Size(60, 13);
            label240.TabIndex = 200;
            label240.Text = "Last Year";

            // label154
            label154.AutoSize = true;
            label154.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label154.Location = new System.Drawing.Point(576, 36);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(123, 13);
            label154.TabIndex = 200;
            label154.Text = "Spouse/Civil Partner";

            // label173
            label173.BackColor = System.Drawing.Color.Transparent;
            label173.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label173.Location = new System.Drawing.Point(10, 72);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(194, 32);
            label173.TabIndex = 200;
            label173.Text = "Amount of Donations to Approved Sports Bodies in 2017";

            panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl22.Appearance.Options.UseBackColor = true;
            panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl22.Controls.Add(label166);
            panelControl22.Location = new System.Drawing.Point(3, 3);
            panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl22.Name = "panelControl22";
            panelControl22.Size = new System.Drawing.Size(823, 24);
            panelControl22.TabIndex = 199;
            panelControl22.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);

            label166.BackColor = System.Drawing.Color.Transparent;
            label166.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label166.ForeColor = System.Drawing.Color.White;
            label166.Location = new System.Drawing.Point(3, 2);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(447, 20);
            label166.TabIndex = 93;
            label166.Text = "Donations to Approved Sports Bodies";

            // label167
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label167.Location = new System.Drawing.Point(362, 35);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(28, 13);
            label167.TabIndex = 200;
            label167.Text = "Self";

            // pnl_JobAssistAllowance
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
            pnl_JobAssistAllowance.Location = new System.Drawing.Point(11, 4058);
            pnl_JobAssistAllowance.Name = "pnl_JobAssistAllowance";
            pnl_JobAssistAllowance.Size = new System.Drawing.Size(760, 95);
            pnl_JobAssistAllowance.TabIndex = 200;
            pnl_JobAssistAllowance.Visible = false;

            panel77.Controls.Add(label265);
            panel77.Location = new System.Drawing.Point(505, 73);
            panel77.Name = "panel77";
            panel77.Size = new System.Drawing.Size(15, 16);
            panel77.TabIndex = 209;

            label265.AutoSize = true;
            label265.ForeColor = System.Drawing.Color.Green;
            label265.Location = new System.Drawing.Point(1, 1);
            label265.Name = "label265";
            label265.Size = new System.Drawing.Size(13, 13);
            label265.TabIndex = 208;
            label265.Text = "€";

            panel76.Controls.Add(label266);
            panel76.Location = new System.Drawing.Point(242, 72);
            panel76.Name = "panel76";
            panel76.Size = new System.Drawing.Size(13, 18);
            panel76.TabIndex = 207;

            label266.AutoSize = true;
            label266.ForeColor = System.Drawing.Color.Green;
            label266.Location = new System.Drawing.Point(2, 2);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(13, 13);
            label266.TabIndex = 200;
            label266.Text = "€";

            panel30.Controls.Add(txt_amtjobclaimspouse_cy);
            panel30.Controls.Add(label270);
            panel30.Location = new System.Drawing.Point(641, 53);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(117, 41);
            panel30.TabIndex = 206;

            txt_amtjobclaimspouse_cy.Location = new System.Drawing.Point(3, 18);
            txt_amtjobclaimspouse_cy.Name = "txt_amtjobclaimspouse_cy";
            txt_amtjobclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtjobclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtjobclaimspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtjobclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtjobclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtjobclaimspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_amtjobclaimspouse_cy.TabIndex = 14;
            txt_amtjobclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amtjobclaimspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_amtjobclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amtjobclaimspouse_cy.Leave += new System.EventHandler(txt_amount_Leave);

            label270.AutoSize = true;
            label270.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label270.Location = new System.Drawing.Point(0, 0);
            label270.Name = "label270";
            label270.Size = new System.Drawing.Size(79, 13);
            label270.TabIndex = 200;
            label270.Text = "Current Year";

            panel29.Controls.Add(txt_amtjobclaimspouse_ly);
            panel29.Controls.Add(label269);
            panel29.Location = new System.Drawing.Point(520, 53);
            panel29.Name = "panel29";
            panel29.Size = new System.Drawing.Size(116, 40);
            panel29.TabIndex = 205;

            txt_amtjobclaimspouse_ly.Location = new System.Drawing.Point(2, 18);
            txt_amtjobclaimspouse_ly.Name = "txt_amtjobclaimspouse_ly";
            txt_amtjobclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtjobclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtjobclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtjobclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtjobclaimspouse_ly.Properties.ReadOnly = true;
            txt_amtjobclaimspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_amtjobclaimspouse_ly.TabIndex = 202;
            txt_amtjobclaimspouse_ly.TabStop = false;

            label269.AutoSize = true;
            label269.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label269.Location = new System.Drawing.Point(-1, 0);
            label269.Name = "label269";
            label269.Size = new System.Drawing.Size(60, 13);
            label269.TabIndex = 200;
            label269.Text = "Last Year";

            panel28.Controls.Add(txt_amtjobclaimself_cy);
            panel28.Controls.Add(label268);
            panel28.Location = new System.Drawing.Point(379, 53);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(116, 40);
            panel28.TabIndex = 204;

            txt_amtjobclaimself_cy.Location = new System.Drawing.Point(2, 18);
            txt_amtjobclaimself_cy.Name = "txt_amtjobclaimself_cy";
            txt_amtjobclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtjobclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtjobclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtjobclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtjobclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtjobclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtjobclaimself_cy.Size = new System.Drawing.Size(112, 20);
            txt_amtjobclaimself_cy.TabIndex = 1;
            txt_amtjobclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amtjobclaimself_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_amtjobclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amtjobclaimself_cy.Leave += new System.EventHandler(txt_amount_Leave);

            label268.AutoSize = true;
            label268.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label268.Location = new System.Drawing.Point(0, 0);
            label268.Name = "label268";
            label268.Size = new System.Drawing.Size(79, 13);
            label268.TabIndex = 200;
            label268.Text = "Current Year";

            panel27.Controls.Add(txt_amtjobclaimself_ly);
            panel27.Controls.Add(label267);
            panel27.Location = new System.Drawing.Point(255, 53);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(116, 40);
            panel27.TabIndex = 203;

            txt_amtjobclaimself_ly.Location = new System.Drawing.Point(2, 18);
            txt_amtjobclaimself_ly.Name = "txt_amtjobclaimself_ly";
            txt_amtjobclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtjobclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtjobclaimself_ly.Properties.ReadOnly = true;
            txt_amtjobclaimself_ly.Size = new System.Drawing.Size(112, 20);
            txt_amtjobclaimself_ly.TabIndex = 202;
            txt_amtjobclaimself_ly.TabStop = false;

            label267.AutoSize = true;
            label267.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label267.Location = new System.Drawing.Point(0, 0);
            label267.Name = "label267";
            label267.Size = new System.Drawing.Size(60, 13);
            label267.TabIndex = 200;
            label267.Text = "Last Year";

            // label124
            label124.AutoSize = true;
            label124.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label124.Location = new System.Drawing.Point(577, 30);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(123, 13);
            label124.TabIndex = 200;
            label124.Text = "Spouse/Civil Partner";

            // label125
            label125.AutoSize = true;
            label125.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label125.Location = new System.Drawing.Point(10, 74);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(190, 13);
            label125.TabIndex = 200;
            label125.Text = "Job Assist Allowance - amount claimed";

            panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl18.Appearance.Options.UseBackColor = true;
            panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl18.Controls.Add(label129);
            panelControl18.Location = new System.Drawing.Point(3, 2);
            panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl18.Name = "panelControl18";
            panelControl18.Size = new System.Drawing.Size(821, 24);
            panelControl18.TabIndex = 199;
            panelControl18.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);

            label129.BackColor = System.Drawing.Color.Transparent;
            label129.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label129.ForeColor = System.Drawing.Color.White;
            label129.Location = new System.Drawing.Point(3, 2);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(447, 20);
            label129.TabIndex = 93;
            label129.Text = "Job Assist Allowance";

            // label130
            label130.AutoSize = true;
            label130.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label130.Location = new System.Drawing.Point(362, 30);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(28, 13);
            label130.TabIndex = 200;
            label130.Text = "Self";

            // pnl_MedicalInsurance
            pnl_MedicalInsurance.Controls.Add(panel72);
            pnl_MedicalInsurance.Controls.Add(panel32);
            pnl_MedicalInsurance.Controls.Add(panel71);
            pnl_MedicalInsurance.Controls.Add(panel39);
            pnl_MedicalInsurance.Controls.Add(panel70);
            pnl_MedicalInsurance.Controls.Add(panel38);
            pnl_MedicalInsurance.Controls.Add(panel69);
            pnl_MedicalInsurance.Controls.Add(panel31);
            pnl_MedicalInsurance.Controls.Add(panel66);
            pnl_MedicalInsurance.Controls.Add(panel35);
            pnl_MedicalInsurance.Controls.Add(panel43);
            pnl_MedicalInsurance.Controls.Add(panel89);
            pnl_MedicalInsurance.Controls.Add(panel40);
            pnl_MedicalInsurance.Controls.Add(panel37);
            pnl_MedicalInsurance.Controls.Add(label230);
            pnl_MedicalInsurance.Controls.Add(label199);
            pnl_MedicalInsurance.Controls.Add(label229);
            pnl_MedicalInsurance.Controls.Add(label223);
            pnl_MedicalInsurance.Controls.Add(label228);
            pnl_MedicalInsurance.Controls.Add(label200);
            pnl_MedicalInsurance.Controls.Add(label227);
            pnl_MedicalInsurance.Controls.Add(label198);
            pnl_MedicalInsurance.Controls.Add(label226);
            pnl_MedicalInsurance.Controls.Add(label94);
            pnl_MedicalInsurance.Controls.Add(label225);
            pnl_MedicalInsurance.Controls.Add(label43);
            pnl_MedicalInsurance.Controls.Add(label224);
            pnl_MedicalInsurance.Controls.Add(label42);
            pnl_MedicalInsurance.Controls.Add(panelControl14);
            pnl_MedicalInsurance.Location = new System.Drawing.Point(13, 2562);
            pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
            pnl_MedicalInsurance.Size = new System.Drawing.Size(760, 1040);
            pnl_MedicalInsurance.TabIndex = 200;
            pnl_MedicalInsurance.Visible = false;

            panel72.Controls.Add(chk_medischildspouse16_cy);
            panel72.Controls.Add(chk_medischildspouse15_cy);
            panel72.Controls.Add(chk_medischildspouse14_cy);
            panel72.Controls.Add(chk_medischildspouse13_cy);
            panel72.Controls.Add(chk_medischildspouse12_cy);
            panel72.Controls.Add(chk_medischildspouse11_cy);
            panel72.Controls.Add(chk_medischildspouse10_cy);
            panel72.Controls.Add(chk_medischildspouse9_cy);
            panel72.Controls.Add(chk_medischildspouse8_cy);
            panel72.Controls.Add(chk_medischildspouse7_cy);
            panel72.Controls.Add(chk_medischildspouse6_cy);
            panel72.Controls.Add(chk_medischildspouse5_cy);
            panel72.Controls.Add(chk_medischildspouse4_cy);
            panel72.Controls.Add(chk_medischildspouse3_cy);
            panel72.Controls.Add(chk_medischildspouse2_cy);
            panel72.Controls.Add(chk_medischildspouse1_cy);
            panel72.Location = new System.Drawing.Point(334, 648);
            panel72.Name = "panel72";
            panel72.Size = new System.Drawing.Size(68, 382);
            panel72.TabIndex = 211;

            chk_medischildspouse16_cy.Location = new System.Drawing.Point(23, 354);
            chk_medischildspouse16_cy.Name = "chk_medischildspouse16_cy";
            chk_medischildspouse16_cy.Properties.Caption = "";
            chk_medischildspouse16_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse16_cy.TabIndex = 158;
            chk_medischildspouse16_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse15_cy.Location = new System.Drawing.Point(23, 330);
            chk_medischildspouse15_cy.Name = "chk_medischildspouse15_cy";
            chk_medischildspouse15_cy.Properties.Caption = "";
            chk_medischildspouse15_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse15_cy.TabIndex = 153;
            chk_medischildspouse15_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse14_cy.Location = new System.Drawing.Point(23, 307);
            chk_medischildspouse14_cy.Name = "chk_medischildspouse14_cy";
            chk_medischildspouse14_cy.Properties.Caption = "";
            chk_medischildspouse14_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse14_cy.TabIndex = 148;
            chk_medischildspouse14_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse13_cy.Location = new System.Drawing.Point(23, 284);
            chk_medischildspouse13_cy.Name = "chk_medischildspouse13_cy";
            chk_medischildspouse13_cy.Properties.Caption = "";
            chk_medischildspouse13_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse13_cy.TabIndex = 143;
            chk_medischildspouse13_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse12_cy.Location = new System.Drawing.Point(23, 262);
            chk_medischildspouse12_cy.Name = "chk_medischildspouse12_cy";
            chk_medischildspouse12_cy.Properties.Caption = "";
            chk_medischildspouse12_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse12_cy.TabIndex = 138;
            chk_medischildspouse12_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse11_cy.Location = new System.Drawing.Point(23, 240);
            chk_medischildspouse11_cy.Name = "chk_medischildspouse11_cy";
            chk_medischildspouse11_cy.Properties.Caption = "";
            chk_medischildspouse11_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse11_cy.TabIndex = 133;
            chk_medischildspouse11_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse10_cy.Location = new System.Drawing.Point(23, 217);
            chk_medischildspouse10_cy.Name = "chk_medischildspouse10_cy";
            chk_medischildspouse10_cy.Properties.Caption = "";
            chk_medischildspouse10_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse10_cy.TabIndex = 128;
            chk_medischildspouse10_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse9_cy.Location = new System.Drawing.Point(23, 193);
            chk_medischildspouse9_cy.Name = "chk_medischildspouse9_cy";
            chk_medischildspouse9_cy.Properties.Caption = "";
            chk_medischildspouse9_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse9_cy.TabIndex = 123;
            chk_medischildspouse9_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse8_cy.Location = new System.Drawing.Point(23, 169);
            chk_medischildspouse8_cy.Name = "chk_medischildspouse8_cy";
            chk_medischildspouse8_cy.Properties.Caption = "";
            chk_medischildspouse8_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse8_cy.TabIndex = 118;
            chk_medischildspouse8_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse7_cy.Location = new System.Drawing.Point(23, 146);
            chk_medischildspouse7_cy.Name = "chk_medischildspouse7_cy";
            chk_medischildspouse7_cy.Properties.Caption = "";
            chk_medischildspouse7_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse7_cy.TabIndex = 113;
            chk_medischildspouse7_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse6_cy.Location = new System.Drawing.Point(23, 122);
            chk_medischildspouse6_cy.Name = "chk_medischildspouse6_cy";
            chk_medischildspouse6_cy.Properties.Caption = "";
            chk_medischildspouse6_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse6_cy.TabIndex = 108;
            chk_medischildspouse6_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse5_cy.Location = new System.Drawing.Point(23, 98);
            chk_medischildspouse5_cy.Name = "chk_medischildspouse5_cy";
            chk_medischildspouse5_cy.Properties.Caption = "";
            chk_medischildspouse5_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse5_cy.TabIndex = 103;
            chk_medischildspouse5_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse4_cy.Location = new System.Drawing.Point(23, 75);
            chk_medischildspouse4_cy.Name = "chk_medischildspouse4_cy";
            chk_medischildspouse4_cy.Properties.Caption = "";
            chk_medischildspouse4_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse4_cy.TabIndex = 98;
            chk_medischildspouse4_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse3_cy.Location = new System.Drawing.Point(23, 52);
            chk_medischildspouse3_cy.Name = "chk_medischildspouse3_cy";
            chk_medischildspouse3_cy.Properties.Caption = "";
            chk_medischildspouse3_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse3_cy.TabIndex = 93;
            chk_medischildspouse3_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse2_cy.Location = new System.Drawing.Point(23, 30);
            chk_medischildspouse2_cy.Name = "chk_medischildspouse2_cy";
            chk_medischildspouse2_cy.Properties.Caption = "";
            chk_medischildspouse2_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse2_cy.TabIndex = 88;
            chk_medischildspouse2_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildspouse1_cy.Location = new System.Drawing.Point(23, 8);
            chk_medischildspouse1_cy.Name = "chk_medischildspouse1_cy";
            chk_medischildspouse1_cy.Properties.Caption = "";
            chk_medischildspouse1_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildspouse1_cy.TabIndex = 83;
            chk_medischildspouse1_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            panel32.Controls.Add(chk_medischildself16_cy);
            panel32.Controls.Add(chk_medischildself15_cy);
            panel32.Controls.Add(chk_medischildself14_cy);
            panel32.Controls.Add(chk_medischildself13_cy);
            panel32.Controls.Add(chk_medischildself12_cy);
            panel32.Controls.Add(chk_medischildself11_cy);
            panel32.Controls.Add(chk_medischildself10_cy);
            panel32.Controls.Add(chk_medischildself9_cy);
            panel32.Controls.Add(chk_medischildself8_cy);
            panel32.Controls.Add(chk_medischildself7_cy);
            panel32.Controls.Add(chk_medischildself6_cy);
            panel32.Controls.Add(chk_medischildself5_cy);
            panel32.Controls.Add(chk_medischildself4_cy);
            panel32.Controls.Add(chk_medischildself3_cy);
            panel32.Controls.Add(chk_medischildself2_cy);
            panel32.Controls.Add(chk_medischildself1_cy);
            panel32.Location = new System.Drawing.Point(335, 150);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(68, 382);
            panel32.TabIndex = 211;

            chk_medischildself16_cy.Location = new System.Drawing.Point(23, 354);
            chk_medischildself16_cy.Name = "chk_medischildself16_cy";
            chk_medischildself16_cy.Properties.Caption = "";
            chk_medischildself16_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself16_cy.TabIndex = 78;
            chk_medischildself16_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself15_cy.Location = new System.Drawing.Point(23, 330);
            chk_medischildself15_cy.Name = "chk_medischildself15_cy";
            chk_medischildself15_cy.Properties.Caption = "";
            chk_medischildself15_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself15_cy.TabIndex = 73;
            chk_medischildself15_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself14_cy.Location = new System.Drawing.Point(23, 307);
            chk_medischildself14_cy.Name = "chk_medischildself14_cy";
            chk_medischildself14_cy.Properties.Caption = "";
            chk_medischildself14_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself14_cy.TabIndex = 68;
            chk_medischildself14_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself13_cy.Location = new System.Drawing.Point(23, 284);
            chk_medischildself13_cy.Name = "chk_medischildself13_cy";
            chk_medischildself13_cy.Properties.Caption = "";
            chk_medischildself13_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself13_cy.TabIndex = 63;
            chk_medischildself13_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself12_cy.Location = new System.Drawing.Point(23, 262);
            chk_medischildself12_cy.Name = "chk_medischildself12_cy";
            chk_medischildself12_cy.Properties.Caption = "";
            chk_medischildself12_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself12_cy.TabIndex = 58;
            chk_medischildself12_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself11_cy.Location = new System.Drawing.Point(23, 240);
            chk_medischildself11_cy.Name = "chk_medischildself11_cy";
            chk_medischildself11_cy.Properties.Caption = "";
            chk_medischildself11_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself11_cy.TabIndex = 53;
            chk_medischildself11_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself10_cy.Location = new System.Drawing.Point(23, 217);
            chk_medischildself10_cy.Name = "chk_medischildself10_cy";
            chk_medischildself10_cy.Properties.Caption = "";
            chk_medischildself10_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself10_cy.TabIndex = 48;
            chk_medischildself10_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself9_cy.Location = new System.Drawing.Point(23, 193);
            chk_medischildself9_cy.Name = "chk_medischildself9_cy";
            chk_medischildself9_cy.Properties.Caption = "";
            chk_medischildself9_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself9_cy.TabIndex = 43;
            chk_medischildself9_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself8_cy.Location = new System.Drawing.Point(23, 169);
            chk_medischildself8_cy.Name = "chk_medischildself8_cy";
            chk_medischildself8_cy.Properties.Caption = "";
            chk_medischildself8_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself8_cy.TabIndex = 38;
            chk_medischildself8_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself7_cy.Location = new System.Drawing.Point(23, 146);
            chk_medischildself7_cy.Name = "chk_medischildself7_cy";
            chk_medischildself7_cy.Properties.Caption = "";
            chk_medischildself7_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself7_cy.TabIndex = 33;
            chk_medischildself7_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself6_cy.Location = new System.Drawing.Point(23, 122);
            chk_medischildself6_cy.Name = "chk_medischildself6_cy";
            chk_medischildself6_cy.Properties.Caption = "";
            chk_medischildself6_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself6_cy.TabIndex = 28;
            chk_medischildself6_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself5_cy.Location = new System.Drawing.Point(23, 98);
            chk_medischildself5_cy.Name = "chk_medischildself5_cy";
            chk_medischildself5_cy.Properties.Caption = "";
            chk_medischildself5_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself5_cy.TabIndex = 23;
            chk_medischildself5_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself4_cy.Location = new System.Drawing.Point(23, 75);
            chk_medischildself4_cy.Name = "chk_medischildself4_cy";
            chk_medischildself4_cy.Properties.Caption = "";
            chk_medischildself4_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself4_cy.TabIndex = 18;
            chk_medischildself4_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself3_cy.Location = new System.Drawing.Point(23, 52);
            chk_medischildself3_cy.Name = "chk_medischildself3_cy";
            chk_medischildself3_cy.Properties.Caption = "";
            chk_medischildself3_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself3_cy.TabIndex = 13;
            chk_medischildself3_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself2_cy.Location = new System.Drawing.Point(23, 30);
            chk_medischildself2_cy.Name = "chk_medischildself2_cy";
            chk_medischildself2_cy.Properties.Caption = "";
            chk_medischildself2_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself2_cy.TabIndex = 8;
            chk_medischildself2_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            chk_medischildself1_cy.Location = new System.Drawing.Point(23, 8);
            chk_medischildself1_cy.Name = "chk_medischildself1_cy";
            chk_medischildself1_cy.Properties.Caption = "";
            chk_medischildself1_cy.Size = new System.Drawing.Size(18, 19);
            chk_medischildself1_cy.TabIndex = 3;
            chk_medischildself1_cy.CheckedChanged += new System.EventHandler(chk_medischildself1_cy_CheckedChanged);

            panel71.Controls.Add(txt_medmonthsspouse16_cy);
            panel71.Controls.Add(txt_medmonthsspouse15_cy);
            panel71.Controls.Add(txt_medmonthsspouse14_cy);
        }
    }
}
