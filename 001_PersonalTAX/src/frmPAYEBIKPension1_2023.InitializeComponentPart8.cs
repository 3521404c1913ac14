namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2023 : frm_Master
    {
        private void InitializeComponentPart8()
        {
			this.op_indicatorselforspouse.Size = new System.Drawing.Size(151, 39);
            this.op_indicatorselforspouse.TabIndex = 0;
            this.op_indicatorselforspouse.SelectedIndexChanged += new System.EventHandler(this.opt_indicatorweek53_SelectedIndexChanged);
            // 
            // txt_empp1number
            // 
            this.txt_empp1number.Location = new System.Drawing.Point(600, 530);
            this.txt_empp1number.Margin = new System.Windows.Forms.Padding(4);
            this.txt_empp1number.Name = "txt_empp1number";
            this.txt_empp1number.Properties.MaxLength = 9;
            this.txt_empp1number.Size = new System.Drawing.Size(167, 22);
            this.txt_empp1number.TabIndex = 2;
            this.txt_empp1number.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            this.txt_empp1number.Leave += new System.EventHandler(this.txt_paymentRegNumber_Leave);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(39, 459);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(83, 17);
            this.label136.TabIndex = 223;
            this.label136.Text = "Self/Spouse ";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(40, 718);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(336, 24);
            this.label3.TabIndex = 222;
            this.label3.Text = "Tick this box if the tax figure above was a refund";
            // 
            // label132
            // 
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(41, 1336);
            this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(336, 29);
            this.label132.TabIndex = 222;
            this.label132.Text = "Net USC deducted / refunded in this employment";
            // 
            // opt_indicatorweek53
            // 
            this.opt_indicatorweek53.EditValue = true;
			this.opt_indicatorweek53.Location = new System.Drawing.Point(600, 1527);
            this.opt_indicatorweek53.Margin = new System.Windows.Forms.Padding(4);
			this.opt_indicatorweek53.Name = "opt_indicatorweek53";
            this.opt_indicatorweek53.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_indicatorweek53.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
												new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
												new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_indicatorweek53.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.op_indicatorselforspouse_Properties_MouseWheel);
            this.opt_indicatorweek53.Size = new System.Drawing.Size(151, 39);
            this.opt_indicatorweek53.TabIndex = 20;
            this.opt_indicatorweek53.SelectedIndexChanged += new System.EventHandler(this.opt_indicatorweek53_SelectedIndexChanged);
            // 
            // cmb_paymentfrequency
            // 
            this.cmb_paymentfrequency.EditValue = "";
            this.cmb_paymentfrequency.Location = new System.Drawing.Point(600, 1484);
            this.cmb_paymentfrequency.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_paymentfrequency.Name = "cmb_paymentfrequency";
            this.cmb_paymentfrequency.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_paymentfrequency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmb_paymentfrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_paymentfrequency.Properties.DropDownRows = 8;
            this.cmb_paymentfrequency.Properties.Items.AddRange(new object[] {
            "",
            "Weekly",
            "Fortnightly",
            "Monthly",
            "Four Weeks",
            "Other"});
            this.cmb_paymentfrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_paymentfrequency.Size = new System.Drawing.Size(167, 22);
            this.cmb_paymentfrequency.TabIndex = 19;
            this.cmb_paymentfrequency.TextChanged += new System.EventHandler(this.txt_empp1number_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(40, 1489);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 17);
            this.label2.TabIndex = 214;
            this.label2.Text = "Payment Frequency";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(40, 675);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(299, 17);
            this.label138.TabIndex = 214;
            this.label138.Text = "Net tax deducted /refunded in this employment";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 1527);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(381, 39);
            this.label1.TabIndex = 213;
            this.label1.Text = "Does the P60 for this employment indicate there were 53 pay days in 2016?";
            // 
            // label141
            // 
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(40, 527);
            this.label141.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(451, 33);
            this.label141.TabIndex = 213;
            this.label141.Text = "Employer’s PAYE registered number (available from your P60/P45)";
            // 
            // grd_Week53Employment
            // 
            this.grd_Week53Employment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_Week53Employment.Location = new System.Drawing.Point(12, 41);
            this.grd_Week53Employment.MainView = this.grdView_Week53Employment;
            this.grd_Week53Employment.Margin = new System.Windows.Forms.Padding(4);
            this.grd_Week53Employment.Name = "grd_Week53Employment";
            this.grd_Week53Employment.Size = new System.Drawing.Size(988, 339);
            this.grd_Week53Employment.TabIndex = 212;
            this.grd_Week53Employment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Week53Employment});
            // 
            // grdView_Week53Employment
            // 
            this.grdView_Week53Employment.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Week53Employment.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_Week53Employment.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Week53Employment.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Week53Employment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_empp1number,
            this.col_amtit,
            this.col_typeincome,
            this.col_paymentfrequency,
            this.col_indicatorselforspouse,
            this.col_OrderNO});
            this.grdView_Week53Employment.GridControl = this.grd_Week53Employment;
            this.grdView_Week53Employment.Name = "grdView_Week53Employment";
            this.grdView_Week53Employment.OptionsBehavior.Editable = false;
            this.grdView_Week53Employment.OptionsCustomization.AllowFilter = false;
            this.grdView_Week53Employment.OptionsCustomization.AllowGroup = false;
            this.grdView_Week53Employment.OptionsCustomization.AllowSort = false;
            this.grdView_Week53Employment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_Week53Employment.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_Week53Employment.OptionsView.ShowGroupPanel = false;
            this.grdView_Week53Employment.OptionsView.ShowIndicator = false;
            this.grdView_Week53Employment.PaintStyleName = "Skin";
            this.grdView_Week53Employment.DoubleClick += new System.EventHandler(this.grdView_Week53Employment_DoubleClick);
            // 
            // col_empp1number
            // 
            this.col_empp1number.Caption = "PAYE Reg No.";
            this.col_empp1number.FieldName = "empp1number";
            this.col_empp1number.Name = "col_empp1number";
            this.col_empp1number.Visible = true;
            this.col_empp1number.VisibleIndex = 0;
            this.col_empp1number.Width = 83;
            // 
            // col_amtit
            // 
            this.col_amtit.Caption = "Gross Taxable Income";
            this.col_amtit.FieldName = "amtit";
            this.col_amtit.Name = "col_amtit";
            this.col_amtit.Visible = true;
            this.col_amtit.VisibleIndex = 1;
            this.col_amtit.Width = 122;
            // 
            // col_typeincome
            // 
            this.col_typeincome.Caption = "Source of income";
            this.col_typeincome.FieldName = "typeincome";
            this.col_typeincome.Name = "col_typeincome";
            this.col_typeincome.Visible = true;
            this.col_typeincome.VisibleIndex = 2;
            this.col_typeincome.Width = 312;
            // 
            // col_paymentfrequency
            // 
            this.col_paymentfrequency.Caption = "Payment Frequency";
            this.col_paymentfrequency.FieldName = "paymentfrequency";
            this.col_paymentfrequency.Name = "col_paymentfrequency";
            this.col_paymentfrequency.Visible = true;
            this.col_paymentfrequency.VisibleIndex = 3;
            this.col_paymentfrequency.Width = 114;
            // 
            // col_indicatorselforspouse
            // 
            this.col_indicatorselforspouse.Caption = "Self/Spouse";
            this.col_indicatorselforspouse.FieldName = "indicatorselforspouse";
            this.col_indicatorselforspouse.Name = "col_indicatorselforspouse";
            this.col_indicatorselforspouse.Visible = true;
            this.col_indicatorselforspouse.VisibleIndex = 4;
            this.col_indicatorselforspouse.Width = 80;
            // 
            // col_OrderNO
            // 
            this.col_OrderNO.Caption = "Order No";
            this.col_OrderNO.FieldName = "OrderNo";
            this.col_OrderNO.Name = "col_OrderNO";
            // 
            // btn_Week53Employment_Delete
            // 
            this.btn_Week53Employment_Delete.Location = new System.Drawing.Point(768, 382);
            this.btn_Week53Employment_Delete.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Week53Employment_Delete.Name = "btn_Week53Employment_Delete";
            this.btn_Week53Employment_Delete.Size = new System.Drawing.Size(107, 30);
            this.btn_Week53Employment_Delete.TabIndex = 36;
            this.btn_Week53Employment_Delete.Text = "Delete";
            this.btn_Week53Employment_Delete.Click += new System.EventHandler(this.btn_Week53Employment_Delete_Click);
            // 
            // btn_Week53Employment_Edit
            // 
            this.btn_Week53Employment_Edit.Location = new System.Drawing.Point(657, 382);
            this.btn_Week53Employment_Edit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Week53Employment_Edit.Name = "btn_Week53Employment_Edit";
            this.btn_Week53Employment_Edit.Size = new System.Drawing.Size(107, 30);
            this.btn_Week53Employment_Edit.TabIndex = 35;
            this.btn_Week53Employment_Edit.Text = "Edit";
            this.btn_Week53Employment_Edit.Click += new System.EventHandler(this.btn_Week53Employment_Edit_Click);
            // 
            // btn_Week53EmploymentAdd
            // 
            this.btn_Week53EmploymentAdd.Appearance.Options.UseImage = true;
            this.btn_Week53EmploymentAdd.Appearance.Options.UseTextOptions = true;
            this.btn_Week53EmploymentAdd.Location = new System.Drawing.Point(548, 382);
            this.btn_Week53EmploymentAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Week53EmploymentAdd.Name = "btn_Week53EmploymentAdd";
            this.btn_Week53EmploymentAdd.Size = new System.Drawing.Size(107, 30);
            this.btn_Week53EmploymentAdd.TabIndex = 34;
            this.btn_Week53EmploymentAdd.Text = "Add";
            this.btn_Week53EmploymentAdd.Click += new System.EventHandler(this.btn_Week53EmploymentAdd_Click);
            // 
            // panelControl18
            // 
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label288);
            this.panelControl18.Location = new System.Drawing.Point(4, 0);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(1069, 31);
            this.panelControl18.TabIndex = 196;
            this.panelControl18.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.BackColor = System.Drawing.Color.Transparent;
            this.label288.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.ForeColor = System.Drawing.Color.White;
            this.label288.Location = new System.Drawing.Point(4, 4);
            this.label288.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(164, 19);
            this.label288.TabIndex = 0;
            this.label288.Text = "Employment Details";
            // 
            // frmPAYEBIKPension1_2023
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1142, 931);
            this.Controls.Add(this.pnl_Body);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPAYEBIKPension1_2023";
            this.Text = "frmPAYEBIKPension";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Body.PerformLayout();
            this.pnl_PAYETaxDeducted.ResumeLayout(false);
            this.pnl_PAYETaxDeducted.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidspouse_cy.Properties)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidspouse_ly.Properties)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidself_cy.Properties)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paidself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.pnl_UniversalSocialCharge.ResumeLayout(false);
            this.pnl_UniversalSocialCharge.PerformLayout();
            this.panel80.ResumeLayout(false);
            this.panel80.PerformLayout();
            this.panel81.ResumeLayout(false);
            this.panel81.PerformLayout();
            this.panel82.ResumeLayout(false);
            this.panel82.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscspouse_cy.Properties)).EndInit();
            this.panel83.ResumeLayout(false);
            this.panel83.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscspouse_ly.Properties)).EndInit();
            this.panel84.ResumeLayout(false);
            this.panel84.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscself_cy.Properties)).EndInit();
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincforuscself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.panelControl13.PerformLayout();
            this.pnl_DistributionsFromApproved.ResumeLayout(false);
            this.pnl_DistributionsFromApproved.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distprsaretirespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distminretirespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distappretirespouse_cy.Properties)).EndInit();
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distprsaretireself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distminretireself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_distappretireself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnlWithdrawl.ResumeLayout(false);
            this.pnlWithdrawl.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcspouse_cy.Properties)).EndInit();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcspouse_ly.Properties)).EndInit();
            this.panel65.ResumeLayout(false);
            this.panel65.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcself_cy.Properties)).EndInit();
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fundsfromavcself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.panelControl16.PerformLayout();
            this.pnl_IrishPensionsReceived.ResumeLayout(false);
            this.pnl_IrishPensionsReceived.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionspouse_cy.Properties)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionspouse_ly.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionself_cy.Properties)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_annuitypensionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payepensionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmretirementpensionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.pnl_SocialWelfareTypePayments.ResumeLayout(false);
            this.pnl_SocialWelfareTypePayments.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.panel86.ResumeLayout(false);
            this.panel86.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuspouse_cy.Properties)).EndInit();
            this.panel87.ResumeLayout(false);
            this.panel87.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuspouse_ly.Properties)).EndInit();
            this.panel88.ResumeLayout(false);
            this.panel88.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuself_cy.Properties)).EndInit();
            this.panel89.ResumeLayout(false);
            this.panel89.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeinlieuself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.panelControl14.PerformLayout();
            this.pnl_RNDRelief.ResumeLayout(false);
            this.pnl_RNDRelief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunusedself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_regnumberofemployerspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_namesofemployerspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_namesofemployerself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_regnumberofemployerself.Properties)).EndInit();
            this.panel70.ResumeLayout(false);
            this.panel70.PerformLayout();
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentspouse_cy.Properties)).EndInit();
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentspouse_ly.Properties)).EndInit();
            this.panel92.ResumeLayout(false);
            this.panel92.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentself_cy.Properties)).EndInit();
            this.panel93.ResumeLayout(false);
            this.panel93.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcreditself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_relevantemolumentself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.panelControl17.PerformLayout();
            this.pnl_IrishEmployemntIncome.ResumeLayout(false);
            this.pnl_IrishEmployemntIncome.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsispouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefyearspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayespouse_cy.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsispouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayespouse_ly.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsiself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefyearself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayeself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayeself_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_resnondom825bself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeprsiself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_publicofficeself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignpayeself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dirsalaryself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_salarypayeself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            this.pnl_Week53Employment.ResumeLayout(false);
            this.pnl_Week53Employment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtofnonrefundabletaxwithheld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrefundableforeigntaxcountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_employername.Properties)).EndInit();
            this.pnl_DirectorRenumeration.ResumeLayout(false);
            this.pnl_DirectorRenumeration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtitincomeearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforuscearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payedeductedearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforuscearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_payedeductedearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeductedearnedprioryear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtitincomeearnedfutureyear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dtwss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_twss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_employername1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrefundableforeigntax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreigntaxintreatystate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdunused.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rdcredit.Properties)).EndInit();
            this.pnl_SARP.ResumeLayout(false);
            this.pnl_SARP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825noofdays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_s825cindicatoryes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825cafterded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825crelief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s825cincome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bankbonusreceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_uscdedisrefund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_uscdeducted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empincomeforusc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_totalpayededisrefund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalpayededucted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_typeincome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amtit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.op_indicatorselforspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empp1number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_indicatorweek53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_paymentfrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Week53Employment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Week53Employment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
