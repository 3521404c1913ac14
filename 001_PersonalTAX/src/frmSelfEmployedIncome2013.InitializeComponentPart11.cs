#pragma warning disable 1591

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2013
    {
        private void InitializeComponentPart11()
        {
            // 
            // dt_cease
            // 
            this.dt_cease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_cease.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_cease.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_cease.Properties.Mask.PlaceHolder = ' ';
            this.dt_cease.Properties.Mask.ShowPlaceHolders = false;
            this.dt_cease.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_cease.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_cease.Size = new System.Drawing.Size(100, 20);
            this.dt_cease.TabIndex = 3;
            this.dt_cease.EditValueChanged += new System.EventHandler(this.dt_cease_EditValueChanged);
            this.dt_cease.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(10, 303);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(615, 13);
            this.label42.TabIndex = 12;
            this.label42.Text = "If you are an RCT sub-contractor for the purposes of this trade and have changed" +
    " your accounting period in 2013 tick this box";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(10, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(466, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "If this source of income ceased during the year 2013 state the date of cessation" +
    " (DD/MM/YYYY)";
            // 
            // medit_tradedes
            // 
            this.medit_tradedes.Location = new System.Drawing.Point(264, 110);
            this.medit_tradedes.Name = "medit_tradedes";
            this.medit_tradedes.Properties.MaxLength = 40;
            this.medit_tradedes.Properties.Enter += new System.EventHandler(this.medit_tradedes_Properties_Enter);
            this.medit_tradedes.Size = new System.Drawing.Size(497, 100);
            this.medit_tradedes.TabIndex = 2;
            this.medit_tradedes.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Black;
            this.label220.Location = new System.Drawing.Point(8, 110);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(13, 13);
            this.label220.TabIndex = 10;
            this.label220.Text = "*";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(8, 79);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(13, 13);
            this.label153.TabIndex = 10;
            this.label153.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(22, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Description of  Trade,  Profession or Vocation";
            // 
            // chk_incomeforspouse
            // 
            this.chk_incomeforspouse.Location = new System.Drawing.Point(712, 74);
            this.chk_incomeforspouse.Name = "chk_incomeforspouse";
            this.chk_incomeforspouse.Properties.Caption = "";
            this.chk_incomeforspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_incomeforspouse.TabIndex = 0;
            this.chk_incomeforspouse.CheckedChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.CheckStateChanged += new System.EventHandler(this.chk_incomeforspouse_CheckStateChanged);
            this.chk_incomeforspouse.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_rctacctperiodchange
            // 
            this.chk_rctacctperiodchange.Location = new System.Drawing.Point(659, 300);
            this.chk_rctacctperiodchange.Name = "chk_rctacctperiodchange";
            this.chk_rctacctperiodchange.Properties.Caption = "";
            this.chk_rctacctperiodchange.Size = new System.Drawing.Size(25, 19);
            this.chk_rctacctperiodchange.TabIndex = 1;
            this.chk_rctacctperiodchange.CheckedChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.CheckStateChanged += new System.EventHandler(this.chk_incomeforself_CheckStateChanged);
            this.chk_rctacctperiodchange.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_incomeforself
            // 
            this.chk_incomeforself.Location = new System.Drawing.Point(626, 74);
            this.chk_incomeforself.Name = "chk_incomeforself";
            this.chk_incomeforself.Properties.Caption = "";
            this.chk_incomeforself.Size = new System.Drawing.Size(25, 19);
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
            this.label8.Location = new System.Drawing.Point(711, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Spouse";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(625, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Self";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(459, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8" +
    " enter the number of trades for which information is being included, if applicab" +
    "le";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(202, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "(Including Farm and Partnership Income)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(635, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "PRIMARY TRADE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(293, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "INCOME FROM TRADES, PROFESSION OR VOCATIONS";
            // 
            // moretradnoself
            // 
            this.moretradnoself.Location = new System.Drawing.Point(628, 72);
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
            this.moretradnoself.Size = new System.Drawing.Size(29, 20);
            this.moretradnoself.TabIndex = 198;
            this.moretradnoself.Visible = false;
            this.moretradnoself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.moretradnoself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnoself.TextChanged += new System.EventHandler(this.moretradnoself_TextChanged);
            // 
            // moretradnospouse
            // 
            this.moretradnospouse.Location = new System.Drawing.Point(714, 72);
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
            this.moretradnospouse.Size = new System.Drawing.Size(29, 20);
            this.moretradnospouse.TabIndex = 199;
            this.moretradnospouse.Visible = false;
            this.moretradnospouse.EditValueChanged += new System.EventHandler(this.moretradnospouse_EditValueChanged);
            this.moretradnospouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.moretradnospouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.moretradnospouse.TextChanged += new System.EventHandler(this.moretradnospouse_TextChanged);
            // 
            // frmSelfEmployedIncome2013
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(985, 697);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmSelfEmployedIncome2013";
            this.Text = "frmSelfEmployedIncome";
            this.pnl_Body.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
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
            this.pnl_ProfitGains.ResumeLayout(false);
            this.pnl_ProfitGains.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rezoninggains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.pic18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic160.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667C_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667C_ly.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chk_submitixblviaros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wholeorpartsharefarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_regfarmpartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonactivepartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_accountsyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsto.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsfrom.Properties.VistaTimeProperties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_cy.Properties)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyincentive.Properties)).EndInit();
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
            this.pnl_PrimaryTradeDetails.ResumeLayout(false);
            this.pnl_PrimaryTradeDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_employeeofanpost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties.VistaTimeProperties)).EndInit();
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

#pragma warning restore 1591
