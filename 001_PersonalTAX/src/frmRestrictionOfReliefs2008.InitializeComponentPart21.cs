namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2008 : frm_Master
    {
        private void InitializeComponentPart21()
        {
            this.txt_aggspecifiedreliefself_ly.TabStop = false;
            // 
            // txt_taxableincomeself_ly
            // 
            this.txt_taxableincomeself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_taxableincomeself_ly.Name = "txt_taxableincomeself_ly";
            this.txt_taxableincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxableincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxableincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincomeself_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomeself_ly.Properties.ReadOnly = true;
            this.txt_taxableincomeself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomeself_ly.TabIndex = 213;
            this.txt_taxableincomeself_ly.TabStop = false;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.Location = new System.Drawing.Point(615, 88);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(48, 13);
            this.label153.TabIndex = 222;
            this.label153.Text = "Spouse";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(356, 88);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(28, 13);
            this.label154.TabIndex = 220;
            this.label154.Text = "Self";
            // 
            // label164
            // 
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(10, 211);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(222, 17);
            this.label164.TabIndex = 209;
            this.label164.Text = "Adjusted Income";
            // 
            // label159
            // 
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(10, 189);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(222, 17);
            this.label159.TabIndex = 209;
            this.label159.Text = "Ring-fenced income";
            // 
            // label156
            // 
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.Location = new System.Drawing.Point(10, 167);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(222, 17);
            this.label156.TabIndex = 209;
            this.label156.Text = "Aggregate of Specified Reliefs";
            // 
            // label263
            // 
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.Location = new System.Drawing.Point(10, 40);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(213, 61);
            this.label263.TabIndex = 210;
            this.label263.Text = "Joint Assessment cases only:Insert joint taxable income calculated on the basis that limitation on use of reliefs does not apply";
            // 
            // label157
            // 
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.Location = new System.Drawing.Point(10, 123);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(217, 42);
            this.label157.TabIndex = 210;
            this.label157.Text = "Each individual's taxable income calculated on the basis that limitation on use of reliefs does not apply";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label158);
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(797, 24);
            this.panelControl6.TabIndex = 208;
            // 
            // label158
            // 
            this.label158.BackColor = System.Drawing.Color.Transparent;
            this.label158.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.White;
            this.label158.Location = new System.Drawing.Point(3, 3);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(264, 20);
            this.label158.TabIndex = 93;
            this.label158.Text = "Computation of Adjusted Income";
            //
            // pnl_IncomeSource - content
            //
            this.pnl_IncomeSource.Controls.Add(this.panel70);
            this.pnl_IncomeSource.Controls.Add(this.panel69);
            this.pnl_IncomeSource.Controls.Add(this.panel8);
            this.pnl_IncomeSource.Controls.Add(this.panel7);
            this.pnl_IncomeSource.Controls.Add(this.panel6);
            this.pnl_IncomeSource.Controls.Add(this.panel5);
            this.pnl_IncomeSource.Controls.Add(this.label26);
            this.pnl_IncomeSource.Controls.Add(this.label25);
            this.pnl_IncomeSource.Controls.Add(this.label65);
            this.pnl_IncomeSource.Controls.Add(this.label60);
            this.pnl_IncomeSource.Controls.Add(this.label55);
            this.pnl_IncomeSource.Controls.Add(this.label50);
            this.pnl_IncomeSource.Controls.Add(this.label45);
            this.pnl_IncomeSource.Controls.Add(this.label40);
            this.pnl_IncomeSource.Controls.Add(this.label35);
            this.pnl_IncomeSource.Controls.Add(this.label30);
            this.pnl_IncomeSource.Controls.Add(this.label258);
            this.pnl_IncomeSource.Controls.Add(this.label22);
            this.pnl_IncomeSource.Controls.Add(this.panelControl5);
            this.pnl_IncomeSource.Location = new System.Drawing.Point(6, 393);
            this.pnl_IncomeSource.Name = "pnl_IncomeSource";
            this.pnl_IncomeSource.Size = new System.Drawing.Size(763, 433);
            this.pnl_IncomeSource.TabIndex = 20;
            this.pnl_IncomeSource.Visible = false;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.label9);
            this.panel70.Controls.Add(this.label10);
            this.panel70.Controls.Add(this.label11);
            this.panel70.Controls.Add(this.label12);
            this.panel70.Controls.Add(this.label27);
            this.panel70.Controls.Add(this.label28);
            this.panel70.Controls.Add(this.label29);
            this.panel70.Controls.Add(this.label32);
            this.panel70.Controls.Add(this.label259);
            this.panel70.Controls.Add(this.label33);
            this.panel70.Location = new System.Drawing.Point(506, 66);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(13, 361);
            this.panel70.TabIndex = 212;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Green;
            this.label9.Location = new System.Drawing.Point(1, 341);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 207;
            this.label9.Text = "€";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(1, 314);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(1, 277);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 207;
            this.label11.Text = "€";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Green;
            this.label12.Location = new System.Drawing.Point(1, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 207;
            this.label12.Text = "€";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Green;
            this.label27.Location = new System.Drawing.Point(1, 205);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(14, 13);
            this.label27.TabIndex = 207;
            this.label27.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(1, 170);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 13);
            this.label28.TabIndex = 207;
            this.label28.Text = "€";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Green;
            this.label29.Location = new System.Drawing.Point(1, 135);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(14, 13);
            this.label29.TabIndex = 207;
            this.label29.Text = "€";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(1, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 13);
            this.label32.TabIndex = 207;
            this.label32.Text = "€";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label259.ForeColor = System.Drawing.Color.Green;
            this.label259.Location = new System.Drawing.Point(1, 40);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(14, 13);
            this.label259.TabIndex = 207;
            this.label259.Text = "€";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(1, 2);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(14, 13);
            this.label33.TabIndex = 207;
            this.label33.Text = "€";
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.label67);
            this.panel69.Controls.Add(this.label61);
            this.panel69.Controls.Add(this.label56);
            this.panel69.Controls.Add(this.label51);
            this.panel69.Controls.Add(this.label46);
            this.panel69.Controls.Add(this.label41);
            this.panel69.Controls.Add(this.label36);
            this.panel69.Controls.Add(this.label31);
            this.panel69.Controls.Add(this.label260);
            this.panel69.Controls.Add(this.label66);
            this.panel69.Location = new System.Drawing.Point(246, 66);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(13, 361);
            this.panel69.TabIndex = 212;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Green;
            this.label67.Location = new System.Drawing.Point(1, 341);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(14, 13);
            this.label67.TabIndex = 207;
            this.label67.Text = "€";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(1, 314);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(14, 13);
            this.label61.TabIndex = 207;
            this.label61.Text = "€";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Green;
            this.label56.Location = new System.Drawing.Point(1, 277);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 13);
            this.label56.TabIndex = 207;
            this.label56.Text = "€";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(1, 240);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 13);
            this.label51.TabIndex = 207;
            this.label51.Text = "€";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Green;
            this.label46.Location = new System.Drawing.Point(1, 205);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(14, 13);
            this.label46.TabIndex = 207;
            this.label46.Text = "€";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(1, 170);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 13);
            this.label41.TabIndex = 207;
            this.label41.Text = "€";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(1, 135);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 13);
            this.label36.TabIndex = 207;
            this.label36.Text = "€";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Green;
            this.label31.Location = new System.Drawing.Point(1, 94);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 13);
            this.label31.TabIndex = 207;
            this.label31.Text = "€";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.ForeColor = System.Drawing.Color.Green;
            this.label260.Location = new System.Drawing.Point(1, 40);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(14, 13);
            this.label260.TabIndex = 207;
            this.label260.Text = "€";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(1, 2);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(14, 13);
            this.label66.TabIndex = 207;
            this.label66.Text = "€";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.txt_caltotalringfencespouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshoregaintax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshorepayttax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfoffshorepayttax20spouse_cy);
            this.panel8.Controls.Add(this.txt_rfflpgaintax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfflppayttax23spouse_cy);
            this.panel8.Controls.Add(this.txt_rfflppayttax20spouse_cy);
            this.panel8.Controls.Add(this.txt_ringfenceeudirtspouse_cy);
            this.panel8.Controls.Add(this.txt_ringfencedirtsec256spouse_cy);
            this.panel8.Controls.Add(this.txt_ringfencedirtspouse_cy);
            this.panel8.Location = new System.Drawing.Point(644, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(117, 381);
            this.panel8.TabIndex = 211;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 13);
            this.label24.TabIndex = 206;
            this.label24.Text = "Current Year";
            // 
            // txt_caltotalringfencespouse_cy
            // 
            this.txt_caltotalringfencespouse_cy.Location = new System.Drawing.Point(3, 358);
            this.txt_caltotalringfencespouse_cy.Name = "txt_caltotalringfencespouse_cy";
            this.txt_caltotalringfencespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfencespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfencespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfencespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfencespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caltotalringfencespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfencespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_caltotalringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfencespouse_cy.Properties.ReadOnly = true;
            this.txt_caltotalringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfencespouse_cy.TabIndex = 20;
            this.txt_caltotalringfencespouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_caltotalringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_caltotalringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_caltotalringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshoregaintax23spouse_cy
            // 
            this.txt_rfoffshoregaintax23spouse_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_rfoffshoregaintax23spouse_cy.Name = "txt_rfoffshoregaintax23spouse_cy";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshoregaintax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23spouse_cy.TabIndex = 19;
            this.txt_rfoffshoregaintax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshoregaintax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshoregaintax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshoregaintax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax23spouse_cy
            // 
            this.txt_rfoffshorepayttax23spouse_cy.Location = new System.Drawing.Point(3, 294);
            this.txt_rfoffshorepayttax23spouse_cy.Name = "txt_rfoffshorepayttax23spouse_cy";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23spouse_cy.TabIndex = 18;
            this.txt_rfoffshorepayttax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax20spouse_cy
            // 
            this.txt_rfoffshorepayttax20spouse_cy.Location = new System.Drawing.Point(3, 257);
            this.txt_rfoffshorepayttax20spouse_cy.Name = "txt_rfoffshorepayttax20spouse_cy";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20spouse_cy.TabIndex = 17;
            this.txt_rfoffshorepayttax20spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax20spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax20spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax20spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflpgaintax23spouse_cy
            // 
            this.txt_rfflpgaintax23spouse_cy.Location = new System.Drawing.Point(3, 222);
            this.txt_rfflpgaintax23spouse_cy.Name = "txt_rfflpgaintax23spouse_cy";
            this.txt_rfflpgaintax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23spouse_cy.TabIndex = 16;
            this.txt_rfflpgaintax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflpgaintax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflpgaintax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflpgaintax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax23spouse_cy
            // 
            this.txt_rfflppayttax23spouse_cy.Location = new System.Drawing.Point(3, 187);
            this.txt_rfflppayttax23spouse_cy.Name = "txt_rfflppayttax23spouse_cy";
            this.txt_rfflppayttax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23spouse_cy.TabIndex = 15;
            this.txt_rfflppayttax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax20spouse_cy
            // 
            this.txt_rfflppayttax20spouse_cy.Location = new System.Drawing.Point(3, 151);
            this.txt_rfflppayttax20spouse_cy.Name = "txt_rfflppayttax20spouse_cy";
            this.txt_rfflppayttax20spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20spouse_cy.TabIndex = 14;
            this.txt_rfflppayttax20spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax20spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax20spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax20spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfenceeudirtspouse_cy
            // 
            this.txt_ringfenceeudirtspouse_cy.Location = new System.Drawing.Point(3, 110);
            this.txt_ringfenceeudirtspouse_cy.Name = "txt_ringfenceeudirtspouse_cy";
            this.txt_ringfenceeudirtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtspouse_cy.TabIndex = 13;
            this.txt_ringfenceeudirtspouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfenceeudirtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfenceeudirtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfenceeudirtspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfencedirtsec256spouse_cy
            // 
            this.txt_ringfencedirtsec256spouse_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_ringfencedirtsec256spouse_cy.Name = "txt_ringfencedirtsec256spouse_cy";
            this.txt_ringfencedirtsec256spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256spouse_cy.TabIndex = 12;
            this.txt_ringfencedirtsec256spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtsec256spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtsec256spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtsec256spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfencedirtspouse_cy
            // 
            this.txt_ringfencedirtspouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_ringfencedirtspouse_cy.Name = "txt_ringfencedirtspouse_cy";
            this.txt_ringfencedirtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtspouse_cy.TabIndex = 11;
            this.txt_ringfencedirtspouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.txt_caltotalringfencespouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshoregaintax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshorepayttax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshorepayttax20spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflpgaintax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflppayttax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflppayttax20spouse_ly);
            this.panel7.Controls.Add(this.txt_ringfenceeudirtspouse_ly);
            this.panel7.Controls.Add(this.txt_ringfencedirtsec256spouse_ly);
            this.panel7.Controls.Add(this.txt_ringfencedirtspouse_ly);
            this.panel7.Location = new System.Drawing.Point(520, 46);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(119, 381);
            this.panel7.TabIndex = 210;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 205;
            this.label23.Text = "Last Year";
            // 
            // txt_caltotalringfencespouse_ly
            // 
            this.txt_caltotalringfencespouse_ly.Location = new System.Drawing.Point(4, 358);
            this.txt_caltotalringfencespouse_ly.Name = "txt_caltotalringfencespouse_ly";
            this.txt_caltotalringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caltotalringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_caltotalringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfencespouse_ly.TabIndex = 204;
            this.txt_caltotalringfencespouse_ly.TabStop = false;
            // 
            // txt_rfoffshoregaintax23spouse_ly
            // 
            this.txt_rfoffshoregaintax23spouse_ly.Location = new System.Drawing.Point(4, 331);
            this.txt_rfoffshoregaintax23spouse_ly.Name = "txt_rfoffshoregaintax23spouse_ly";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23spouse_ly.TabIndex = 204;
            this.txt_rfoffshoregaintax23spouse_ly.TabStop = false;
            // 
            // txt_rfoffshorepayttax23spouse_ly
            // 
            this.txt_rfoffshorepayttax23spouse_ly.Location = new System.Drawing.Point(4, 294);
            this.txt_rfoffshorepayttax23spouse_ly.Name = "txt_rfoffshorepayttax23spouse_ly";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23spouse_ly.TabIndex = 204;
            this.txt_rfoffshorepayttax23spouse_ly.TabStop = false;
            // 
            // txt_rfoffshorepayttax20spouse_ly
            // 
            this.txt_rfoffshorepayttax20spouse_ly.Location = new System.Drawing.Point(4, 257);
            this.txt_rfoffshorepayttax20spouse_ly.Name = "txt_rfoffshorepayttax20spouse_ly";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax20spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20spouse_ly.TabIndex = 204;
            this.txt_rfoffshorepayttax20spouse_ly.TabStop = false;
            // 
            // txt_rfflpgaintax23spouse_ly
            // 
            this.txt_rfflpgaintax23spouse_ly.Location = new System.Drawing.Point(4, 222);
            this.txt_rfflpgaintax23spouse_ly.Name = "txt_rfflpgaintax23spouse_ly";
            this.txt_rfflpgaintax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflpgaintax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflpgaintax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflpgaintax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23spouse_ly.TabIndex = 204;
            this.txt_rfflpgaintax23spouse_ly.TabStop = false;
            // 
            // txt_rfflppayttax23spouse_ly
            // 
            this.txt_rfflppayttax23spouse_ly.Location = new System.Drawing.Point(4, 187);
            this.txt_rfflppayttax23spouse_ly.Name = "txt_rfflppayttax23spouse_ly";
            this.txt_rfflppayttax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
