using System;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;


namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011
    {
        private void InitializeComponentPart19()
        {
                this.panel29.Name = "panel29";
                this.panel29.Size = new System.Drawing.Size(116, 40);
                this.panel29.TabIndex = 231; 

                 this.label218.AutoSize = true;
                 this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label218.Location = new System.Drawing.Point(0, 0);
                 this.label218.Name = "label218";
                 this.label218.Size = new System.Drawing.Size(60, 13);
                 this.label218.TabIndex = 219;
                 this.label218.Text = "Last Year";

                // 
                // txt_thresholdamtringfenceself_ly
                // 
                this.txt_thresholdamtringfenceself_ly.Location = new System.Drawing.Point(2, 18);
                this.txt_thresholdamtringfenceself_ly.Name = "txt_thresholdamtringfenceself_ly";
                this.txt_thresholdamtringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_thresholdamtringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_thresholdamtringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_thresholdamtringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_thresholdamtringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_thresholdamtringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_thresholdamtringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_thresholdamtringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_thresholdamtringfenceself_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_thresholdamtringfenceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_thresholdamtringfenceself_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_thresholdamtringfenceself_ly.Properties.ReadOnly = true;
                this.txt_thresholdamtringfenceself_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_thresholdamtringfenceself_ly.TabIndex = 213;
                this.txt_thresholdamtringfenceself_ly.TabStop = false;

                 this.label216.AutoSize = true;
                 this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label216.Location = new System.Drawing.Point(577, 29);
                 this.label216.Name = "label216";
                 this.label216.Size = new System.Drawing.Size(123, 13);
                 this.label216.TabIndex = 222;
                 this.label216.Text = "Spouse/Civil Partner";

                 this.label217.AutoSize = true;
                 this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label217.Location = new System.Drawing.Point(356, 29);
                 this.label217.Name = "label217";
                 this.label217.Size = new System.Drawing.Size(28, 13);
                 this.label217.TabIndex = 220;
                 this.label217.Text = "Self";

                 this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label223.Location = new System.Drawing.Point(10, 70);
                 this.label223.Name = "label223";
                 this.label223.Size = new System.Drawing.Size(162, 17);
                 this.label223.TabIndex = 210;
                 this.label223.Text = "Threshold Amount";

                // 
                // panelControl8
                // 
                this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
                this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.panelControl8.Appearance.Options.UseBackColor = true;
                this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl8.Controls.Add(this.label224);
                this.panelControl8.Location = new System.Drawing.Point(2, 1);
                this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl8.Name = "panelControl8";
                this.panelControl8.Size = new System.Drawing.Size(798, 24);
                this.panelControl8.TabIndex = 208;

                // 
                // label224
                // 
                this.label224.BackColor = System.Drawing.Color.Transparent;
                this.label224.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label224.ForeColor = System.Drawing.Color.White;
                this.label224.Location = new System.Drawing.Point(3, 2);
                this.label224.Name = "label224";
                this.label224.Size = new System.Drawing.Size(498, 20);
                this.label224.TabIndex = 93;
                this.label224.Text = "Computation of Threshold Amount";

                            this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel82);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel81);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel40);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel39);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel38);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panel37);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label188);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label189);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label196);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label191);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label192);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label193);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.label194);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Controls.Add(this.panelControl7);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Location = new System.Drawing.Point(6, 1407);
                this.pnl_ComputationOfRecalculatedTaxableIncome.Name = "pnl_ComputationOfRecalculatedTaxableIncome";
                this.pnl_ComputationOfRecalculatedTaxableIncome.Size = new System.Drawing.Size(763, 189);
                this.pnl_ComputationOfRecalculatedTaxableIncome.TabIndex = 21;
                this.pnl_ComputationOfRecalculatedTaxableIncome.Visible = false;
                 this.panel82.Controls.Add(this.label54);
                 this.panel82.Controls.Add(this.label57);
                 this.panel82.Controls.Add(this.label58);
                 this.panel82.Controls.Add(this.label59);
                 this.panel82.Location = new System.Drawing.Point(505, 90);
                 this.panel82.Name = "panel82";
                 this.panel82.Size = new System.Drawing.Size(16, 89);
                 this.panel82.TabIndex = 235; 

                 this.label54.AutoSize = true;
                 this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label54.ForeColor = System.Drawing.Color.Green;
                 this.label54.Location = new System.Drawing.Point(3, 73);
                 this.label54.Name = "label54";
                 this.label54.Size = new System.Drawing.Size(14, 13);
                 this.label54.TabIndex = 229;
                 this.label54.Text = "€";

                 this.label57.AutoSize = true;
                 this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label57.ForeColor = System.Drawing.Color.Green;
                 this.label57.Location = new System.Drawing.Point(3, 49);
                 this.label57.Name = "label57";
                 this.label57.Size = new System.Drawing.Size(14, 13);
                 this.label57.TabIndex = 229;
                 this.label57.Text = "€";

                 this.label58.AutoSize = true;
                 this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label58.ForeColor = System.Drawing.Color.Green;
                 this.label58.Location = new System.Drawing.Point(3, 26);
                 this.label58.Name = "label58";
                 this.label58.Size = new System.Drawing.Size(14, 13);
                 this.label58.TabIndex = 229;
                 this.label58.Text = "€";

                 this.label59.AutoSize = true;
                 this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label59.ForeColor = System.Drawing.Color.Green;
                 this.label59.Location = new System.Drawing.Point(3, 3);
                 this.label59.Name = "label59";
                 this.label59.Size = new System.Drawing.Size(14, 13);
                 this.label59.TabIndex = 230;
                 this.label59.Text = "€";
                 this.panel81.Controls.Add(this.label181);
                 this.panel81.Controls.Add(this.label182);
                 this.panel81.Controls.Add(this.label183);
                 this.panel81.Controls.Add(this.label184);
                 this.panel81.Location = new System.Drawing.Point(232, 90);
                 this.panel81.Name = "panel81";
                 this.panel81.Size = new System.Drawing.Size(16, 89);
                 this.panel81.TabIndex = 235; 

                 this.label181.AutoSize = true;
                 this.label181.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label181.ForeColor = System.Drawing.Color.Green;
                 this.label181.Location = new System.Drawing.Point(3, 73);
                 this.label181.Name = "label181";
                 this.label181.Size = new System.Drawing.Size(14, 13);
                 this.label181.TabIndex = 229;
                 this.label181.Text = "€";

                 this.label182.AutoSize = true;
                 this.label182.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label182.ForeColor = System.Drawing.Color.Green;
                 this.label182.Location = new System.Drawing.Point(3, 49);
                 this.label182.Name = "label182";
                 this.label182.Size = new System.Drawing.Size(14, 13);
                 this.label182.TabIndex = 229;
                 this.label182.Text = "€";

                 this.label183.AutoSize = true;
                 this.label183.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label183.ForeColor = System.Drawing.Color.Green;
                 this.label183.Location = new System.Drawing.Point(3, 26);
                 this.label183.Name = "label183";
                 this.label183.Size = new System.Drawing.Size(14, 13);
                 this.label183.TabIndex = 229;
                 this.label183.Text = "€";

                 this.label184.AutoSize = true;
                 this.label184.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label184.ForeColor = System.Drawing.Color.Green;
                 this.label184.Location = new System.Drawing.Point(3, 3);
                 this.label184.Name = "label184";
                 this.label184.Size = new System.Drawing.Size(14, 13);
                 this.label184.TabIndex = 230;
                 this.label184.Text = "€";
                 this.panel40.Controls.Add(this.label185);
                 this.panel40.Controls.Add(this.txt_recalctaxableincomespouse_cy);
                 this.panel40.Controls.Add(this.txt_ycomputationspouse_cy);
                 this.panel40.Controls.Add(this.txt_scomputationspouse_cy);
                 this.panel40.Controls.Add(this.txt_tcomputationspouse_cy);
                 this.panel40.Location = new System.Drawing.Point(644, 71);
                 this.panel40.Name = "panel40";
                 this.panel40.Size = new System.Drawing.Size(118, 112);
                 this.panel40.TabIndex = 234; 

                 this.label185.AutoSize = true;
                 this.label185.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label185.Location = new System.Drawing.Point(1, 1);
                 this.label185.Name = "label185";
                 this.label185.Size = new System.Drawing.Size(79, 13);
                 this.label185.TabIndex = 223;
                 this.label185.Text = "Current Year";

                // 
                // txt_recalctaxableincomespouse_cy
                // 
                this.txt_recalctaxableincomespouse_cy.Location = new System.Drawing.Point(4, 89);
                this.txt_recalctaxableincomespouse_cy.Name = "txt_recalctaxableincomespouse_cy";
                this.txt_recalctaxableincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_recalctaxableincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_recalctaxableincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_recalctaxableincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_recalctaxableincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_recalctaxableincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_recalctaxableincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_recalctaxableincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_recalctaxableincomespouse_cy.Properties.ReadOnly = true;
                this.txt_recalctaxableincomespouse_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_recalctaxableincomespouse_cy.TabIndex = 5;
                this.txt_recalctaxableincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_recalctaxableincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_recalctaxableincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_recalctaxableincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

                // 
                // txt_ycomputationspouse_cy
                // 
                this.txt_ycomputationspouse_cy.Location = new System.Drawing.Point(4, 65);
                this.txt_ycomputationspouse_cy.Name = "txt_ycomputationspouse_cy";
                this.txt_ycomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_ycomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_ycomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_ycomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_ycomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_ycomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_ycomputationspouse_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_ycomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_ycomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_ycomputationspouse_cy.TabIndex = 3;
                this.txt_ycomputationspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_ycomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_ycomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_ycomputationspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

                // 
                // txt_scomputationspouse_cy
                // 
                this.txt_scomputationspouse_cy.Location = new System.Drawing.Point(4, 42);
                this.txt_scomputationspouse_cy.Name = "txt_scomputationspouse_cy";
                this.txt_scomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_scomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_scomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_scomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_scomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_scomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_scomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_scomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_scomputationspouse_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_scomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_scomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_scomputationspouse_cy.TabIndex = 2;
                this.txt_scomputationspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_scomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_scomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_scomputationspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

                // 
                // txt_tcomputationspouse_cy
                // 
                this.txt_tcomputationspouse_cy.Location = new System.Drawing.Point(4, 19);
                this.txt_tcomputationspouse_cy.Name = "txt_tcomputationspouse_cy";
                this.txt_tcomputationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_tcomputationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_tcomputationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_tcomputationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_tcomputationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_tcomputationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_tcomputationspouse_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_tcomputationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_tcomputationspouse_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_tcomputationspouse_cy.TabIndex = 1;
                this.txt_tcomputationspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_tcomputationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_tcomputationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_tcomputationspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
                 this.panel39.Controls.Add(this.label186);
                 this.panel39.Controls.Add(this.txt_recalctaxableincomespouse_ly);
                 this.panel39.Controls.Add(this.txt_ycomputationspouse_ly);
                 this.panel39.Controls.Add(this.txt_totalcapallusedspouse_ly);
                 this.panel39.Controls.Add(this.txt_tcomputationspouse_ly);
                 this.panel39.Location = new System.Drawing.Point(520, 71);
                 this.panel39.Name = "panel39";
                 this.panel39.Size = new System.Drawing.Size(119, 112);
                 this.panel39.TabIndex = 233; 

                 this.label186.AutoSize = true;
                 this.label186.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label186.Location = new System.Drawing.Point(3, 1);
                 this.label186.Name = "label186";
                 this.label186.Size = new System.Drawing.Size(60, 13);
                 this.label186.TabIndex = 221;
                 this.label186.Text = "Last Year";

                // 
                // txt_recalctaxableincomespouse_ly
                // 
                this.txt_recalctaxableincomespouse_ly.Location = new System.Drawing.Point(4, 89);
                this.txt_recalctaxableincomespouse_ly.Name = "txt_recalctaxableincomespouse_ly";
                this.txt_recalctaxableincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_recalctaxableincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_recalctaxableincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_recalctaxableincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_recalctaxableincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_recalctaxableincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_recalctaxableincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_recalctaxableincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_recalctaxableincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_recalctaxableincomespouse_ly.Properties.ReadOnly = true;
                this.txt_recalctaxableincomespouse_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_recalctaxableincomespouse_ly.TabIndex = 218;
                this.txt_recalctaxableincomespouse_ly.TabStop = false;

                // 
                // txt_ycomputationspouse_ly
                // 
                this.txt_ycomputationspouse_ly.Location = new System.Drawing.Point(4, 65);
                this.txt_ycomputationspouse_ly.Name = "txt_ycomputationspouse_ly";
                this.txt_ycomputationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_ycomputationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_ycomputationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_ycomputationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_ycomputationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_ycomputationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_ycomputationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_ycomputationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_ycomputationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_ycomputationspouse_ly.Properties.ReadOnly = true;
                this.txt_ycomputationspouse_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_ycomputationspouse_ly.TabIndex = 218;
                this.txt_ycomputationspouse_ly.TabStop = false;

                // 
                // txt_totalcapallusedspouse_ly
                // 
                this.txt_totalcapallusedspouse_ly.Location = new System.Drawing.Point(4, 42);
                this.txt_totalcapallusedspouse_ly.Name = "txt_totalcapallusedspouse_ly";
                this.txt_totalcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_totalcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_totalcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_totalcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_totalcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_totalcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_totalcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_totalcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_totalcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_totalcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_totalcapallusedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_totalcapallusedspouse_ly.Properties.ReadOnly = true;
                this.txt_totalcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_totalcapallusedspouse_ly.TabIndex = 218;
                this.txt_totalcapallusedspouse_ly.TabStop = false;

                // 
                // txt_tcomputationspouse_ly
                // 
                this.txt_tcomputationspouse_ly.Location = new System.Drawing.Point(4, 19);
                this.txt_tcomputationspouse_ly.Name = "txt_tcomputationspouse_ly";
                this.txt_tcomputationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_tcomputationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_tcomputationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_tcomputationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_tcomputationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_tcomputationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_tcomputationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_tcomputationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_tcomputationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_tcomputationspouse_ly.Properties.ReadOnly = true;
                this.txt_tcomputationspouse_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_tcomputationspouse_ly.TabIndex = 217;
                this.txt_tcomputationspouse_ly.TabStop = false;
                 this.panel38.Controls.Add(this.label187);
                 this.panel38.Controls.Add(this.txt_recalctaxableincomeself_cy);
                 this.panel38.Controls.Add(this.txt_ycomputationself_cy);
                 this.panel38.Controls.Add(this.txt_scomputationself_cy);
                 this.panel38.Controls.Add(this.txt_tcomputationself_cy);
                 this.panel38.Location = new System.Drawing.Point(372, 71);
                 this.panel38.Name = "panel38";
                 this.panel38.Size = new System.Drawing.Size(117, 112);
                 this.panel38.TabIndex = 232; 

                 this.label187.AutoSize = true;
                 this.label187.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label187.Location = new System.Drawing.Point(0, 1);
                 this.label187.Name = "label187";
                 this.label187.Size = new System.Drawing.Size(79, 13);
                 this.label187.TabIndex = 224;
                 this.label187.Text = "Current Year";

                // 
                // txt_recalctaxableincomeself_cy
                // 
                this.txt_recalctaxableincomeself_cy.Location = new System.Drawing.Point(3, 89);
                this.txt_recalctaxableincomeself_cy.Name = "txt_recalctaxableincomeself_cy";
                this.txt_recalctaxableincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_recalctaxableincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_recalctaxableincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_recalctaxableincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_recalctaxableincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_recalctaxableincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_recalctaxableincomeself_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_recalctaxableincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_recalctaxableincomeself_cy.Properties.ReadOnly = true;
                this.txt_recalctaxableincomeself_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_recalctaxableincomeself_cy.TabIndex = 5;
                this.txt_recalctaxableincomeself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_recalctaxableincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_recalctaxableincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_recalctaxableincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

                // 
                // txt_ycomputationself_cy
                // 
                this.txt_ycomputationself_cy.Location = new System.Drawing.Point(3, 65);
                this.txt_ycomputationself_cy.Name = "txt_ycomputationself_cy";
                this.txt_ycomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_ycomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_ycomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_ycomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_ycomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_ycomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_ycomputationself_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_ycomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_ycomputationself_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_ycomputationself_cy.TabIndex = 3;
                this.txt_ycomputationself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_ycomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_ycomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_ycomputationself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

                // 
                // txt_scomputationself_cy
                // 
                this.txt_scomputationself_cy.Location = new System.Drawing.Point(3, 42);
                this.txt_scomputationself_cy.Name = "txt_scomputationself_cy";
                this.txt_scomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_scomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_scomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_scomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_scomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_scomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_scomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_scomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_scomputationself_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_scomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_scomputationself_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_scomputationself_cy.TabIndex = 2;
                this.txt_scomputationself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_scomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_scomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_scomputationself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);

                // 
                // txt_tcomputationself_cy
                // 
                this.txt_tcomputationself_cy.Location = new System.Drawing.Point(3, 19);
                this.txt_tcomputationself_cy.Name = "txt_tcomputationself_cy";
                this.txt_tcomputationself_cy.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_tcomputationself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_tcomputationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_tcomputationself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
                this.txt_tcomputationself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
                this.txt_tcomputationself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_tcomputationself_cy.Properties.Mask.PlaceHolder = ' ';
                this.txt_tcomputationself_cy.Properties.Mask.ShowPlaceHolders = false;
                this.txt_tcomputationself_cy.Size = new System.Drawing.Size(112, 20);
                this.txt_tcomputationself_cy.TabIndex = 1;
                this.txt_tcomputationself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
                this.txt_tcomputationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
                this.txt_tcomputationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
                this.txt_tcomputationself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
                 this.panel37.Controls.Add(this.label190);
                 this.panel37.Controls.Add(this.txt_recalctaxableincomeself_ly);
                 this.panel37.Controls.Add(this.txt_ycomputationself_ly);
                 this.panel37.Controls.Add(this.txt_totalcapallusedself_ly);
                 this.panel37.Controls.Add(this.txt_tcomputationself_ly);
                 this.panel37.Location = new System.Drawing.Point(249, 71);
                 this.panel37.Name = "panel37";
                 this.panel37.Size = new System.Drawing.Size(117, 111);
                 this.panel37.TabIndex = 231; 

                 this.label190.AutoSize = true;
                 this.label190.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label190.Location = new System.Drawing.Point(0, 1);
                 this.label190.Name = "label190";
                 this.label190.Size = new System.Drawing.Size(60, 13);
                 this.label190.TabIndex = 219;
                 this.label190.Text = "Last Year";

                // 
                // txt_recalctaxableincomeself_ly
                // 
                this.txt_recalctaxableincomeself_ly.Location = new System.Drawing.Point(2, 89);
                this.txt_recalctaxableincomeself_ly.Name = "txt_recalctaxableincomeself_ly";
                this.txt_recalctaxableincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_recalctaxableincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_recalctaxableincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_recalctaxableincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_recalctaxableincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_recalctaxableincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_recalctaxableincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_recalctaxableincomeself_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_recalctaxableincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_recalctaxableincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_recalctaxableincomeself_ly.Properties.ReadOnly = true;
                this.txt_recalctaxableincomeself_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_recalctaxableincomeself_ly.TabIndex = 214;
                this.txt_recalctaxableincomeself_ly.TabStop = false;

                // 
                // txt_ycomputationself_ly
                // 
                this.txt_ycomputationself_ly.Location = new System.Drawing.Point(2, 65);
                this.txt_ycomputationself_ly.Name = "txt_ycomputationself_ly";
                this.txt_ycomputationself_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_ycomputationself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_ycomputationself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_ycomputationself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_ycomputationself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_ycomputationself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_ycomputationself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_ycomputationself_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_ycomputationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_ycomputationself_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_ycomputationself_ly.Properties.ReadOnly = true;
                this.txt_ycomputationself_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_ycomputationself_ly.TabIndex = 214;
                this.txt_ycomputationself_ly.TabStop = false;

                // 
                // txt_totalcapallusedself_ly
                // 
                this.txt_totalcapallusedself_ly.Location = new System.Drawing.Point(2, 42);
                this.txt_totalcapallusedself_ly.Name = "txt_totalcapallusedself_ly";
                this.txt_totalcapallusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_totalcapallusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_totalcapallusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_totalcapallusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_totalcapallusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_totalcapallusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_totalcapallusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_totalcapallusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_totalcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_totalcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_totalcapallusedself_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_totalcapallusedself_ly.Properties.ReadOnly = true;
                this.txt_totalcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_totalcapallusedself_ly.TabIndex = 214;
                this.txt_totalcapallusedself_ly.TabStop = false;

                // 
                // txt_tcomputationself_ly
                // 
                this.txt_tcomputationself_ly.Location = new System.Drawing.Point(2, 19);
                this.txt_tcomputationself_ly.Name = "txt_tcomputationself_ly";
                this.txt_tcomputationself_ly.Properties.Appearance.Options.UseTextOptions = true;
                this.txt_tcomputationself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txt_tcomputationself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
                this.txt_tcomputationself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                this.txt_tcomputationself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
                this.txt_tcomputationself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
                this.txt_tcomputationself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.txt_tcomputationself_ly.Properties.Mask.EditMask = "#,###,###,###";
                this.txt_tcomputationself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txt_tcomputationself_ly.Properties.Mask.ShowPlaceHolders = false;
                this.txt_tcomputationself_ly.Properties.ReadOnly = true;
                this.txt_tcomputationself_ly.Size = new System.Drawing.Size(112, 20);
                this.txt_tcomputationself_ly.TabIndex = 213;
                this.txt_tcomputationself_ly.TabStop = false;
                 this.label188.AutoSize = true;
                 this.label188.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label188.Location = new System.Drawing.Point(579, 50);
                 this.label188.Name = "label188";
                 this.label188.Size = new System.Drawing.Size(123, 13);
                 this.label188.TabIndex = 222;
                 this.label188.Text = "Spouse/Civil Partner";

                 this.label189.AutoSize = true;
                 this.label189.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label189.Location = new System.Drawing.Point(356, 50);
                 this.label189.Name = "label189";
                 this.label189.Size = new System.Drawing.Size(28, 13);
                 this.label189.TabIndex = 220;
                 this.label189.Text = "Self";

                 this.label196.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label196.Location = new System.Drawing.Point(10, 32);
                 this.label196.Name = "label196";
                 this.label196.Size = new System.Drawing.Size(222, 17);
                 this.label196.TabIndex = 209;
                 this.label196.Text = "Recalculated Taxable Income = T + (S - Y)";

                 this.label191.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label191.Location = new System.Drawing.Point(6, 163);
                 this.label191.Name = "label191";
                 this.label191.Size = new System.Drawing.Size(161, 17);
                 this.label191.TabIndex = 209;
                 this.label191.Text = "Recalculated Taxable Income";

                 this.label192.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label192.Location = new System.Drawing.Point(10, 139);
                 this.label192.Name = "label192";
                 this.label192.Size = new System.Drawing.Size(46, 17);
                 this.label192.TabIndex = 209;
                 this.label192.Text = "Y  =  ";

                 this.label193.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label193.Location = new System.Drawing.Point(10, 116);
                 this.label193.Name = "label193";
                 this.label193.Size = new System.Drawing.Size(46, 17);
                 this.label193.TabIndex = 209;
                 this.label193.Text = "S  =  ";

                 this.label194.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 this.label194.Location = new System.Drawing.Point(10, 93);
                 this.label194.Name = "label194";
                 this.label194.Size = new System.Drawing.Size(47, 13);
                 this.label194.TabIndex = 210;
                 this.label194.Text = "T  =  ";

                // 
                // panelControl7
                // 
                this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
                this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.panelControl7.Appearance.Options.UseBackColor = true;
                this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControl7.Controls.Add(this.label195);
                this.panelControl7.Location = new System.Drawing.Point(2, 3);
                this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
                this.panelControl7.Name = "panelControl7";
                this.panelControl7.Size = new System.Drawing.Size(798, 24);
                this.panelControl7.TabIndex = 208;

                // 
                // label195
                // 
                this.label195.BackColor = System.Drawing.Color.Transparent;
                this.label195.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label195.ForeColor = System.Drawing.Color.White;
                this.label195.Location = new System.Drawing.Point(3, 3);
                this.label195.Name = "label195";
                this.label195.Size = new System.Drawing.Size(498, 20);
                this.label195.TabIndex = 93;
                this.label195.Text = "Computation of Recalculated Taxable Income under Section 485E TCA 1997";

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
                 this.panel80.Controls.Add(this.label48);
                 this.panel80.Controls.Add(this.label49);
                 this.panel80.Controls.Add(this.label52);
                 this.panel80.Controls.Add(this.label53);
        }
    }
}
