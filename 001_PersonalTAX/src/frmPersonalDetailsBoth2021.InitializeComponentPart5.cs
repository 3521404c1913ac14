/*
 * Lays out the form's non-resident income panels and residency, domicile and COVID-19 sections,
 * wiring most inputs to shared change handlers.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2021 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Sets properties on existing fields, so the controls must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Personal_TAX.frmPersonalDetailsBoth2021));
            this.txt_nonrestaxreg_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nonrestaxreg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_nonrestaxreg_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(29, 575);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(556, 99);
            this.label41.TabIndex = 157;
            this.label41.Text = resources.GetString("label41.Text");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_incomeworld_cy);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txt_incomeireland_cy);
            this.panel2.Controls.Add(this.label62);
            this.panel2.Location = new System.Drawing.Point(600, 388);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(185, 112);
            this.panel2.TabIndex = 155;
            // 
            // txt_incomeworld_cy
            // 
            this.txt_incomeworld_cy.Location = new System.Drawing.Point(32, 75);
            this.txt_incomeworld_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeworld_cy.Name = "txt_incomeworld_cy";
            this.txt_incomeworld_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeworld_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeworld_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeworld_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeworld_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeworld_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeworld_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeworld_cy.TabIndex = 6;
            this.txt_incomeworld_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_incomeworld_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_incomeworld_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_incomeworld_cy.Leave += new System.EventHandler(this.txt_incomeworld_cy_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DarkGreen;
            this.label16.Location = new System.Drawing.Point(12, 77);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 17);
            this.label16.TabIndex = 151;
            this.label16.Text = "€ ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.DarkGreen;
            this.label15.Location = new System.Drawing.Point(11, 44);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 17);
            this.label15.TabIndex = 148;
            this.label15.Text = "€ ";
            // 
            // txt_incomeireland_cy
            // 
            this.txt_incomeireland_cy.Location = new System.Drawing.Point(32, 41);
            this.txt_incomeireland_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeireland_cy.Name = "txt_incomeireland_cy";
            this.txt_incomeireland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeireland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeireland_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeireland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeireland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incomeireland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeireland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeireland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeireland_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeireland_cy.TabIndex = 5;
            this.txt_incomeireland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_incomeireland_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_incomeireland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_incomeireland_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(28, 1);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(97, 17);
            this.label62.TabIndex = 136;
            this.label62.Text = "Current Year";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_incomeworld_ly);
            this.panel1.Controls.Add(this.label60);
            this.panel1.Controls.Add(this.txt_incomeireland_ly);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Location = new System.Drawing.Point(411, 388);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(183, 111);
            this.panel1.TabIndex = 154;
            // 
            // txt_incomeworld_ly
            // 
            this.txt_incomeworld_ly.Location = new System.Drawing.Point(27, 72);
            this.txt_incomeworld_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeworld_ly.Name = "txt_incomeworld_ly";
            this.txt_incomeworld_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeworld_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeworld_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeworld_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeworld_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeworld_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeworld_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeworld_ly.Properties.ReadOnly = true;
            this.txt_incomeworld_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeworld_ly.TabIndex = 152;
            this.txt_incomeworld_ly.TabStop = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.DarkGreen;
            this.label60.Location = new System.Drawing.Point(7, 76);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(20, 17);
            this.label60.TabIndex = 151;
            this.label60.Text = "€ ";
            // 
            // txt_incomeireland_ly
            // 
            this.txt_incomeireland_ly.Location = new System.Drawing.Point(27, 41);
            this.txt_incomeireland_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeireland_ly.Name = "txt_incomeireland_ly";
            this.txt_incomeireland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeireland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeireland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeireland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeireland_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeireland_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeireland_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeireland_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeireland_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeireland_ly.Properties.ReadOnly = true;
            this.txt_incomeireland_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeireland_ly.TabIndex = 149;
            this.txt_incomeireland_ly.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkGreen;
            this.label3.Location = new System.Drawing.Point(7, 43);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 148;
            this.label3.Text = "€ ";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(23, 0);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(72, 17);
            this.label61.TabIndex = 136;
            this.label61.Text = "Last Year";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label32);
            this.panelControl4.Location = new System.Drawing.Point(3, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(867, 31);
            this.panelControl4.TabIndex = 153;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(5, 4);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(222, 19);
            this.label32.TabIndex = 97;
            this.label32.Text = "B: Non-resident individuals";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(29, 503);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(793, 71);
            this.label13.TabIndex = 150;
            this.label13.Text = resources.GetString("label13.Text");
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(27, 464);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(343, 17);
            this.label37.TabIndex = 150;
            this.label37.Text = "World Income(includes income chargeable in the state)";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(28, 432);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(198, 17);
            this.label50.TabIndex = 147;
            this.label50.Text = "Income chargeable in the State";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(32, 320);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(691, 68);
            this.label52.TabIndex = 145;
            this.label52.Text = "A non-resident is not due any tax credits or reliefs except as provided for in S." +
    " 1032(2). If you wish to claim a portion of the allowances/reliefs under S.1032(" +
    "2) state the amount of your:";
            // 
            // chk_eucitizenspouse
            // 
            this.chk_eucitizenspouse.Location = new System.Drawing.Point(613, 248);
            this.chk_eucitizenspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_eucitizenspouse.Name = "chk_eucitizenspouse";
            this.chk_eucitizenspouse.Properties.Caption = "";
            this.chk_eucitizenspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_eucitizenspouse.TabIndex = 4;
            this.chk_eucitizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // chk_eucitizen
            // 
            this.chk_eucitizen.Location = new System.Drawing.Point(439, 251);
            this.chk_eucitizen.Margin = new System.Windows.Forms.Padding(4);
            this.chk_eucitizen.Name = "chk_eucitizen";
            this.chk_eucitizen.Properties.Caption = "";
            this.chk_eucitizen.Size = new System.Drawing.Size(28, 19);
            this.chk_eucitizen.TabIndex = 3;
            this.chk_eucitizen.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(31, 153);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(221, 17);
            this.label29.TabIndex = 138;
            this.label29.Text = "Enter your address in that country";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(31, 123);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(337, 17);
            this.label28.TabIndex = 138;
            this.label28.Text = "Enter your Tax Identification Number, of that country";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(31, 89);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(204, 17);
            this.label27.TabIndex = 138;
            this.label27.Text = "Enter your country of residence";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(29, 67);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(201, 17);
            this.label56.TabIndex = 138;
            this.label56.Text = "If you are non-resident,tick box";
            this.label56.Visible = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(605, 42);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(150, 17);
            this.label57.TabIndex = 137;
            this.label57.Text = "Spouse/Civil Partner";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(437, 42);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(33, 17);
            this.label58.TabIndex = 136;
            this.label58.Text = "Self";
            // 
            // pnl_RemittancesSpouse
            // 
            this.pnl_RemittancesSpouse.Controls.Add(this.label127);
            this.pnl_RemittancesSpouse.Controls.Add(this.label126);
            this.pnl_RemittancesSpouse.Controls.Add(this.dt_fmcdatetospouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.dt_fmcdatefromspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.label125);
            this.pnl_RemittancesSpouse.Controls.Add(this.dt_fmcdatetoself);
            this.pnl_RemittancesSpouse.Controls.Add(this.dt_fmcdatefromself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label124);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_forcemajeureconcessionspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_forcemajeureconcessionself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label123);
            this.pnl_RemittancesSpouse.Controls.Add(this.label117);
            this.pnl_RemittancesSpouse.Controls.Add(this.label116);
            this.pnl_RemittancesSpouse.Controls.Add(this.cmb_CountrySpouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.cmb_CountrySelf);
            this.pnl_RemittancesSpouse.Controls.Add(this.label115);
            this.pnl_RemittancesSpouse.Controls.Add(this.grd_Country);
            this.pnl_RemittancesSpouse.Controls.Add(this.btn_CountryDelete);
            this.pnl_RemittancesSpouse.Controls.Add(this.btn_CountryEdit);
            this.pnl_RemittancesSpouse.Controls.Add(this.btn_CountryAdd);
            this.pnl_RemittancesSpouse.Controls.Add(this.label114);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_nondomiciledspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_nondomiciledself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label111);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_domiciledspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_domiciledself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label112);
            this.pnl_RemittancesSpouse.Controls.Add(this.label113);
            this.pnl_RemittancesSpouse.Controls.Add(this.label110);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_nonordinaryresidentspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_nonordinaryresidentself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label107);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_ordinaryresidentspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_ordinaryresidentself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label108);
            this.pnl_RemittancesSpouse.Controls.Add(this.label109);
            this.pnl_RemittancesSpouse.Controls.Add(this.label106);
            this.pnl_RemittancesSpouse.Controls.Add(this.label95);
            this.pnl_RemittancesSpouse.Controls.Add(this.label70);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_residentspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_nonresidentspouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_nonresident);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_residentself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label69);
            this.pnl_RemittancesSpouse.Controls.Add(this.label68);
            this.pnl_RemittancesSpouse.Controls.Add(this.label14);
            this.pnl_RemittancesSpouse.Controls.Add(this.label65);
            this.pnl_RemittancesSpouse.Controls.Add(this.label66);
            this.pnl_RemittancesSpouse.Controls.Add(this.panelControl1);
            this.pnl_RemittancesSpouse.Controls.Add(this.label88);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_domicilespouse);
            this.pnl_RemittancesSpouse.Controls.Add(this.chk_domicileself);
            this.pnl_RemittancesSpouse.Controls.Add(this.label89);
            this.pnl_RemittancesSpouse.Controls.Add(this.label90);
            this.pnl_RemittancesSpouse.Location = new System.Drawing.Point(12, 3896);
            this.pnl_RemittancesSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_RemittancesSpouse.Name = "pnl_RemittancesSpouse";
            this.pnl_RemittancesSpouse.Size = new System.Drawing.Size(860, 1646);
            this.pnl_RemittancesSpouse.TabIndex = 2;
            this.pnl_RemittancesSpouse.Visible = false;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(20, 1414);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(837, 143);
            this.label127.TabIndex = 235;
            this.label127.Text = resources.GetString("label127.Text");
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(17, 1612);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(159, 17);
            this.label126.TabIndex = 234;
            this.label126.Text = "End date (DD/MM/YYYY)";
            // 
            // dt_fmcdatetospouse
            // 
            this.dt_fmcdatetospouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatetospouse.Location = new System.Drawing.Point(627, 1610);
            this.dt_fmcdatetospouse.Margin = new System.Windows.Forms.Padding(4);
            this.dt_fmcdatetospouse.Name = "dt_fmcdatetospouse";
            this.dt_fmcdatetospouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatetospouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatetospouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatetospouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetospouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetospouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatetospouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatetospouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatetospouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatetospouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatetospouse.Size = new System.Drawing.Size(175, 22);
            this.dt_fmcdatetospouse.TabIndex = 233;
            this.dt_fmcdatetospouse.EditValueChanged += new System.EventHandler(this.dt_fmcdatetospouse_EditValueChanged);
            // 
            // dt_fmcdatefromspouse
            // 
            this.dt_fmcdatefromspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatefromspouse.Location = new System.Drawing.Point(627, 1560);
            this.dt_fmcdatefromspouse.Margin = new System.Windows.Forms.Padding(4);
            this.dt_fmcdatefromspouse.Name = "dt_fmcdatefromspouse";
            this.dt_fmcdatefromspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatefromspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatefromspouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatefromspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatefromspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatefromspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatefromspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatefromspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatefromspouse.Size = new System.Drawing.Size(175, 22);
            this.dt_fmcdatefromspouse.TabIndex = 232;
            this.dt_fmcdatefromspouse.EditValueChanged += new System.EventHandler(this.dt_fmcdatefromspouse_EditValueChanged);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(17, 1569);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(165, 17);
            this.label125.TabIndex = 231;
            this.label125.Text = "Start date (DD/MM/YYYY)";
            // 
            // dt_fmcdatetoself
            // 
            this.dt_fmcdatetoself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatetoself.Location = new System.Drawing.Point(405, 1606);
            this.dt_fmcdatetoself.Margin = new System.Windows.Forms.Padding(4);
            this.dt_fmcdatetoself.Name = "dt_fmcdatetoself";
            this.dt_fmcdatetoself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatetoself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatetoself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatetoself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetoself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetoself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatetoself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatetoself.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatetoself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatetoself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatetoself.Size = new System.Drawing.Size(179, 22);
            this.dt_fmcdatetoself.TabIndex = 230;
            this.dt_fmcdatetoself.EditValueChanged += new System.EventHandler(this.dt_fmcdatetoself_EditValueChanged);
            // 
            // dt_fmcdatefromself
            // 
            this.dt_fmcdatefromself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatefromself.Location = new System.Drawing.Point(405, 1560);
            this.dt_fmcdatefromself.Margin = new System.Windows.Forms.Padding(4);
            this.dt_fmcdatefromself.Name = "dt_fmcdatefromself";
            this.dt_fmcdatefromself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatefromself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatefromself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatefromself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatefromself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatefromself.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatefromself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatefromself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatefromself.Size = new System.Drawing.Size(179, 22);
            this.dt_fmcdatefromself.TabIndex = 229;
            this.dt_fmcdatefromself.EditValueChanged += new System.EventHandler(this.dt_fmcdatefromself_EditValueChanged);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(21, 1285);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(181, 17);
            this.label124.TabIndex = 228;
            this.label124.Text = "COVID-19 circumstances";
            // 
            // chk_forcemajeureconcessionspouse
            // 
            this.chk_forcemajeureconcessionspouse.Location = new System.Drawing.Point(621, 1312);
            this.chk_forcemajeureconcessionspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_forcemajeureconcessionspouse.Name = "chk_forcemajeureconcessionspouse";
            this.chk_forcemajeureconcessionspouse.Properties.Caption = "";
            this.chk_forcemajeureconcessionspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_forcemajeureconcessionspouse.TabIndex = 164;
            this.chk_forcemajeureconcessionspouse.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
            // 
            // chk_forcemajeureconcessionself
            // 
            this.chk_forcemajeureconcessionself.Location = new System.Drawing.Point(411, 1313);
            this.chk_forcemajeureconcessionself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_forcemajeureconcessionself.Name = "chk_forcemajeureconcessionself";
            this.chk_forcemajeureconcessionself.Properties.Caption = "";
            this.chk_forcemajeureconcessionself.Size = new System.Drawing.Size(28, 19);
            this.chk_forcemajeureconcessionself.TabIndex = 163;
            this.chk_forcemajeureconcessionself.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(21, 1312);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(387, 99);
            this.label123.TabIndex = 163;
            this.label123.Text = "Are you and/or your spouse or civil partner availing of the force majeure COVID-1" +
    "9 circumstances for residency purposes?";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(616, 1211);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(150, 17);
            this.label117.TabIndex = 163;
            this.label117.Text = "Spouse/Civil Partner";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(412, 1212);
            this.label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(33, 17);
            this.label116.TabIndex = 163;
            this.label116.Text = "Self";
            // 
            // cmb_CountrySpouse
            // 
            this.cmb_CountrySpouse.Location = new System.Drawing.Point(620, 1236);
            this.cmb_CountrySpouse.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_CountrySpouse.Name = "cmb_CountrySpouse";
            this.cmb_CountrySpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountrySpouse.Properties.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Aland Islands",
            "Albania",
            "Alderney",
            "Algeria",
            "American Samoa",
            "Andorra",
            "Angola",
            "Anguilla",
            "Antarctica",
            "Antigua and Barbuda",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Austria",
            "Azerbiajan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belarus",
            "Belgium",
            "Belize",
            "Benin",
            "Bermuda",
            "Bhutan",
            "Bolivia",
            "Bosnia and Herzegowina",
            "Botswana",
            "Bouvet Island",
            "Brazil",
            "British Indian Ocean Territory",
            "Brunei Darussalam",
            "Buesingen",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambodia",
            "Cameroon",
            "Campione D\'Italia",
            "Canada",
            "Cape Verde",
            "Cayman Islands",
            "Central African Republic",
            "Ceuta And Melilla",
            "Chad",
            "Chile",
            "China",
            "Christmas Island",
            "Cocos (Keeling) Islands",
            "Colombia",
            "Comoros",
            "Congo, Democratic Republic of (was Zaire)",
            "Congo, Peoples Republic of",
            "Cook Islands",
            "Costa Rica",
            "Cote D\'Ivoire",
            "Croatia (local name: Hrvatska)",
            "Cuba",
            "Cyprus",
            "Czech Republic",
            "Denmark",
            "Djibouti",
            "Dominica",
            "Dominican Republic",
            "East Timor",
            "Ecuador",
            "Egypt",
            "El Salvador",
            "Equatorial Guinea",
            "Eritrea",
            "Estonia",
            "Ethiopia",
            "Falkland Islands (Malvinas)",
            "Faroe Islands",
            "Fiji",
            "Finland",
            "France",
            "France Metropolitan",
            "French Guiana",
            "French Polynesia",
            "French Southern Territories",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germany",
            "Ghana",
            "Gibraltar",
            "Greece",
            "Greenland",
            "Grenada",
            "Guadeloupe",
            "Guam",
            "Guatemala",
            "Guernsey",
            "Guinea",
            "Guinea-Bissau",
            "Guyana",
            "Haiti",
            "Heard and Mc Donald Islands",
            "Heliogoland",
            "Honduras",
            "Hong Kong",
            "Hungary",
            "Iceland",
            "India",
            "Indonesia",
            "Iran (Islamic Republic of)",
            "Iraq",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Japan",
            "Jersey",
            "Jordan",
            "Kazakhstan",
            "Kenya",
            "Kiribati",
            "Korea, Democratic Peoples Republic of",
            "Korea, Republic of",
            "Kuwait",
            "Kyrgyzstan",
            "Lake Lugano",
            "Lao Peoples Democratic Republic",
            "Latvia",
            "Lebanon",
            "Lesotho",
            "Liberia",
            "Libyan Arab Jamahiriya",
            "Liechtenstein",
            "Lithuania",
            "Livigno",
            "Luxembourg",
            "Macau",
            "Macedonia, The Former Yugoslav Republic of",
            "Madagascar",
            "Malawi",
            "Malaysia",
            "Maldives",
            "Mali",
            "Malta",
            "Marshall Islands",
            "Martinique",
            "Mauritania",
            "Mauritius",
            "Mayotte",
            "Mexico",
            "Micronesia, Federated States of",
            "Moldova, Republic of",
            "Monaco",
            "Mongolia",
            "Montserrat",
            "Morocco",
            "Mozambique",
            "Mt Athos",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Netherlands",
            "Netherlands Antilles",
            "New Caledonia",
            "New Zealand",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Niue",
            "Norfolk Island",
            "Northern Ireland",
            "Northern Mariana Islands",
            "Norway",
            "Oman",
            "Pakistan",
            "Palau",
            "Palestinian Territory, Occupied",
            "Panama",
            "Papua New Guinea",
            "Paraguay",
            "Peru",
            "Philippines",
            "Pitcairn",
            "Poland",
            "Portugal",
            "Puerto Rico",
            "Qatar",
            "Reunion",
            "Romania",
            "Russian Federation",
            "Rwanda",
            "Saint Kitts and Nevis",
            "Saint Lucia",
            "Saint Vincent and the Grenadines",
            "Samoa",
            "San Marino",
            "Sao Tome and Principe",
            "Sark",
            "Saudia Arabia",
            "Senegal",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Slovakia (Slovak Republic)",
            "Slovenia",
            "Solomon Islands",
            "Somalia",
            "South Africa",
            "South Georgia and the South Sandwich Islands",
            "Spain",
            "Sri Lanka",
            "St. Helena",
            "St. Pierre and Miquelon",
            "Sudan",
            "Suriname",
            "Svalbard and Jan Mayen Islands",
            "Swaziland",
            "Sweden",
            "Switzerland",
            "Syrian Arab Republic",
            "Taiwan",
            "Tajikistan",
            "Tanzania, United Republic of",
            "Thailand",
            "The Canary Islands",
            "Togo",
            "Tokelau",
            "Tonga",
            "Trinidad and Tobago",
            "Tunisia",
            "Turkey",
            "Turkmenistan",
            "Turks and Caicos Islands",
            "Tuvalu",
            "Uganda",
            "Ukraine",
            "United Arab Emirates",
            "United Kingdom",
            "United States",
            "United States Minor Outlying Islands",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vatican City State (Holy See)",
            "Venezuela",
            "Vietnam",
            "Virgin Islands (British)",
            "Virgin Islands (U.S.)",
            "Wallis and Futuna Islands",
            "Western Sahara",
            "Yemen",
            "Yugoslavia",
            "Zambia",
            "Zimbabwe",
            "None",
            "Serbia",
            "Isle of Man",
            "Kosovo"});
            this.cmb_CountrySpouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CountrySpouse.Size = new System.Drawing.Size(201, 22);
            this.cmb_CountrySpouse.TabIndex = 227;
            // 
            // cmb_CountrySelf
            // 
            this.cmb_CountrySelf.Location = new System.Drawing.Point(409, 1236);
            this.cmb_CountrySelf.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_CountrySelf.Name = "cmb_CountrySelf";
            this.cmb_CountrySelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountrySelf.Properties.Items.AddRange(new object[] {
            "",
            "Afghanistan",
            "Aland Islands",
            "Albania",
            "Alderney",
            "Algeria",
            "American Samoa",
            "Andorra",
            "Angola",
            "Anguilla",
            "Antarctica",
            "Antigua and Barbuda",
            "Argentina",
            "Armenia",
            "Aruba",
            "Australia",
            "Austria",
            "Azerbiajan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belarus",
            "Belgium",
            "Belize",
            "Benin",
            "Bermuda",
            "Bhutan",
            "Bolivia",
            "Bosnia and Herzegowina",
            "Botswana",
            "Bouvet Island",
            "Brazil",
            "British Indian Ocean Territory",
            "Brunei Darussalam",
            "Buesingen",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambodia",
            "Cameroon",
            "Campione D\'Italia",
            "Canada",
            "Cape Verde",
            "Cayman Islands",
            "Central African Republic",
            "Ceuta And Melilla",
            "Chad",
            "Chile",
            "China",
            "Christmas Island",
            "Cocos (Keeling) Islands",
            "Colombia",
            "Comoros",
            "Congo, Democratic Republic of (was Zaire)",
            "Congo, Peoples Republic of",
            "Cook Islands",
            "Costa Rica",
            "Cote D\'Ivoire",
            "Croatia (local name: Hrvatska)",
            "Cuba",
            "Cyprus",
            "Czech Republic",
            "Denmark",
            "Djibouti",
            "Dominica",
            "Dominican Republic",
            "East Timor",
            "Ecuador",
            "Egypt",
            "El Salvador",
            "Equatorial Guinea",
            "Eritrea",
            "Estonia",
            "Ethiopia",
            "Falkland Islands (Malvinas)",
            "Faroe Islands",
            "Fiji",
            "Finland",
            "France",
            "France Metropolitan",
            "French Guiana",
            "French Polynesia",
            "French Southern Territories",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germany",
            "Ghana",
            "Gibraltar",
            "Greece",
            "Greenland",
            "Grenada",
            "Guadeloupe",
            "Guam",
            "Guatemala",
            "Guernsey",
            "Guinea",
            "Guinea-Bissau",
            "Guyana",
            "Haiti",
            "Heard and Mc Donald Islands",
            "Heliogoland",
            "Honduras",
            "Hong Kong",
            "Hungary",
            "Iceland",
            "India",
            "Indonesia",
            "Iran (Islamic Republic of)",
            "Iraq",
            "Ireland",
            "Israel",
            "Italy",
            "Jamaica",
            "Japan",
            "Jersey",
            "Jordan",
            "Kazakhstan",
            "Kenya",
            "Kiribati",
            "Korea, Democratic Peoples Republic of",
            "Korea, Republic of",
            "Kuwait",
            "Kyrgyzstan",
            "Lake Lugano",
            "Lao Peoples Democratic Republic",
            "Latvia",
            "Lebanon",
            "Lesotho",
            "Liberia",
            "Libyan Arab Jamahiriya",
            "Liechtenstein",
            "Lithuania",
            "Livigno",
            "Luxembourg",
            "Macau",
            "Macedonia, The Former Yugoslav Republic of",
            "Madagascar",
            "Malawi",
            "Malaysia",
            "Maldives",
            "Mali",
            "Malta",
            "Marshall Islands",
            "Martinique",
            "Mauritania",
            "Mauritius",
            "Mayotte",
            "Mexico",
            "Micronesia, Federated States of",
            "Moldova, Republic of",
            "Monaco",
            "Mongolia",
            "Montserrat",
            "Morocco",
            "Mozambique",
            "Mt Athos",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Netherlands",
            "Netherlands Antilles",
            "New Caledonia",
            "New Zealand",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Niue",
            "Norfolk Island",
            "Northern Ireland",
            "Northern Mariana Islands",
            "Norway",
            "Oman",
            "Pakistan",
            "Palau",
            "Palestinian Territory, Occupied",
            "Panama",
            "Papua New Guinea",
            "Paraguay",
            "Peru",
            "Philippines",
            "Pitcairn",
            "Poland",
            "Portugal",
            "Puerto Rico",
            "Qatar",
            "Reunion",
            "Romania",
            "Russian Federation",
            "Rwanda",
            "Saint Kitts and Nevis",
            "Saint Lucia",
            "Saint Vincent and the Grenadines",
            "Samoa",
            "San Marino",
            "Sao Tome and Principe",
            "Sark",
            "Saudia Arabia",
            "Senegal",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Slovakia (Slovak Republic)",
            "Slovenia",
            "Solomon Islands",
            "Somalia",
            "South Africa",
            "South Georgia and the South Sandwich Islands",
            "Spain",
            "Sri Lanka",
            "St. Helena",
            "St. Pierre and Miquelon",
            "Sudan",
            "Suriname",
            "Svalbard and Jan Mayen Islands",
            "Swaziland",
            "Sweden",
            "Switzerland",
            "Syrian Arab Republic",
            "Taiwan",
            "Tajikistan",
            "Tanzania, United Republic of",
            "Thailand",
            "The Canary Islands",
            "Togo",
            "Tokelau",
            "Tonga",
            "Trinidad and Tobago",
            "Tunisia",
            "Turkey",
            "Turkmenistan",
            "Turks and Caicos Islands",
            "Tuvalu",
            "Uganda",
            "Ukraine",
            "United Arab Emirates",
            "United Kingdom",
            "United States",
            "United States Minor Outlying Islands",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vatican City State (Holy See)",
            "Venezuela",
            "Vietnam",
            "Virgin Islands (British)",
            "Virgin Islands (U.S.)",
            "Wallis and Futuna Islands",
            "Western Sahara",
            "Yemen",
            "Yugoslavia",
            "Zambia",
            "Zimbabwe",
            "None",
            "Serbia",
            "Isle of Man",
            "Kosovo"});
            this.cmb_CountrySelf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CountrySelf.Size = new System.Drawing.Size(201, 22);
            this.cmb_CountrySelf.TabIndex = 226;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(32, 1234);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(110, 17);
            this.label115.TabIndex = 225;
            this.label115.Text = "Select a Country";
            // 
            // grd_Country
            // 
            this.grd_Country.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_Country.Location = new System.Drawing.Point(31, 936);
            this.grd_Country.MainView = this.gridCountrySelfSpouse;
            this.grd_Country.Margin = new System.Windows.Forms.Padding(4);
            this.grd_Country.Name = "grd_Country";
            this.grd_Country.Size = new System.Drawing.Size(791, 214);
            this.grd_Country.TabIndex = 224;
            this.grd_Country.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCountrySelfSpouse});
            // 
            // gridCountrySelfSpouse
            // 
            this.gridCountrySelfSpouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_countrynationalself,
            this.col_countrynationalspouse,
            this.col_OrderNo});
            this.gridCountrySelfSpouse.GridControl = this.grd_Country;
            this.gridCountrySelfSpouse.Name = "gridCountrySelfSpouse";
            this.gridCountrySelfSpouse.OptionsBehavior.Editable = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowFilter = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowGroup = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowSort = false;
            this.gridCountrySelfSpouse.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridCountrySelfSpouse.OptionsView.EnableAppearanceEvenRow = true;
            this.gridCountrySelfSpouse.OptionsView.ShowGroupPanel = false;
            this.gridCountrySelfSpouse.OptionsView.ShowIndicator = false;
            this.gridCountrySelfSpouse.PaintStyleName = "Skin";
            // 
            // col_countrynationalself
            // 
            this.col_countrynationalself.Caption = "Country National Self";
            this.col_countrynationalself.FieldName = "countrynameself";
            this.col_countrynationalself.Name = "col_countrynationalself";
            this.col_countrynationalself.Visible = true;
            this.col_countrynationalself.VisibleIndex = 0;
            // 
            // col_countrynationalspouse
            // 
            this.col_countrynationalspouse.Caption = "Country National Spouse";
            this.col_countrynationalspouse.FieldName = "countrynamespouse";
            this.col_countrynationalspouse.Name = "col_countrynationalspouse";
            this.col_countrynationalspouse.Visible = true;
            this.col_countrynationalspouse.VisibleIndex = 1;
            // 
            // col_OrderNo
            // 
            this.col_OrderNo.Caption = "Order No";
            this.col_OrderNo.FieldName = "OrderNo";
            this.col_OrderNo.Name = "col_OrderNo";
            // 
            // btn_CountryDelete
            // 
            this.btn_CountryDelete.Location = new System.Drawing.Point(716, 1159);
            this.btn_CountryDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CountryDelete.Name = "btn_CountryDelete";
            this.btn_CountryDelete.Size = new System.Drawing.Size(107, 30);
            this.btn_CountryDelete.TabIndex = 223;
            this.btn_CountryDelete.Text = "Delete";
            this.btn_CountryDelete.Click += new System.EventHandler(this.btn_CountryDelete_Click);
            // 
            // btn_CountryEdit
            // 
            this.btn_CountryEdit.Location = new System.Drawing.Point(607, 1159);
            this.btn_CountryEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CountryEdit.Name = "btn_CountryEdit";
            this.btn_CountryEdit.Size = new System.Drawing.Size(107, 30);
            this.btn_CountryEdit.TabIndex = 222;
            this.btn_CountryEdit.Text = "Edit";
            this.btn_CountryEdit.Click += new System.EventHandler(this.btn_CountryEdit_Click);
            // 
            // btn_CountryAdd
            // 
            this.btn_CountryAdd.Appearance.Options.UseImage = true;
            this.btn_CountryAdd.Appearance.Options.UseTextOptions = true;
            this.btn_CountryAdd.Location = new System.Drawing.Point(497, 1159);
            this.btn_CountryAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btn_CountryAdd.Name = "btn_CountryAdd";
            this.btn_CountryAdd.Size = new System.Drawing.Size(107, 30);
            this.btn_CountryAdd.TabIndex = 221;
            this.btn_CountryAdd.Text = "Add";
            this.btn_CountryAdd.Click += new System.EventHandler(this.btn_CountryAdd_Click);
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(31, 765);
            this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(803, 167);
            this.label114.TabIndex = 186;
            this.label114.Text = resources.GetString("label114.Text");
            // 
            // chk_nondomiciledspouse
            // 
            this.chk_nondomiciledspouse.Location = new System.Drawing.Point(528, 706);
            this.chk_nondomiciledspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_nondomiciledspouse.Name = "chk_nondomiciledspouse";
            this.chk_nondomiciledspouse.Properties.Caption = "";
            this.chk_nondomiciledspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_nondomiciledspouse.TabIndex = 184;
            this.chk_nondomiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // chk_nondomiciledself
            // 
            this.chk_nondomiciledself.Location = new System.Drawing.Point(435, 706);
            this.chk_nondomiciledself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_nondomiciledself.Name = "chk_nondomiciledself";
            this.chk_nondomiciledself.Properties.Caption = "";
            this.chk_nondomiciledself.Size = new System.Drawing.Size(28, 19);
            this.chk_nondomiciledself.TabIndex = 183;
            this.chk_nondomiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(31, 707);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(149, 17);
            this.label111.TabIndex = 185;
            this.label111.Text = "Not domiciled in Ireland";
            // 
            // chk_domiciledspouse
            // 
            this.chk_domiciledspouse.Location = new System.Drawing.Point(529, 666);
            this.chk_domiciledspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_domiciledspouse.Name = "chk_domiciledspouse";
            this.chk_domiciledspouse.Properties.Caption = "";
            this.chk_domiciledspouse.Size = new System.Drawing.Size(28, 19);
            this.chk_domiciledspouse.TabIndex = 181;
            this.chk_domiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // chk_domiciledself
            // 
            this.chk_domiciledself.Location = new System.Drawing.Point(436, 666);
            this.chk_domiciledself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_domiciledself.Name = "chk_domiciledself";
            this.chk_domiciledself.Properties.Caption = "";
            this.chk_domiciledself.Size = new System.Drawing.Size(28, 19);
            this.chk_domiciledself.TabIndex = 180;
            this.chk_domiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(29, 666);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(146, 17);
            this.label112.TabIndex = 182;
            this.label112.Text = "Domiciled in Ireland, or";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(29, 625);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        }
    }
}
