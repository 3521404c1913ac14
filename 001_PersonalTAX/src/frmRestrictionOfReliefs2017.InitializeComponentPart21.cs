using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Xml.XPath;
using System.Drawing.Imaging;
using PT_WinDataLayer;
using System.Net.Mail;

namespace Personal_TAX
{
	public partial class frmRestrictionOfReliefs2017 : frm_Master
    {
        private void InitializeComponentPart21()
        {
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl8.Controls.Add(label224);
            panelControl8.Location = new System.Drawing.Point(2, 1);
            panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl8.Name = "panelControl8";
            panelControl8.Size = new System.Drawing.Size(798, 24);
            panelControl8.TabIndex = 208;
            panelControl8.VisibleChanged += new System.EventHandler(panelControl5_VisibleChanged);
            // 
            // label224
            // 
            label224.BackColor = System.Drawing.Color.Transparent;
            label224.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label224.ForeColor = System.Drawing.Color.White;
            label224.Location = new System.Drawing.Point(3, 2);
            label224.Name = "label224";
            label224.Size = new System.Drawing.Size(498, 20);
            label224.TabIndex = 93;
            label224.Text = "Computation of Threshold Amount";
            // 
            // pnl_ComputationOfRecalculatedTaxableIncome
            // 
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panel82);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panel81);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panel40);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panel39);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panel38);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panel37);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label188);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label189);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label196);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label191);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label192);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label193);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(label194);
            pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(panelControl7);
            pnl_ComputationOfRecalculatedTaxableIncome.Location = new System.Drawing.Point(6, 1407);
            pnl_ComputationOfRecalculatedTaxableIncome.Name = "pnl_ComputationOfRecalculatedTaxableIncome";
            pnl_ComputationOfRecalculatedTaxableIncome.Size = new System.Drawing.Size(763, 189);
            pnl_ComputationOfRecalculatedTaxableIncome.TabIndex = 21;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = false;
            // 
            // panel82
            // 
            panel82.Controls.Add(label54);
            panel82.Controls.Add(label57);
            panel82.Controls.Add(label58);
            panel82.Controls.Add(label59);
            panel82.Location = new System.Drawing.Point(505, 90);
            panel82.Name = "panel82";
            panel82.Size = new System.Drawing.Size(16, 89);
            panel82.TabIndex = 235;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label54.ForeColor = System.Drawing.Color.Green;
            label54.Location = new System.Drawing.Point(3, 73);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(14, 13);
            label54.TabIndex = 229;
            label54.Text = "€";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label57.ForeColor = System.Drawing.Color.Green;
            label57.Location = new System.Drawing.Point(3, 49);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(14, 13);
            label57.TabIndex = 229;
            label57.Text = "€";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label58.ForeColor = System.Drawing.Color.Green;
            label58.Location = new System.Drawing.Point(3, 26);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(14, 13);
            label58.TabIndex = 229;
            label58.Text = "€";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label59.ForeColor = System.Drawing.Color.Green;
            label59.Location = new System.Drawing.Point(3, 3);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(14, 13);
            label59.TabIndex = 230;
            label59.Text = "€";
            // 
            // panel81
            // 
            panel81.Controls.Add(label181);
            panel81.Controls.Add(label182);
            panel81.Controls.Add(label183);
            panel81.Controls.Add(label184);
            panel81.Location = new System.Drawing.Point(232, 90);
            panel81.Name = "panel81";
            panel81.Size = new System.Drawing.Size(16, 89);
            panel81.TabIndex = 235;
            // 
            // label181
            // 
            label181.AutoSize = true;
            label181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label181.ForeColor = System.Drawing.Color.Green;
            label181.Location = new System.Drawing.Point(3, 73);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(14, 13);
            label181.TabIndex = 229;
            label181.Text = "€";
            // 
            // label182
            // 
            label182.AutoSize = true;
            label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label182.ForeColor = System.Drawing.Color.Green;
            label182.Location = new System.Drawing.Point(3, 49);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(14, 13);
            label182.TabIndex = 229;
            label182.Text = "€";
            // 
            // label183
            // 
            label183.AutoSize = true;
            label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label183.ForeColor = System.Drawing.Color.Green;
            label183.Location = new System.Drawing.Point(3, 26);
            label183.Name = "label183";
            label183.Size = new System.Drawing.Size(14, 13);
            label183.TabIndex = 229;
            label183.Text = "€";
            // 
            // label184
            // 
            label184.AutoSize = true;
            label184.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label184.ForeColor = System.Drawing.Color.Green;
            label184.Location = new System.Drawing.Point(3, 3);
            label184.Name = "label184";
            label184.Size = new System.Drawing.Size(14, 13);
            label184.TabIndex = 230;
            label184.Text = "€";
            // 
            // panel40
            // 
            panel40.Controls.Add(label185);
            panel40.Controls.Add(txt_recalctaxableincomespouse_cy);
            panel40.Controls.Add(txt_ycomputationspouse_cy);
            panel40.Controls.Add(txt_scomputationspouse_cy);
            panel40.Controls.Add(txt_tcomputationspouse_cy);
            panel40.Location = new System.Drawing.Point(644, 71);
            panel40.Name = "panel40";
            panel40.Size = new System.Drawing.Size(118, 112);
            panel40.TabIndex = 234;
            // 
            // label185
            // 
            label185.AutoSize = true;
            label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label185.Location = new System.Drawing.Point(1, 1);
            label185.Name = "label185";
            label185.Size = new System.Drawing.Size(79, 13);
            label185.TabIndex = 223;
            label185.Text = "Current Year";
            // 
            // txt_recalctaxableincomespouse_cy
            // 
            txt_recalctaxableincomespouse_cy.Location = new System.Drawing.Point(4, 89);
            txt_recalctaxableincomespouse_cy.Name = "txt_recalctaxableincomespouse_cy";
            txt_recalctaxableincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_recalctaxableincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_recalctaxableincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalctaxableincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalctaxableincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_recalctaxableincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalctaxableincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_recalctaxableincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_recalctaxableincomespouse_cy.Properties.ReadOnly = true;
            txt_recalctaxableincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_recalctaxableincomespouse_cy.TabIndex = 5;
            txt_recalctaxableincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_recalctaxableincomespouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_recalctaxableincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_recalctaxableincomespouse_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_ycomputationspouse_cy
            // 
            txt_ycomputationspouse_cy.Location = new System.Drawing.Point(4, 65);
            txt_ycomputationspouse_cy.Name = "txt_ycomputationspouse_cy";
            txt_ycomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_ycomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_ycomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_ycomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_ycomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_ycomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_ycomputationspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_ycomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_ycomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_ycomputationspouse_cy.TabIndex = 3;
            txt_ycomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_ycomputationspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_ycomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_ycomputationspouse_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_scomputationspouse_cy
            // 
            txt_scomputationspouse_cy.Location = new System.Drawing.Point(4, 42);
            txt_scomputationspouse_cy.Name = "txt_scomputationspouse_cy";
            txt_scomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_scomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_scomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_scomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_scomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_scomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_scomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_scomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_scomputationspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_scomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_scomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_scomputationspouse_cy.TabIndex = 2;
            txt_scomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_scomputationspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_scomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_scomputationspouse_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_tcomputationspouse_cy
            // 
            txt_tcomputationspouse_cy.Location = new System.Drawing.Point(4, 19);
            txt_tcomputationspouse_cy.Name = "txt_tcomputationspouse_cy";
            txt_tcomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_tcomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_tcomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_tcomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_tcomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_tcomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_tcomputationspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_tcomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_tcomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_tcomputationspouse_cy.TabIndex = 1;
            txt_tcomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_tcomputationspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_tcomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_tcomputationspouse_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // panel39
            // 
            panel39.Controls.Add(label186);
            panel39.Controls.Add(txt_recalctaxableincomespouse_ly);
            panel39.Controls.Add(txt_ycomputationspouse_ly);
            panel39.Controls.Add(txt_totalcapallusedspouse_ly);
            panel39.Controls.Add(txt_tcomputationspouse_ly);
            panel39.Location = new System.Drawing.Point(520, 71);
            panel39.Name = "panel39";
            panel39.Size = new System.Drawing.Size(119, 112);
            panel39.TabIndex = 233;
            // 
            // label186
            // 
            label186.AutoSize = true;
            label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label186.Location = new System.Drawing.Point(3, 1);
            label186.Name = "label186";
            label186.Size = new System.Drawing.Size(60, 13);
            label186.TabIndex = 221;
            label186.Text = "Last Year";
            // 
            // txt_recalctaxableincomespouse_ly
            // 
            txt_recalctaxableincomespouse_ly.Location = new System.Drawing.Point(4, 89);
            txt_recalctaxableincomespouse_ly.Name = "txt_recalctaxableincomespouse_ly";
            txt_recalctaxableincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_recalctaxableincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_recalctaxableincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_recalctaxableincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_recalctaxableincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_recalctaxableincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_recalctaxableincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_recalctaxableincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalctaxableincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_recalctaxableincomespouse_ly.Properties.ReadOnly = true;
            txt_recalctaxableincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_recalctaxableincomespouse_ly.TabIndex = 218;
            txt_recalctaxableincomespouse_ly.TabStop = false;
            // 
            // txt_ycomputationspouse_ly
            // 
            txt_ycomputationspouse_ly.Location = new System.Drawing.Point(4, 65);
            txt_ycomputationspouse_ly.Name = "txt_ycomputationspouse_ly";
            txt_ycomputationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_ycomputationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_ycomputationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_ycomputationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_ycomputationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_ycomputationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_ycomputationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_ycomputationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_ycomputationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_ycomputationspouse_ly.Properties.ReadOnly = true;
            txt_ycomputationspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_ycomputationspouse_ly.TabIndex = 218;
            txt_ycomputationspouse_ly.TabStop = false;
            // 
            // txt_totalcapallusedspouse_ly
            // 
            txt_totalcapallusedspouse_ly.Location = new System.Drawing.Point(4, 42);
            txt_totalcapallusedspouse_ly.Name = "txt_totalcapallusedspouse_ly";
            txt_totalcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totalcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totalcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totalcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totalcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_totalcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_totalcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_totalcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalcapallusedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totalcapallusedspouse_ly.Properties.ReadOnly = true;
            txt_totalcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_totalcapallusedspouse_ly.TabIndex = 218;
            txt_totalcapallusedspouse_ly.TabStop = false;
            // 
            // txt_tcomputationspouse_ly
            // 
            txt_tcomputationspouse_ly.Location = new System.Drawing.Point(4, 19);
            txt_tcomputationspouse_ly.Name = "txt_tcomputationspouse_ly";
            txt_tcomputationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_tcomputationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_tcomputationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_tcomputationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_tcomputationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_tcomputationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_tcomputationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_tcomputationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_tcomputationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_tcomputationspouse_ly.Properties.ReadOnly = true;
            txt_tcomputationspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_tcomputationspouse_ly.TabIndex = 217;
            txt_tcomputationspouse_ly.TabStop = false;
            // 
            // panel38
            // 
            panel38.Controls.Add(label187);
            panel38.Controls.Add(txt_recalctaxableincomeself_cy);
            panel38.Controls.Add(txt_ycomputationself_cy);
            panel38.Controls.Add(txt_scomputationself_cy);
            panel38.Controls.Add(txt_tcomputationself_cy);
            panel38.Location = new System.Drawing.Point(372, 71);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(117, 112);
            panel38.TabIndex = 232;
            // 
            // label187
            // 
            label187.AutoSize = true;
            label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label187.Location = new System.Drawing.Point(0, 1);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(79, 13);
            label187.TabIndex = 224;
            label187.Text = "Current Year";
            // 
            // txt_recalctaxableincomeself_cy
            // 
            txt_recalctaxableincomeself_cy.Location = new System.Drawing.Point(3, 89);
            txt_recalctaxableincomeself_cy.Name = "txt_recalctaxableincomeself_cy";
            txt_recalctaxableincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_recalctaxableincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_recalctaxableincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalctaxableincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_recalctaxableincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_recalctaxableincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalctaxableincomeself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_recalctaxableincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_recalctaxableincomeself_cy.Properties.ReadOnly = true;
            txt_recalctaxableincomeself_cy.Size = new System.Drawing.Size(112, 20);
            txt_recalctaxableincomeself_cy.TabIndex = 5;
            txt_recalctaxableincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_recalctaxableincomeself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_recalctaxableincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_recalctaxableincomeself_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_ycomputationself_cy
            // 
            txt_ycomputationself_cy.Location = new System.Drawing.Point(3, 65);
            txt_ycomputationself_cy.Name = "txt_ycomputationself_cy";
            txt_ycomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_ycomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_ycomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_ycomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_ycomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_ycomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_ycomputationself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_ycomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_ycomputationself_cy.Size = new System.Drawing.Size(112, 20);
            txt_ycomputationself_cy.TabIndex = 3;
            txt_ycomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_ycomputationself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_ycomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_ycomputationself_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_scomputationself_cy
            // 
            txt_scomputationself_cy.Location = new System.Drawing.Point(3, 42);
            txt_scomputationself_cy.Name = "txt_scomputationself_cy";
            txt_scomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_scomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_scomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_scomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_scomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_scomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_scomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_scomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_scomputationself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_scomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_scomputationself_cy.Size = new System.Drawing.Size(112, 20);
            txt_scomputationself_cy.TabIndex = 2;
            txt_scomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_scomputationself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_scomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_scomputationself_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_tcomputationself_cy
            // 
            txt_tcomputationself_cy.Location = new System.Drawing.Point(3, 19);
            txt_tcomputationself_cy.Name = "txt_tcomputationself_cy";
            txt_tcomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_tcomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_tcomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_tcomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_tcomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_tcomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_tcomputationself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_tcomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_tcomputationself_cy.Size = new System.Drawing.Size(112, 20);
            txt_tcomputationself_cy.TabIndex = 1;
            txt_tcomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_tcomputationself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            txt_tcomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_tcomputationself_cy.Leave += new System.EventHandler(txt_recalculatedincomeself_cy_Leave);
            // 
            // panel37
            // 
            panel37.Controls.Add(label190);
            panel37.Controls.Add(txt_recalctaxableincomeself_ly);
            panel37.Controls.Add(txt_ycomputationself_ly);
            panel37.Controls.Add(txt_totalcapallusedself_ly);
            panel37.Controls.Add(txt_tcomputationself_ly);
            panel37.Location = new System.Drawing.Point(249, 71);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(117, 111);
            panel37.TabIndex = 231;
            // 
            // label190
            // 
            label190.AutoSize = true;
            label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label190.Location = new System.Drawing.Point(0, 1);
            label190.Name = "label190";
            label190.Size = new System.Drawing.Size(60, 13);
            label190.TabIndex = 219;
            label190.Text = "Last Year";
            // 
            // txt_recalctaxableincomeself_ly
            // 
            txt_recalctaxableincomeself_ly.Location = new System.Drawing.Point(2, 89);
            txt_recalctaxableincomeself_ly.Name = "txt_recalctaxableincomeself_ly";
            txt_recalctaxableincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_recalctaxableincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_recalctaxableincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_recalctaxableincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_recalctaxableincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_recalctaxableincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_recalctaxableincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_recalctaxableincomeself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_recalctaxableincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_recalctaxableincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_recalctaxableincomeself_ly.Properties.ReadOnly = true;
            txt_recalctaxableincomeself_ly.Size = new System.Drawing.Size(112, 20);
            txt_recalctaxableincomeself_ly.TabIndex = 214;
            txt_recalctaxableincomeself_ly.TabStop = false;
            // 
            // txt_ycomputationself_ly
            // 
            txt_ycomputationself_ly.Location = new System.Drawing.Point(2, 65);
            txt_ycomputationself_ly.Name = "txt_ycomputationself_ly";
            txt_ycomputationself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_ycomputationself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_ycomputationself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_ycomputationself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_ycomputationself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_ycomputationself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_ycomputationself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_ycomputationself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_ycomputationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_ycomputationself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_ycomputationself_ly.Properties.ReadOnly = true;
            txt_ycomputationself_ly.Size = new System.Drawing.Size(112, 20);
            txt_ycomputationself_ly.TabIndex = 214;
            txt_ycomputationself_ly.TabStop = false;
            // 
            // txt_totalcapallusedself_ly
            // 
            txt_totalcapallusedself_ly.Location = new System.Drawing.Point(2, 42);
            txt_totalcapallusedself_ly.Name = "txt_totalcapallusedself_ly";
            txt_totalcapallusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_totalcapallusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_totalcapallusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_totalcapallusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_totalcapallusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_totalcapallusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalcapallusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_totalcapallusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_totalcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_totalcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_totalcapallusedself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_totalcapallusedself_ly.Properties.ReadOnly = true;
            txt_totalcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_totalcapallusedself_ly.TabIndex = 214;
            txt_totalcapallusedself_ly.TabStop = false;
            // 
            // txt_tcomputationself_ly
            // 
            txt_tcomputationself_ly.Location = new System.Drawing.Point(2, 19);
            txt_tcomputationself_ly.Name = "txt_tcomputationself_ly";
            txt_tcomputationself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_tcomputationself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_tcomputationself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_tcomputationself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_tcomputationself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_tcomputationself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_tcomputationself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_tcomputationself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_tcomputationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_tcomputationself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_tcomputationself_ly.Properties.ReadOnly = true;
            txt_tcomputationself_ly.Size = new System.Drawing.Size(112, 20);
            txt_tcomputationself_ly.TabIndex = 213;
            txt_tcomputationself_ly.TabStop = false;
            // 
            // label188
            // 
            label188.AutoSize = true;
            label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label188.Location = new System.Drawing.Point(579, 50);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(123, 13);
            label188.TabIndex = 222;
            label188.Text = "Spouse/Civil Partner";
            // 
            // label189
            // 
            label189.AutoSize = true;
            label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label189.Location = new System.Drawing.Point(356, 50);
            label189.Name = "label189";
            label189.Size = new System.Drawing.Size(28, 13);
            label189.TabIndex = 220;
            label189.Text = "Self";
            // 
            // label196
            // 
            label196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label196.Location = new System.Drawing.Point(10, 32);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(222, 17);
            label196.TabIndex = 209;
            label196.Text = "Recalculated Taxable Income = T + (S - Y)";
            // 
            // label191
            // 
            label191.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label191.Location = new System.Drawing.Point(6, 163);
            label191.Name = "label191";
            label191.Size = new System.Drawing.Size(161, 17);
            label191.TabIndex = 209;
            label191.Text = "Recalculated Taxable Income";
            // 
            // label192
            // 
            label192.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label192.Location = new System.Drawing.Point(10, 139);
            label192.Name = "label192";
            label192.Size = new System.Drawing.Size(46, 17);
            label192.TabIndex = 209;
            label192.Text = "Y  =  ";
            // 
            // label193
            // 
            label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label193.Location = new System.Drawing.Point(10, 116);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(46, 17);
            label193.TabIndex = 209;
            label193.Text = "S  =  ";
            // 
            // label194
            // 
            label194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label194.Location = new System.Drawing.Point(10, 93);
            label194.Name = "label194";
            label194.Size = new System.Drawing.Size(47, 13);
            label194.TabIndex = 210;
            label194.Text = "T  =  ";
            // 
            // panelControl7
            // 
            panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl7.Controls.Add(label195);
            panelControl7.Location = new System.Drawing.Point(2, 3);
            panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new System.Drawing.Size(798, 24);
            panelControl7.TabIndex = 208;
            panelControl7.VisibleChanged += new System.EventHandler(panelControl5_VisibleChanged);
            // 
            // label195
            // 
            label195.BackColor = System.Drawing.Color.Transparent;
            label195.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label195.ForeColor = System.Drawing.Color.White;
            label195.Location = new System.Drawing.Point(3, 3);
            label195.Name = "label195";
            label195.Size = new System.Drawing.Size(498, 20);
            label195.TabIndex = 93;
            label195.Text = "Computation of Recalculated Taxable Income under Section 485E TCA 1997";
            // 
            // pnl_ComputationOfAdjustedIncome
            // 
            pnl_ComputationOfAdjustedIncome.Controls.Add(panel80);
            pnl_ComputationOfAdjustedIncome.Controls.Add(panel79);
            pnl_ComputationOfAdjustedIncome.Controls.Add(panel28);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label264);
            pnl_ComputationOfAdjustedIncome.Controls.Add(panel27);
            pnl_ComputationOfAdjustedIncome.Controls.Add(txt_jointtaxableinc);
            pnl_ComputationOfAdjustedIncome.Controls.Add(panel26);
            pnl_ComputationOfAdjustedIncome.Controls.Add(panel25);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label153);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label154);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label164);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label159);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label156);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label263);
            pnl_ComputationOfAdjustedIncome.Controls.Add(label157);
            pnl_ComputationOfAdjustedIncome.Controls.Add(panelControl6);
            pnl_ComputationOfAdjustedIncome.Location = new System.Drawing.Point(6, 1134);
            pnl_ComputationOfAdjustedIncome.Name = "pnl_ComputationOfAdjustedIncome";
            pnl_ComputationOfAdjustedIncome.Size = new System.Drawing.Size(763, 270);
            pnl_ComputationOfAdjustedIncome.TabIndex = 21;
            pnl_ComputationOfAdjustedIncome.Visible = false;
            // 
            // panel80
            // 
            panel80.Controls.Add(label48);
            panel80.Controls.Add(label49);
            panel80.Controls.Add(label52);
            panel80.Controls.Add(label53);
            panel80.Location = new System.Drawing.Point(504, 126);
            panel80.Name = "panel80";
            panel80.Size = new System.Drawing.Size(14, 105);
            panel80.TabIndex = 235;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = System.Drawing.Color.Green;
            label48.Location = new System.Drawing.Point(2, 85);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(14, 13);
            label48.TabIndex = 229;
            label48.Text = "€";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.Color.Green;
            label49.Location = new System.Drawing.Point(2, 63);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(14, 13);
            label49.TabIndex = 229;
            label49.Text = "€";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label52.ForeColor = System.Drawing.Color.Green;
            label52.Location = new System.Drawing.Point(2, 41);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(14, 13);
            label52.TabIndex = 229;
            label52.Text = "€";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label53.ForeColor = System.Drawing.Color.Green;
            label53.Location = new System.Drawing.Point(2, 2);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(14, 13);
            label53.TabIndex = 230;
            label53.Text = "€";
            // 
            // panel79
            // 
            panel79.Controls.Add(label165);
            panel79.Controls.Add(label160);
            panel79.Controls.Add(label148);
            panel79.Controls.Add(label149);
            panel79.Location = new System.Drawing.Point(234, 126);
            panel79.Name = "panel79";
            panel79.Size = new System.Drawing.Size(14, 105);
            panel79.TabIndex = 235;
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label165.ForeColor = System.Drawing.Color.Green;
            label165.Location = new System.Drawing.Point(2, 85);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(14, 13);
            label165.TabIndex = 229;
            label165.Text = "€";
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label160.ForeColor = System.Drawing.Color.Green;
            label160.Location = new System.Drawing.Point(2, 63);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(14, 13);
            label160.TabIndex = 229;
            label160.Text = "€";
            // 
            // label148
            // 
            label148.AutoSize = true;
            label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label148.ForeColor = System.Drawing.Color.Green;
            label148.Location = new System.Drawing.Point(2, 41);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(14, 13);
            label148.TabIndex = 229;
            label148.Text = "€";
            // 
            // label149
            // 
            label149.AutoSize = true;
            label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label149.ForeColor = System.Drawing.Color.Green;
        }
    }
} 
