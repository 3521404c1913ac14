/*
 * Lays out the job assist row and a hidden grid of checkboxes and numeric-masked month boxes.
 */
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        /// <summary>
        /// Every checkbox shares one CheckedChanged handler, and the month boxes share their Leave,
        /// Spin and TextChanged handlers.
        /// </summary>
        private void InitializeComponentPart11()
            {
                this.panel27.Controls.Add(this.label267);
                this.panel27.Location = new System.Drawing.Point(255, 53);
                this.panel27.Name = "panel27";
                this.panel27.Size = new System.Drawing.Size(116, 40);
                this.panel27.TabIndex = 203;
                // 
                // txt_amtjobclaimself_ly
                // 
                this.txt_amtjobclaimself_ly.Location = new System.Drawing.Point(2, 18);
                this.txt_amtjobclaimself_ly.Name = "txt_amtjobclaimself_ly";
                this.txt_amtjobclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_amtjobclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_amtjobclaimself_ly.Properties.ReadOnly = true;
                this.txt_amtjobclaimself_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_amtjobclaimself_ly.TabIndex = 202;
                this.txt_amtjobclaimself_ly.TabStop = false;
                // 
                // label267
                // 
                this.label267.AutoSize = true;
                this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label267.Location = new System.Drawing.Point(0, 0);
                this.label267.Name = "label267";
                this.label267.Size = new System.Drawing.Size(60, 13);
                this.label267.TabIndex = 200;
                this.label267.Text = "Last Year";

                label124.AutoSize = true;
                label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label124.Location = new System.Drawing.Point(577, 30);
                label124.Name = "label124";
                label124.Size = new System.Drawing.Size(123, 13);
                label124.TabIndex = 200;
                label124.Text = "Spouse/Civil Partner";

                label125.AutoSize = true;
                label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label125.Location = new System.Drawing.Point(10, 74);
                label125.Name = "label125";
                label125.Size = new System.Drawing.Size(190, 13);
                label125.TabIndex = 200;
                label125.Text = "Job Assist Allowance - amount claimed";

                panelControl18.Appearance.BackColor = Color.LightSkyBlue;
                panelControl18.Appearance.BackColor2 = Color.Navy;
                panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                panelControl18.Appearance.Options.UseBackColor = true;
                this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl18.Controls.Add(this.label129);
                this.panelControl18.Location = new System.Drawing.Point(3, 2);
                this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl18.Name = "panelControl18";
                this.panelControl18.Size = new System.Drawing.Size(821, 24);
                this.panelControl18.TabIndex = 199;
                this.panelControl18.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
                // label129
                // 
                this.label129.BackColor = System.Drawing.Color.Transparent;
                this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label129.ForeColor = System.Drawing.Color.White;
                this.label129.Location = new System.Drawing.Point(3, 2);
                this.label129.Name = "label129";
                this.label129.Size = new System.Drawing.Size(447, 20);
                this.label129.TabIndex = 93;
                this.label129.Text = "Job Assist Allowance";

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
                this.pnl_MedicalInsurance.Controls.Add(this.panel72);
                this.pnl_MedicalInsurance.Controls.Add(this.panel32);
                this.pnl_MedicalInsurance.Controls.Add(this.panel71);
                this.pnl_MedicalInsurance.Controls.Add(this.panel39);
                this.pnl_MedicalInsurance.Controls.Add(this.panel70);
                this.pnl_MedicalInsurance.Controls.Add(this.panel38);
                this.pnl_MedicalInsurance.Controls.Add(this.panel69);
                this.pnl_MedicalInsurance.Controls.Add(this.panel31);
                this.pnl_MedicalInsurance.Controls.Add(this.panel66);
                this.pnl_MedicalInsurance.Controls.Add(this.panel35);
                this.pnl_MedicalInsurance.Controls.Add(this.panel43);
                this.pnl_MedicalInsurance.Controls.Add(this.panel89);
                this.pnl_MedicalInsurance.Controls.Add(this.panel40);
                this.pnl_MedicalInsurance.Controls.Add(this.panel37);
                this.pnl_MedicalInsurance.Controls.Add(this.label230);
                this.pnl_MedicalInsurance.Controls.Add(this.label199);
                this.pnl_MedicalInsurance.Controls.Add(this.label229);
                this.pnl_MedicalInsurance.Controls.Add(this.label223);
                this.pnl_MedicalInsurance.Controls.Add(this.label228);
                this.pnl_MedicalInsurance.Controls.Add(this.label200);
                this.pnl_MedicalInsurance.Controls.Add(this.label227);
                this.pnl_MedicalInsurance.Controls.Add(this.label198);
                this.pnl_MedicalInsurance.Controls.Add(this.label226);
                this.pnl_MedicalInsurance.Controls.Add(this.label94);
                this.pnl_MedicalInsurance.Controls.Add(this.label225);
                this.pnl_MedicalInsurance.Controls.Add(this.label43);
                this.pnl_MedicalInsurance.Controls.Add(this.label224);
                this.pnl_MedicalInsurance.Controls.Add(this.label42);
                this.pnl_MedicalInsurance.Controls.Add(this.panelControl14);
                this.pnl_MedicalInsurance.Location = new System.Drawing.Point(6, 1713);
                this.pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
                this.pnl_MedicalInsurance.Size = new System.Drawing.Size(760, 1040);
                this.pnl_MedicalInsurance.TabIndex = 200;
                this.pnl_MedicalInsurance.Visible = false;
                //
                // panel72
                //
                this.panel72.Controls.Add(this.chk_medischildspouse16_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse15_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse14_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse13_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse12_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse11_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse10_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse9_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse8_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse7_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse6_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse5_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse4_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse3_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse2_cy);
                this.panel72.Controls.Add(this.chk_medischildspouse1_cy);
                this.panel72.Location = new System.Drawing.Point(334, 648);
                this.panel72.Name = "panel72";
                this.panel72.Size = new System.Drawing.Size(68, 382);
                this.panel72.TabIndex = 211;
                //
                // chk_medischildspouse16_cy
                //
                this.chk_medischildspouse16_cy.Location = new System.Drawing.Point(23, 354);
                this.chk_medischildspouse16_cy.Name = "chk_medischildspouse16_cy";
                this.chk_medischildspouse16_cy.Properties.Caption = "";
                this.chk_medischildspouse16_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse16_cy.TabIndex = 158;
                this.chk_medischildspouse16_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse15_cy
                //
                this.chk_medischildspouse15_cy.Location = new System.Drawing.Point(23, 330);
                this.chk_medischildspouse15_cy.Name = "chk_medischildspouse15_cy";
                this.chk_medischildspouse15_cy.Properties.Caption = "";
                this.chk_medischildspouse15_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse15_cy.TabIndex = 153;
                this.chk_medischildspouse15_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse14_cy
                //
                this.chk_medischildspouse14_cy.Location = new System.Drawing.Point(23, 307);
                this.chk_medischildspouse14_cy.Name = "chk_medischildspouse14_cy";
                this.chk_medischildspouse14_cy.Properties.Caption = "";
                this.chk_medischildspouse14_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse14_cy.TabIndex = 148;
                this.chk_medischildspouse14_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse13_cy
                //
                this.chk_medischildspouse13_cy.Location = new System.Drawing.Point(23, 284);
                this.chk_medischildspouse13_cy.Name = "chk_medischildspouse13_cy";
                this.chk_medischildspouse13_cy.Properties.Caption = "";
                this.chk_medischildspouse13_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse13_cy.TabIndex = 143;
                this.chk_medischildspouse13_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse12_cy
                //
                this.chk_medischildspouse12_cy.Location = new System.Drawing.Point(23, 262);
                this.chk_medischildspouse12_cy.Name = "chk_medischildspouse12_cy";
                this.chk_medischildspouse12_cy.Properties.Caption = "";
                this.chk_medischildspouse12_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse12_cy.TabIndex = 138;
                this.chk_medischildspouse12_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse11_cy
                //
                this.chk_medischildspouse11_cy.Location = new System.Drawing.Point(23, 240);
                this.chk_medischildspouse11_cy.Name = "chk_medischildspouse11_cy";
                this.chk_medischildspouse11_cy.Properties.Caption = "";
                this.chk_medischildspouse11_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse11_cy.TabIndex = 133;
                this.chk_medischildspouse11_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse10_cy
                //
                this.chk_medischildspouse10_cy.Location = new System.Drawing.Point(23, 217);
                this.chk_medischildspouse10_cy.Name = "chk_medischildspouse10_cy";
                this.chk_medischildspouse10_cy.Properties.Caption = "";
                this.chk_medischildspouse10_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse10_cy.TabIndex = 128;
                this.chk_medischildspouse10_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse9_cy
                //
                this.chk_medischildspouse9_cy.Location = new System.Drawing.Point(23, 193);
                this.chk_medischildspouse9_cy.Name = "chk_medischildspouse9_cy";
                this.chk_medischildspouse9_cy.Properties.Caption = "";
                this.chk_medischildspouse9_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse9_cy.TabIndex = 123;
                this.chk_medischildspouse9_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse8_cy
                //
                this.chk_medischildspouse8_cy.Location = new System.Drawing.Point(23, 169);
                this.chk_medischildspouse8_cy.Name = "chk_medischildspouse8_cy";
                this.chk_medischildspouse8_cy.Properties.Caption = "";
                this.chk_medischildspouse8_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse8_cy.TabIndex = 118;
                this.chk_medischildspouse8_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse7_cy
                //
                this.chk_medischildspouse7_cy.Location = new System.Drawing.Point(23, 146);
                this.chk_medischildspouse7_cy.Name = "chk_medischildspouse7_cy";
                this.chk_medischildspouse7_cy.Properties.Caption = "";
                this.chk_medischildspouse7_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse7_cy.TabIndex = 113;
                this.chk_medischildspouse7_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse6_cy
                //
                this.chk_medischildspouse6_cy.Location = new System.Drawing.Point(23, 122);
                this.chk_medischildspouse6_cy.Name = "chk_medischildspouse6_cy";
                this.chk_medischildspouse6_cy.Properties.Caption = "";
                this.chk_medischildspouse6_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse6_cy.TabIndex = 108;
                this.chk_medischildspouse6_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse5_cy
                //
                this.chk_medischildspouse5_cy.Location = new System.Drawing.Point(23, 98);
                this.chk_medischildspouse5_cy.Name = "chk_medischildspouse5_cy";
                this.chk_medischildspouse5_cy.Properties.Caption = "";
                this.chk_medischildspouse5_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse5_cy.TabIndex = 103;
                this.chk_medischildspouse5_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse4_cy
                //
                this.chk_medischildspouse4_cy.Location = new System.Drawing.Point(23, 75);
                this.chk_medischildspouse4_cy.Name = "chk_medischildspouse4_cy";
                this.chk_medischildspouse4_cy.Properties.Caption = "";
                this.chk_medischildspouse4_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse4_cy.TabIndex = 98;
                this.chk_medischildspouse4_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse3_cy
                //
                this.chk_medischildspouse3_cy.Location = new System.Drawing.Point(23, 52);
                this.chk_medischildspouse3_cy.Name = "chk_medischildspouse3_cy";
                this.chk_medischildspouse3_cy.Properties.Caption = "";
                this.chk_medischildspouse3_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse3_cy.TabIndex = 93;
                this.chk_medischildspouse3_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse2_cy
                //
                this.chk_medischildspouse2_cy.Location = new System.Drawing.Point(23, 30);
                this.chk_medischildspouse2_cy.Name = "chk_medischildspouse2_cy";
                this.chk_medischildspouse2_cy.Properties.Caption = "";
                this.chk_medischildspouse2_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse2_cy.TabIndex = 88;
                this.chk_medischildspouse2_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                //
                // chk_medischildspouse1_cy
                //
                this.chk_medischildspouse1_cy.Location = new System.Drawing.Point(23, 8);
                this.chk_medischildspouse1_cy.Name = "chk_medischildspouse1_cy";
                this.chk_medischildspouse1_cy.Properties.Caption = "";
                this.chk_medischildspouse1_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildspouse1_cy.TabIndex = 83;
                this.chk_medischildspouse1_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // panel32
                // 
                this.panel32.Controls.Add(this.chk_medischildself16_cy);
                this.panel32.Controls.Add(this.chk_medischildself15_cy);
                this.panel32.Controls.Add(this.chk_medischildself14_cy);
                this.panel32.Controls.Add(this.chk_medischildself13_cy);
                this.panel32.Controls.Add(this.chk_medischildself12_cy);
                this.panel32.Controls.Add(this.chk_medischildself11_cy);
                this.panel32.Controls.Add(this.chk_medischildself10_cy);
                this.panel32.Controls.Add(this.chk_medischildself9_cy);
                this.panel32.Controls.Add(this.chk_medischildself8_cy);
                this.panel32.Controls.Add(this.chk_medischildself7_cy);
                this.panel32.Controls.Add(this.chk_medischildself6_cy);
                this.panel32.Controls.Add(this.chk_medischildself5_cy);
                this.panel32.Controls.Add(this.chk_medischildself4_cy);
                this.panel32.Controls.Add(this.chk_medischildself3_cy);
                this.panel32.Controls.Add(this.chk_medischildself2_cy);
                this.panel32.Controls.Add(this.chk_medischildself1_cy);
                this.panel32.Location = new System.Drawing.Point(335, 150);
                this.panel32.Name = "panel32";
                this.panel32.Size = new System.Drawing.Size(68, 382);
                this.panel32.TabIndex = 211;
                // 
                // chk_medischildself16_cy
                // 
                this.chk_medischildself16_cy.Location = new System.Drawing.Point(23, 354);
                this.chk_medischildself16_cy.Name = "chk_medischildself16_cy";
                this.chk_medischildself16_cy.Properties.Caption = "";
                this.chk_medischildself16_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself16_cy.TabIndex = 78;
                this.chk_medischildself16_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself15_cy
                // 
                this.chk_medischildself15_cy.Location = new System.Drawing.Point(23, 330);
                this.chk_medischildself15_cy.Name = "chk_medischildself15_cy";
                this.chk_medischildself15_cy.Properties.Caption = "";
                this.chk_medischildself15_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself15_cy.TabIndex = 73;
                this.chk_medischildself15_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself14_cy
                // 
                this.chk_medischildself14_cy.Location = new System.Drawing.Point(23, 307);
                this.chk_medischildself14_cy.Name = "chk_medischildself14_cy";
                this.chk_medischildself14_cy.Properties.Caption = "";
                this.chk_medischildself14_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself14_cy.TabIndex = 68;
                this.chk_medischildself14_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself13_cy
                // 
                this.chk_medischildself13_cy.Location = new System.Drawing.Point(23, 284);
                this.chk_medischildself13_cy.Name = "chk_medischildself13_cy";
                this.chk_medischildself13_cy.Properties.Caption = "";
                this.chk_medischildself13_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself13_cy.TabIndex = 63;
                this.chk_medischildself13_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself12_cy
                // 
                this.chk_medischildself12_cy.Location = new System.Drawing.Point(23, 262);
                this.chk_medischildself12_cy.Name = "chk_medischildself12_cy";
                this.chk_medischildself12_cy.Properties.Caption = "";
                this.chk_medischildself12_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself12_cy.TabIndex = 58;
                this.chk_medischildself12_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself11_cy
                // 
                this.chk_medischildself11_cy.Location = new System.Drawing.Point(23, 240);
                this.chk_medischildself11_cy.Name = "chk_medischildself11_cy";
                this.chk_medischildself11_cy.Properties.Caption = "";
                this.chk_medischildself11_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself11_cy.TabIndex = 53;
                this.chk_medischildself11_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself10_cy
                // 
                this.chk_medischildself10_cy.Location = new System.Drawing.Point(23, 217);
                this.chk_medischildself10_cy.Name = "chk_medischildself10_cy";
                this.chk_medischildself10_cy.Properties.Caption = "";
                this.chk_medischildself10_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself10_cy.TabIndex = 48;
                this.chk_medischildself10_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself9_cy
                // 
                this.chk_medischildself9_cy.Location = new System.Drawing.Point(23, 193);
                this.chk_medischildself9_cy.Name = "chk_medischildself9_cy";
                this.chk_medischildself9_cy.Properties.Caption = "";
                this.chk_medischildself9_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself9_cy.TabIndex = 43;
                this.chk_medischildself9_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself8_cy
                // 
                this.chk_medischildself8_cy.Location = new System.Drawing.Point(23, 169);
                this.chk_medischildself8_cy.Name = "chk_medischildself8_cy";
                this.chk_medischildself8_cy.Properties.Caption = "";
                this.chk_medischildself8_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself8_cy.TabIndex = 38;
                this.chk_medischildself8_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself7_cy
                // 
                this.chk_medischildself7_cy.Location = new System.Drawing.Point(23, 146);
                this.chk_medischildself7_cy.Name = "chk_medischildself7_cy";
                this.chk_medischildself7_cy.Properties.Caption = "";
                this.chk_medischildself7_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself7_cy.TabIndex = 33;
                this.chk_medischildself7_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself6_cy
                // 
                this.chk_medischildself6_cy.Location = new System.Drawing.Point(23, 122);
                this.chk_medischildself6_cy.Name = "chk_medischildself6_cy";
                this.chk_medischildself6_cy.Properties.Caption = "";
                this.chk_medischildself6_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself6_cy.TabIndex = 28;
                this.chk_medischildself6_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself5_cy
                // 
                this.chk_medischildself5_cy.Location = new System.Drawing.Point(23, 98);
                this.chk_medischildself5_cy.Name = "chk_medischildself5_cy";
                this.chk_medischildself5_cy.Properties.Caption = "";
                this.chk_medischildself5_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself5_cy.TabIndex = 23;
                this.chk_medischildself5_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself4_cy
                // 
                this.chk_medischildself4_cy.Location = new System.Drawing.Point(23, 75);
                this.chk_medischildself4_cy.Name = "chk_medischildself4_cy";
                this.chk_medischildself4_cy.Properties.Caption = "";
                this.chk_medischildself4_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself4_cy.TabIndex = 18;
                this.chk_medischildself4_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself3_cy
                // 
                this.chk_medischildself3_cy.Location = new System.Drawing.Point(23, 52);
                this.chk_medischildself3_cy.Name = "chk_medischildself3_cy";
                this.chk_medischildself3_cy.Properties.Caption = "";
                this.chk_medischildself3_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself3_cy.TabIndex = 13;
                this.chk_medischildself3_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself2_cy
                // 
                this.chk_medischildself2_cy.Location = new System.Drawing.Point(23, 30);
                this.chk_medischildself2_cy.Name = "chk_medischildself2_cy";
                this.chk_medischildself2_cy.Properties.Caption = "";
                this.chk_medischildself2_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself2_cy.TabIndex = 8;
                this.chk_medischildself2_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // chk_medischildself1_cy
                // 
                this.chk_medischildself1_cy.Location = new System.Drawing.Point(23, 8);
                this.chk_medischildself1_cy.Name = "chk_medischildself1_cy";
                this.chk_medischildself1_cy.Properties.Caption = "";
                this.chk_medischildself1_cy.Size = new System.Drawing.Size(18, 19);
                this.chk_medischildself1_cy.TabIndex = 3;
                this.chk_medischildself1_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
                // 
                // panel71
                // 
                this.panel71.Controls.Add(this.txt_medmonthsspouse16_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse15_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse14_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse13_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse12_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse11_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse10_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse9_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse8_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse7_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse6_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse5_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse4_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse3_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse2_cy);
                this.panel71.Controls.Add(this.txt_medmonthsspouse1_cy);
                this.panel71.Location = new System.Drawing.Point(608, 648);
                this.panel71.Name = "panel71";
                this.panel71.Size = new System.Drawing.Size(118, 382);
                this.panel71.TabIndex = 210;
                // 
                // txt_medmonthsspouse16_cy
                // 
                this.txt_medmonthsspouse16_cy.Location = new System.Drawing.Point(3, 354);
                this.txt_medmonthsspouse16_cy.Name = "txt_medmonthsspouse16_cy";
                this.txt_medmonthsspouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse16_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse16_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse16_cy.TabIndex = 160;
                this.txt_medmonthsspouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse15_cy
                // 
                this.txt_medmonthsspouse15_cy.Location = new System.Drawing.Point(3, 331);
                this.txt_medmonthsspouse15_cy.Name = "txt_medmonthsspouse15_cy";
                this.txt_medmonthsspouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse15_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse15_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse15_cy.TabIndex = 155;
                this.txt_medmonthsspouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse14_cy
                // 
                this.txt_medmonthsspouse14_cy.Location = new System.Drawing.Point(3, 308);
                this.txt_medmonthsspouse14_cy.Name = "txt_medmonthsspouse14_cy";
                this.txt_medmonthsspouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse14_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse14_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse14_cy.TabIndex = 150;
                this.txt_medmonthsspouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse13_cy
                // 
                this.txt_medmonthsspouse13_cy.Location = new System.Drawing.Point(3, 285);
                this.txt_medmonthsspouse13_cy.Name = "txt_medmonthsspouse13_cy";
                this.txt_medmonthsspouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse13_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse13_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse13_cy.TabIndex = 145;
                this.txt_medmonthsspouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse12_cy
                // 
                this.txt_medmonthsspouse12_cy.Location = new System.Drawing.Point(3, 262);
                this.txt_medmonthsspouse12_cy.Name = "txt_medmonthsspouse12_cy";
                this.txt_medmonthsspouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse12_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse12_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse12_cy.TabIndex = 140;
                this.txt_medmonthsspouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse11_cy
                // 
                this.txt_medmonthsspouse11_cy.Location = new System.Drawing.Point(3, 239);
                this.txt_medmonthsspouse11_cy.Name = "txt_medmonthsspouse11_cy";
                this.txt_medmonthsspouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse11_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse11_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse11_cy.TabIndex = 135;
                this.txt_medmonthsspouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse10_cy
                // 
                this.txt_medmonthsspouse10_cy.Location = new System.Drawing.Point(3, 216);
                this.txt_medmonthsspouse10_cy.Name = "txt_medmonthsspouse10_cy";
                this.txt_medmonthsspouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse10_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse10_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse10_cy.TabIndex = 130;
                this.txt_medmonthsspouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse9_cy
                // 
                this.txt_medmonthsspouse9_cy.Location = new System.Drawing.Point(3, 192);
                this.txt_medmonthsspouse9_cy.Name = "txt_medmonthsspouse9_cy";
                this.txt_medmonthsspouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse9_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse9_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse9_cy.TabIndex = 125;
                this.txt_medmonthsspouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse8_cy
                // 
                this.txt_medmonthsspouse8_cy.Location = new System.Drawing.Point(3, 169);
                this.txt_medmonthsspouse8_cy.Name = "txt_medmonthsspouse8_cy";
                this.txt_medmonthsspouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse8_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse8_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse8_cy.TabIndex = 120;
                this.txt_medmonthsspouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse7_cy
                // 
                this.txt_medmonthsspouse7_cy.Location = new System.Drawing.Point(3, 145);
                this.txt_medmonthsspouse7_cy.Name = "txt_medmonthsspouse7_cy";
                this.txt_medmonthsspouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse7_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse7_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse7_cy.TabIndex = 115;
                this.txt_medmonthsspouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse6_cy
                // 
                this.txt_medmonthsspouse6_cy.Location = new System.Drawing.Point(3, 121);
                this.txt_medmonthsspouse6_cy.Name = "txt_medmonthsspouse6_cy";
                this.txt_medmonthsspouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse6_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse6_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse6_cy.TabIndex = 110;
                this.txt_medmonthsspouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse5_cy
                // 
                this.txt_medmonthsspouse5_cy.Location = new System.Drawing.Point(3, 98);
                this.txt_medmonthsspouse5_cy.Name = "txt_medmonthsspouse5_cy";
                this.txt_medmonthsspouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse5_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_medmonthsspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_medmonthsspouse5_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_medmonthsspouse5_cy.TabIndex = 105;
                this.txt_medmonthsspouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
                this.txt_medmonthsspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
                this.txt_medmonthsspouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
                // 
                // txt_medmonthsspouse4_cy
                // 
                this.txt_medmonthsspouse4_cy.Location = new System.Drawing.Point(3, 75);
                this.txt_medmonthsspouse4_cy.Name = "txt_medmonthsspouse4_cy";
                this.txt_medmonthsspouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_medmonthsspouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_medmonthsspouse4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
                this.txt_medmonthsspouse4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_medmonthsspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
                this.txt_medmonthsspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_medmonthsspouse4_cy.Properties.Mask.PlaceHolder = ' ';
        }
    }
}
