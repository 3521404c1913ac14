using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2016 : frm_Master
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2016));
            this.txt_totalloss_cy.Location = new Point(15, 291);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_cy.Size = new Size(112, 20);
            this.txt_totalloss_cy.TabIndex = 11;
            this.txt_totalloss_cy.Leave += new EventHandler(this.txt_profityear_cy_Leave);
            this.txt_totalloss_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_totalloss_cy.TextChanged += new EventHandler(this.txt_currentloss_cy_TextChanged);
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = Color.Black;
            this.label237.Location = new Point(13, 5);
            this.label237.Name = "label237";
            this.label237.Size = new Size(79, 13);
            this.label237.TabIndex = 203;
            this.label237.Text = "Current Year";
			// 
            // panel23
            // 
            this.panel23.Controls.Add(this.label333);
            this.panel23.Controls.Add(this.txt_currentRelevantLossUsed_ly);
            this.panel23.Controls.Add(this.label326);
            this.panel23.Controls.Add(this.txt_currentRelevantLoss_ly);
            this.panel23.Controls.Add(this.label167);
            this.panel23.Controls.Add(this.label270);
            this.panel23.Controls.Add(this.label269);
            this.panel23.Controls.Add(this.label166);
            this.panel23.Controls.Add(this.label164);
            this.panel23.Controls.Add(this.txt_currentloss_ly);
            this.panel23.Controls.Add(this.txt_Lotherspecreliefcap_ly);
            this.panel23.Controls.Add(this.txt_Lspecreliefcap_ly);
            this.panel23.Controls.Add(this.txt_addunused_ly);
            this.panel23.Controls.Add(this.txt_totalloss_ly);
            this.panel23.Controls.Add(this.label239);
            this.panel23.Location = new Point(496, 32);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(130, 316);
            this.panel23.TabIndex = 204;
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label333.ForeColor = Color.Green;
            this.label333.Location = new Point(3, 120);
            this.label333.Name = "label333";
            this.label333.Size = new Size(13, 13);
            this.label333.TabIndex = 212;
            this.label333.Text = "€";
            // 
            // txt_currentRelevantLossUsed_ly
            // 
            this.txt_currentRelevantLossUsed_ly.Location = new Point(16, 117);
            this.txt_currentRelevantLossUsed_ly.Name = "txt_currentRelevantLossUsed_ly";
            this.txt_currentRelevantLossUsed_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentRelevantLossUsed_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentRelevantLossUsed_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_currentRelevantLossUsed_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentRelevantLossUsed_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLossUsed_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLossUsed_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLossUsed_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLossUsed_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentRelevantLossUsed_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentRelevantLossUsed_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentRelevantLossUsed_ly.Properties.ReadOnly = true;
            this.txt_currentRelevantLossUsed_ly.Size = new Size(112, 20);
            this.txt_currentRelevantLossUsed_ly.TabIndex = 211;
            this.txt_currentRelevantLossUsed_ly.TabStop = false;
            // 
            // label326
            // 
            this.label326.AutoSize = true;
            this.label326.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label326.ForeColor = Color.Green;
            this.label326.Location = new Point(3, 75);
            this.label326.Name = "label326";
            this.label326.Size = new Size(13, 13);
            this.label326.TabIndex = 210;
            this.label326.Text = "€";
            // 
            // txt_currentRelevantLoss_ly
            // 
            this.txt_currentRelevantLoss_ly.Location = new Point(16, 72);
            this.txt_currentRelevantLoss_ly.Name = "txt_currentRelevantLoss_ly";
            this.txt_currentRelevantLoss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentRelevantLoss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentRelevantLoss_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_currentRelevantLoss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentRelevantLoss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLoss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLoss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentRelevantLoss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentRelevantLoss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentRelevantLoss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentRelevantLoss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentRelevantLoss_ly.Properties.ReadOnly = true;
            this.txt_currentRelevantLoss_ly.Size = new Size(112, 20);
            this.txt_currentRelevantLoss_ly.TabIndex = 209;
            this.txt_currentRelevantLoss_ly.TabStop = false;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = Color.Green;
            this.label167.Location = new Point(3, 29);
            this.label167.Name = "label167";
            this.label167.Size = new Size(13, 13);
            this.label167.TabIndex = 206;
            this.label167.Text = "€";
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label270.ForeColor = Color.Green;
            this.label270.Location = new Point(3, 271);
            this.label270.Name = "label270";
            this.label270.Size = new Size(13, 13);
            this.label270.TabIndex = 207;
            this.label270.Text = "€";
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = Color.Green;
            this.label269.Location = new Point(3, 248);
            this.label269.Name = "label269";
            this.label269.Size = new Size(13, 13);
            this.label269.TabIndex = 207;
            this.label269.Text = "€";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = Color.Green;
            this.label166.Location = new Point(3, 206);
            this.label166.Name = "label166";
            this.label166.Size = new Size(13, 13);
            this.label166.TabIndex = 207;
            this.label166.Text = "€";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = Color.Green;
            this.label164.Location = new Point(3, 294);
            this.label164.Name = "label164";
            this.label164.Size = new Size(13, 13);
            this.label164.TabIndex = 208;
            this.label164.Text = "€";
            // 
            // txt_currentloss_ly
            // 
            this.txt_currentloss_ly.Location = new Point(16, 26);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_ly.Properties.ReadOnly = true;
            this.txt_currentloss_ly.Size = new Size(112, 20);
            this.txt_currentloss_ly.TabIndex = 204;
            this.txt_currentloss_ly.TabStop = false;
            // 
            // txt_Lotherspecreliefcap_ly
            // 
            this.txt_Lotherspecreliefcap_ly.Location = new Point(16, 268);
            this.txt_Lotherspecreliefcap_ly.Name = "txt_Lotherspecreliefcap_ly";
            this.txt_Lotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lotherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_Lotherspecreliefcap_ly.Size = new Size(112, 20);
            this.txt_Lotherspecreliefcap_ly.TabIndex = 203;
            this.txt_Lotherspecreliefcap_ly.TabStop = false;
            // 
            // txt_Lspecreliefcap_ly
            // 
            this.txt_Lspecreliefcap_ly.Location = new Point(16, 245);
            this.txt_Lspecreliefcap_ly.Name = "txt_Lspecreliefcap_ly";
            this.txt_Lspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Lspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_Lspecreliefcap_ly.Size = new Size(112, 20);
            this.txt_Lspecreliefcap_ly.TabIndex = 203;
            this.txt_Lspecreliefcap_ly.TabStop = false;
            // 
            // txt_addunused_ly
            // 
            this.txt_addunused_ly.Location = new Point(16, 203);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
            this.txt_addunused_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_addunused_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_addunused_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_addunused_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_addunused_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_addunused_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_ly.Properties.ReadOnly = true;
            this.txt_addunused_ly.Size = new Size(112, 20);
            this.txt_addunused_ly.TabIndex = 203;
            this.txt_addunused_ly.TabStop = false;
            // 
            // txt_totalloss_ly
            // 
            this.txt_totalloss_ly.Location = new Point(16, 291);
            this.txt_totalloss_ly.Name = "txt_totalloss_ly";
            this.txt_totalloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.txt_totalloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totalloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_ly.Properties.ReadOnly = true;
            this.txt_totalloss_ly.Size = new Size(112, 20);
            this.txt_totalloss_ly.TabIndex = 205;
            this.txt_totalloss_ly.TabStop = false;
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label239.ForeColor = Color.Black;
            this.label239.Location = new Point(16, 5);
            this.label239.Name = "label239";
            this.label239.Size = new Size(60, 13);
            this.label239.TabIndex = 202;
            this.label239.Text = "Last Year";

            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label273.ForeColor = Color.Black;
            this.label273.Location = new Point(22, 303);
            this.label273.Name = "label273";
            this.label273.Size = new Size(211, 13);
            this.label273.TabIndex = 203;
            this.label273.Text = "All other specified relief capital allowances ";
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label268.ForeColor = Color.Black;
            this.label268.Location = new Point(22, 280);
            this.label268.Name = "label268";
            this.label268.Size = new Size(329, 13);
            this.label268.TabIndex = 203;
            this.label268.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label267.ForeColor = Color.Black;
            this.label267.Location = new Point(22, 260);
            this.label267.Name = "label267";
            this.label267.Size = new Size(282, 13);
            this.label267.TabIndex = 203;
            this.label267.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label266.ForeColor = Color.Black;
            this.label266.Location = new Point(22, 238);
            this.label266.Name = "label266";
            this.label266.Size = new Size(328, 13);
            this.label266.TabIndex = 203;
            this.label266.Text = "Non-specified relief capital allowances (i.e. not included in Sch 25B)";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label241.ForeColor = Color.Black;
            this.label241.Location = new Point(22, 326);
            this.label241.Name = "label241";
            this.label241.Size = new Size(374, 13);
            this.label241.TabIndex = 203;
            this.label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            // 
            // label243
            // 
            this.label243.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label243.ForeColor = Color.Black;
            this.label243.Location = new Point(22, 55);
            this.label243.Name = "label243";
            this.label243.Size = new Size(436, 43);
            this.label243.TabIndex = 199;
            this.label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year 2016 against your other income, enter the amount of the loss. Claim to be made on or before 31/12/2018. ";
            // 
            // label244
            // 
            this.label244.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label244.ForeColor = Color.Black;
            this.label244.Location = new Point(22, 191);
            this.label244.Name = "label244";
            this.label244.Size = new Size(445, 43);
            this.label244.TabIndex = 197;
            this.label244.Text = resources.GetString("label244.Text");
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add((Control)this.label238);
            this.panelControl14.Location = new Point(2, 3);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new Size(763, 24);
            this.panelControl14.TabIndex = 196;
            this.panelControl14.VisibleChanged += new EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label238
            // 
            this.label238.BackColor = Color.Transparent;
            this.label238.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = Color.White;
            this.label238.Location = new Point(2, 2);
            this.label238.Name = "label238";
            this.label238.Size = new Size(134, 18);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";
            // 
            // pnl_TradeBrowse
            // 
            this.pnl_TradeBrowse.Appearance.BackColor = Color.Transparent;
            this.pnl_TradeBrowse.Appearance.Options.UseBackColor = true;
            this.pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_TradeBrowse.Controls.Add((Control)this.gridControl1);
            this.pnl_TradeBrowse.Controls.Add((Control)this.pnl_Buttons);
            this.pnl_TradeBrowse.Location = new Point(6, 3744);
            this.pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            this.pnl_TradeBrowse.Size = new Size(765, 247);
            this.pnl_TradeBrowse.TabIndex = 211;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new Point(0, 26);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(765, 218);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_TradeDescription,
            this.col_AdjNetProfit,
            this.col_AdjNetLoss,
            this.col_FromDate,
            this.col_ToDate,
            this.col_NetProfit,
            this.col_NetLoss,this.col_TradeNo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // col_TradeDescription
            // 
            this.col_TradeDescription.Caption = "Trade Name";
            this.col_TradeDescription.FieldName = "tradedes";
            this.col_TradeDescription.Name = "col_TradeDescription";
            this.col_TradeDescription.Visible = true;
            this.col_TradeDescription.VisibleIndex = 0;
            // 
            // col_AdjNetProfit
            // 
            this.col_AdjNetProfit.Caption = "Adjusted Net Profit";
            this.col_AdjNetProfit.DisplayFormat.FormatString = "n";
            this.col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetProfit.FieldName = "adjustednetprofit";
            this.col_AdjNetProfit.Name = "col_AdjNetProfit";
            this.col_AdjNetProfit.Visible = true;
            this.col_AdjNetProfit.VisibleIndex = 1;
            // 
            // col_AdjNetLoss
            // 
            this.col_AdjNetLoss.Caption = "Adjusted Net Loss";
            this.col_AdjNetLoss.DisplayFormat.FormatString = "n";
            this.col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_AdjNetLoss.FieldName = "adjustednetloss";
            this.col_AdjNetLoss.Name = "col_AdjNetLoss";
            this.col_AdjNetLoss.Visible = true;
            this.col_AdjNetLoss.VisibleIndex = 2;
            // 
            // col_FromDate
            // 
            this.col_FromDate.Caption = "Extracts From Date";
            this.col_FromDate.FieldName = "accountsfrom";
            this.col_FromDate.Name = "col_FromDate";
            this.col_FromDate.Visible = true;
            this.col_FromDate.VisibleIndex = 3;
            // 
            // col_ToDate
            // 
            this.col_ToDate.Caption = "Extracts To Date";
            this.col_ToDate.FieldName = "accountsto";
            this.col_ToDate.Name = "col_ToDate";
            this.col_ToDate.Visible = true;
            this.col_ToDate.VisibleIndex = 4;
            // 
            // col_NetProfit
            // 
            this.col_NetProfit.Caption = "Net Profit";
            this.col_NetProfit.DisplayFormat.FormatString = "n";
            this.col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetProfit.FieldName = "profit";
            this.col_NetProfit.Name = "col_NetProfit";
            this.col_NetProfit.Visible = true;
            this.col_NetProfit.VisibleIndex = 5;
            // 
            // col_NetLoss
            // 
            this.col_NetLoss.Caption = "Net Loss";
            this.col_NetLoss.DisplayFormat.FormatString = "n";
            this.col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_NetLoss.FieldName = "loss";
            this.col_NetLoss.Name = "col_NetLoss";
            this.col_NetLoss.Visible = true;
            this.col_NetLoss.VisibleIndex = 6;
            // 
            // col_TradeNo
            // 
            this.col_TradeNo.Caption = "Trade No";
            this.col_TradeNo.FieldName = "tradeno";
            this.col_TradeNo.Name = "col_TradeNo";
            // 
            // pnl_Buttons
            // 
            this.pnl_Buttons.Controls.Add((Control)this.btnCapitalAllowances);
            this.pnl_Buttons.Controls.Add((Control)this.btnDelete);
            this.pnl_Buttons.Controls.Add((Control)this.btnEdit);
            this.pnl_Buttons.Controls.Add((Control)this.btnAdd);
            this.pnl_Buttons.Dock = DockStyle.Top;
            this.pnl_Buttons.Location = new Point(0, 0);
            this.pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new Size(765, 25);
            this.pnl_Buttons.TabIndex = 0;

            // 
            // btnCapitalAllowances
            // 
            this.btnCapitalAllowances.Location = new Point(247, 1);
            this.btnCapitalAllowances.Name = "btnCapitalAllowances";
            this.btnCapitalAllowances.Size = new Size(107, 23);
            this.btnCapitalAllowances.TabIndex = 1;
            this.btnCapitalAllowances.Text = "Capital Allowances";
            this.btnCapitalAllowances.Click += new EventHandler(this.btnCapitalAllowances_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(165, 1);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete Trade";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(83, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit Trade";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Options.UseImage = true;
            this.btnAdd.Appearance.Options.UseTextOptions = true;
            this.btnAdd.Location = new Point(1, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add Trade";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // pnl_TerminalLossRelief
            // 
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.dt_datetradeceased_cy);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label299);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label296);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label303);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label298);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label297);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label301);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label292);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label300);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.txt_amountofunusedcapallw_cy);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.txt_amountoflossrelief_cy);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.label294);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.txt_amountofunusedloss_cy);
            this.pnl_TerminalLossRelief.Controls.Add((Control)this.panelControl18);
            this.pnl_TerminalLossRelief.Location = new Point(6, 1610);
            this.pnl_TerminalLossRelief.Name = "pnl_TerminalLossRelief";
            this.pnl_TerminalLossRelief.Size = new Size(763, 196);
            this.pnl_TerminalLossRelief.TabIndex = 200;
            this.pnl_TerminalLossRelief.Visible = false;
            // 
            // dt_datetradeceased_cy
            // 
            this.dt_datetradeceased_cy.EditValue = new DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_datetradeceased_cy.Location = new Point(648, 166);
            this.dt_datetradeceased_cy.Name = "dt_datetradeceased_cy";
            this.dt_datetradeceased_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_datetradeceased_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datetradeceased_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_datetradeceased_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datetradeceased_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_datetradeceased_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_datetradeceased_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_datetradeceased_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_datetradeceased_cy.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_datetradeceased_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_datetradeceased_cy.Size = new Size(112, 20);
            this.dt_datetradeceased_cy.TabIndex = 4;
            this.dt_datetradeceased_cy.TextChanged += new EventHandler(this.dt_datetradeceased_cy_TextChanged);
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label299.ForeColor = Color.Black;
            this.label299.Location = new Point(22, 113);
            this.label299.Name = "label299";
            this.label299.Size = new Size(543, 13);
            this.label299.TabIndex = 112;
            this.label299.Text = "If you wish to wish to claim terminal loss relief for the year 2016 in respect of a loss made in a subsequent year:";
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label296.ForeColor = Color.Black;
            this.label296.Location = new Point(22, 35);
            this.label296.Name = "label296";
            this.label296.Size = new Size(545, 13);
            this.label296.TabIndex = 112;
            this.label296.Text = "If this trade ceased in 2016 and you wish to claim terminal loss relief for the years 2015, 2014, and 2013 enter: ";
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label303.ForeColor = Color.Black;
            this.label303.Location = new Point(22, 164);
            this.label303.Name = "label303";
            this.label303.Size = new Size(235, 13);
            this.label303.TabIndex = 112;
            this.label303.Text = "State the date the trade ceased (DD/MM/YYYY)";
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label298.ForeColor = Color.Black;
            this.label298.Location = new Point(22, 85);
            this.label298.Name = "label298";
            this.label298.Size = new Size(448, 13);
            this.label298.TabIndex = 112;
            this.label298.Text = "The amount of unused capital allowances in the final twelve months to the date of cessation";
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label297.ForeColor = Color.Green;
            this.label297.Location = new Point(635, 90);
            this.label297.Name = "label297";
            this.label297.Size = new Size(13, 13);
            this.label297.TabIndex = 110;
            this.label297.Text = "€";
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label301.ForeColor = Color.Black;
            this.label301.Location = new Point(22, 140);
            this.label301.Name = "label301";
            this.label301.Size = new Size(264, 13);
            this.label301.TabIndex = 112;
            this.label301.Text = "Enter the amount of the loss relief available for 2016.";
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label292.ForeColor = Color.Black;
            this.label292.Location = new Point(22, 61);
            this.label292.Name = "label292";
            this.label292.Size = new Size(380, 13);
            this.label292.TabIndex = 112;
            this.label292.Text = "The amount of unused loss in the final twelve months to the date of cessation";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label300.ForeColor = Color.Green;
            this.label300.Location = new Point(635, 145);
            this.label300.Name = "label300";
            this.label300.Size = new Size(13, 13);
            this.label300.TabIndex = 110;
            this.label300.Text = "€";
            // 
            // txt_amountofunusedcapallw_cy
            // 
            this.txt_amountofunusedcapallw_cy.Location = new Point(648, 86);
            this.txt_amountofunusedcapallw_cy.Name = "txt_amountofunusedcapallw_cy";
            this.txt_amountofunusedcapallw_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofunusedcapallw_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofunusedcapallw_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedcapallw_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedcapallw_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofunusedcapallw_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofunusedcapallw_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofunusedcapallw_cy.Properties.MaxLength = 8;
            this.txt_amountofunusedcapallw_cy.Size = new Size(112, 20);
            this.txt_amountofunusedcapallw_cy.TabIndex = 2;
            this.txt_amountofunusedcapallw_cy.Leave += new EventHandler(this.txt_profityear_cy_Leave);
            this.txt_amountofunusedcapallw_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountofunusedcapallw_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofunusedcapallw_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_amountoflossrelief_cy
            // 
            this.txt_amountoflossrelief_cy.Location = new Point(648, 141);
            this.txt_amountoflossrelief_cy.Name = "txt_amountoflossrelief_cy";
            this.txt_amountoflossrelief_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountoflossrelief_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountoflossrelief_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountoflossrelief_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountoflossrelief_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountoflossrelief_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountoflossrelief_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountoflossrelief_cy.Properties.MaxLength = 8;
            this.txt_amountoflossrelief_cy.Size = new Size(112, 20);
            this.txt_amountoflossrelief_cy.TabIndex = 3;
            this.txt_amountoflossrelief_cy.EditValueChanged += new EventHandler(this.txt_amountoflossrelief_cy_EditValueChanged);
            this.txt_amountoflossrelief_cy.Leave += new EventHandler(this.txt_profityear_cy_Leave);
            this.txt_amountoflossrelief_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountoflossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountoflossrelief_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label294.ForeColor = Color.Green;
            this.label294.Location = new Point(635, 66);
            this.label294.Name = "label294";
            this.label294.Size = new Size(13, 13);
            this.label294.TabIndex = 110;
            this.label294.Text = "€";
            // 
            // txt_amountofunusedloss_cy
            // 
            this.txt_amountofunusedloss_cy.Location = new Point(648, 62);
            this.txt_amountofunusedloss_cy.Name = "txt_amountofunusedloss_cy";
            this.txt_amountofunusedloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofunusedloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofunusedloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofunusedloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofunusedloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofunusedloss_cy.Properties.MaxLength = 8;
            this.txt_amountofunusedloss_cy.Size = new Size(112, 20);
            this.txt_amountofunusedloss_cy.TabIndex = 1;
            this.txt_amountofunusedloss_cy.Leave += new EventHandler(this.txt_profityear_cy_Leave);
            this.txt_amountofunusedloss_cy.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountofunusedloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofunusedloss_cy.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panelControl18
            // 
            this.panelControl18.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add((Control)this.label295);
            this.panelControl18.Location = new Point(2, 3);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new Size(763, 24);
            this.panelControl18.TabIndex = 196;
            this.panelControl18.VisibleChanged += new EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.BackColor = Color.Transparent;
            this.label295.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label295.ForeColor = Color.White;
            this.label295.Location = new Point(4, 3);
            this.label295.Name = "label295";
            this.label295.Size = new Size(137, 16);
            this.label295.TabIndex = 93;
            this.label295.Text = "Terminal Loss Relief";
            // 
            // pnl_ProfitGains
            // 
            this.pnl_ProfitGains.Controls.Add((Control)this.label54);
            this.pnl_ProfitGains.Controls.Add((Control)this.label163);
            this.pnl_ProfitGains.Controls.Add((Control)this.txt_rezoninggains);
            this.pnl_ProfitGains.Controls.Add((Control)this.panelControl17);
            this.pnl_ProfitGains.Location = new Point(6, 1524);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // 
            // label54
            // 
            this.label54.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = Color.Black;
            this.label54.Location = new Point(22, 45);
            this.label54.Name = "label54";
            this.label54.Size = new Size(430, 31);
            this.label54.TabIndex = 112;
            this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning decisions liable to Income Tax at 80% (S. 644AB)";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = Color.Green;
            this.label163.Location = new Point(635, 50);
            this.label163.Name = "label163";
            this.label163.Size = new Size(13, 13);
            this.label163.TabIndex = 110;
            this.label163.Text = "€";
            // 
            // txt_rezoninggains
            // 
            this.txt_rezoninggains.Location = new Point(648, 46);
            this.txt_rezoninggains.Name = "txt_rezoninggains";
            this.txt_rezoninggains.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rezoninggains.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rezoninggains.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rezoninggains.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rezoninggains.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rezoninggains.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rezoninggains.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rezoninggains.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rezoninggains.Properties.Mask.PlaceHolder = ' ';
            this.txt_rezoninggains.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rezoninggains.Properties.MaxLength = 8;
            this.txt_rezoninggains.Size = new Size(112, 20);
            this.txt_rezoninggains.TabIndex = 4;
            this.txt_rezoninggains.Leave += new EventHandler(this.txt_profityear_cy_Leave);
            this.txt_rezoninggains.KeyPress += new KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_rezoninggains.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_rezoninggains.TextChanged += new EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panelControl17
            // 
            this.panelControl17.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl17.Appearance.BackColor2 = Color.Navy;
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add((Control)this.label248);
            this.panelControl17.Location = new Point(2, 3);
            this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new Size(763, 24);
            this.panelControl17.TabIndex = 196;
            // 
            // label248
            // 
            this.label248.BackColor = Color.Transparent;
            this.label248.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label248.ForeColor = Color.White;
            this.label248.Location = new Point(4, 3);
            this.label248.Name = "label248";
            this.label248.Size = new Size(752, 17);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions";
            this.label248.VisibleChanged += new EventHandler(this.panelControl13_VisibleChanged);
            // 
            // pnl_Link
            // 
            this.pnl_Link.Controls.Add((Control)this.pic190);
            this.pnl_Link.Controls.Add((Control)this.pic19);
        }
    }
}
