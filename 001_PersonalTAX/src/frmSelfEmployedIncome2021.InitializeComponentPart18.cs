/*
 * Sets up the trade-details controls (checkboxes, header panel, masked cessation date, hidden
 * two-digit trade counts), wires their handlers, then closes the batched initialization and layout
 * of the form's panels and editors.
 */
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Personal_TAX
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Security.Cryptography;

    public partial class frmSelfEmployedIncome2021 : frm_Master     //inherit from frm_master as a changed form
    {


        /// <summary>
        /// EndInit and ResumeLayout come last, so the controls apply their settings only after
        /// every property above is set.
        /// </summary>
        private void InitializeComponentPart18()
        {
            this.chk_employeeofanpost.Margin = new System.Windows.Forms.Padding(4);
            this.chk_employeeofanpost.Name = "chk_employeeofanpost";
            this.chk_employeeofanpost.Properties.Caption = "";
            this.chk_employeeofanpost.Size = new System.Drawing.Size(33, 19);
            this.chk_employeeofanpost.TabIndex = 200;
            
        
            this.chk_employeeofanpost.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            this.chk_employeeofanpost.CheckStateChanged += new System.EventHandler(this.chk_employeeofanpost_CheckStateChanged);
            this.chk_employeeofanpost.TextChanged += new System.EventHandler(this.chk_employeeofanpost_TextChanged);
            
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label155);
            this.panelControl13.Location = new System.Drawing.Point(3, 4);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(1017, 31);
            this.panelControl13.TabIndex = 197;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            
            //
            // label155
            //
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(4, 3);
            this.label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(237, 26);
            this.label155.TabIndex = 93;
            this.label155.Text = "Trade Details";
            //
            // dt_cease
            //
            this.dt_cease.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_cease.Location = new System.Drawing.Point(881, 383);
            this.dt_cease.Margin = new System.Windows.Forms.Padding(4);
            this.dt_cease.Name = "dt_cease";
            this.dt_cease.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dt_cease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                });
            this.dt_cease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton()
                });
            this.dt_cease.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_cease.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_cease.Properties.Mask.PlaceHolder = ' ';
            this.dt_cease.Properties.Mask.ShowPlaceHolders = false;
            this.dt_cease.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_cease.Size = new System.Drawing.Size(133, 22);
            this.dt_cease.TabIndex = 3;
            this.dt_cease.EditValueChanged += new System.EventHandler(this.dt_cease_EditValueChanged);
            this.dt_cease.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(25, 430);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(787, 17);
            this.label42.TabIndex = 12;
            this.label42.Text = "If you are an RCT sub-contractor for the purposes of this trade and have changed " +
    "your accounting period in 2017 tick this box";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(24, 387);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(591, 17);
            this.label10.TabIndex = 12;
            this.label10.Text = "If this source of income ceased during the year 2019 state the date of cessation " +
    "(DD/MM/YYYY)";
            //
            // medit_tradedes
            //
            this.medit_tradedes.Location = new System.Drawing.Point(352, 144);
            this.medit_tradedes.Margin = new System.Windows.Forms.Padding(4);
            this.medit_tradedes.Name = "medit_tradedes";
            this.medit_tradedes.Properties.MaxLength = 40;
            this.medit_tradedes.Properties.Enter += new System.EventHandler(this.medit_tradedes_Properties_Enter);
            this.medit_tradedes.Size = new System.Drawing.Size(663, 126);
            this.medit_tradedes.TabIndex = 2;
            this.medit_tradedes.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            //
            // label153
            //
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(13, 103);
            this.label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(16, 17);
            this.label153.TabIndex = 10;
            this.label153.Text = "*";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(16, 148);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(295, 17);
            this.label9.TabIndex = 10;
            this.label9.Text = "* Description of  Trade,  Profession or Vocation";
            //
            // chk_incomeforspouse
            //
            this.chk_incomeforspouse.Location = new System.Drawing.Point(949, 97);
            this.chk_incomeforspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_incomeforspouse.Name = "chk_incomeforspouse";
            this.chk_incomeforspouse.Properties.Caption = "";
            this.chk_incomeforspouse.Size = new System.Drawing.Size(35, 19);
            this.chk_incomeforspouse.TabIndex = 0;
            this.chk_incomeforspouse.CheckedChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.CheckStateChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            //
            // chk_rctacctperiodchange
            //
            this.chk_rctacctperiodchange.Location = new System.Drawing.Point(879, 426);
            this.chk_rctacctperiodchange.Margin = new System.Windows.Forms.Padding(4);
            this.chk_rctacctperiodchange.Name = "chk_rctacctperiodchange";
            this.chk_rctacctperiodchange.Properties.Caption = "";
            this.chk_rctacctperiodchange.Size = new System.Drawing.Size(33, 19);
            this.chk_rctacctperiodchange.TabIndex = 1;
            this.chk_rctacctperiodchange.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);

            //
            
            // chk_incomeforself
            //
            this.chk_incomeforself.Location = new System.Drawing.Point(835, 97);
            this.chk_incomeforself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_incomeforself.Name = "chk_incomeforself";
            this.chk_incomeforself.Properties.Caption = "";
            this.chk_incomeforself.Size = new System.Drawing.Size(33, 19);
            this.chk_incomeforself.TabIndex = 1;
            this.chk_incomeforself.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_incomeforself.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(948, 71);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "Spouse";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(833, 71);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Self";
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(29, 98);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(612, 37);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 " +
    "enter the number of trades for which information is being included, if applicable";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(29, 60);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "(Including Farm and Partnership Income)";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(847, 41);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "PRIMARY TRADE";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(29, 43);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(393, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "INCOME FROM TRADES, PROFESSION OR VOCATIONS";
            
            //
            // moretradnoself
            //
            this.moretradnoself.Location = new System.Drawing.Point(837, 94);
            this.moretradnoself.Margin = new System.Windows.Forms.Padding(4);
            this.moretradnoself.Name = "moretradnoself";
            this.moretradnoself.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnoself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moretradnoself.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnoself.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnoself.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnoself.Properties.Mask.EditMask = "##";
            this.moretradnoself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.moretradnoself.Properties.Mask.PlaceHolder = ' ';
            this.moretradnoself.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnoself.Properties.MaxLength = 2;
            this.moretradnoself.Size = new System.Drawing.Size(39, 22);
            this.moretradnoself.TabIndex = 198;
            this.moretradnoself.Visible = false;
            this.moretradnoself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnoself.TextChanged += new System.EventHandler(this.moretradnoself_TextChanged);
            this.moretradnoself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            
            //
            // moretradnospouse
            //
            this.moretradnospouse.Location = new System.Drawing.Point(952, 94);
            this.moretradnospouse.Margin = new System.Windows.Forms.Padding(4);
            this.moretradnospouse.Name = "moretradnospouse";
            this.moretradnospouse.Properties.Appearance.Options.UseTextOptions = true;
            this.moretradnospouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moretradnospouse.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.moretradnospouse.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.moretradnospouse.Properties.DisplayFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.EditFormat.FormatString = "{0:##}";
            this.moretradnospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moretradnospouse.Properties.Mask.EditMask = "##";
            this.moretradnospouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.moretradnospouse.Properties.Mask.PlaceHolder = ' ';
            this.moretradnospouse.Properties.Mask.ShowPlaceHolders = false;
            this.moretradnospouse.Properties.MaxLength = 2;
            this.moretradnospouse.Size = new System.Drawing.Size(39, 22);
            this.moretradnospouse.TabIndex = 199;
            this.moretradnospouse.Visible = false;
            this.moretradnospouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnospouse.EditValueChanged += new System.EventHandler(this.moretradnospouse_EditValueChanged);
            this.moretradnospouse.TextChanged += new System.EventHandler(this.moretradnospouse_TextChanged);
            this.moretradnospouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            
            //
            // linkLabel17
            //
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel17.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel17.Location = new System.Drawing.Point(807, 4);
            this.linkLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(309, 21);
            this.linkLabel17.TabIndex = 0;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Tag = "3";
            this.linkLabel17.Text = "Profits or Gains Attributable to Rezoning";
            this.linkLabel17.Visible = false;
            this.linkLabel17.Click += new System.EventHandler(this.linkLabel3_Click);
            
            //
            // frmSelfEmployedIncome
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1392, 749);
            this.Controls.Add(this.pnl_Body);
            
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSelfEmployedIncome2021";
            this.Text = "frmSelfEmployedIncome";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.pnl_QualifyingCert.ResumeLayout(false);
            this.pnl_QualifyingCert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).EndInit();
            this.panelControl24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountclaimed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_certnumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_PTaxqualifyingCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewPTaxqualifyingCert)).EndInit();
            this.pnl_Profitassessable.ResumeLayout(false);
            this.pnl_Profitassessable.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetprofit_cy.Properties)).EndInit();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtadjustnetprofit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            this.pnl_Farmer.ResumeLayout(false);
            this.pnl_Farmer.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_registeredFarmPartnerReliefPriorOneYear.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wholeorpartsharefarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_electToIncomeAvg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeAvgS657.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_assessableProfitForYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_withdrawFromIncomeAvg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_netProfitAssessable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_registeredFarmPartnerReliefPriorYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qualifyFarmerReliefPriorYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_shareofstockrelief667B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_regfarmpartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_shareofstockrelief667C.Properties)).EndInit();
            this.pnl_SuccessionFarm.ResumeLayout(false);
            this.pnl_SuccessionFarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_shareofsuccessiontax667DpriorYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_successiontaxcreditprioryears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profitsharepercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datepartnershipentered.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datepartnershipentered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_successortaxreference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_successiontaxcredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_confirmsuccessorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_successorbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chc_farmerbox.Properties)).EndInit();
            this.pnl_FarmPartnership.ResumeLayout(false);
            this.pnl_FarmPartnership.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_successiontaxcredit_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeAvgS657_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_netProfitAssessable_Copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            this.pnl_SpecReliefCap.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_addressbuildingstruc_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggamountspeccapital_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicefacilitiescapallow_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherSpecReliefCap_Spec_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_serviceDescription_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_aggQualExpendDetail_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_qualPremisesAddress_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCitySpecReliefCap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountSpecReliefCap_cy.Properties)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_addressbuildingstruc_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aggamountspeccapital_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicefacilitiescapallow_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherSpecReliefCap_Spec_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_serviceDescription_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_aggQualExpendDetail_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_qualPremisesAddress_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCitySpecReliefCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountSpecReliefCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            this.pnl_amountofprsipaid.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.pnl_UnUsedLosses.ResumeLayout(false);
            this.pnl_UnUsedLosses.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_cy.Properties)).EndInit();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.pnl_Losses.ResumeLayout(false);
            this.pnl_Losses.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TradeBrowse)).EndInit();
            this.pnl_TradeBrowse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).EndInit();
            this.pnl_Buttons.ResumeLayout(false);
            this.pnl_TerminalLossRelief.ResumeLayout(false);
            this.pnl_TerminalLossRelief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofsubsequentlossrelief_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_taxsec395bsubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cacarriedbacksubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_losssubsequentyrtwo_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_taxsec395bsubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claiminterimreliefsubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cacarriedbacksubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossescarriedbacksubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_losssubsequentyrone_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datetradeceased_cy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datetradeceased_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofunusedcapallw_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountoflossrelief_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofunusedloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            this.pnl_ProfitGains.ResumeLayout(false);
            this.pnl_ProfitGains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rezoninggains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.pnl_ProfitAssessable2007.ResumeLayout(false);
            this.pnl_ProfitAssessable2007.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_specreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcapnotded_cy.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_specreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcapnotded_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcap_ly.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_unemployedfortwelvemonths_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newbusinesscommencementdate_cy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newbusinesscommencementdate_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balchargesnotrelusc_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balcharges_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_greyhoundfees_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stallionfees_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profityear_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetprofit_cy.Properties)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balchargesnotrelusc_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balcharges_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_greyhoundfees_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stallionfees_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profityear_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetloss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetprofit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic190.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic133.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic122.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic110.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic99.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic88.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic160.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic150.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.pnl_AdditionalNotes.ResumeLayout(false);
            this.pnl_AdditionalNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotetext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.pnl_Adjustments.ResumeLayout(false);
            this.pnl_Adjustments.PerformLayout();
            this.popupClearSchedule.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherdeductions_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otheraddbacks_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_deductionforincreasecarbontax_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_norequiredajusttoprofit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherdeductions_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otheraddbacks_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_deductionforincreasecarbontax_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_norequiredajusttoprofit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.pnl_ExtractsAdjustedProfitComputation.ResumeLayout(false);
            this.pnl_ExtractsAdjustedProfitComputation.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profit_cy.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.pnl_CapitalAccountBalanceSheet.ResumeLayout(false);
            this.pnl_CapitalAccountBalanceSheet.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcreditors_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankcredit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditorsaccruals_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancecredit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assetsneg_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debtors_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalance_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stock_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drawings_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankdebit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalanceneg_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_capitalintroduced_cy.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debtors_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcreditors_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalance_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankcredit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assetsneg_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stock_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditorsaccruals_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drawings_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankdebit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assets_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalanceneg_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancecredit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_capitalintroduced_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.pnl_ExpensesDeductions.ResumeLayout(false);
            this.pnl_ExpensesDeductions.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesothernegative_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpayable_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_othersubcontractors_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_additionalCosts_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesother_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depreciation_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consproffees_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebtsneg_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_repairsrenewals_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subcontractors_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebts_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motortravelsubsist_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_staffcosts_cy.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesothernegative_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpayable_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_othersubcontractors_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_additionalCosts_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesother_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depreciation_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consproffees_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebtsneg_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_repairsrenewals_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subcontractors_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebts_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motortravelsubsist_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_staffcosts_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.pnl_TradingAccountItems.ResumeLayout(false);
            this.pnl_TradingAccountItems.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tradeprofit_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_purchases_cy.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tradeprofit_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_purchases_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.pnl_Income.ResumeLayout(false);
            this.pnl_Income.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherincome_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_govnreceipts_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sales_cy.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherincome_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_govnreceipts_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sales_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.pnl_ExtractsFromAccounts.ResumeLayout(false);
            this.pnl_ExtractsFromAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_spousepartnertradenum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_submitixblviaros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wholeorpartsharefarm1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_regfarmpartner1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonactivepartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_accountsyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsfrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsfrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partnershipppsn.Properties)).EndInit();
            this.pnl_PSWT.ResumeLayout(false);
            this.pnl_PSWT.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pswt_cy.Properties)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pswt_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.pnl_ReviewIncomeTax2006.ResumeLayout(false);
            this.pnl_ReviewIncomeTax2006.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustedprofits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profitsassessed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_cessationoftrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_havechangedperiod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.pnl_CapitalAllowances2007.ResumeLayout(false);
            this.pnl_CapitalAllowances2007.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmsafetyequip_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_childCareOrFitnessBuildCap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerygasrefuelcentreequip_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerychildfitnesscentreequip_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_energyefficientequipment_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicesfacility_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCity_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_cy.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmsafetyequip_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_childCareOrFitnessBuildCap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerygasrefuelcentreequip_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerychildfitnesscentreequip_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_energyefficientequipment_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicesfacility_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCity_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyincentive.Properties)).EndInit();
            this.pnl_PrimaryTradeDetails.ResumeLayout(false);
            this.pnl_PrimaryTradeDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opt_isTradeRCTRelated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_employeeofanpost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_tradedes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeforspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rctacctperiodchange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeforself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moretradnoself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moretradnospouse.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
