/*
 * Continues the form's designer setup: last-year boxes are read-only, grey and skipped by Tab,
 * current-year boxes take masked numbers and share change, key and leave handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        #region Designer

        /// <summary>
        /// Every control set here must already be constructed, or these assignments throw.
        /// </summary>
        private void InitializeComponentPart16()
        {
            this.txt_publicdeduction_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_publicdeduction_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeduction_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeduction_ly.Properties.ReadOnly = true;
            this.txt_publicdeduction_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeduction_ly.TabIndex = 205;
            this.txt_publicdeduction_ly.TabStop = false;
            // 
            // medit_nursinghome1_ly
            // 
            this.medit_nursinghome1_ly.Location = new System.Drawing.Point(3, 50);
            this.medit_nursinghome1_ly.Name = "medit_nursinghome1_ly";
            this.medit_nursinghome1_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_nursinghome1_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_nursinghome1_ly.Properties.ReadOnly = true;
            this.medit_nursinghome1_ly.Size = new System.Drawing.Size(112, 87);
            this.medit_nursinghome1_ly.TabIndex = 203;
            this.medit_nursinghome1_ly.TabStop = false;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(0, 1);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(60, 13);
            this.label107.TabIndex = 200;
            this.label107.Text = "Last Year";
            // 
            // txt_nursinghomeexpenses_ly
            // 
            this.txt_nursinghomeexpenses_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_nursinghomeexpenses_ly.Name = "txt_nursinghomeexpenses_ly";
            this.txt_nursinghomeexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nursinghomeexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nursinghomeexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nursinghomeexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nursinghomeexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_nursinghomeexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nursinghomeexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nursinghomeexpenses_ly.Properties.ReadOnly = true;
            this.txt_nursinghomeexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nursinghomeexpenses_ly.TabIndex = 202;
            this.txt_nursinghomeexpenses_ly.TabStop = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(10, 104);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(178, 13);
            this.label111.TabIndex = 200;
            this.label111.Text = "Name and address of Nursing Home";
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(10, 309);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(342, 29);
            this.label68.TabIndex = 200;
            this.label68.Text = "Net Amount of Nursing Home expenses on which tax relief is claimed";
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(10, 188);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(416, 28);
            this.label80.TabIndex = 200;
            this.label80.Text = "Deductions (Sums received/receivable in respect of Nursing Home expenses)";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(10, 289);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(277, 13);
            this.label117.TabIndex = 200;
            this.label117.Text = "Total Deductions (Nursing Home expenses only)";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(10, 267);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(123, 13);
            this.label120.TabIndex = 200;
            this.label120.Text = "Compensation claim etc.";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(10, 245);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(187, 13);
            this.label122.TabIndex = 200;
            this.label122.Text = "Under any policy of medical insurance";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(10, 223);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(284, 13);
            this.label123.TabIndex = 200;
            this.label123.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(10, 74);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(110, 13);
            this.label128.TabIndex = 200;
            this.label128.Text = "Amount of expenses:";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(10, 32);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(527, 13);
            this.label159.TabIndex = 200;
            this.label159.Text = "Health Expenses incurred by you in relation to maintenance/treatment in an Approve" +
    "d Nursing Home in 2017";
            // 
            // panelControl24
            // 
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl24.Controls.Add(this.label162);
            this.panelControl24.Location = new System.Drawing.Point(3, 3);
            this.panelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(768, 24);
            this.panelControl24.TabIndex = 199;
            this.panelControl24.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label162
            // 
            this.label162.BackColor = System.Drawing.Color.Transparent;
            this.label162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.White;
            this.label162.Location = new System.Drawing.Point(3, 2);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(447, 20);
            this.label162.TabIndex = 93;
            this.label162.Text = "Nursing Home Expenses";
            // 
            // pnl_OtherHealthExpenses
            // 
            this.pnl_OtherHealthExpenses.Controls.Add(this.label505);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel73);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel2);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panel1);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label72);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label186);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label183);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label177);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label178);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label79);
            this.pnl_OtherHealthExpenses.Controls.Add(this.label179);
            this.pnl_OtherHealthExpenses.Controls.Add(this.panelControl23);
            this.pnl_OtherHealthExpenses.Location = new System.Drawing.Point(7, 5455);
            this.pnl_OtherHealthExpenses.Name = "pnl_OtherHealthExpenses";
            this.pnl_OtherHealthExpenses.Size = new System.Drawing.Size(760, 311);
            this.pnl_OtherHealthExpenses.TabIndex = 200;
            this.pnl_OtherHealthExpenses.Visible = false;
            // 
            // label505
            // 
            this.label505.AutoSize = true;
            this.label505.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label505.Location = new System.Drawing.Point(10, 76);
            this.label505.Name = "label505";
            this.label505.Size = new System.Drawing.Size(150, 13);
            this.label505.TabIndex = 211;
            this.label505.Text = "Non-Routine Dental Expenses";
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.label506);
            this.panel73.Controls.Add(this.label69);
            this.panel73.Controls.Add(this.label220);
            this.panel73.Controls.Add(this.label219);
            this.panel73.Controls.Add(this.label218);
            this.panel73.Controls.Add(this.label217);
            this.panel73.Controls.Add(this.label216);
            this.panel73.Location = new System.Drawing.Point(449, 65);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(15, 236);
            this.panel73.TabIndex = 210;
            // 
            // label506
            // 
            this.label506.AutoSize = true;
            this.label506.ForeColor = System.Drawing.Color.Green;
            this.label506.Location = new System.Drawing.Point(0, 12);
            this.label506.Name = "label506";
            this.label506.Size = new System.Drawing.Size(13, 13);
            this.label506.TabIndex = 201;
            this.label506.Text = "€";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Green;
            this.label69.Location = new System.Drawing.Point(3, 200);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(13, 13);
            this.label69.TabIndex = 200;
            this.label69.Text = "€";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.ForeColor = System.Drawing.Color.Green;
            this.label220.Location = new System.Drawing.Point(3, 174);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(13, 13);
            this.label220.TabIndex = 200;
            this.label220.Text = "€";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.ForeColor = System.Drawing.Color.Green;
            this.label219.Location = new System.Drawing.Point(3, 148);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(13, 13);
            this.label219.TabIndex = 200;
            this.label219.Text = "€";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.ForeColor = System.Drawing.Color.Green;
            this.label218.Location = new System.Drawing.Point(3, 122);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(13, 13);
            this.label218.TabIndex = 200;
            this.label218.Text = "€";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(3, 96);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(13, 13);
            this.label217.TabIndex = 200;
            this.label217.Text = "€";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(3, 39);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(13, 13);
            this.label216.TabIndex = 200;
            this.label216.Text = "€";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_nonroutinedentalexpenses_cy);
            this.panel2.Controls.Add(this.txt_amtmedexpenses_cy);
            this.panel2.Controls.Add(this.label235);
            this.panel2.Controls.Add(this.txt_totaldeductionsO_cy);
            this.panel2.Controls.Add(this.txt_compensationO_cy);
            this.panel2.Controls.Add(this.txt_insdeductionO_cy);
            this.panel2.Controls.Add(this.txt_publicdeductionO_cy);
            this.panel2.Controls.Add(this.txt_totalexpenses_cy);
            this.panel2.Location = new System.Drawing.Point(639, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(118, 249);
            this.panel2.TabIndex = 205;
            // 
            // txt_nonroutinedentalexpenses_cy
            // 
            this.txt_nonroutinedentalexpenses_cy.Location = new System.Drawing.Point(4, 24);
            this.txt_nonroutinedentalexpenses_cy.Name = "txt_nonroutinedentalexpenses_cy";
            this.txt_nonroutinedentalexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nonroutinedentalexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_nonroutinedentalexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonroutinedentalexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nonroutinedentalexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonroutinedentalexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonroutinedentalexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nonroutinedentalexpenses_cy.TabIndex = 201;
            this.txt_nonroutinedentalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nonroutinedentalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_nonroutinedentalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtmedexpenses_cy
            // 
            this.txt_amtmedexpenses_cy.Location = new System.Drawing.Point(4, 213);
            this.txt_amtmedexpenses_cy.Name = "txt_amtmedexpenses_cy";
            this.txt_amtmedexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtmedexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtmedexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtmedexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtmedexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedexpenses_cy.Properties.ReadOnly = true;
            this.txt_amtmedexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedexpenses_cy.TabIndex = 13;
            this.txt_amtmedexpenses_cy.TabStop = false;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(1, 1);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(79, 13);
            this.label235.TabIndex = 200;
            this.label235.Text = "Current Year";
            // 
            // txt_totaldeductionsO_cy
            // 
            this.txt_totaldeductionsO_cy.Location = new System.Drawing.Point(4, 187);
            this.txt_totaldeductionsO_cy.Name = "txt_totaldeductionsO_cy";
            this.txt_totaldeductionsO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductionsO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_totaldeductionsO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductionsO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductionsO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totaldeductionsO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductionsO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totaldeductionsO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductionsO_cy.Properties.ReadOnly = true;
            this.txt_totaldeductionsO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductionsO_cy.TabIndex = 12;
            this.txt_totaldeductionsO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_totaldeductionsO_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_totaldeductionsO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_totaldeductionsO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_compensationO_cy
            // 
            this.txt_compensationO_cy.Location = new System.Drawing.Point(4, 161);
            this.txt_compensationO_cy.Name = "txt_compensationO_cy";
            this.txt_compensationO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensationO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_compensationO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensationO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensationO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_compensationO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensationO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_compensationO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensationO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_compensationO_cy.TabIndex = 11;
            this.txt_compensationO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_compensationO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_compensationO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_compensationO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_insdeductionO_cy
            // 
            this.txt_insdeductionO_cy.Location = new System.Drawing.Point(4, 135);
            this.txt_insdeductionO_cy.Name = "txt_insdeductionO_cy";
            this.txt_insdeductionO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeductionO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_insdeductionO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeductionO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeductionO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_insdeductionO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeductionO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_insdeductionO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeductionO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeductionO_cy.TabIndex = 10;
            this.txt_insdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_insdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_insdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_publicdeductionO_cy
            // 
            this.txt_publicdeductionO_cy.Location = new System.Drawing.Point(4, 109);
            this.txt_publicdeductionO_cy.Name = "txt_publicdeductionO_cy";
            this.txt_publicdeductionO_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeductionO_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_publicdeductionO_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeductionO_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeductionO_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicdeductionO_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeductionO_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicdeductionO_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeductionO_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeductionO_cy.TabIndex = 9;
            this.txt_publicdeductionO_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeductionO_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_publicdeductionO_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_publicdeductionO_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // txt_totalexpenses_cy
            // 
            this.txt_totalexpenses_cy.Location = new System.Drawing.Point(4, 50);
            this.txt_totalexpenses_cy.Name = "txt_totalexpenses_cy";
            this.txt_totalexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_totalexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalexpenses_cy.TabIndex = 8;
            this.txt_totalexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_totalexpenses_cy.TextChanged += new System.EventHandler(this.txt_totalexpenses_cy_TextChanged);
            this.txt_totalexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_totalexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_nonroutinedentalexpenses_ly);
            this.panel1.Controls.Add(this.txt_amtmedexpenses_ly);
            this.panel1.Controls.Add(this.label234);
            this.panel1.Controls.Add(this.txt_totaldeductionsO_ly);
            this.panel1.Controls.Add(this.txt_compensationO_ly);
            this.panel1.Controls.Add(this.txt_insdeductionO_ly);
            this.panel1.Controls.Add(this.txt_publicdeductionO_ly);
            this.panel1.Controls.Add(this.txt_totalexpenses_ly);
            this.panel1.Location = new System.Drawing.Point(465, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(117, 249);
            this.panel1.TabIndex = 204;
            // 
            // txt_nonroutinedentalexpenses_ly
            // 
            this.txt_nonroutinedentalexpenses_ly.Location = new System.Drawing.Point(3, 24);
            this.txt_nonroutinedentalexpenses_ly.Name = "txt_nonroutinedentalexpenses_ly";
            this.txt_nonroutinedentalexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nonroutinedentalexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_nonroutinedentalexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_nonroutinedentalexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_nonroutinedentalexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nonroutinedentalexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_nonroutinedentalexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nonroutinedentalexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_nonroutinedentalexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nonroutinedentalexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonroutinedentalexpenses_ly.Properties.ReadOnly = true;
            this.txt_nonroutinedentalexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_nonroutinedentalexpenses_ly.TabIndex = 204;
            this.txt_nonroutinedentalexpenses_ly.TabStop = false;
            // 
            // txt_amtmedexpenses_ly
            // 
            this.txt_amtmedexpenses_ly.Location = new System.Drawing.Point(3, 213);
            this.txt_amtmedexpenses_ly.Name = "txt_amtmedexpenses_ly";
            this.txt_amtmedexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtmedexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amtmedexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtmedexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtmedexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtmedexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtmedexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtmedexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtmedexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtmedexpenses_ly.Properties.ReadOnly = true;
            this.txt_amtmedexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtmedexpenses_ly.TabIndex = 203;
            this.txt_amtmedexpenses_ly.TabStop = false;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(0, 1);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(60, 13);
            this.label234.TabIndex = 200;
            this.label234.Text = "Last Year";
            // 
            // txt_totaldeductionsO_ly
            // 
            this.txt_totaldeductionsO_ly.Location = new System.Drawing.Point(3, 187);
            this.txt_totaldeductionsO_ly.Name = "txt_totaldeductionsO_ly";
            this.txt_totaldeductionsO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductionsO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_totaldeductionsO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totaldeductionsO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totaldeductionsO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductionsO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totaldeductionsO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductionsO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totaldeductionsO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductionsO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductionsO_ly.Properties.ReadOnly = true;
            this.txt_totaldeductionsO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductionsO_ly.TabIndex = 202;
            this.txt_totaldeductionsO_ly.TabStop = false;
            // 
            // txt_compensationO_ly
            // 
            this.txt_compensationO_ly.Location = new System.Drawing.Point(3, 161);
            this.txt_compensationO_ly.Name = "txt_compensationO_ly";
            this.txt_compensationO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensationO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_compensationO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_compensationO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_compensationO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensationO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_compensationO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensationO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_compensationO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensationO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensationO_ly.Properties.ReadOnly = true;
            this.txt_compensationO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_compensationO_ly.TabIndex = 202;
            this.txt_compensationO_ly.TabStop = false;
            // 
            // txt_insdeductionO_ly
            // 
            this.txt_insdeductionO_ly.Location = new System.Drawing.Point(3, 135);
            this.txt_insdeductionO_ly.Name = "txt_insdeductionO_ly";
            this.txt_insdeductionO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeductionO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_insdeductionO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_insdeductionO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_insdeductionO_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeductionO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_insdeductionO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeductionO_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_insdeductionO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeductionO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeductionO_ly.Properties.ReadOnly = true;
            this.txt_insdeductionO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeductionO_ly.TabIndex = 202;
            this.txt_insdeductionO_ly.TabStop = false;
            // 
            // txt_publicdeductionO_ly
            // 
            this.txt_publicdeductionO_ly.Location = new System.Drawing.Point(3, 109);
            this.txt_publicdeductionO_ly.Name = "txt_publicdeductionO_ly";
            this.txt_publicdeductionO_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeductionO_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_publicdeductionO_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_publicdeductionO_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_publicdeductionO_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
            this.txt_publicdeductionO_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_ly.Properties.EditFormat.FormatString = "{0:#,###}";
            this.txt_publicdeductionO_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeductionO_ly.Properties.Mask.EditMask = "#,###";
            this.txt_publicdeductionO_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeductionO_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeductionO_ly.Properties.ReadOnly = true;
            this.txt_publicdeductionO_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeductionO_ly.TabIndex = 202;
            this.txt_publicdeductionO_ly.TabStop = false;
            // 
            // txt_totalexpenses_ly
            // 
            this.txt_totalexpenses_ly.Location = new System.Drawing.Point(3, 50);
            this.txt_totalexpenses_ly.Name = "txt_totalexpenses_ly";
            this.txt_totalexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_totalexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totalexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalexpenses_ly.Properties.ReadOnly = true;
            this.txt_totalexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalexpenses_ly.TabIndex = 202;
            this.txt_totalexpenses_ly.TabStop = false;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(10, 267);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(390, 13);
            this.label72.TabIndex = 200;
            this.label72.Text = "Net Amount of \'Other\' Health Expenses on which tax relief is claimed";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.Location = new System.Drawing.Point(10, 241);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(276, 13);
            this.label186.TabIndex = 200;
            this.label186.Text = "Total Deductions (\'Other\' health expenses only)";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.Location = new System.Drawing.Point(10, 215);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(123, 13);
            this.label183.TabIndex = 200;
            this.label183.Text = "Compensation claim etc.";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.Location = new System.Drawing.Point(10, 189);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(187, 13);
            this.label177.TabIndex = 200;
            this.label177.Text = "Under any policy of medical insurance";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.Location = new System.Drawing.Point(10, 163);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(284, 13);
            this.label178.TabIndex = 200;
            this.label178.Text = "From any public / local authority (e.g. Local Health Office)";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(10, 134);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(440, 13);
            this.label79.TabIndex = 200;
            this.label79.Text = "Deductions (Sums received/receivable in respect of \'other\' health expenses)";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(10, 105);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(312, 13);
            this.label179.TabIndex = 200;
            this.label179.Text = "Enter total of \'Other\' Health Expenses incurred in 2017";
            // 
            // panelControl23
            // 
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.label184);
            this.panelControl23.Location = new System.Drawing.Point(3, 3);
            this.panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(768, 24);
            this.panelControl23.TabIndex = 199;
            this.panelControl23.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label184
            // 
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.ForeColor = System.Drawing.Color.White;
            this.label184.Location = new System.Drawing.Point(3, 2);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(447, 20);
            this.label184.TabIndex = 93;
            this.label184.Text = "\'Other\' Health Expenses";
            // 
            // pnl_ApprovedBodies
            // 
            this.pnl_ApprovedBodies.Controls.Add(this.label76);
            this.pnl_ApprovedBodies.Controls.Add(this.panel12);
            this.pnl_ApprovedBodies.Controls.Add(this.panel11);
            this.pnl_ApprovedBodies.Controls.Add(this.panel10);
            this.pnl_ApprovedBodies.Controls.Add(this.panel9);
            this.pnl_ApprovedBodies.Controls.Add(this.panel8);
            this.pnl_ApprovedBodies.Controls.Add(this.panel7);
            this.pnl_ApprovedBodies.Controls.Add(this.label154);
            this.pnl_ApprovedBodies.Controls.Add(this.label173);
            this.pnl_ApprovedBodies.Controls.Add(this.panelControl22);
            this.pnl_ApprovedBodies.Controls.Add(this.label167);
            this.pnl_ApprovedBodies.Location = new System.Drawing.Point(9, 4892);
            this.pnl_ApprovedBodies.Name = "pnl_ApprovedBodies";
            this.pnl_ApprovedBodies.Size = new System.Drawing.Size(760, 204);
            this.pnl_ApprovedBodies.TabIndex = 200;
            this.pnl_ApprovedBodies.Visible = false;
            // 
            // label76
            // 
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(11, 110);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(194, 32);
            this.label76.TabIndex = 209;
            this.label76.Text = "Name and address of Approved Sports Body/Bodies.";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.medit_approvedsportsbodiesnameaddressspouse_cy);
            this.panel12.Controls.Add(this.label243);
            this.panel12.Controls.Add(this.txt_approvedsportbodiesspouse_cy);
            this.panel12.Location = new System.Drawing.Point(642, 55);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(116, 135);
            this.panel12.TabIndex = 208;
            // 
            // medit_approvedsportsbodiesnameaddressspouse_cy
            // 
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Location = new System.Drawing.Point(3, 52);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Name = "medit_approvedsportsbodiesnameaddressspouse_cy";
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.Size = new System.Drawing.Size(112, 71);
            this.medit_approvedsportsbodiesnameaddressspouse_cy.TabIndex = 8;
            this.medit_approvedsportsbodiesnameaddressspouse_cy.TextChanged += new System.EventHandler(this.medit_approvedsportsbodiesnameaddressspouse_cy_TextChanged);
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(0, 1);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(79, 13);
            this.label243.TabIndex = 200;
            this.label243.Text = "Current Year";
            // 
            // txt_approvedsportbodiesspouse_cy
            // 
            this.txt_approvedsportbodiesspouse_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_approvedsportbodiesspouse_cy.Name = "txt_approvedsportbodiesspouse_cy";
            this.txt_approvedsportbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_approvedsportbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedsportbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_approvedsportbodiesspouse_cy.TabIndex = 7;
            this.txt_approvedsportbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedsportbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_approvedsportbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedsportbodiesspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label237);
            this.panel11.Location = new System.Drawing.Point(506, 78);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(15, 93);
            this.panel11.TabIndex = 207;
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.ForeColor = System.Drawing.Color.Green;
            this.label237.Location = new System.Drawing.Point(1, 1);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(13, 13);
            this.label237.TabIndex = 200;
            this.label237.Text = "€";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.medit_approvedsportsbodiesnameaddressspouse_ly);
            this.panel10.Controls.Add(this.label242);
            this.panel10.Controls.Add(this.txt_approvedsportbodiesspouse_ly);
            this.panel10.Location = new System.Drawing.Point(519, 55);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(117, 135);
            this.panel10.TabIndex = 206;
            // 
            // medit_approvedsportsbodiesnameaddressspouse_ly
            // 
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Location = new System.Drawing.Point(4, 53);
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Name = "medit_approvedsportsbodiesnameaddressspouse_ly";
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_approvedsportsbodiesnameaddressspouse_ly.Properties.MaxLength = 500;
        }

        #endregion
    }
}
