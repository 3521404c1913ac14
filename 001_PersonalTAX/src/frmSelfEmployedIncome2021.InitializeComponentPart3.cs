/*
 * Lays out the assessable-profit header and the hidden farmer-relief and succession-farm panels,
 * setting whole-number masks and shared event handlers on the amount boxes.
 */
#define TRACE

using Microsoft.Identity.Client;
using PT_BusinessLayer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2021));
            // 
            // txt_amtadjustnetprofit_ly
            // 
            this.txt_amtadjustnetprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtadjustnetprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtadjustnetprofit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtadjustnetprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetprofit_ly.Properties.ReadOnly = true;
            this.txt_amtadjustnetprofit_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_amtadjustnetprofit_ly.TabIndex = 109;
            this.txt_amtadjustnetprofit_ly.TabStop = false;
            // 
            // panelControl23
            // 
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.label418);
            this.panelControl23.Location = new System.Drawing.Point(3, 3);
            this.panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(1017, 31);
            this.panelControl23.TabIndex = 197;
            this.panelControl23.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label418
            // 
            this.label418.BackColor = System.Drawing.Color.Transparent;
            this.label418.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label418.ForeColor = System.Drawing.Color.White;
            this.label418.Location = new System.Drawing.Point(4, 3);
            this.label418.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(171, 21);
            this.label418.TabIndex = 93;
            this.label418.Text = "Profit assessable";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.ForeColor = System.Drawing.Color.Black;
            this.label419.Location = new System.Drawing.Point(28, 124);
            this.label419.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(335, 17);
            this.label419.TabIndex = 108;
            this.label419.Text = "* Amount of Adjusted Net Loss for Accounting Period";
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.ForeColor = System.Drawing.Color.Black;
            this.label421.Location = new System.Drawing.Point(28, 95);
            this.label421.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(328, 17);
            this.label421.TabIndex = 108;
            this.label421.Text = "Amount of Adjusted Net Profit for Accounting Period";
            // 
            // pnl_Farmer
            // 
            this.pnl_Farmer.Controls.Add(this.label435);
            this.pnl_Farmer.Controls.Add(this.panel35);
            this.pnl_Farmer.Controls.Add(this.panel22);
            this.pnl_Farmer.Controls.Add(this.txt_registeredFarmPartnerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label369);
            this.pnl_Farmer.Controls.Add(this.label370);
            this.pnl_Farmer.Controls.Add(this.label368);
            this.pnl_Farmer.Controls.Add(this.txt_qualifyFarmerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label315);
            this.pnl_Farmer.Controls.Add(this.label316);
            this.pnl_Farmer.Controls.Add(this.panelControl20);
            this.pnl_Farmer.Controls.Add(this.label307);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667B);
            this.pnl_Farmer.Controls.Add(this.label6);
            this.pnl_Farmer.Controls.Add(this.chk_regfarmpartner);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667C);
            this.pnl_Farmer.Controls.Add(this.label234);
            this.pnl_Farmer.Controls.Add(this.label11);
            this.pnl_Farmer.Controls.Add(this.label19);
            this.pnl_Farmer.Location = new System.Drawing.Point(13, 8244);
            this.pnl_Farmer.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Farmer.Name = "pnl_Farmer";
            this.pnl_Farmer.Size = new System.Drawing.Size(1021, 609);
            this.pnl_Farmer.TabIndex = 225;
            this.pnl_Farmer.Visible = false;
            // 
            // label435
            // 
            this.label435.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label435.ForeColor = System.Drawing.Color.Black;
            this.label435.Location = new System.Drawing.Point(8, 161);
            this.label435.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(969, 48);
            this.label435.TabIndex = 241;
            this.label435.Text = resources.GetString("label435.Text");
            this.label435.Visible = false;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label434);
            this.panel35.Controls.Add(this.label433);
            this.panel35.Controls.Add(this.txt_registeredFarmPartnerReliefPriorTwoYears);
            this.panel35.Controls.Add(this.txt_registeredFarmPartnerReliefPriorOneYear);
            this.panel35.Controls.Add(this.label226);
            this.panel35.Controls.Add(this.label227);
            this.panel35.Location = new System.Drawing.Point(4, 307);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(1012, 67);
            this.panel35.TabIndex = 240;
            this.panel35.Visible = false;
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label434.ForeColor = System.Drawing.Color.Black;
            this.label434.Location = new System.Drawing.Point(4, 3);
            this.label434.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(481, 17);
            this.label434.TabIndex = 235;
            this.label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2020";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label433.ForeColor = System.Drawing.Color.Green;
            this.label433.Location = new System.Drawing.Point(852, 5);
            this.label433.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(16, 17);
            this.label433.TabIndex = 236;
            this.label433.Text = "€";
            // 
            // txt_registeredFarmPartnerReliefPriorTwoYears
            // 
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Location = new System.Drawing.Point(872, 37);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Margin = new System.Windows.Forms.Padding(4);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Name = "txt_registeredFarmPartnerReliefPriorTwoYears";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_registeredFarmPartnerReliefPriorTwoYears.Properties
            //
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Size = new System.Drawing.Size(133, 22);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.TabIndex = 234;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_registeredFarmPartnerReliefPriorOneYear
            // 
            this.txt_registeredFarmPartnerReliefPriorOneYear.Location = new System.Drawing.Point(871, 1);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Margin = new System.Windows.Forms.Padding(4);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Name = "txt_registeredFarmPartnerReliefPriorOneYear";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_registeredFarmPartnerReliefPriorOneYear.Properties
            //
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Size = new System.Drawing.Size(133, 22);
            this.txt_registeredFarmPartnerReliefPriorOneYear.TabIndex = 233;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorOneYear.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorOneYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.ForeColor = System.Drawing.Color.Green;
            this.label226.Location = new System.Drawing.Point(853, 41);
            this.label226.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(16, 17);
            this.label226.TabIndex = 238;
            this.label226.Text = "€";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.ForeColor = System.Drawing.Color.Black;
            this.label227.Location = new System.Drawing.Point(3, 38);
            this.label227.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(481, 17);
            this.label227.TabIndex = 237;
            this.label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2019";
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
            this.panel22.Location = new System.Drawing.Point(3, 374);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1012, 229);
            this.panel22.TabIndex = 232;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.ForeColor = System.Drawing.Color.Black;
            this.label306.Location = new System.Drawing.Point(5, 10);
            this.label306.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(420, 17);
            this.label306.TabIndex = 205;
            this.label306.Text = "Tick the box if this trade relates in whole or in part to Share Farming";
            // 
            // chk_wholeorpartsharefarm
            // 
            this.chk_wholeorpartsharefarm.Location = new System.Drawing.Point(872, 7);
            this.chk_wholeorpartsharefarm.Margin = new System.Windows.Forms.Padding(4);
            this.chk_wholeorpartsharefarm.Name = "chk_wholeorpartsharefarm";
            this.chk_wholeorpartsharefarm.Properties.Caption = "";
            this.chk_wholeorpartsharefarm.Size = new System.Drawing.Size(23, 19);
            this.chk_wholeorpartsharefarm.TabIndex = 8;
            this.chk_wholeorpartsharefarm.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.ForeColor = System.Drawing.Color.Black;
            this.label309.Location = new System.Drawing.Point(5, 41);
            this.label309.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(591, 17);
            this.label309.TabIndex = 208;
            this.label309.Text = "If you wish to elect to income averaging for the year 2019 (and subsequent years)" +
    " tick this box";
            // 
            // chk_electToIncomeAvg
            // 
            this.chk_electToIncomeAvg.Location = new System.Drawing.Point(872, 37);
            this.chk_electToIncomeAvg.Margin = new System.Windows.Forms.Padding(4);
            this.chk_electToIncomeAvg.Name = "chk_electToIncomeAvg";
            this.chk_electToIncomeAvg.Properties.Caption = "";
            this.chk_electToIncomeAvg.Size = new System.Drawing.Size(23, 19);
            this.chk_electToIncomeAvg.TabIndex = 9;
            this.chk_electToIncomeAvg.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.ForeColor = System.Drawing.Color.Black;
            this.label343.Location = new System.Drawing.Point(5, 148);
            this.label343.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(696, 17);
            this.label343.TabIndex = 220;
            this.label343.Text = "Tick the box if you wish to temporarily elect out of income averaging for this ye" +
    "ar in accordance with S. 657(6A).";
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Location = new System.Drawing.Point(5, 71);
            this.label310.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(685, 17);
            this.label310.TabIndex = 210;
            this.label310.Text = "If the assessable profits for this year are computed in accordance with S 657 - i" +
    "ncome averaging - tick this box.";
            // 
            // chk_incomeAvgS657
            // 
            this.chk_incomeAvgS657.Location = new System.Drawing.Point(872, 144);
            this.chk_incomeAvgS657.Margin = new System.Windows.Forms.Padding(4);
            this.chk_incomeAvgS657.Name = "chk_incomeAvgS657";
            this.chk_incomeAvgS657.Properties.Caption = "";
            this.chk_incomeAvgS657.Size = new System.Drawing.Size(23, 19);
            this.chk_incomeAvgS657.TabIndex = 12;
            this.chk_incomeAvgS657.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // chk_assessableProfitForYear
            // 
            this.chk_assessableProfitForYear.Location = new System.Drawing.Point(872, 67);
            this.chk_assessableProfitForYear.Margin = new System.Windows.Forms.Padding(4);
            this.chk_assessableProfitForYear.Name = "chk_assessableProfitForYear";
            this.chk_assessableProfitForYear.Properties.Caption = "";
            this.chk_assessableProfitForYear.Size = new System.Drawing.Size(23, 19);
            this.chk_assessableProfitForYear.TabIndex = 10;
            this.chk_assessableProfitForYear.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Black;
            this.label220.Location = new System.Drawing.Point(5, 126);
            this.label220.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(224, 17);
            this.label220.TabIndex = 224;
            this.label220.Text = "Election under Section 657(6A)";
            // 
            // chk_withdrawFromIncomeAvg
            // 
            this.chk_withdrawFromIncomeAvg.Location = new System.Drawing.Point(872, 97);
            this.chk_withdrawFromIncomeAvg.Margin = new System.Windows.Forms.Padding(4);
            this.chk_withdrawFromIncomeAvg.Name = "chk_withdrawFromIncomeAvg";
            this.chk_withdrawFromIncomeAvg.Properties.Caption = "";
            this.chk_withdrawFromIncomeAvg.Size = new System.Drawing.Size(23, 19);
            this.chk_withdrawFromIncomeAvg.TabIndex = 11;
            this.chk_withdrawFromIncomeAvg.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label345.ForeColor = System.Drawing.Color.Green;
            this.label345.Location = new System.Drawing.Point(856, 182);
            this.label345.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(16, 17);
            this.label345.TabIndex = 223;
            this.label345.Text = "€";
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.ForeColor = System.Drawing.Color.Black;
            this.label348.Location = new System.Drawing.Point(5, 182);
            this.label348.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(764, 17);
            this.label348.TabIndex = 222;
            this.label348.Text = "Enter the amount of adjusted net profit which would be assessable for this year i" +
    "f you had not applied for income averaging.";
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label311.ForeColor = System.Drawing.Color.Black;
            this.label311.Location = new System.Drawing.Point(5, 101);
            this.label311.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(489, 17);
            this.label311.TabIndex = 212;
            this.label311.Text = "If you wish to withdraw from income averaging for the year 2019 tick this box.";
            // 
            // txt_netProfitAssessable
            // 
            this.txt_netProfitAssessable.Location = new System.Drawing.Point(875, 178);
            this.txt_netProfitAssessable.Margin = new System.Windows.Forms.Padding(4);
            this.txt_netProfitAssessable.Name = "txt_netProfitAssessable";
            this.txt_netProfitAssessable.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_netProfitAssessable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_netProfitAssessable.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_netProfitAssessable.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_netProfitAssessable.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_netProfitAssessable.Properties
            //
            this.txt_netProfitAssessable.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_netProfitAssessable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_netProfitAssessable.Properties.Mask.PlaceHolder = ' ';
            this.txt_netProfitAssessable.Properties.Mask.ShowPlaceHolders = false;
            this.txt_netProfitAssessable.Size = new System.Drawing.Size(133, 22);
            this.txt_netProfitAssessable.TabIndex = 13;
            this.txt_netProfitAssessable.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_netProfitAssessable.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_netProfitAssessable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            // 
            // txt_registeredFarmPartnerReliefPriorYears
            // 
            this.txt_registeredFarmPartnerReliefPriorYears.Location = new System.Drawing.Point(876, 277);
            this.txt_registeredFarmPartnerReliefPriorYears.Margin = new System.Windows.Forms.Padding(4);
            this.txt_registeredFarmPartnerReliefPriorYears.Name = "txt_registeredFarmPartnerReliefPriorYears";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_registeredFarmPartnerReliefPriorYears.Properties
            //
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorYears.Size = new System.Drawing.Size(133, 22);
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
            this.label369.Location = new System.Drawing.Point(857, 281);
            this.label369.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(16, 17);
            this.label369.TabIndex = 231;
            this.label369.Text = "€";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label370.ForeColor = System.Drawing.Color.Black;
            this.label370.Location = new System.Drawing.Point(8, 281);
            this.label370.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(539, 17);
            this.label370.TabIndex = 230;
            this.label370.Text = "Relief for partner in Registered Farm Partnership under section 667C used in prio" +
    "r years";
            // 
            // label368
            // 
            this.label368.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label368.ForeColor = System.Drawing.Color.Black;
            this.label368.Location = new System.Drawing.Point(7, 175);
            this.label368.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(1003, 54);
            this.label368.TabIndex = 228;
            this.label368.Text = resources.GetString("label368.Text");
            // 
            // txt_qualifyFarmerReliefPriorYears
            // 
            this.txt_qualifyFarmerReliefPriorYears.Location = new System.Drawing.Point(876, 131);
            this.txt_qualifyFarmerReliefPriorYears.Margin = new System.Windows.Forms.Padding(4);
            this.txt_qualifyFarmerReliefPriorYears.Name = "txt_qualifyFarmerReliefPriorYears";
            this.txt_qualifyFarmerReliefPriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualifyFarmerReliefPriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_qualifyFarmerReliefPriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_qualifyFarmerReliefPriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualifyFarmerReliefPriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualifyFarmerReliefPriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_qualifyFarmerReliefPriorYears.Properties
            //
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualifyFarmerReliefPriorYears.Size = new System.Drawing.Size(133, 22);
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
            this.label315.Location = new System.Drawing.Point(8, 135);
            this.label315.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(373, 17);
            this.label315.TabIndex = 226;
            this.label315.Text = "Relief for qualifying farmer under S. 667B used in prior years";
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(857, 135);
            this.label316.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(16, 17);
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
            this.panelControl20.Location = new System.Drawing.Point(3, 3);
            this.panelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(1017, 31);
            this.panelControl20.TabIndex = 197;
            this.panelControl20.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label357
            // 
            this.label357.BackColor = System.Drawing.Color.Transparent;
            this.label357.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label357.ForeColor = System.Drawing.Color.White;
            this.label357.Location = new System.Drawing.Point(4, 3);
            this.label357.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(119, 21);
            this.label357.TabIndex = 93;
            this.label357.Text = "Farmers";
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Location = new System.Drawing.Point(7, 68);
            this.label307.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(540, 17);
            this.label307.TabIndex = 204;
            this.label307.Text = "Tick the box if you are a partner in a Registered Farm Partnership as defined b" +
    "y S 667C";
            // 
            // txt_shareofstockrelief667B
            // 
            this.txt_shareofstockrelief667B.Location = new System.Drawing.Point(875, 97);
            this.txt_shareofstockrelief667B.Margin = new System.Windows.Forms.Padding(4);
            this.txt_shareofstockrelief667B.Name = "txt_shareofstockrelief667B";
            this.txt_shareofstockrelief667B.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667B.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_shareofstockrelief667B.Properties
            //
            this.txt_shareofstockrelief667B.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667B.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667B.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667B.Size = new System.Drawing.Size(133, 22);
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
            this.label6.Location = new System.Drawing.Point(7, 101);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(340, 17);
            this.label6.TabIndex = 214;
            this.label6.Text = "Relief for qualifying farmer under S. 667B used in 2020";
            // 
            // chk_regfarmpartner
            // 
            this.chk_regfarmpartner.Location = new System.Drawing.Point(872, 64);
            this.chk_regfarmpartner.Margin = new System.Windows.Forms.Padding(4);
            this.chk_regfarmpartner.Name = "chk_regfarmpartner";
            this.chk_regfarmpartner.Properties.Caption = "";
            this.chk_regfarmpartner.Size = new System.Drawing.Size(23, 19);
            this.chk_regfarmpartner.TabIndex = 202;
            this.chk_regfarmpartner.CheckedChanged += new System.EventHandler(this.chk_regfarmpartner_CheckedChanged);
            // 
            // txt_shareofstockrelief667C
            // 
            this.txt_shareofstockrelief667C.Location = new System.Drawing.Point(875, 243);
            this.txt_shareofstockrelief667C.Margin = new System.Windows.Forms.Padding(4);
            this.txt_shareofstockrelief667C.Name = "txt_shareofstockrelief667C";
            this.txt_shareofstockrelief667C.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667C.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_shareofstockrelief667C.Properties
            //
            this.txt_shareofstockrelief667C.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667C.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667C.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667C.Size = new System.Drawing.Size(133, 22);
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
            this.label234.Location = new System.Drawing.Point(856, 247);
            this.label234.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(16, 17);
            this.label234.TabIndex = 218;
            this.label234.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(7, 247);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(481, 17);
            this.label11.TabIndex = 216;
            this.label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2020";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(856, 101);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 17);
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
            this.pnl_SuccessionFarm.Location = new System.Drawing.Point(13, 8870);
            this.pnl_SuccessionFarm.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_SuccessionFarm.Name = "pnl_SuccessionFarm";
            this.pnl_SuccessionFarm.Size = new System.Drawing.Size(1021, 467);
            this.pnl_SuccessionFarm.TabIndex = 224;
            this.pnl_SuccessionFarm.Visible = false;
            // 
            // label446
            // 
            this.label446.AutoSize = true;
            this.label446.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label446.ForeColor = System.Drawing.Color.Green;
            this.label446.Location = new System.Drawing.Point(856, 397);
            this.label446.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(16, 17);
            this.label446.TabIndex = 248;
            this.label446.Text = "€";
            // 
            // txt_shareofsuccessiontax667DpriorYears
            // 
            this.txt_shareofsuccessiontax667DpriorYears.Location = new System.Drawing.Point(875, 394);
            this.txt_shareofsuccessiontax667DpriorYears.Margin = new System.Windows.Forms.Padding(4);
            this.txt_shareofsuccessiontax667DpriorYears.Name = "txt_shareofsuccessiontax667DpriorYears";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_shareofsuccessiontax667DpriorYears.Properties
            //
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofsuccessiontax667DpriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofsuccessiontax667DpriorYears.Size = new System.Drawing.Size(133, 22);
            this.txt_shareofsuccessiontax667DpriorYears.TabIndex = 244;
            this.txt_shareofsuccessiontax667DpriorYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_shareofsuccessiontax667DpriorYears_Spin);
            this.txt_shareofsuccessiontax667DpriorYears.TextChanged += new System.EventHandler(this.txt_shareofsuccessiontax667DpriorYears_TextChanged);
            // 
            // label447
            // 
            this.label447.AutoSize = true;
            this.label447.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label447.ForeColor = System.Drawing.Color.Black;
            this.label447.Location = new System.Drawing.Point(7, 397);
            this.label447.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(454, 17);
            this.label447.TabIndex = 247;
            this.label447.Text = "Your share of Succession Tax Credit under S. 667D claimed in prior years";
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label437.ForeColor = System.Drawing.Color.Green;
            this.label437.Location = new System.Drawing.Point(856, 367);
            this.label437.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(16, 17);
            this.label437.TabIndex = 245;
            this.label437.Text = "€";
            // 
            // txt_successiontaxcreditprioryears
            // 
            this.txt_successiontaxcreditprioryears.Location = new System.Drawing.Point(875, 364);
            this.txt_successiontaxcreditprioryears.Margin = new System.Windows.Forms.Padding(4);
            this.txt_successiontaxcreditprioryears.Name = "txt_successiontaxcreditprioryears";
            this.txt_successiontaxcreditprioryears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcreditprioryears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_successiontaxcreditprioryears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_successiontaxcreditprioryears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_successiontaxcreditprioryears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcreditprioryears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcreditprioryears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcreditprioryears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            //
            // txt_successiontaxcreditprioryears.Properties
            //
            this.txt_successiontaxcreditprioryears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcreditprioryears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcreditprioryears.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcreditprioryears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcreditprioryears.Size = new System.Drawing.Size(133, 22);
            this.txt_successiontaxcreditprioryears.TabIndex = 243;
            this.txt_successiontaxcreditprioryears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_successiontaxcreditprioryears.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label438.ForeColor = System.Drawing.Color.Black;
            this.label438.Location = new System.Drawing.Point(7, 367);
            this.label438.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(432, 17);
            this.label438.TabIndex = 244;
            this.label438.Text = "Your share of Succession Tax Credit due under S. 667D in prior years";
            // 
            // label436
            // 
            this.label436.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label436.ForeColor = System.Drawing.Color.Black;
            this.label436.Location = new System.Drawing.Point(4, 41);
            this.label436.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label436.Name = "label436";
            this.label436.Size = new System.Drawing.Size(993, 41);
            this.label436.TabIndex = 242;
            this.label436.Text = resources.GetString("label436.Text");
            this.label436.Visible = false;
            // 
            // txt_profitsharepercentage
            // 
            this.txt_profitsharepercentage.Location = new System.Drawing.Point(875, 299);
            this.txt_profitsharepercentage.Margin = new System.Windows.Forms.Padding(4);
            this.txt_profitsharepercentage.Name = "txt_profitsharepercentage";
            this.txt_profitsharepercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profitsharepercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profitsharepercentage.Properties.DisplayFormat.FormatString = "####0";
            this.txt_profitsharepercentage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsharepercentage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
