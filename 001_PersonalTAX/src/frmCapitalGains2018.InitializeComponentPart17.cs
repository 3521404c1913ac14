using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart17()
        {
            this.txt_agricultural_ly.Size = new System.Drawing.Size(73, 22);
            this.txt_agricultural_ly.TabIndex = 1;
            this.txt_agricultural_ly.TabStop = false;
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label108);
            this.panelControl5.Location = new System.Drawing.Point(7, 4);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1088, 31);
            this.panelControl5.TabIndex = 198;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label108
            // 
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.White;
            this.label108.Location = new System.Drawing.Point(4, 4);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(237, 26);
            this.label108.TabIndex = 93;
            this.label108.Text = "Details of Assets";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(13, 441);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 17);
            this.label23.TabIndex = 0;
            this.label23.Text = "Other Assets";
            // 
            // chk_mktacqspouse
            // 
            this.chk_mktacqspouse.Location = new System.Drawing.Point(400, 651);
            this.chk_mktacqspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_mktacqspouse.Name = "chk_mktacqspouse";
            this.chk_mktacqspouse.Properties.Caption = "";
            this.chk_mktacqspouse.Size = new System.Drawing.Size(35, 19);
            this.chk_mktacqspouse.TabIndex = 28;
            this.chk_mktacqspouse.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_mktacqspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_orgacqspouse
            // 
            this.chk_orgacqspouse.Location = new System.Drawing.Point(400, 590);
            this.chk_orgacqspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_orgacqspouse.Name = "chk_orgacqspouse";
            this.chk_orgacqspouse.Properties.Caption = "";
            this.chk_orgacqspouse.Size = new System.Drawing.Size(35, 19);
            this.chk_orgacqspouse.TabIndex = 26;
            this.chk_orgacqspouse.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_orgacqspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_disposalconnectpartiesspouse
            // 
            this.chk_disposalconnectpartiesspouse.Location = new System.Drawing.Point(400, 545);
            this.chk_disposalconnectpartiesspouse.Margin = new System.Windows.Forms.Padding(4);
            this.chk_disposalconnectpartiesspouse.Name = "chk_disposalconnectpartiesspouse";
            this.chk_disposalconnectpartiesspouse.Properties.Caption = "";
            this.chk_disposalconnectpartiesspouse.Size = new System.Drawing.Size(35, 19);
            this.chk_disposalconnectpartiesspouse.TabIndex = 24;
            this.chk_disposalconnectpartiesspouse.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_disposalconnectpartiesspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_mktacqself
            // 
            this.chk_mktacqself.Location = new System.Drawing.Point(312, 651);
            this.chk_mktacqself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_mktacqself.Name = "chk_mktacqself";
            this.chk_mktacqself.Properties.Caption = "";
            this.chk_mktacqself.Size = new System.Drawing.Size(35, 19);
            this.chk_mktacqself.TabIndex = 27;
            this.chk_mktacqself.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_mktacqself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_orgacqself
            // 
            this.chk_orgacqself.Location = new System.Drawing.Point(312, 590);
            this.chk_orgacqself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_orgacqself.Name = "chk_orgacqself";
            this.chk_orgacqself.Properties.Caption = "";
            this.chk_orgacqself.Size = new System.Drawing.Size(35, 19);
            this.chk_orgacqself.TabIndex = 25;
            this.chk_orgacqself.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_orgacqself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // chk_disposalconnectpartiesself
            // 
            this.chk_disposalconnectpartiesself.Location = new System.Drawing.Point(312, 545);
            this.chk_disposalconnectpartiesself.Margin = new System.Windows.Forms.Padding(4);
            this.chk_disposalconnectpartiesself.Name = "chk_disposalconnectpartiesself";
            this.chk_disposalconnectpartiesself.Properties.Caption = "";
            this.chk_disposalconnectpartiesself.Size = new System.Drawing.Size(35, 19);
            this.chk_disposalconnectpartiesself.TabIndex = 23;
            this.chk_disposalconnectpartiesself.CheckedChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.chk_disposalconnectpartiesself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(399, 510);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 17);
            this.label29.TabIndex = 0;
            this.label29.Text = "Spouse";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(309, 510);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 17);
            this.label28.TabIndex = 0;
            this.label28.Text = "Self";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(13, 643);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(285, 55);
            this.label32.TabIndex = 0;
            this.label32.Text = "- If the market value has been substituted for the cost of acquisition of any ass" +
    "ets disposed of";
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(13, 583);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(285, 55);
            this.label31.TabIndex = 0;
            this.label31.Text = "- If any of the original acquisitions were between connected parties or otherwise" +
    " not at arms length";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(13, 539);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(285, 39);
            this.label30.TabIndex = 0;
            this.label30.Text = "- If any disposal was between connected parties or otherwise not at arms length";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(13, 509);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(200, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "Tick the box(es) to indicate:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(13, 475);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(232, 17);
            this.label25.TabIndex = 0;
            this.label25.Text = "Total Consideration on Disposals";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(255, 44);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "No. of Disposals";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(13, 395);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(229, 41);
            this.label18.TabIndex = 0;
            this.label18.Text = "Venture Fund Gains (S.541C(2)(a))";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(13, 352);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(229, 41);
            this.label21.TabIndex = 0;
            this.label21.Text = "Shares or Securities exchanged (S.913(5))";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(13, 320);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(128, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "Residential Premises";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(13, 243);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(220, 41);
            this.label15.TabIndex = 0;
            this.label15.Text = "Offshore Funds (S. 747A) chargeable at 40%";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(13, 290);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(136, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "Commercial Premises";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(13, 200);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(231, 35);
            this.label13.TabIndex = 0;
            this.label13.Text = "Foreign Life Policies (S. 594) (Chargeable at 40%)";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(337, 65);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(97, 17);
            this.label126.TabIndex = 0;
            this.label126.Text = "Current Year";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(568, 65);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(97, 17);
            this.label124.TabIndex = 0;
            this.label124.Text = "Current Year";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(255, 65);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(72, 17);
            this.label125.TabIndex = 0;
            this.label125.Text = "Last Year";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(445, 65);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(72, 17);
            this.label123.TabIndex = 0;
            this.label123.Text = "Last Year";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(771, 46);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(181, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Aggregate Consideration";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(13, 173);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(124, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Development Land";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(13, 145);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Agricultural Land / Buildings";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(445, 44);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(205, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Aggregate Areas in Hectares";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(13, 120);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(193, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Shares / Securities - Unquoted";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 95);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(178, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Shares / Securities - Quoted";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 44);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Details of Assets Disposed of ";
            // 
            // frmCapitalGains2018
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1393, 645);
            this.Controls.Add(this.pnl_Body);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCapitalGains2018";
            this.Text = "frmCapitalGains2018";
            ((System.Windows.Forms.Control)(this.pnl_Body)).ResumeLayout(false);
            this.pnl_ClaimRelfFarm.ResumeLayout(false);
            this.pnl_ClaimRelfFarm.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmRestructuringCertificateReferenceNumberSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_farmRestructuringCertificateIssuedSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_transactionOccuredWithin24mPeriodSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainNetOfS604bReliefSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainRelievedUnders604bSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsSaleQualifyingLandSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_yearOfClaimSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationPaidWhenAcquiredSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOtherQualifyingLandSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOnSaleSpouse_cy.Properties)).EndInit();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmRestructuringCertificateReferenceNumberSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_farmRestructuringCertificateIssuedSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_transactionOccuredWithin24mPeriodSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainNetOfS604bReliefSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainRelievedUnders604bSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsSaleQualifyingLandSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionQualifyingLandSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_yearOfClaimSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOtherQualifyingLandSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationPaidWhenAcquiredSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOnSaleSpouse_ly.Properties)).EndInit();
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmRestructuringCertificateReferenceNumberSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_farmRestructuringCertificateIssuedSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_transactionOccuredWithin24mPeriodSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainNetOfS604bReliefSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainRelievedUnderS604bSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsSaleQualifyingLandSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_yearOfClaimSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationPaidWhenAcquiredSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOtherQualifyingLandSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOnSaleSelf_cy.Properties)).EndInit();
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmRestructuringCertificateReferenceNumberSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_farmRestructuringCertificateIssuedSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgrp_transactionOccuredWithin24mPeriodSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainNetOfS604bReliefSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainRelievedUnderS604bSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsExchangeQualifyingLandSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsSaleQualifyingLandSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incidentalCostsAcquisitionQualifyingLandSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caseOfExchangeOfQualifyingLandMarketValueSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_yearOfClaimSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOtherQualifyingLandSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationOnSaleSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_considerationPaidWhenAcquiredSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.Windows.Forms.Control)(this.panelControl7)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelControl7)).PerformLayout();
            this.pnl_ConnectedPerson.ResumeLayout(false);
            this.pnl_ConnectedPerson.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreferencespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonnamespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonlossspouse_cy.Properties)).EndInit();
            this.panel43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreferencespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonnamespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonlossspouse_ly.Properties)).EndInit();
            this.panel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreference_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonname_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonloss_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ConnectedPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ConnectedPerson)).EndInit();
            this.panel45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersontaxreference_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonname_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_connectedpersonloss_ly.Properties)).EndInit();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyearspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyearspouse_cy.Properties)).EndInit();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyearspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyearspouse_ly.Properties)).EndInit();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyear_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyear_cy.Properties)).EndInit();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossesinyear_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainsyear_ly.Properties)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSpouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604aspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrtspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainspouse_cy.Properties)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSpouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604aspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrtspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.Windows.Forms.Control)(this.panelControl6)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelControl6)).PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSelf_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604a_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrt_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainself_cy.Properties)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Amountgainrelievedunders604BSelf_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainrelievedunders604a_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exemptionself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losscarriedforwardself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifehighrt_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargeablegainself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossforwardself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_previousgainsrolledoverself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_DoubleTaxationBrw)).EndInit();
            ((System.Windows.Forms.Control)(this.pnl_DoubleTaxationBrw)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.Windows.Forms.Control)(this.panelControl1)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelControl1)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaxationView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).EndInit();
            ((System.Windows.Forms.Control)(this.pnl_Buttons)).ResumeLayout(false);
            this.pnl_DoubleTaxation.ResumeLayout(false);
            this.pnl_DoubleTaxation.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainspouse_cy.Properties)).EndInit();
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainspouse_ly.Properties)).EndInit();
            this.panel92.ResumeLayout(false);
            this.panel92.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainself_cy.Properties)).EndInit();
            this.panel93.ResumeLayout(false);
            this.panel93.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountforeigntaxreliefself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofgainself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_countryself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            ((System.Windows.Forms.Control)(this.panelControl17)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelControl17)).PerformLayout();
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic66.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic11.Properties)).EndInit();
            this.pnl_NetChargeableGain1stOct.ResumeLayout(false);
            this.pnl_NetChargeableGain1stOct.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_cy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezonespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpospouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtspouse_cy.Properties)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_ly.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezonespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpospouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtspouse_ly.Properties)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_cy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbhighrtself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebrezoneself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebcpoself_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainblowrtself_cy.Properties)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargebdisposalbusinessassetself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_ly.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_chargebcpodatedisposalself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_foreignlifebself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmediumrtself_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chargegainbmidrtself_ly.Properties)).EndInit();
        }

        #endregion
    }
}
