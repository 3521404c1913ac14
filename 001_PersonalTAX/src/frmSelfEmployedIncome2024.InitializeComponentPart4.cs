using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Personal_TAX {
    public partial class frmSelfEmployedIncome2024 : frm_Master {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2024));
            label226.Text = "€";
            label227.AutoSize = true;
            label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label227.ForeColor = System.Drawing.Color.Black;
            label227.Location = new System.Drawing.Point(2, 29);
            label227.Name = "label227";
            label227.Size = new System.Drawing.Size(382, 13);
            label227.TabIndex = 237;
            label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2019";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label306);
            this.panel22.Controls.Add(this.chk_wholeorpartsharefarm);
            this.panel22.Controls.Add(this.label309);
            this.panel22.Controls.Add(this.chk_electToIncomeAvg);
            this.panel22.Controls.Add(this.label343);
            this.panel22.Controls.Add(this.label310);
            this.panel22.Controls.Add(this.chk_incomeAvgS657);
            this.panel22.Controls.Add(this.chk_assessableProfitForYear);
            this.panel22.Controls.Add(this.label220);
            this.panel22.Controls.Add(this.chk_withdrawFromIncomeAvg);
            this.panel22.Controls.Add(this.label345);
            this.panel22.Controls.Add(this.label348);
            this.panel22.Controls.Add(this.label311);
            this.panel22.Controls.Add(this.txt_netProfitAssessable);
            this.panel22.Location = new System.Drawing.Point(2, 286);
            this.panel22.Margin = new Padding(2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(759, 175);
            this.panel22.TabIndex = 232;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.ForeColor = System.Drawing.Color.Black;
            this.label306.Location = new System.Drawing.Point(4, 8);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(333, 13);
            this.label306.TabIndex = 205;
            this.label306.Text = "Tick the box if this trade relates in whole or in part to Share Farming";
            // 
            // chk_wholeorpartsharefarm
            // 
            this.chk_wholeorpartsharefarm.Location = new System.Drawing.Point(654, 5);
            this.chk_wholeorpartsharefarm.Name = "chk_wholeorpartsharefarm";
            this.chk_wholeorpartsharefarm.Properties.Caption = "";
            this.chk_wholeorpartsharefarm.Size = new System.Drawing.Size(17, 19);
            this.chk_wholeorpartsharefarm.TabIndex = 8;
            this.chk_wholeorpartsharefarm.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.ForeColor = System.Drawing.Color.Black;
            this.label309.Location = new System.Drawing.Point(4, 31);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(465, 13);
            this.label309.TabIndex = 208;
            this.label309.Text = "If you wish to elect to income averaging for the year 2019 (and subsequent years) " +
    "tick this box";
            // 
            // chk_electToIncomeAvg
            // 
            this.chk_electToIncomeAvg.Location = new System.Drawing.Point(654, 28);
            this.chk_electToIncomeAvg.Name = "chk_electToIncomeAvg";
            this.chk_electToIncomeAvg.Properties.Caption = "";
            this.chk_electToIncomeAvg.Size = new System.Drawing.Size(17, 19);
            this.chk_electToIncomeAvg.TabIndex = 9;
            this.chk_electToIncomeAvg.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.ForeColor = System.Drawing.Color.Black;
            this.label343.Location = new System.Drawing.Point(4, 113);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(547, 13);
            this.label343.TabIndex = 220;
            this.label343.Text = "Tick the box if you wish to temporarily elect out of income averaging for this ye" +
    "ar in accordance with S. 657(6A).";
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Location = new System.Drawing.Point(4, 54);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(541, 13);
            this.label310.TabIndex = 210;
            this.label310.Text = "If the assessable profits for this year are computed in accordance with S 657 -" +
    " income averaging - tick this box.";
            // 
            // chk_incomeAvgS657
            // 
            this.chk_incomeAvgS657.Location = new System.Drawing.Point(654, 110);
            this.chk_incomeAvgS657.Name = "chk_incomeAvgS657";
            this.chk_incomeAvgS657.Properties.Caption = "";
            this.chk_incomeAvgS657.Size = new System.Drawing.Size(17, 19);
            this.chk_incomeAvgS657.TabIndex = 12;
            this.chk_incomeAvgS657.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // chk_assessableProfitForYear
            // 
            this.chk_assessableProfitForYear.Location = new System.Drawing.Point(654, 51);
            this.chk_assessableProfitForYear.Name = "chk_assessableProfitForYear";
            this.chk_assessableProfitForYear.Properties.Caption = "";
            this.chk_assessableProfitForYear.Size = new System.Drawing.Size(17, 19);
            this.chk_assessableProfitForYear.TabIndex = 10;
            this.chk_assessableProfitForYear.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Black;
            this.label220.Location = new System.Drawing.Point(4, 96);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(181, 13);
            this.label220.TabIndex = 224;
            this.label220.Text = "Election under Section 657(6A)";
            // 
            // chk_withdrawFromIncomeAvg
            // 
            this.chk_withdrawFromIncomeAvg.Location = new System.Drawing.Point(654, 74);
            this.chk_withdrawFromIncomeAvg.Name = "chk_withdrawFromIncomeAvg";
            this.chk_withdrawFromIncomeAvg.Properties.Caption = "";
            this.chk_withdrawFromIncomeAvg.Size = new System.Drawing.Size(17, 19);
            this.chk_withdrawFromIncomeAvg.TabIndex = 11;
            this.chk_withdrawFromIncomeAvg.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label345.ForeColor = System.Drawing.Color.Green;
            this.label345.Location = new System.Drawing.Point(642, 139);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(13, 13);
            this.label345.TabIndex = 223;
            this.label345.Text = "€";
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.ForeColor = System.Drawing.Color.Black;
            this.label348.Location = new System.Drawing.Point(4, 139);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(605, 13);
            this.label348.TabIndex = 222;
            this.label348.Text = "Enter the amount of adjusted net profit which would be assessable for this year i" +
    "f you had not applied for income averaging.";
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label311.ForeColor = System.Drawing.Color.Black;
            this.label311.Location = new System.Drawing.Point(4, 77);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(384, 13);
            this.label311.TabIndex = 212;
            this.label311.Text = "If you wish to withdraw from income averaging for the year 2019 tick this box.";
            // 
            // txt_netProfitAssessable
            // 
            this.txt_netProfitAssessable.Location = new System.Drawing.Point(656, 136);
            this.txt_netProfitAssessable.Name = "txt_netProfitAssessable";
            this.txt_netProfitAssessable.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_netProfitAssessable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_netProfitAssessable.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_netProfitAssessable.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_netProfitAssessable.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_netProfitAssessable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_netProfitAssessable.Properties.Mask.PlaceHolder = ' ';
            this.txt_netProfitAssessable.Properties.Mask.ShowPlaceHolders = false;
            this.txt_netProfitAssessable.Size = new System.Drawing.Size(100, 20);
            this.txt_netProfitAssessable.TabIndex = 13;
            this.txt_netProfitAssessable.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_netProfitAssessable.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_netProfitAssessable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            // 
            // txt_registeredFarmPartnerReliefPriorYears
            // 
            this.txt_registeredFarmPartnerReliefPriorYears.Location = new System.Drawing.Point(657, 212);
            this.txt_registeredFarmPartnerReliefPriorYears.Name = "txt_registeredFarmPartnerReliefPriorYears";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorYears.Size = new System.Drawing.Size(100, 20);
            this.txt_registeredFarmPartnerReliefPriorYears.TabIndex = 7;
            this.txt_registeredFarmPartnerReliefPriorYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorYears.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorYears.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label369
            // 
            this.label369.AutoSize = true;
            this.label369.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label369.ForeColor = System.Drawing.Color.Green;
            this.label369.Location = new System.Drawing.Point(643, 215);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(13, 13);
            this.label369.TabIndex = 231;
            this.label369.Text = "€";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label370.ForeColor = System.Drawing.Color.Black;
            this.label370.Location = new System.Drawing.Point(6, 215);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(429, 13);
            this.label370.TabIndex = 230;
            this.label370.Text = "Relief for partner in Registered Farm Partnership under section 667C used in pri" +
    "or years";
            // 
            // label368
            // 
            this.label368.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label368.ForeColor = System.Drawing.Color.Black;
            this.label368.Location = new System.Drawing.Point(5, 134);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(752, 41);
            this.label368.TabIndex = 228;
            this.label368.Text = resources.GetString("label368.Text");
            // 
            // txt_qualifyFarmerReliefPriorYears
            // 
            this.txt_qualifyFarmerReliefPriorYears.Location = new System.Drawing.Point(657, 100);
            this.txt_qualifyFarmerReliefPriorYears.Name = "txt_qualifyFarmerReliefPriorYears";
            this.txt_qualifyFarmerReliefPriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualifyFarmerReliefPriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_qualifyFarmerReliefPriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_qualifyFarmerReliefPriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualifyFarmerReliefPriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualifyFarmerReliefPriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualifyFarmerReliefPriorYears.Size = new System.Drawing.Size(100, 20);
            this.txt_qualifyFarmerReliefPriorYears.TabIndex = 5;
            this.txt_qualifyFarmerReliefPriorYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_qualifyFarmerReliefPriorYears_Spin);
            this.txt_qualifyFarmerReliefPriorYears.TextChanged += new System.EventHandler(this.txt_qualifyFarmerReliefPriorYears_TextChanged);
            this.txt_qualifyFarmerReliefPriorYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_qualifyFarmerReliefPriorYears_KeyPress);
            this.txt_qualifyFarmerReliefPriorYears.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label315.ForeColor = System.Drawing.Color.Black;
            this.label315.Location = new System.Drawing.Point(6, 103);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(298, 13);
            this.label315.TabIndex = 226;
            this.label315.Text = "Relief for qualifying farmer under S. 667B used in prior years";
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(643, 103);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(13, 13);
            this.label316.TabIndex = 227;
            this.label316.Text = "€";
            // 
            // panelControl20
            // 
            this.panelControl20.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl20.Controls.Add(this.label357);
            this.panelControl20.Location = new System.Drawing.Point(2, 2);
            this.panelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(763, 24);
            this.panelControl20.TabIndex = 197;
            this.panelControl20.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label357
            // 
            this.label357.BackColor = System.Drawing.Color.Transparent;
            this.label357.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label357.ForeColor = System.Drawing.Color.White;
            this.label357.Location = new System.Drawing.Point(3, 2);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(89, 16);
            this.label357.TabIndex = 93;
            this.label357.Text = "Farmers";
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Location = new System.Drawing.Point(5, 52);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(427, 13);
            this.label307.TabIndex = 204;
            this.label307.Text = "Tick the box if you are a partner in a Registered Farm Partnership as defined by" +
    " S 667C";
            // 
            // txt_shareofstockrelief667B
            // 
            this.txt_shareofstockrelief667B.Location = new System.Drawing.Point(656, 74);
            this.txt_shareofstockrelief667B.Name = "txt_shareofstockrelief667B";
            this.txt_shareofstockrelief667B.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667B.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667B.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667B.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667B.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofstockrelief667B.TabIndex = 4;
            this.txt_shareofstockrelief667B.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_shareofstockrelief667B.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_shareofstockrelief667B.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(5, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(270, 13);
            this.label6.TabIndex = 214;
            this.label6.Text = "Relief for qualifying farmer under S. 667B used in 2020";
            // 
            // chk_regfarmpartner
            // 
            this.chk_regfarmpartner.Location = new System.Drawing.Point(654, 49);
            this.chk_regfarmpartner.Name = "chk_regfarmpartner";
            this.chk_regfarmpartner.Properties.Caption = "";
            this.chk_regfarmpartner.Size = new System.Drawing.Size(17, 19);
            this.chk_regfarmpartner.TabIndex = 202;
            this.chk_regfarmpartner.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // txt_shareofstockrelief667C
            // 
            this.txt_shareofstockrelief667C.Location = new System.Drawing.Point(656, 186);
            this.txt_shareofstockrelief667C.Name = "txt_shareofstockrelief667C";
            this.txt_shareofstockrelief667C.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667C.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667C.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667C.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667C.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofstockrelief667C.TabIndex = 6;
            this.txt_shareofstockrelief667C.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_shareofstockrelief667C.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_shareofstockrelief667C.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.Green;
            this.label234.Location = new System.Drawing.Point(642, 189);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(13, 13);
            this.label234.TabIndex = 218;
            this.label234.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(5, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(382, 13);
            this.label11.TabIndex = 216;
            this.label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2020";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(642, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 217;
            this.label19.Text = "€";
            // 
            // pnl_SuccessionFarm
            // 
            this.pnl_SuccessionFarm.Controls.Add(this.label446);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_shareofsuccessiontax667DpriorYears);
            this.pnl_SuccessionFarm.Controls.Add(this.label447);
            this.pnl_SuccessionFarm.Controls.Add(this.label437);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_successiontaxcreditprioryears);
            this.pnl_SuccessionFarm.Controls.Add(this.label438);
            this.pnl_SuccessionFarm.Controls.Add(this.label436);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_profitsharepercentage);
            this.pnl_SuccessionFarm.Controls.Add(this.simpleButton1);
            this.pnl_SuccessionFarm.Controls.Add(this.label361);
            this.pnl_SuccessionFarm.Controls.Add(this.dt_datepartnershipentered);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_successortaxreference);
            this.pnl_SuccessionFarm.Controls.Add(this.label362);
            this.pnl_SuccessionFarm.Controls.Add(this.label308);
            this.pnl_SuccessionFarm.Controls.Add(this.panelControl22);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_successiontaxcredit);
            this.pnl_SuccessionFarm.Controls.Add(this.label356);
            this.pnl_SuccessionFarm.Controls.Add(this.label358);
            this.pnl_SuccessionFarm.Controls.Add(this.chk_confirmsuccessorage);
            this.pnl_SuccessionFarm.Controls.Add(this.chk_successorbox);
            this.pnl_SuccessionFarm.Controls.Add(this.label359);
            this.pnl_SuccessionFarm.Controls.Add(this.label360);
            this.pnl_SuccessionFarm.Controls.Add(this.label363);
            this.pnl_SuccessionFarm.Controls.Add(this.chc_farmerbox);
            this.pnl_SuccessionFarm.Controls.Add(this.label365);
            this.pnl_SuccessionFarm.Location = new System.Drawing.Point(6, 7803);
            this.pnl_SuccessionFarm.Name = "pnl_SuccessionFarm";
            this.pnl_SuccessionFarm.Size = new System.Drawing.Size(766, 357);
            this.pnl_SuccessionFarm.TabIndex = 224;
            this.pnl_SuccessionFarm.Visible = false;
            // 
            // label446
            // 
            this.label446.AutoSize = true;
            this.label446.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label446.ForeColor = System.Drawing.Color.Green;
            this.label446.Location = new System.Drawing.Point(642, 304);
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(13, 13);
            this.label446.TabIndex = 248;
            this.label446.Text = "€";
            // 
            // txt_shareofsuccessiontax667DpriorYears
            // 
            this.txt_shareofsuccessiontax667DpriorYears.Location = new System.Drawing.Point(656, 301);
            this.txt_shareofsuccessiontax667DpriorYears.Name = "txt_shareofsuccessiontax667DpriorYears";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofsuccessiontax667DpriorYears.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofsuccessiontax667DpriorYears.TabIndex = 244;
            this.txt_shareofsuccessiontax667DpriorYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_shareofsuccessiontax667DpriorYears_Spin);
            this.txt_shareofsuccessiontax667DpriorYears.TextChanged += new System.EventHandler(this.txt_shareofsuccessiontax667DpriorYears_TextChanged);
            // 
            // label447
            // 
            this.label447.AutoSize = true;
            this.label447.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label447.ForeColor = System.Drawing.Color.Black;
            this.label447.Location = new System.Drawing.Point(5, 304);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(356, 13);
            this.label447.TabIndex = 247;
            this.label447.Text = "Your share of Succession Tax Credit under S. 667D claimed in prior years";
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label437.ForeColor = System.Drawing.Color.Green;
            this.label437.Location = new System.Drawing.Point(642, 281);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(13, 13);
            this.label437.TabIndex = 245;
            this.label437.Text = "€";
            // 
            // txt_successiontaxcreditprioryears
            // 
            this.txt_successiontaxcreditprioryears.Location = new System.Drawing.Point(656, 278);
            this.txt_successiontaxcreditprioryears.Name = "txt_successiontaxcreditprioryears";
            this.txt_successiontaxcreditprioryears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcreditprioryears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_successiontaxcreditprioryears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_successiontaxcreditprioryears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_successiontaxcreditprioryears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcreditprioryears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcreditprioryears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcreditprioryears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcreditprioryears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcreditprioryears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcreditprioryears.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcreditprioryears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcreditprioryears.Size = new System.Drawing.Size(100, 20);
            this.txt_successiontaxcreditprioryears.TabIndex = 243;
            this.txt_successiontaxcreditprioryears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_successiontaxcreditprioryears.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label438.ForeColor = System.Drawing.Color.Black;
            this.label438.Location = new System.Drawing.Point(5, 281);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(339, 13);
            this.label438.TabIndex = 244;
            this.label438.Text = "Your share of Succession Tax Credit due under S. 667D in prior years";
            // 
            // label436
            // 
            this.label436.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label436.ForeColor = System.Drawing.Color.Black;
            this.label436.Location = new System.Drawing.Point(3, 31);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(745, 31);
            this.label436.TabIndex = 242;
            this.label436.Text = resources.GetString("label436.Text");
            this.label436.Visible = false;
            // 
            // txt_profitsharepercentage
            // 
            this.txt_profitsharepercentage.Location = new System.Drawing.Point(656, 229);
            this.txt_profitsharepercentage.Name = "txt_profitsharepercentage";
            this.txt_profitsharepercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profitsharepercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profitsharepercentage.Properties.DisplayFormat.FormatString = "####0";
            this.txt_profitsharepercentage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsharepercentage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsharepercentage.Properties.Mask.EditMask = "####0";
            this.txt_profitsharepercentage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profitsharepercentage.Properties.Mask.PlaceHolder = ' ';
            this.txt_profitsharepercentage.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profitsharepercentage.Size = new System.Drawing.Size(55, 20);
            this.txt_profitsharepercentage.TabIndex = 230;
            this.txt_profitsharepercentage.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profitsharepercentage.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profitsharepercentage.Leave += new System.EventHandler(this.txt_profitsharepercentage_Leave);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(675, 327);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(81, 23);
            this.simpleButton1.TabIndex = 229;
            this.simpleButton1.Text = "Back";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.ForeColor = System.Drawing.Color.Black;
            this.label361.Location = new System.Drawing.Point(5, 132);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(375, 13);
            this.label361.TabIndex = 227;
            this.label361.Text = "Indicate if you are a “farmer” or a “successor” within the meaning of 667D(2)";
            this.label361.Click += new System.EventHandler(this.label361_Click);
            // 
            // dt_datepartnershipentered
            // 
            this.dt_datepartnershipentered.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_datepartnershipentered.Location = new System.Drawing.Point(645, 89);
            this.dt_datepartnershipentered.Name = "dt_datepartnershipentered";
            this.dt_datepartnershipentered.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_datepartnershipentered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_datepartnershipentered.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_datepartnershipentered.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_datepartnershipentered.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datepartnershipentered.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_datepartnershipentered.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datepartnershipentered.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_datepartnershipentered.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_datepartnershipentered.Properties.Mask.PlaceHolder = ' ';
            this.dt_datepartnershipentered.Properties.Mask.ShowPlaceHolders = false;
            this.dt_datepartnershipentered.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_datepartnershipentered.Size = new System.Drawing.Size(112, 20);
            this.dt_datepartnershipentered.TabIndex = 8;
            this.dt_datepartnershipentered.EditValueChanged += new System.EventHandler(this.dt_datepartnershipentered_EditValueChanged);
            this.dt_datepartnershipentered.TextChanged += new System.EventHandler(this.dt_datepartnershipentered_TextChanged);
            // 
            // txt_successortaxreference
            // 
            this.txt_successortaxreference.Location = new System.Drawing.Point(645, 64);
            this.txt_successortaxreference.Name = "txt_successortaxreference";
            this.txt_successortaxreference.Properties.MaxLength = 10;
            this.txt_successortaxreference.Size = new System.Drawing.Size(112, 20);
            this.txt_successortaxreference.TabIndex = 7;
            this.txt_successortaxreference.TextChanged += new System.EventHandler(this.txt_partnershipppsn_TextChanged);
            // 
            // label362
            // 
            this.label362.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.ForeColor = System.Drawing.Color.Black;
            this.label362.Location = new System.Drawing.Point(5, 93);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(445, 29);
            this.label362.TabIndex = 224;
            this.label362.Text = "Date this partnership was entered on the register of succession farm partnerships" +
    " with the Dept. of Agriculture Food and the Marine";
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.ForeColor = System.Drawing.Color.Green;
            this.label308.Location = new System.Drawing.Point(642, 258);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(13, 13);
            this.label308.TabIndex = 223;
            this.label308.Text = "€";
            // 
            // panelControl22
            // 
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl22.Controls.Add(this.label355);
            this.panelControl22.Location = new System.Drawing.Point(1, 2);
            this.panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(763, 24);
            this.panelControl22.TabIndex = 197;
            this.panelControl22.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label355
            // 
            this.label355.BackColor = System.Drawing.Color.Transparent;
            this.label355.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label355.ForeColor = System.Drawing.Color.White;
            this.label355.Location = new System.Drawing.Point(3, 2);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(202, 22);
            this.label355.TabIndex = 93;
            this.label355.Text = "Succession Farm Partnership";
            // 
            // txt_successiontaxcredit
            // 
            this.txt_successiontaxcredit.Location = new System.Drawing.Point(656, 255);
            this.txt_successiontaxcredit.Name = "txt_successiontaxcredit";
            this.txt_successiontaxcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_successiontaxcredit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_successiontaxcredit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_successiontaxcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcredit.Size = new System.Drawing.Size(100, 20);
            this.txt_successiontaxcredit.TabIndex = 213;
            this.txt_successiontaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_successiontaxcredit.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label356.ForeColor = System.Drawing.Color.Black;
            this.label356.Location = new System.Drawing.Point(5, 207);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(433, 13);
            this.label356.TabIndex = 212;
            this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 Janua" +
    "ry 2019";
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.ForeColor = System.Drawing.Color.Black;
            this.label358.Location = new System.Drawing.Point(5, 258);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(311, 13);
            this.label358.TabIndex = 222;
            this.label358.Text = "Your share of Succession Tax Credit due under S. 667D in 2022";
            // 
            // chk_confirmsuccessorage
            // 
            this.chk_confirmsuccessorage.Location = new System.Drawing.Point(654, 201);
            this.chk_confirmsuccessorage.Name = "chk_confirmsuccessorage";
            this.chk_confirmsuccessorage.Properties.Caption = "";
            this.chk_confirmsuccessorage.Size = new System.Drawing.Size(17, 19);
            this.chk_confirmsuccessorage.TabIndex = 211;
            this.chk_confirmsuccessorage.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_successorbox
            // 
            this.chk_successorbox.Location = new System.Drawing.Point(654, 178);
            this.chk_successorbox.Name = "chk_successorbox";
            this.chk_successorbox.Properties.Caption = "";
            this.chk_successorbox.Size = new System.Drawing.Size(17, 19);
            this.chk_successorbox.TabIndex = 209;
            this.chk_successorbox.CheckedChanged += new System.EventHandler(this.chk_successorbox_CheckedChanged);
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label359.ForeColor = System.Drawing.Color.Black;
            this.label359.Location = new System.Drawing.Point(5, 67);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(252, 13);
            this.label359.TabIndex = 204;
            this.label359.Text = "Succession Farm Partnership tax reference number";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label360.ForeColor = System.Drawing.Color.Black;
            this.label360.Location = new System.Drawing.Point(5, 172);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(55, 13);
            this.label360.TabIndex = 210;
            this.label360.Text = "Successor";
            this.label360.Click += new System.EventHandler(this.label360_Click);
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.ForeColor = System.Drawing.Color.Black;
            this.label363.Location = new System.Drawing.Point(5, 232);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(341, 13);
            this.label363.TabIndex = 220;
            this.label363.Text = "State your share of the profits as per the partnership agreement (%)";
            // 
            // chc_farmerbox
            // 
            this.chc_farmerbox.Location = new System.Drawing.Point(654, 155);
            this.chc_farmerbox.Name = "chc_farmerbox";
            this.chc_farmerbox.Properties.Caption = "";
            this.chc_farmerbox.Size = new System.Drawing.Size(17, 19);
            this.chc_farmerbox.TabIndex = 207;
            this.chc_farmerbox.CheckedChanged += new System.EventHandler(this.chc_farmerbox_CheckedChanged);
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.ForeColor = System.Drawing.Color.Black;
            this.label365.Location = new System.Drawing.Point(5, 148);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(41, 13);
            this.label365.TabIndex = 208;
            this.label365.Text = "Farmer";
            // 
            // pnl_FarmPartnership
            // 
            this.pnl_FarmPartnership.Controls.Add(this.linkLabel21);
            this.pnl_FarmPartnership.Controls.Add(this.label354);
            this.pnl_FarmPartnership.Controls.Add(this.txt_successiontaxcredit_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.label353);
            this.pnl_FarmPartnership.Controls.Add(this.label352);
            this.pnl_FarmPartnership.Controls.Add(this.chk_incomeAvgS657_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.label349);
            this.pnl_FarmPartnership.Controls.Add(this.label350);
            this.pnl_FarmPartnership.Controls.Add(this.txt_netProfitAssessable_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.panelControl21);
            this.pnl_FarmPartnership.Location = new System.Drawing.Point(6, 683);
            this.pnl_FarmPartnership.Name = "pnl_FarmPartnership";
            this.pnl_FarmPartnership.Size = new System.Drawing.Size(767, 169);
            this.pnl_FarmPartnership.TabIndex = 201;
            this.pnl_FarmPartnership.Visible = false;
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel21.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel21.Location = new System.Drawing.Point(635, 37);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(61, 13);
            this.linkLabel21.TabIndex = 206;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Tag = "6";
            this.linkLabel21.Text = "Add Details";
            this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel21_LinkClicked);
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label354.ForeColor = System.Drawing.Color.Green;
            this.label354.Location = new System.Drawing.Point(625, 137);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(13, 13);
            this.label354.TabIndex = 205;
            this.label354.Text = "€";
            // 
            // txt_successiontaxcredit_Copy
            // 
            this.txt_successiontaxcredit_Copy.Location = new System.Drawing.Point(638, 133);
            this.txt_successiontaxcredit_Copy.Name = "txt_successiontaxcredit_Copy";
            this.txt_successiontaxcredit_Copy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcredit_Copy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_successiontaxcredit_Copy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit_Copy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit_Copy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcredit_Copy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcredit_Copy.Properties.Mask.ShowPlaceHolders = false;
        }
    }
}
