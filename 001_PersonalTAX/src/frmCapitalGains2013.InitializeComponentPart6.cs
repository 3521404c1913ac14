/*
 * Continues laying out the capital gains form: last-year boxes are read-only and grey, while most
 * current-year amount boxes share the same leave, key, spin and text-changed handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Data.SqlClient;

using Microsoft.Win32;
using System.Runtime.InteropServices;

using DevExpress.XtraPrinting;

using System.Xml.XPath;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : frm_Master
    {
        /// <summary>
        /// The spouse relief panel is built here but starts hidden.
        /// </summary>
        private void InitializeComponentPart6()
        {
            txt_chargegainalowrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargegainalowrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_chargegainalowrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargegainalowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_chargegainalowrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargegainalowrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_chargegainalowrtself_ly.Properties.ReadOnly = true;
            txt_chargegainalowrtself_ly.Size = new Size(112, 20);
            txt_chargegainalowrtself_ly.TabIndex = 1;
            txt_chargegainalowrtself_ly.TabStop = false;
            //
            // label231
            //
            label231.AutoSize = true;
            label231.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label231.Location = new Point(1, 1);
            label231.Name = "label231";
            label231.Size = new Size(60, 13);
            label231.TabIndex = 0;
            label231.Text = "Last Year";
            //
            // panelControl3
            //
            panelControl3.Appearance.BackColor = Color.LightSkyBlue;
            panelControl3.Appearance.BackColor2 = Color.Navy;
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(label84);
            panelControl3.Location = new Point(4, 3);
            panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(817, 24);
            panelControl3.TabIndex = 197;
            panelControl3.VisibleChanged += new EventHandler(panelControl5_VisibleChanged);
            //
            // label84
            //
            label84.BackColor = Color.Transparent;
            label84.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label84.ForeColor = Color.White;
            label84.Location = new Point(3, 3);
            label84.Name = "label84";
            label84.Size = new Size(751, 20);
            label84.TabIndex = 93;
            label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2013 - 30 November 2013";
            //
            // label33
            //
            label33.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label33.Location = new Point(10, 69);
            label33.Name = "label33";
            label33.Size = new Size(220, 29);
            label33.TabIndex = 0;
            label33.Text = "a) Enter amount of net gain to be charged at 33%";
            //
            // label37
            //
            label37.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label37.Location = new Point(10, 137);
            label37.Name = "label37";
            label37.Size = new Size(220, 29);
            label37.TabIndex = 0;
            label37.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            //
            // label88
            //
            label88.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label88.Location = new Point(10, 103);
            label88.Name = "label88";
            label88.Size = new Size(220, 29);
            label88.TabIndex = 0;
            label88.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies)";
            //
            // label36
            //
            label36.AutoSize = true;
            label36.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label36.Location = new Point(10, 343);
            label36.Name = "label36";
            label36.Size = new Size(84, 13);
            label36.TabIndex = 0;
            label36.Text = "Date of disposal";
            //
            // label22
            //
            label22.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label22.Location = new Point(10, 277);
            label22.Name = "label22";
            label22.Size = new Size(220, 58);
            label22.TabIndex = 0;
            label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2013 by virtue of S. 542(1)(d)";
            //
            // label38
            //
            label38.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label38.Location = new Point(10, 365);
            label38.Name = "label38";
            label38.Size = new Size(220, 56);
            label38.TabIndex = 0;
            label38.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/relevant planning decisions to be charged at 80% (S. 649B)\r\n";
            //
            // label87
            //
            label87.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label87.Location = new Point(10, 235);
            label87.Name = "label87";
            label87.Size = new Size(225, 35);
            label87.TabIndex = 0;
            label87.Text = "d) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
            //
            // label86
            //
            label86.AutoSize = true;
            label86.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label86.Location = new Point(614, 30);
            label86.Name = "label86";
            label86.Size = new Size(48, 13);
            label86.TabIndex = 0;
            label86.Text = "Spouse";
            //
            // label85
            //
            label85.AutoSize = true;
            label85.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label85.Location = new Point(357, 30);
            label85.Name = "label85";
            label85.Size = new Size(28, 13);
            label85.TabIndex = 0;
            label85.Text = "Self";
            //
            // pnl_ClaimReliefSpouse
            //
            pnl_ClaimReliefSpouse.Controls.Add(panel30);
            pnl_ClaimReliefSpouse.Controls.Add(panel29);
            pnl_ClaimReliefSpouse.Controls.Add(panel28);
            pnl_ClaimReliefSpouse.Controls.Add(panel27);
            pnl_ClaimReliefSpouse.Controls.Add(label55);
            pnl_ClaimReliefSpouse.Controls.Add(label60);
            pnl_ClaimReliefSpouse.Controls.Add(panel17);
            pnl_ClaimReliefSpouse.Controls.Add(panel16);
            pnl_ClaimReliefSpouse.Controls.Add(label132);
            pnl_ClaimReliefSpouse.Controls.Add(label133);
            pnl_ClaimReliefSpouse.Controls.Add(panel25);
            pnl_ClaimReliefSpouse.Controls.Add(panel24);
            pnl_ClaimReliefSpouse.Controls.Add(panel23);
            pnl_ClaimReliefSpouse.Controls.Add(panel22);
            pnl_ClaimReliefSpouse.Controls.Add(panel21);
            pnl_ClaimReliefSpouse.Controls.Add(panel20);
            pnl_ClaimReliefSpouse.Controls.Add(label140);
            pnl_ClaimReliefSpouse.Controls.Add(label139);
            pnl_ClaimReliefSpouse.Controls.Add(panelControl2);
            pnl_ClaimReliefSpouse.Controls.Add(label81);
            pnl_ClaimReliefSpouse.Controls.Add(label74);
            pnl_ClaimReliefSpouse.Controls.Add(label78);
            pnl_ClaimReliefSpouse.Controls.Add(label71);
            pnl_ClaimReliefSpouse.Controls.Add(label75);
            pnl_ClaimReliefSpouse.Controls.Add(label68);
            pnl_ClaimReliefSpouse.Controls.Add(label65);
            pnl_ClaimReliefSpouse.Controls.Add(label50);
            pnl_ClaimReliefSpouse.Controls.Add(label62);
            pnl_ClaimReliefSpouse.Controls.Add(label56);
            pnl_ClaimReliefSpouse.Controls.Add(label49);
            pnl_ClaimReliefSpouse.Controls.Add(label48);
            pnl_ClaimReliefSpouse.Controls.Add(label47);
            pnl_ClaimReliefSpouse.Controls.Add(label46);
            pnl_ClaimReliefSpouse.Controls.Add(label45);
            pnl_ClaimReliefSpouse.Location = new Point(6, 788);
            pnl_ClaimReliefSpouse.Name = "pnl_ClaimReliefSpouse";
            pnl_ClaimReliefSpouse.Size = new Size(763, 588);
            pnl_ClaimReliefSpouse.TabIndex = 202;
            pnl_ClaimReliefSpouse.Visible = false;
            //
            // panel30
            //
            panel30.Controls.Add(label148);
            panel30.Controls.Add(label147);
            panel30.Controls.Add(label146);
            panel30.Controls.Add(label145);
            panel30.Controls.Add(label144);
            panel30.Controls.Add(label143);
            panel30.Controls.Add(label142);
            panel30.Controls.Add(label141);
            panel30.Location = new Point(508, 320);
            panel30.Name = "panel30";
            panel30.Size = new Size(14, 260);
            panel30.TabIndex = 222;
            //
            // label148
            //
            label148.AutoSize = true;
            label148.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label148.ForeColor = Color.Green;
            label148.Location = new Point(0, 241);
            label148.Name = "label148";
            label148.Size = new Size(14, 13);
            label148.TabIndex = 0;
            label148.Text = "€";
            //
            // label147
            //
            label147.AutoSize = true;
            label147.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label147.ForeColor = Color.Green;
            label147.Location = new Point(0, 218);
            label147.Name = "label147";
            label147.Size = new Size(14, 13);
            label147.TabIndex = 0;
            label147.Text = "€";
            //
            // label146
            //
            label146.AutoSize = true;
            label146.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label146.ForeColor = Color.Green;
            label146.Location = new Point(0, 128);
            label146.Name = "label146";
            label146.Size = new Size(14, 13);
            label146.TabIndex = 0;
            label146.Text = "€";
            //
            // label145
            //
            label145.AutoSize = true;
            label145.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label145.ForeColor = Color.Green;
            label145.Location = new Point(0, 188);
            label145.Name = "label145";
            label145.Size = new Size(14, 13);
            label145.TabIndex = 0;
            label145.Text = "€";
            //
            // label144
            //
            label144.AutoSize = true;
            label144.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label144.ForeColor = Color.Green;
            label144.Location = new Point(0, 81);
            label144.Name = "label144";
            label144.Size = new Size(14, 13);
            label144.TabIndex = 0;
            label144.Text = "€";
            //
            // label143
            //
            label143.AutoSize = true;
            label143.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label143.ForeColor = Color.Green;
            label143.Location = new Point(0, 62);
            label143.Name = "label143";
            label143.Size = new Size(14, 13);
            label143.TabIndex = 0;
            label143.Text = "€";
            //
            // label142
            //
            label142.AutoSize = true;
            label142.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label142.ForeColor = Color.Green;
            label142.Location = new Point(0, 29);
            label142.Name = "label142";
            label142.Size = new Size(14, 13);
            label142.TabIndex = 0;
            label142.Text = "€";
            //
            // label141
            //
            label141.AutoSize = true;
            label141.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label141.ForeColor = Color.Green;
            label141.Location = new Point(0, 0);
            label141.Name = "label141";
            label141.Size = new Size(14, 13);
            label141.TabIndex = 0;
            label141.Text = "€";
            //
            // panel29
            //
            panel29.Controls.Add(label138);
            panel29.Controls.Add(label137);
            panel29.Controls.Add(label136);
            panel29.Controls.Add(label135);
            panel29.Controls.Add(label134);
            panel29.Location = new Point(506, 66);
            panel29.Name = "panel29";
            panel29.Size = new Size(16, 135);
            panel29.TabIndex = 221;
            //
            // label138
            //
            label138.AutoSize = true;
            label138.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label138.ForeColor = Color.Green;
            label138.Location = new Point(2, 118);
            label138.Name = "label138";
            label138.Size = new Size(14, 13);
            label138.TabIndex = 0;
            label138.Text = "€";
            //
            // label137
            //
            label137.AutoSize = true;
            label137.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label137.ForeColor = Color.Green;
            label137.Location = new Point(2, 94);
            label137.Name = "label137";
            label137.Size = new Size(14, 13);
            label137.TabIndex = 0;
            label137.Text = "€";
            //
            // label136
            //
            label136.AutoSize = true;
            label136.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label136.ForeColor = Color.Green;
            label136.Location = new Point(2, 66);
            label136.Name = "label136";
            label136.Size = new Size(14, 13);
            label136.TabIndex = 0;
            label136.Text = "€";
            //
            // label135
            //
            label135.AutoSize = true;
            label135.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label135.ForeColor = Color.Green;
            label135.Location = new Point(2, 33);
            label135.Name = "label135";
            label135.Size = new Size(14, 13);
            label135.TabIndex = 0;
            label135.Text = "€";
            //
            // label134
            //
            label134.AutoSize = true;
            label134.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label134.ForeColor = Color.Green;
            label134.Location = new Point(2, 2);
            label134.Name = "label134";
            label134.Size = new Size(14, 13);
            label134.TabIndex = 0;
            label134.Text = "€";
            //
            // panel28
            //
            panel28.Controls.Add(label156);
            panel28.Controls.Add(label155);
            panel28.Controls.Add(label154);
            panel28.Controls.Add(label153);
            panel28.Controls.Add(label152);
            panel28.Controls.Add(label151);
            panel28.Controls.Add(label150);
            panel28.Controls.Add(label149);
            panel28.Location = new Point(243, 320);
            panel28.Name = "panel28";
            panel28.Size = new Size(17, 259);
            panel28.TabIndex = 220;
            //
            // label156
            //
            label156.AutoSize = true;
            label156.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label156.ForeColor = Color.Green;
            label156.Location = new Point(4, 241);
            label156.Name = "label156";
            label156.Size = new Size(14, 13);
            label156.TabIndex = 0;
            label156.Text = "€";
            //
            // label155
            //
            label155.AutoSize = true;
            label155.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label155.ForeColor = Color.Green;
            label155.Location = new Point(3, 218);
            label155.Name = "label155";
            label155.Size = new Size(14, 13);
            label155.TabIndex = 0;
            label155.Text = "€";
            //
            // label154
            //
            label154.AutoSize = true;
            label154.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label154.ForeColor = Color.Green;
            label154.Location = new Point(3, 128);
            label154.Name = "label154";
            label154.Size = new Size(14, 13);
            label154.TabIndex = 0;
            label154.Text = "€";
            //
            // label153
            //
            label153.AutoSize = true;
            label153.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label153.ForeColor = Color.Green;
            label153.Location = new Point(3, 188);
            label153.Name = "label153";
            label153.Size = new Size(14, 13);
            label153.TabIndex = 0;
            label153.Text = "€";
            //
            // label152
            //
            label152.AutoSize = true;
            label152.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label152.ForeColor = Color.Green;
            label152.Location = new Point(3, 81);
            label152.Name = "label152";
            label152.Size = new Size(14, 13);
            label152.TabIndex = 0;
            label152.Text = "€";
            //
            // label151
            //
            label151.AutoSize = true;
            label151.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label151.ForeColor = Color.Green;
            label151.Location = new Point(3, 61);
            label151.Name = "label151";
            label151.Size = new Size(14, 13);
            label151.TabIndex = 0;
            label151.Text = "€";
            //
            // label150
            //
            label150.AutoSize = true;
            label150.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label150.ForeColor = Color.Green;
            label150.Location = new Point(3, 29);
            label150.Name = "label150";
            label150.Size = new Size(14, 13);
            label150.TabIndex = 0;
            label150.Text = "€";
            //
            // label149
            //
            label149.AutoSize = true;
            label149.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label149.ForeColor = Color.Green;
            label149.Location = new Point(3, 0);
            label149.Name = "label149";
            label149.Size = new Size(14, 13);
            label149.TabIndex = 0;
            label149.Text = "€";
            //
            // panel27
            //
            panel27.Controls.Add(label131);
            panel27.Controls.Add(label130);
            panel27.Controls.Add(label129);
            panel27.Controls.Add(label128);
            panel27.Controls.Add(label127);
            panel27.Location = new Point(246, 65);
            panel27.Name = "panel27";
            panel27.Size = new Size(14, 144);
            panel27.TabIndex = 219;
            //
            // label131
            //
            label131.AutoSize = true;
            label131.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label131.ForeColor = Color.Green;
            label131.Location = new Point(0, 121);
            label131.Name = "label131";
            label131.Size = new Size(14, 13);
            label131.TabIndex = 211;
            label131.Text = "€";
            //
            // label130
            //
            label130.AutoSize = true;
            label130.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label130.ForeColor = Color.Green;
            label130.Location = new Point(0, 94);
            label130.Name = "label130";
            label130.Size = new Size(14, 13);
            label130.TabIndex = 207;
            label130.Text = "€";
            //
            // label129
            //
            label129.AutoSize = true;
            label129.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label129.ForeColor = Color.Green;
            label129.Location = new Point(0, 66);
            label129.Name = "label129";
            label129.Size = new Size(14, 13);
            label129.TabIndex = 210;
            label129.Text = "€";
            //
            // label128
            //
            label128.AutoSize = true;
            label128.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label128.ForeColor = Color.Green;
            label128.Location = new Point(0, 33);
            label128.Name = "label128";
            label128.Size = new Size(14, 13);
            label128.TabIndex = 209;
            label128.Text = "€";
            //
            // label127
            //
            label127.AutoSize = true;
            label127.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label127.ForeColor = Color.Green;
            label127.Location = new Point(0, 2);
            label127.Name = "label127";
            label127.Size = new Size(14, 13);
            label127.TabIndex = 208;
            label127.Text = "€";
            //
            // label55
            //
            label55.AutoSize = true;
            label55.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label55.Location = new Point(623, 27);
            label55.Name = "label55";
            label55.Size = new Size(48, 13);
            label55.TabIndex = 218;
            label55.Text = "Spouse";
            //
            // label60
            //
            label60.AutoSize = true;
            label60.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label60.Location = new Point(365, 27);
            label60.Name = "label60";
            label60.Size = new Size(28, 13);
            label60.TabIndex = 217;
            label60.Text = "Self";
            //
            // panel17
            //
            panel17.Controls.Add(medit_otherspecify_cy);
            panel17.Controls.Add(txt_amountconsiderationself_cy);
            panel17.Controls.Add(txt_disposalsitechildself_cy);
            panel17.Controls.Add(txt_retirementreliefotheramount_cy);
            panel17.Controls.Add(txt_retirementrelieffamilyamount_cy);
            panel17.Controls.Add(txt_residentreliefamount_cy);
            panel17.Location = new Point(384, 62);
            panel17.Name = "panel17";
            panel17.Size = new Size(115, 250);
            panel17.TabIndex = 215;
            //
            // medit_otherspecify_cy
            //
            medit_otherspecify_cy.Location = new Point(1, 147);
            medit_otherspecify_cy.Name = "medit_otherspecify_cy";
            medit_otherspecify_cy.Properties.MaxLength = 40;
            medit_otherspecify_cy.Size = new Size(112, 100);
            medit_otherspecify_cy.TabIndex = 6;
            medit_otherspecify_cy.Enter += new EventHandler(medit_otherspecify_cy_Enter);
            //
            // txt_amountconsiderationself_cy
            //
            txt_amountconsiderationself_cy.Location = new Point(1, 120);
            txt_amountconsiderationself_cy.Name = "txt_amountconsiderationself_cy";
            txt_amountconsiderationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountconsiderationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountconsiderationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountconsiderationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountconsiderationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountconsiderationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountconsiderationself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountconsiderationself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountconsiderationself_cy.Size = new Size(112, 20);
            txt_amountconsiderationself_cy.TabIndex = 5;
            txt_amountconsiderationself_cy.Leave += new EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            txt_amountconsiderationself_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_amountconsiderationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_amountconsiderationself_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_disposalsitechildself_cy
            //
            txt_disposalsitechildself_cy.Location = new Point(1, 94);
            txt_disposalsitechildself_cy.Name = "txt_disposalsitechildself_cy";
            txt_disposalsitechildself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_disposalsitechildself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_disposalsitechildself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_disposalsitechildself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_disposalsitechildself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_disposalsitechildself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_disposalsitechildself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_disposalsitechildself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_disposalsitechildself_cy.Size = new Size(112, 20);
            txt_disposalsitechildself_cy.TabIndex = 4;
            txt_disposalsitechildself_cy.Leave += new EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            txt_disposalsitechildself_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_disposalsitechildself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_disposalsitechildself_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_retirementreliefotheramount_cy
            //
            txt_retirementreliefotheramount_cy.Location = new Point(1, 66);
            txt_retirementreliefotheramount_cy.Name = "txt_retirementreliefotheramount_cy";
            txt_retirementreliefotheramount_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_retirementreliefotheramount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_retirementreliefotheramount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_retirementreliefotheramount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementreliefotheramount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_retirementreliefotheramount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementreliefotheramount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_retirementreliefotheramount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_retirementreliefotheramount_cy.Properties.Mask.PlaceHolder = ' ';
            txt_retirementreliefotheramount_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_retirementreliefotheramount_cy.Size = new Size(112, 20);
            txt_retirementreliefotheramount_cy.TabIndex = 3;
            txt_retirementreliefotheramount_cy.Leave += new EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            txt_retirementreliefotheramount_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_retirementreliefotheramount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_retirementreliefotheramount_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_retirementrelieffamilyamount_cy
            //
            txt_retirementrelieffamilyamount_cy.Location = new Point(1, 33);
            txt_retirementrelieffamilyamount_cy.Name = "txt_retirementrelieffamilyamount_cy";
            txt_retirementrelieffamilyamount_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_retirementrelieffamilyamount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_retirementrelieffamilyamount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_retirementrelieffamilyamount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementrelieffamilyamount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_retirementrelieffamilyamount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementrelieffamilyamount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_retirementrelieffamilyamount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_retirementrelieffamilyamount_cy.Properties.Mask.PlaceHolder = ' ';
            txt_retirementrelieffamilyamount_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_retirementrelieffamilyamount_cy.Size = new Size(112, 20);
            txt_retirementrelieffamilyamount_cy.TabIndex = 2;
            txt_retirementrelieffamilyamount_cy.Leave += new EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            txt_retirementrelieffamilyamount_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_retirementrelieffamilyamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_retirementrelieffamilyamount_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_residentreliefamount_cy
            //
            txt_residentreliefamount_cy.Location = new Point(1, 2);
            txt_residentreliefamount_cy.Name = "txt_residentreliefamount_cy";
            txt_residentreliefamount_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_residentreliefamount_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_residentreliefamount_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_residentreliefamount_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_residentreliefamount_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_residentreliefamount_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_residentreliefamount_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_residentreliefamount_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_residentreliefamount_cy.Properties.Mask.PlaceHolder = ' ';
            txt_residentreliefamount_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_residentreliefamount_cy.Size = new Size(112, 20);
            txt_residentreliefamount_cy.TabIndex = 1;
            txt_residentreliefamount_cy.Leave += new EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            txt_residentreliefamount_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_residentreliefamount_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_residentreliefamount_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // panel16
            //
            panel16.Controls.Add(medit_otherspecifyly);
            panel16.Controls.Add(txt_amountconsiderationself_ly);
            panel16.Controls.Add(txt_disposalsitechildself_ly);
            panel16.Controls.Add(txt_retirementreliefotheramount_ly);
            panel16.Controls.Add(txt_retirementrelieffamilyamount_ly);
            panel16.Controls.Add(txt_residentreliefamount_ly);
            panel16.Location = new Point(261, 62);
            panel16.Name = "panel16";
            panel16.Size = new Size(115, 250);
            panel16.TabIndex = 400;
            //
            // medit_otherspecifyly
            //
            medit_otherspecifyly.Location = new Point(1, 147);
            medit_otherspecifyly.Name = "medit_otherspecifyly";
            medit_otherspecifyly.Properties.Appearance.BackColor = Color.Gainsboro;
            medit_otherspecifyly.Properties.Appearance.Options.UseBackColor = true;
            medit_otherspecifyly.Properties.MaxLength = 40;
            medit_otherspecifyly.Properties.ReadOnly = true;
            medit_otherspecifyly.Size = new Size(112, 100);
            medit_otherspecifyly.TabIndex = 7;
            medit_otherspecifyly.TabStop = false;
            //
            // txt_amountconsiderationself_ly
            //
            txt_amountconsiderationself_ly.Location = new Point(1, 120);
            txt_amountconsiderationself_ly.Name = "txt_amountconsiderationself_ly";
            txt_amountconsiderationself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountconsiderationself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amountconsiderationself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_amountconsiderationself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountconsiderationself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountconsiderationself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountconsiderationself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountconsiderationself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountconsiderationself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountconsiderationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountconsiderationself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountconsiderationself_ly.Properties.ReadOnly = true;
            txt_amountconsiderationself_ly.Size = new Size(112, 20);
            txt_amountconsiderationself_ly.TabIndex = 1;
            txt_amountconsiderationself_ly.TabStop = false;
            //
            // txt_disposalsitechildself_ly
            //
            txt_disposalsitechildself_ly.Location = new Point(1, 94);
            txt_disposalsitechildself_ly.Name = "txt_disposalsitechildself_ly";
            txt_disposalsitechildself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_disposalsitechildself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_disposalsitechildself_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_disposalsitechildself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_disposalsitechildself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_disposalsitechildself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_disposalsitechildself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_disposalsitechildself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_disposalsitechildself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_disposalsitechildself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_disposalsitechildself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_disposalsitechildself_ly.Properties.ReadOnly = true;
            txt_disposalsitechildself_ly.Size = new Size(112, 20);
            txt_disposalsitechildself_ly.TabIndex = 1;
            txt_disposalsitechildself_ly.TabStop = false;
            //
            // txt_retirementreliefotheramount_ly
            //
            txt_retirementreliefotheramount_ly.Location = new Point(1, 66);
            txt_retirementreliefotheramount_ly.Name = "txt_retirementreliefotheramount_ly";
            txt_retirementreliefotheramount_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_retirementreliefotheramount_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_retirementreliefotheramount_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_retirementreliefotheramount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_retirementreliefotheramount_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_retirementreliefotheramount_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementreliefotheramount_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_retirementreliefotheramount_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementreliefotheramount_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_retirementreliefotheramount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_retirementreliefotheramount_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_retirementreliefotheramount_ly.Properties.ReadOnly = true;
            txt_retirementreliefotheramount_ly.Size = new Size(112, 20);
            txt_retirementreliefotheramount_ly.TabIndex = 1;
            txt_retirementreliefotheramount_ly.TabStop = false;
            //
            // txt_retirementrelieffamilyamount_ly
            //
            txt_retirementrelieffamilyamount_ly.Location = new Point(1, 33);
            txt_retirementrelieffamilyamount_ly.Name = "txt_retirementrelieffamilyamount_ly";
            txt_retirementrelieffamilyamount_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_retirementrelieffamilyamount_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_retirementrelieffamilyamount_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_retirementrelieffamilyamount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_retirementrelieffamilyamount_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_retirementrelieffamilyamount_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementrelieffamilyamount_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_retirementrelieffamilyamount_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_retirementrelieffamilyamount_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_retirementrelieffamilyamount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_retirementrelieffamilyamount_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_retirementrelieffamilyamount_ly.Properties.ReadOnly = true;
            txt_retirementrelieffamilyamount_ly.Size = new Size(112, 20);
            txt_retirementrelieffamilyamount_ly.TabIndex = 1;
            txt_retirementrelieffamilyamount_ly.TabStop = false;
            //
            // txt_residentreliefamount_ly
            //
            txt_residentreliefamount_ly.Location = new Point(1, 2);
            txt_residentreliefamount_ly.Name = "txt_residentreliefamount_ly";
            txt_residentreliefamount_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_residentreliefamount_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_residentreliefamount_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            txt_residentreliefamount_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_residentreliefamount_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_residentreliefamount_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_residentreliefamount_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_residentreliefamount_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_residentreliefamount_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_residentreliefamount_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_residentreliefamount_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_residentreliefamount_ly.Properties.ReadOnly = true;
            txt_residentreliefamount_ly.Size = new Size(112, 20);
            txt_residentreliefamount_ly.TabIndex = 1;
            txt_residentreliefamount_ly.TabStop = false;
            //
            // label132
            //
            label132.AutoSize = true;
            label132.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label132.Location = new Point(383, 45);
            label132.Name = "label132";
            label132.Size = new Size(79, 13);
            label132.TabIndex = 213;
            label132.Text = "Current Year";
            //
            // label133
            //
            label133.AutoSize = true;
            label133.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label133.Location = new Point(260, 44);
            label133.Name = "label133";
            label133.Size = new Size(60, 13);
            label133.TabIndex = 212;
            label133.Text = "Last Year";
            //
            // panel25
            //
            panel25.Controls.Add(txt_exemptionspouse_cy);
            panel25.Controls.Add(txt_losscarriedforwardspouse_cy);
            panel25.Controls.Add(txt_foreignlifehighrtspouse_cy);
            panel25.Controls.Add(txt_chargeablegainspouse_cy);
            panel25.Controls.Add(txt_lossforwardspouse_cy);
            panel25.Controls.Add(txt_lossspouse_cy);
            panel25.Controls.Add(txt_previousgainsrolledoverspouse_cy);
            panel25.Controls.Add(txt_gainspouse_cy);
            panel25.Location = new Point(646, 316);
            panel25.Name = "panel25";
            panel25.Size = new Size(114, 266);
            panel25.TabIndex = 218;
            //
            // txt_exemptionspouse_cy
            //
            txt_exemptionspouse_cy.Location = new Point(0, 129);
            txt_exemptionspouse_cy.Name = "txt_exemptionspouse_cy";
            txt_exemptionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_exemptionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_exemptionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            txt_exemptionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exemptionspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            txt_exemptionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_exemptionspouse_cy.Properties.Mask.EditMask = "#,##0";
            txt_exemptionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_exemptionspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_exemptionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_exemptionspouse_cy.Size = new Size(112, 20);
            txt_exemptionspouse_cy.TabIndex = 25;
            txt_exemptionspouse_cy.Leave += new EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            txt_exemptionspouse_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_exemptionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_exemptionspouse_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
            //
            // txt_losscarriedforwardspouse_cy
            //
            txt_losscarriedforwardspouse_cy.Location = new Point(0, 241);
            txt_losscarriedforwardspouse_cy.Name = "txt_losscarriedforwardspouse_cy";
            txt_losscarriedforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_losscarriedforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_losscarriedforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_losscarriedforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_losscarriedforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_losscarriedforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_losscarriedforwardspouse_cy.Size = new Size(112, 20);
            txt_losscarriedforwardspouse_cy.TabIndex = 28;
            txt_losscarriedforwardspouse_cy.Leave += new EventHandler(txt_losscarriedforwardspouse_cy_Leave);
            txt_losscarriedforwardspouse_cy.KeyPress += new KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_losscarriedforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
        }
    }
}
