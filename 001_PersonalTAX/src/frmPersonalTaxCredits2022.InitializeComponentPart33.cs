/*
 * Lays out the age, widowed and personal tax credit panels and the EII amount boxes, and wires
 * their shared event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using Newtonsoft.Json;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        private void InitializeComponentPart33()
        {
            ((System.Windows.Forms.Control)this.txt_amtagetaxcredit).Leave += new System.EventHandler(this.txt_amount_Leave);

            // label81
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Green;
            this.label81.Location = new System.Drawing.Point(806, 83);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(19, 21);
            this.label81.TabIndex = 200;
            this.label81.Text = "€";

            // label82
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(15, 80);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(120, 21);
            this.label82.TabIndex = 200;
            this.label82.Text = "Age Tax Credit";

            // panelControl25
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl25.Controls.Add(this.label83);
            this.panelControl25.Location = new System.Drawing.Point(4, 4);
            this.panelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(1136, 38);
            this.panelControl25.TabIndex = 199;
            this.panelControl25.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);

            // label83
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(4, 5);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(472, 32);
            this.label83.TabIndex = 93;
            this.label83.Text = "Age Tax Credit";

            // pnl_WidowedTaxCredit
            this.pnl_WidowedTaxCredit.Controls.Add(this.dt_spousedeath);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label138);
            this.pnl_WidowedTaxCredit.Controls.Add(this.txt_Widowedamount);
            this.pnl_WidowedTaxCredit.Controls.Add(this.simpleButton2);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label22);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label24);
            this.pnl_WidowedTaxCredit.Controls.Add(this.panelControl1);
            this.pnl_WidowedTaxCredit.Location = new System.Drawing.Point(9, 645);
            this.pnl_WidowedTaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_WidowedTaxCredit.Name = "pnl_WidowedTaxCredit";
            this.pnl_WidowedTaxCredit.Size = new System.Drawing.Size(1140, 209);
            this.pnl_WidowedTaxCredit.TabIndex = 200;

            // dt_spousedeath
            this.dt_spousedeath.EditValue = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_spousedeath.Location = new System.Drawing.Point(829, 80);
            this.dt_spousedeath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dt_spousedeath.Name = "dt_spousedeath";
            this.dt_spousedeath.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_spousedeath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dt_spousedeath.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dt_spousedeath.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_spousedeath.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_spousedeath.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_spousedeath.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_spousedeath.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_spousedeath.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_spousedeath.Properties.Mask.PlaceHolder = ' ';
            this.dt_spousedeath.Properties.Mask.ShowPlaceHolders = false;
            this.dt_spousedeath.Size = new System.Drawing.Size(192, 26);
            this.dt_spousedeath.TabIndex = 2;
            this.dt_spousedeath.EditValueChanged += new System.EventHandler(this.dt_spousedeath_EditValueChanged);
            this.dt_spousedeath.TextChanged += new System.EventHandler(this.dt_spousedeath_TextChanged);
            this.dt_spousedeath.Leave += new System.EventHandler(this.dt_spousedeath_Leave);

            // label138
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(15, 72);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(519, 78);
            this.label138.TabIndex = 202;
            this.label138.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent ch" +
                "ild tax credit state date of death of your spouse (DD/MM/YYYY)";

            // txt_Widowedamount
            this.txt_Widowedamount.Location = new System.Drawing.Point(828, 153);
            this.txt_Widowedamount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Widowedamount.Name = "txt_Widowedamount";
            this.txt_Widowedamount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Widowedamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Widowedamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Widowedamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Widowedamount.Properties.Mask.PlaceHolder = ' ';
            this.txt_Widowedamount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Widowedamount.Properties.ReadOnly = true;
            this.txt_Widowedamount.Size = new System.Drawing.Size(192, 26);
            this.txt_Widowedamount.TabIndex = 3;
            this.txt_Widowedamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_Widowedamount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Widowedamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_Widowedamount.Leave += new System.EventHandler(this.txt_amount_Leave);

            // simpleButton2
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton2.Location = new System.Drawing.Point(662, 152);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(117, 36);
            this.simpleButton2.TabIndex = 201;
            this.simpleButton2.Text = "Calculate";
            this.simpleButton2.Visible = false;

            // label22
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(806, 159);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 21);
            this.label22.TabIndex = 200;
            this.label22.Text = "€";

            // label24
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(15, 158);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(559, 21);
            this.label24.TabIndex = 200;
            this.label24.Text = "Widowed person, or surviving civil partner, with dependent child tax credit";

            // panelControl1 (inside pnl_WidowedTaxCredit)
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label27);
            this.panelControl1.Location = new System.Drawing.Point(4, 4);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1136, 38);
            this.panelControl1.TabIndex = 199;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);

            // label27
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(4, 5);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(870, 32);
            this.label27.TabIndex = 93;
            this.label27.Text = "Widowed person, or surviving civil partner, with dependent child tax credit ";

            // pnl_PersonalTaxCredit
            this.pnl_PersonalTaxCredit.Controls.Add(this.txt_amount);
            this.pnl_PersonalTaxCredit.Controls.Add(this.simpleButton1);
            this.pnl_PersonalTaxCredit.Controls.Add(this.label3);
            this.pnl_PersonalTaxCredit.Controls.Add(this.label2);
            this.pnl_PersonalTaxCredit.Controls.Add(this.panelControl2);
            this.pnl_PersonalTaxCredit.Location = new System.Drawing.Point(9, 525);
            this.pnl_PersonalTaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_PersonalTaxCredit.Name = "pnl_PersonalTaxCredit";
            this.pnl_PersonalTaxCredit.Size = new System.Drawing.Size(1140, 117);
            this.pnl_PersonalTaxCredit.TabIndex = 200;
            this.pnl_PersonalTaxCredit.Visible = false;

            // txt_amount
            this.txt_amount.Location = new System.Drawing.Point(828, 75);
            this.txt_amount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Properties.Mask.PlaceHolder = ' ';
            this.txt_amount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amount.Properties.ReadOnly = true;
            this.txt_amount.Size = new System.Drawing.Size(194, 26);
            this.txt_amount.TabIndex = 1;
            this.txt_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amount.Leave += new System.EventHandler(this.txt_amount_Leave);

            // simpleButton1
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton1.Location = new System.Drawing.Point(662, 73);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(117, 36);
            this.simpleButton1.TabIndex = 201;
            this.simpleButton1.Text = "Calculate";
            this.simpleButton1.Visible = false;

            // label3
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(806, 83);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 21);
            this.label3.TabIndex = 200;
            this.label3.Text = "€";

            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 21);
            this.label2.TabIndex = 200;
            this.label2.Text = "Personal Tax Credit";

            // panelControl2 (inside pnl_PersonalTaxCredit)
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Location = new System.Drawing.Point(4, 4);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1136, 38);
            this.panelControl2.TabIndex = 199;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);

            // label1 (inside panelControl2 in pnl_PersonalTaxCredit)
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(472, 32);
            this.label1.TabIndex = 93;
            this.label1.Text = "Personal Tax Credit";

            // pnl_SeedCapitalBusinessScheme
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label421);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label420);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label419);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label417);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label413);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label414);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label48);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label49);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label50);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label52);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label55);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdnotusedspouse);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdnotusedself);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdspouse);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdself);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel74);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel75);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label334);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtspouse_cy);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtself_cy);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label335);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label115);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtspouse);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtself);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            this.pnl_SeedCapitalBusinessScheme.Location = new System.Drawing.Point(10, 9330);
            this.pnl_SeedCapitalBusinessScheme.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            this.pnl_SeedCapitalBusinessScheme.Size = new System.Drawing.Size(1137, 541);
            this.pnl_SeedCapitalBusinessScheme.TabIndex = 220;
            this.pnl_SeedCapitalBusinessScheme.Visible = false;

            // label421
            this.label421.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.Location = new System.Drawing.Point(35, 1811);
            this.label421.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(440, 42);
            this.label421.TabIndex = 225;
            this.label421.Text = "Enter relevant EII 3A certificate number, or if appropriate, the Designated Fund’" +
                "s reference number ";
            this.label421.Visible = false;

            // label420
            this.label420.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label420.Location = new System.Drawing.Point(33, 1392);
            this.label420.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(440, 42);
            this.label420.TabIndex = 224;
            this.label420.Text = "Enter relevant EII3 certificate number, or, if appropriate, the Designated Fund\'s" +
                " reference number ";
            this.label420.Visible = false;

            // txt_Eii3ACertamountspouse10
            this.txt_Eii3ACertamountspouse10.Location = new System.Drawing.Point(932, 2105);
            this.txt_Eii3ACertamountspouse10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse10.Name = "txt_Eii3ACertamountspouse10";
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse10.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse10.TabIndex = 32;
            this.txt_Eii3ACertamountspouse10.Visible = false;

            // txt_Eii3ACertamountself10
            this.txt_Eii3ACertamountself10.Location = new System.Drawing.Point(537, 2105);
            this.txt_Eii3ACertamountself10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself10.Name = "txt_Eii3ACertamountself10";
            this.txt_Eii3ACertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself10.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself10.TabIndex = 16;
            this.txt_Eii3ACertamountself10.Visible = false;

            // txt_Eii3ACertamountspouse9
            this.txt_Eii3ACertamountspouse9.Location = new System.Drawing.Point(932, 2070);
            this.txt_Eii3ACertamountspouse9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse9.Name = "txt_Eii3ACertamountspouse9";
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse9.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse9.TabIndex = 31;
            this.txt_Eii3ACertamountspouse9.Visible = false;

            // label419
            this.label419.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.Location = new System.Drawing.Point(10, 1208);
            this.label419.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(510, 46);
            this.label419.TabIndex = 223;
            this.label419.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 201" +
                "3 on which additional relief is now due.";

            // txt_Eii3ACertamountspouse8
            this.txt_Eii3ACertamountspouse8.Location = new System.Drawing.Point(932, 2037);
            this.txt_Eii3ACertamountspouse8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse8.Name = "txt_Eii3ACertamountspouse8";
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse8.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse8.TabIndex = 30;
            this.txt_Eii3ACertamountspouse8.Visible = false;

            // txt_Eii3ACertamountself9
            this.txt_Eii3ACertamountself9.Location = new System.Drawing.Point(537, 2070);
            this.txt_Eii3ACertamountself9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself9.Name = "txt_Eii3ACertamountself9";
            this.txt_Eii3ACertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself9.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself9.TabIndex = 15;
            this.txt_Eii3ACertamountself9.Visible = false;

            // txt_Eii3ACertamountspouse7
            this.txt_Eii3ACertamountspouse7.Location = new System.Drawing.Point(932, 2004);
            this.txt_Eii3ACertamountspouse7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse7.Name = "txt_Eii3ACertamountspouse7";
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse7.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse7.TabIndex = 29;
            this.txt_Eii3ACertamountspouse7.Visible = false;

            // txt_EiiCertamountspouse10
            this.txt_EiiCertamountspouse10.Location = new System.Drawing.Point(933, 1695);
            this.txt_EiiCertamountspouse10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse10.Name = "txt_EiiCertamountspouse10";
            this.txt_EiiCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse10.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse10.TabIndex = 32;
            this.txt_EiiCertamountspouse10.Visible = false;

            // txt_Eii3ACertamountspouse6
            this.txt_Eii3ACertamountspouse6.Location = new System.Drawing.Point(932, 1969);
            this.txt_Eii3ACertamountspouse6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse6.Name = "txt_Eii3ACertamountspouse6";
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse6.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse6.TabIndex = 28;
            this.txt_Eii3ACertamountspouse6.Visible = false;

            // txt_Eii3ACertamountself8
            this.txt_Eii3ACertamountself8.Location = new System.Drawing.Point(537, 2037);
            this.txt_Eii3ACertamountself8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself8.Name = "txt_Eii3ACertamountself8";
            this.txt_Eii3ACertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself8.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself8.TabIndex = 14;
            this.txt_Eii3ACertamountself8.Visible = false;

            // txt_Eii3ACertamountspouse5
            this.txt_Eii3ACertamountspouse5.Location = new System.Drawing.Point(932, 1936);
            this.txt_Eii3ACertamountspouse5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse5.Name = "txt_Eii3ACertamountspouse5";
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse5.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse5.TabIndex = 27;
            this.txt_Eii3ACertamountspouse5.Visible = false;

            // txt_EiiCertamountself10
            this.txt_EiiCertamountself10.Location = new System.Drawing.Point(540, 1702);
            this.txt_EiiCertamountself10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountself10.Name = "txt_EiiCertamountself10";
            this.txt_EiiCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself10.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountself10.TabIndex = 16;
            this.txt_EiiCertamountself10.Visible = false;

            // txt_Eii3ACertamountspouse4
            this.txt_Eii3ACertamountspouse4.Location = new System.Drawing.Point(932, 1901);
            this.txt_Eii3ACertamountspouse4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse4.Name = "txt_Eii3ACertamountspouse4";
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse4.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse4.TabIndex = 26;
            this.txt_Eii3ACertamountspouse4.Visible = false;

            // txt_Eii3ACertamountself7
            this.txt_Eii3ACertamountself7.Location = new System.Drawing.Point(537, 2004);
            this.txt_Eii3ACertamountself7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself7.Name = "txt_Eii3ACertamountself7";
            this.txt_Eii3ACertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself7.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself7.TabIndex = 13;
            this.txt_Eii3ACertamountself7.Visible = false;

            // txt_Eii3ACertamountspouse3
            this.txt_Eii3ACertamountspouse3.Location = new System.Drawing.Point(932, 1868);
            this.txt_Eii3ACertamountspouse3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse3.Name = "txt_Eii3ACertamountspouse3";
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse3.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse3.TabIndex = 25;
            this.txt_Eii3ACertamountspouse3.Visible = false;

            // txt_EiiCertamountspouse9
            this.txt_EiiCertamountspouse9.Location = new System.Drawing.Point(933, 1660);
            this.txt_EiiCertamountspouse9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse9.Name = "txt_EiiCertamountspouse9";
            this.txt_EiiCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse9.Size = new System.Drawing.Size(168, 26);
            this.txt_EiiCertamountspouse9.TabIndex = 31;
            this.txt_EiiCertamountspouse9.Visible = false;

            // txt_Eii3ACertamountspouse2
            this.txt_Eii3ACertamountspouse2.Location = new System.Drawing.Point(932, 1833);
            this.txt_Eii3ACertamountspouse2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse2.Name = "txt_Eii3ACertamountspouse2";
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse2.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse2.TabIndex = 24;
            this.txt_Eii3ACertamountspouse2.Visible = false;

            // txt_Eii3ACertamountself6
            this.txt_Eii3ACertamountself6.Location = new System.Drawing.Point(537, 1969);
            this.txt_Eii3ACertamountself6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself6.Name = "txt_Eii3ACertamountself6";
            this.txt_Eii3ACertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself6.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself6.TabIndex = 12;
            this.txt_Eii3ACertamountself6.Visible = false;

            // txt_Eii3ACertamountspouse1
            this.txt_Eii3ACertamountspouse1.Location = new System.Drawing.Point(932, 1797);
            this.txt_Eii3ACertamountspouse1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountspouse1.Name = "txt_Eii3ACertamountspouse1";
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse1.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountspouse1.TabIndex = 23;
            this.txt_Eii3ACertamountspouse1.Visible = false;

            // label417
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.Location = new System.Drawing.Point(28, 1155);
            this.label417.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(414, 46);
            this.label417.TabIndex = 222;
            this.label417.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 201" +
                "7";

            // txt_Eii3ACertamountself5
            this.txt_Eii3ACertamountself5.Location = new System.Drawing.Point(537, 1936);
            this.txt_Eii3ACertamountself5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Eii3ACertamountself5.Name = "txt_Eii3ACertamountself5";
            this.txt_Eii3ACertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself5.Size = new System.Drawing.Size(168, 26);
            this.txt_Eii3ACertamountself5.TabIndex = 11;
            this.txt_Eii3ACertamountself5.Visible = false;

            // txt_EiiCertamountspouse8
            this.txt_EiiCertamountspouse8.Location = new System.Drawing.Point(933, 1627);
            this.txt_EiiCertamountspouse8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_EiiCertamountspouse8.Name = "txt_EiiCertamountspouse8";
        }
    }
}
