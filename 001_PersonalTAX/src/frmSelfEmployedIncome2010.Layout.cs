using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2010
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // label245 (as in frmSelfEmployedIncome2009; the designer gives it no text)
            label245.Text = "To elect under Section 657B TCA 1997 to have the aggregate of all 'relevant payments' received and chargeable in 2010 treated as arising in six equal instalments, chargeable in the year of assessment 2010 and the five succeeding years tick the box. (This election cannot be altered and is irrevocable)";
            // txt_taxpayloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_taxpayloss_cy.Location = new System.Drawing.Point(15, 128);
            this.txt_taxpayloss_cy.Name = "txt_taxpayloss_cy";
            this.txt_taxpayloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxpayloss_cy.TabIndex = 10;
            // txt_taxcredloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_taxcredloss_cy.Location = new System.Drawing.Point(15, 104);
            this.txt_taxcredloss_cy.Name = "txt_taxcredloss_cy";
            this.txt_taxcredloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcredloss_cy.TabIndex = 9;
            // txt_taxcreditors_ly (as in frmSelfEmployedIncome2011)
            this.txt_taxcreditors_ly.Location = new System.Drawing.Point(26, 266);
            this.txt_taxcreditors_ly.Name = "txt_taxcreditors_ly";
            this.txt_taxcreditors_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcreditors_ly.TabIndex = 109;
            // txt_stock_ly (as in frmSelfEmployedIncome2011)
            this.txt_stock_ly.Location = new System.Drawing.Point(26, 112);
            this.txt_stock_ly.Name = "txt_stock_ly";
            this.txt_stock_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stock_ly.TabIndex = 109;
            // txt_priorloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_priorloss_cy.Location = new System.Drawing.Point(15, 30);
            this.txt_priorloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_priorloss_cy.Name = "txt_priorloss_cy";
            this.txt_priorloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_cy.TabIndex = 8;
            // txt_drawings_ly (as in frmSelfEmployedIncome2011)
            this.txt_drawings_ly.Location = new System.Drawing.Point(26, 45);
            this.txt_drawings_ly.Name = "txt_drawings_ly";
            this.txt_drawings_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_drawings_ly.TabIndex = 109;
            // txt_drawings_cy (as in frmSelfEmployedIncome2011)
            this.txt_drawings_cy.Location = new System.Drawing.Point(14, 44);
            this.txt_drawings_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_drawings_cy.Name = "txt_drawings_cy";
            this.txt_drawings_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_drawings_cy.TabIndex = 2;
            // txt_debtors_ly (as in frmSelfEmployedIncome2011)
            this.txt_debtors_ly.Location = new System.Drawing.Point(26, 134);
            this.txt_debtors_ly.Name = "txt_debtors_ly";
            this.txt_debtors_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_debtors_ly.TabIndex = 109;
            // txt_creditorsaccruals_ly (as in frmSelfEmployedIncome2011)
            this.txt_creditorsaccruals_ly.Location = new System.Drawing.Point(26, 244);
            this.txt_creditorsaccruals_ly.Name = "txt_creditorsaccruals_ly";
            this.txt_creditorsaccruals_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_creditorsaccruals_ly.TabIndex = 109;
            // txt_closingbalanceneg_ly (as in frmSelfEmployedIncome2011)
            this.txt_closingbalanceneg_ly.Location = new System.Drawing.Point(26, 90);
            this.txt_closingbalanceneg_ly.Name = "txt_closingbalanceneg_ly";
            this.txt_closingbalanceneg_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_closingbalanceneg_ly.TabIndex = 109;
            // txt_closingbalanceneg_cy (as in frmSelfEmployedIncome2011)
            this.txt_closingbalanceneg_cy.Location = new System.Drawing.Point(14, 89);
            this.txt_closingbalanceneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_closingbalanceneg_cy.Name = "txt_closingbalanceneg_cy";
            this.txt_closingbalanceneg_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_closingbalanceneg_cy.TabIndex = 4;
            // txt_closingbalance_ly (as in frmSelfEmployedIncome2011)
            this.txt_closingbalance_ly.Location = new System.Drawing.Point(26, 67);
            this.txt_closingbalance_ly.Name = "txt_closingbalance_ly";
            this.txt_closingbalance_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_closingbalance_ly.TabIndex = 109;
            // txt_clientaccbalancedebit_ly (as in frmSelfEmployedIncome2011)
            this.txt_clientaccbalancedebit_ly.Location = new System.Drawing.Point(26, 200);
            this.txt_clientaccbalancedebit_ly.Name = "txt_clientaccbalancedebit_ly";
            this.txt_clientaccbalancedebit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancedebit_ly.TabIndex = 109;
            // txt_clientaccbalancecredit_ly (as in frmSelfEmployedIncome2011)
            this.txt_clientaccbalancecredit_ly.Location = new System.Drawing.Point(26, 222);
            this.txt_clientaccbalancecredit_ly.Name = "txt_clientaccbalancecredit_ly";
            this.txt_clientaccbalancecredit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancecredit_ly.TabIndex = 109;
            // txt_capitalintroduced_ly (as in frmSelfEmployedIncome2011)
            this.txt_capitalintroduced_ly.Location = new System.Drawing.Point(26, 23);
            this.txt_capitalintroduced_ly.Name = "txt_capitalintroduced_ly";
            this.txt_capitalintroduced_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_capitalintroduced_ly.TabIndex = 109;
            // txt_capitalintroduced_cy (as in frmSelfEmployedIncome2011)
            this.txt_capitalintroduced_cy.Location = new System.Drawing.Point(14, 22);
            this.txt_capitalintroduced_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_capitalintroduced_cy.Name = "txt_capitalintroduced_cy";
            this.txt_capitalintroduced_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_capitalintroduced_cy.TabIndex = 1;
            // txt_bankdebit_ly (as in frmSelfEmployedIncome2011)
            this.txt_bankdebit_ly.Location = new System.Drawing.Point(26, 156);
            this.txt_bankdebit_ly.Name = "txt_bankdebit_ly";
            this.txt_bankdebit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bankdebit_ly.TabIndex = 109;
            // txt_bankdebit_cy (as in frmSelfEmployedIncome2011)
            this.txt_bankdebit_cy.Location = new System.Drawing.Point(14, 155);
            this.txt_bankdebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_bankdebit_cy.Name = "txt_bankdebit_cy";
            this.txt_bankdebit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bankdebit_cy.TabIndex = 7;
            // txt_bankcredit_ly (as in frmSelfEmployedIncome2011)
            this.txt_bankcredit_ly.Location = new System.Drawing.Point(26, 178);
            this.txt_bankcredit_ly.Name = "txt_bankcredit_ly";
            this.txt_bankcredit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_bankcredit_ly.TabIndex = 109;
            // txt_assetsneg_ly (as in frmSelfEmployedIncome2011)
            this.txt_assetsneg_ly.Location = new System.Drawing.Point(26, 310);
            this.txt_assetsneg_ly.Name = "txt_assetsneg_ly";
            this.txt_assetsneg_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_assetsneg_ly.TabIndex = 109;
            // txt_assets_ly (as in frmSelfEmployedIncome2011)
            this.txt_assets_ly.Location = new System.Drawing.Point(26, 288);
            this.txt_assets_ly.Name = "txt_assets_ly";
            this.txt_assets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_assets_ly.TabIndex = 109;
            // panelControl9 (as in frmSelfEmployedIncome2011)
            this.panelControl9.Location = new System.Drawing.Point(2, 5);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(763, 24);
            this.panelControl9.TabIndex = 196;
            // panel25 (as in frmSelfEmployedIncome2009)
            panel25.Location = new System.Drawing.Point(633, 32);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(129, 168);
            panel25.TabIndex = 204;
            // label33 (as in frmSelfEmployedIncome2009)
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label33.ForeColor = System.Drawing.Color.Green;
            label33.Location = new System.Drawing.Point(2, 148);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(13, 13);
            label33.TabIndex = 207;
            label33.Text = "€";
            // label34 (as in frmSelfEmployedIncome2009)
            label34.AutoSize = true;
            label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label34.ForeColor = System.Drawing.Color.Green;
            label34.Location = new System.Drawing.Point(2, 34);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(13, 13);
            label34.TabIndex = 208;
            label34.Text = "€";
            // label40 (as in frmSelfEmployedIncome2009)
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.ForeColor = System.Drawing.Color.Green;
            label40.Location = new System.Drawing.Point(2, 117);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(13, 13);
            label40.TabIndex = 209;
            label40.Text = "€";
            // label41 (as in frmSelfEmployedIncome2012)
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.ForeColor = System.Drawing.Color.Black;
            label41.Location = new System.Drawing.Point(13, 5);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(79, 13);
            label41.TabIndex = 203;
            label41.Text = "Current Year";
            // panel28 (as in frmSelfEmployedIncome2012)
            panel28.Location = new System.Drawing.Point(496, 32);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(130, 151);
            panel28.TabIndex = 204;
            // label43 (as in frmSelfEmployedIncome2012)
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.ForeColor = System.Drawing.Color.Green;
            label43.Location = new System.Drawing.Point(3, 131);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(13, 13);
            label43.TabIndex = 206;
            label43.Text = "€";
            panel28.Controls.Add(label43);
            // label44 (as in frmSelfEmployedIncome2012)
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.ForeColor = System.Drawing.Color.Green;
            label44.Location = new System.Drawing.Point(3, 34);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(13, 13);
            label44.TabIndex = 207;
            label44.Text = "€";
            panel28.Controls.Add(label44);
            // label45 (as in frmSelfEmployedIncome2012)
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.ForeColor = System.Drawing.Color.Green;
            label45.Location = new System.Drawing.Point(3, 107);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(13, 13);
            label45.TabIndex = 208;
            label45.Text = "€";
            panel28.Controls.Add(label45);
            // txt_taxpayloss_ly (as in frmSelfEmployedIncome2012)
            // txt_taxpayloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_taxpayloss_ly.Location = new System.Drawing.Point(16, 128);
            this.txt_taxpayloss_ly.Name = "txt_taxpayloss_ly";
            this.txt_taxpayloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxpayloss_ly.TabIndex = 204;
            panel28.Controls.Add(txt_taxpayloss_ly);
            // txt_priorloss_ly (as in frmSelfEmployedIncome2012)
            // txt_priorloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_priorloss_ly.Location = new System.Drawing.Point(16, 30);
            this.txt_priorloss_ly.Name = "txt_priorloss_ly";
            this.txt_priorloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_ly.TabIndex = 203;
            panel28.Controls.Add(txt_priorloss_ly);
            // txt_taxcredloss_ly (as in frmSelfEmployedIncome2012)
            // txt_taxcredloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_taxcredloss_ly.Location = new System.Drawing.Point(16, 104);
            this.txt_taxcredloss_ly.Name = "txt_taxcredloss_ly";
            this.txt_taxcredloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcredloss_ly.TabIndex = 205;
            panel28.Controls.Add(txt_taxcredloss_ly);
            // label46 (as in frmSelfEmployedIncome2012)
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.ForeColor = System.Drawing.Color.Black;
            label46.Location = new System.Drawing.Point(16, 5);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(60, 13);
            label46.TabIndex = 202;
            label46.Text = "Last Year";
            panel28.Controls.Add(label46);
            // label47 (as in frmSelfEmployedIncome2012)
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label47.ForeColor = System.Drawing.Color.Black;
            label47.Location = new System.Drawing.Point(22, 163);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(409, 13);
            label47.TabIndex = 203;
            label47.Text = "Amount of tax payable on the profits or gains of the combined trade (S. 644AA(7)).";
            // label48 (as in frmSelfEmployedIncome2012)
            label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = System.Drawing.Color.Black;
            label48.Location = new System.Drawing.Point(22, 55);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(436, 43);
            label48.TabIndex = 199;
            label48.Text = "Amount of unused losses from a prior year (S. 382) other than residential developm" + "ent land losses where the relevant claim was not made to and received by Revenue" + " before 7 April 2009";
            // label51 (as in frmSelfEmployedIncome2012)
            label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.ForeColor = System.Drawing.Color.Black;
            label51.Location = new System.Drawing.Point(22, 101);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(439, 34);
            label51.TabIndex = 197;
            label51.Text = "In respect of unused residential development land losses from a prior year where " + "the relevant claim was not made to and received by Revenue before 7 April 2009," + " state:";
            // label49 (as in frmSelfEmployedIncome2012)
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.Color.Black;
            label49.Location = new System.Drawing.Point(22, 140);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(385, 13);
            label49.TabIndex = 197;
            label49.Text = "Amount of tax credit due in respect of these losses (Section 644AA(6) and (8))\r\n";
            // label50 (as in frmSelfEmployedIncome2012)
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label50.ForeColor = System.Drawing.Color.White;
            label50.Location = new System.Drawing.Point(2, 2);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(331, 18);
            label50.TabIndex = 93;
            label50.Text = "Unused losses from a prior year";
            // panelControl16 (as in frmSelfEmployedIncome2014)
            this.panelControl16.Location = new System.Drawing.Point(2, 3);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(763, 24);
            this.panelControl16.TabIndex = 196;
            panelControl16.Controls.Add(label50);
            // panel24 (as in frmSelfEmployedIncome2012)
            panel24.Location = new System.Drawing.Point(633, 32);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(129, 233);
            panel24.TabIndex = 204;
            // pnl_Losses (as in frmSelfEmployedIncome2014)
            this.pnl_Losses.Location = new System.Drawing.Point(6, 1060);
            this.pnl_Losses.Name = "pnl_Losses";
            this.pnl_Losses.Size = new System.Drawing.Size(763, 268);
            this.pnl_Losses.TabIndex = 212;
            this.pnl_Losses.Visible = false;
            pnl_Losses.Controls.Add(panel24);
            // label39 (as in frmSelfEmployedIncome2012)
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.ForeColor = System.Drawing.Color.Green;
            label39.Location = new System.Drawing.Point(2, 29);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(13, 13);
            label39.TabIndex = 207;
            label39.Text = "€";
            panel24.Controls.Add(label39);
            // label36 (as in frmSelfEmployedIncome2012)
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.ForeColor = System.Drawing.Color.Green;
            label36.Location = new System.Drawing.Point(2, 118);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(13, 13);
            label36.TabIndex = 208;
            label36.Text = "€";
            panel24.Controls.Add(label36);
            // label38 (as in frmSelfEmployedIncome2012)
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.ForeColor = System.Drawing.Color.Green;
            label38.Location = new System.Drawing.Point(2, 206);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(13, 13);
            label38.TabIndex = 209;
            label38.Text = "€";
            panel24.Controls.Add(label38);
            // txt_currentloss_cy (as in frmSelfEmployedIncome2012)
            // txt_currentloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_currentloss_cy.Location = new System.Drawing.Point(15, 26);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_cy.TabIndex = 5;
            panel24.Controls.Add(txt_currentloss_cy);
            // txt_addunused_cy (as in frmSelfEmployedIncome2012)
            // txt_addunused_cy (as in frmSelfEmployedIncome2014)
            this.txt_addunused_cy.Location = new System.Drawing.Point(15, 115);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_cy.TabIndex = 6;
            panel24.Controls.Add(txt_addunused_cy);
            // txt_totalloss_cy (as in frmSelfEmployedIncome2012)
            // txt_totalloss_cy (as in frmSelfEmployedIncome2014)
            this.txt_totalloss_cy.Location = new System.Drawing.Point(15, 203);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_cy.TabIndex = 7;
            panel24.Controls.Add(txt_totalloss_cy);
            // label237 (as in frmSelfEmployedIncome2012)
            label237.AutoSize = true;
            label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label237.ForeColor = System.Drawing.Color.Black;
            label237.Location = new System.Drawing.Point(13, 5);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(79, 13);
            label237.TabIndex = 203;
            label237.Text = "Current Year";
            panel24.Controls.Add(label237);
            // panel23 (as in frmSelfEmployedIncome2012)
            panel23.Location = new System.Drawing.Point(496, 32);
            panel23.Name = "panel23";
            panel23.Size = new System.Drawing.Size(130, 233);
            panel23.TabIndex = 204;
            pnl_Losses.Controls.Add(panel23);
            // label167 (as in frmSelfEmployedIncome2012)
            label167.AutoSize = true;
            label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label167.ForeColor = System.Drawing.Color.Green;
            label167.Location = new System.Drawing.Point(3, 29);
            label167.Name = "label167";
            label167.Size = new System.Drawing.Size(13, 13);
            label167.TabIndex = 206;
            label167.Text = "€";
            panel23.Controls.Add(label167);
            // label166 (as in frmSelfEmployedIncome2012)
            label166.AutoSize = true;
            label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label166.ForeColor = System.Drawing.Color.Green;
            label166.Location = new System.Drawing.Point(3, 118);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(13, 13);
            label166.TabIndex = 207;
            label166.Text = "€";
            panel23.Controls.Add(label166);
            // label164 (as in frmSelfEmployedIncome2012)
            label164.AutoSize = true;
            label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label164.ForeColor = System.Drawing.Color.Green;
            label164.Location = new System.Drawing.Point(3, 206);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(13, 13);
            label164.TabIndex = 208;
            label164.Text = "€";
            panel23.Controls.Add(label164);
            // txt_currentloss_ly (as in frmSelfEmployedIncome2012)
            // txt_currentloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_currentloss_ly.Location = new System.Drawing.Point(16, 26);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_ly.TabIndex = 204;
            panel23.Controls.Add(txt_currentloss_ly);
            // txt_addunused_ly (as in frmSelfEmployedIncome2012)
            // txt_addunused_ly (as in frmSelfEmployedIncome2014)
            this.txt_addunused_ly.Location = new System.Drawing.Point(16, 115);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
            this.txt_addunused_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_ly.TabIndex = 203;
            panel23.Controls.Add(txt_addunused_ly);
            // txt_totalloss_ly (as in frmSelfEmployedIncome2012)
            // txt_totalloss_ly (as in frmSelfEmployedIncome2014)
            this.txt_totalloss_ly.Location = new System.Drawing.Point(16, 203);
            this.txt_totalloss_ly.Name = "txt_totalloss_ly";
            this.txt_totalloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_ly.TabIndex = 205;
            panel23.Controls.Add(txt_totalloss_ly);
            // label239 (as in frmSelfEmployedIncome2012)
            label239.AutoSize = true;
            label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label239.ForeColor = System.Drawing.Color.Black;
            label239.Location = new System.Drawing.Point(16, 5);
            label239.Name = "label239";
            label239.Size = new System.Drawing.Size(60, 13);
            label239.TabIndex = 202;
            label239.Text = "Last Year";
            panel23.Controls.Add(label239);
            // label241 (as in frmSelfEmployedIncome2012)
            label241.AutoSize = true;
            label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label241.ForeColor = System.Drawing.Color.Black;
            label241.Location = new System.Drawing.Point(22, 238);
            label241.Name = "label241";
            label241.Size = new System.Drawing.Size(374, 13);
            label241.TabIndex = 203;
            label241.Text = "Total loss for offset against other income (by virtue of S. 381 and/or S. 392)";
            pnl_Losses.Controls.Add(label241);
            // label243 (as in frmSelfEmployedIncome2012)
            label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label243.ForeColor = System.Drawing.Color.Black;
            label243.Location = new System.Drawing.Point(22, 55);
            label243.Name = "label243";
            label243.Size = new System.Drawing.Size(436, 43);
            label243.TabIndex = 199;
            label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + "2010 against your other income, enter the amount of the loss. Claim to be made " + "on or before 31/12/2012";
            pnl_Losses.Controls.Add(label243);
            // label244 (as in frmSelfEmployedIncome2012)
            label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label244.ForeColor = System.Drawing.Color.Black;
            label244.Location = new System.Drawing.Point(22, 103);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(445, 43);
            label244.TabIndex = 197;
            label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2010 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2012.";
            pnl_Losses.Controls.Add(label244);
            // panelControl14 (as in frmSelfEmployedIncome2012)
            // panelControl14 (as in frmSelfEmployedIncome2014)
            this.panelControl14.Location = new System.Drawing.Point(2, 3);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(763, 24);
            this.panelControl14.TabIndex = 196;
            pnl_Losses.Controls.Add(panelControl14);
            // label238 (as in frmSelfEmployedIncome2012)
            label238.BackColor = System.Drawing.Color.Transparent;
            label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label238.ForeColor = System.Drawing.Color.White;
            label238.Location = new System.Drawing.Point(2, 2);
            label238.Name = "label238";
            label238.Size = new System.Drawing.Size(134, 18);
            label238.TabIndex = 93;
            label238.Text = "Losses";
            panelControl14.Controls.Add(label238);
            // gridControl1 (as in frmSelfEmployedIncome2012)
            gridControl1.EmbeddedNavigator.Name = "";
            gridControl1.Location = new System.Drawing.Point(0, 26);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(765, 218);
            gridControl1.TabIndex = 1;
            gridControl1.Click += new System.EventHandler(gridControl1_Click);
            pnl_TradeBrowse.Controls.Add(gridControl1);
            // pnl_TradeBrowse and pnl_Link (as in frmSelfEmployedIncome)
            pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_TradeBrowse.Location = new Point(6, 18);
            pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            pnl_TradeBrowse.Size = new Size(765, 247);
            pnl_Link.Location = new Point(6, 270);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new Size(699, 216);
            // gridView1 (as in frmSelfEmployedIncome2012)
            gridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_TradeDescription, col_AdjNetProfit, col_AdjNetLoss, col_FromDate, col_ToDate, col_NetProfit, col_NetLoss, col_TradeNo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.PaintStyleName = "Skin";
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // col_TradeDescription (as in frmSelfEmployedIncome2012)
            col_TradeDescription.Caption = "Trade Name";
            col_TradeDescription.FieldName = "tradedes";
            col_TradeDescription.Name = "col_TradeDescription";
            col_TradeDescription.Visible = true;
            col_TradeDescription.VisibleIndex = 0;
            // col_AdjNetProfit (as in frmSelfEmployedIncome2012)
            col_AdjNetProfit.Caption = "Adjusted Net Profit";
            col_AdjNetProfit.DisplayFormat.FormatString = "n";
            col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetProfit.FieldName = "adjustednetprofit";
            col_AdjNetProfit.Name = "col_AdjNetProfit";
            col_AdjNetProfit.Visible = true;
            col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome2012)
            col_AdjNetLoss.Caption = "Adjusted Net Loss";
            col_AdjNetLoss.DisplayFormat.FormatString = "n";
            col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetLoss.FieldName = "adjustednetloss";
            col_AdjNetLoss.Name = "col_AdjNetLoss";
            col_AdjNetLoss.Visible = true;
            col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome2012)
            col_FromDate.Caption = "Extracts From Date";
            col_FromDate.FieldName = "accountsfrom";
            col_FromDate.Name = "col_FromDate";
            col_FromDate.Visible = true;
            col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome2012)
            col_ToDate.Caption = "Extracts To Date";
            col_ToDate.FieldName = "accountsto";
            col_ToDate.Name = "col_ToDate";
            col_ToDate.Visible = true;
            col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome2012)
            col_NetProfit.Caption = "Net Profit";
            col_NetProfit.DisplayFormat.FormatString = "n";
            col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetProfit.FieldName = "profit";
            col_NetProfit.Name = "col_NetProfit";
            col_NetProfit.Visible = true;
            col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome2012)
            col_NetLoss.Caption = "Net Loss";
            col_NetLoss.DisplayFormat.FormatString = "n";
            col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetLoss.FieldName = "loss";
            // col_TradeNo (as in frmSelfEmployedIncome)
            col_TradeNo.Caption = "Trade No";
            col_TradeNo.FieldName = "tradeno";
            col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome2012)
            pnl_Buttons.Dock = DockStyle.Top;
            pnl_Buttons.Name = "pnl_Buttons";
            pnl_Buttons.Size = new Size(765, 25);
            pnl_TradeBrowse.Controls.Add(pnl_Buttons);
            // btnCapitalAllowances (as in frmSelfEmployedIncome)
            btnCapitalAllowances.Location = new Point(247, 1);
            btnCapitalAllowances.Name = "btnCapitalAllowances";
            btnCapitalAllowances.Size = new Size(107, 23);
            btnCapitalAllowances.TabIndex = 1;
            btnCapitalAllowances.Text = "Capital Allowances";
            btnCapitalAllowances.Click += btnCapitalAllowances_Click;
            pnl_Buttons.Controls.Add(btnCapitalAllowances);
            // btnDelete (as in frmSelfEmployedIncome)
            btnDelete.Location = new Point(165, 1);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(80, 23);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "Delete Trade";
            btnDelete.Click += btnDelete_Click;
            pnl_Buttons.Controls.Add(btnDelete);
            // btnEdit (as in frmSelfEmployedIncome)
            btnEdit.Location = new Point(83, 1);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(80, 23);
            btnEdit.TabIndex = 0;
            btnEdit.Text = "Edit Trade";
            btnEdit.Click += btnEdit_Click;
            pnl_Buttons.Controls.Add(btnEdit);
            // btnAdd (as in frmSelfEmployedIncome)
            btnAdd.Appearance.Options.UseImage = true;
            btnAdd.Appearance.Options.UseTextOptions = true;
            btnAdd.Location = new Point(1, 1);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(80, 23);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "Add Trade";
            btnAdd.Click += btnAdd_Click;
            pnl_Buttons.Controls.Add(btnAdd);
            // pnl_ProfitGains (as in frmSelfEmployedIncome2014)
            this.pnl_ProfitGains.Location = new System.Drawing.Point(6, 1524);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new System.Drawing.Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // label54 (as in frmSelfEmployedIncome)
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(22, 433);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(439, 13);
            this.label54.TabIndex = 112;
            this.label54.Text = "that you have included one fifth of the uplift in the trading profit returned abo" + "ve, and will ";
            this.pnl_CapitalAllowances2007.Controls.Add(this.label54);
            // label163 (as in frmSelfEmployedIncome2008)
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(3, 65);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(13, 13);
            this.label163.TabIndex = 205;
            this.label163.Text = "€";
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            // txt_rezoninggains (as in frmSelfEmployedIncome2014)
            this.txt_rezoninggains.Location = new System.Drawing.Point(648, 46);
            this.txt_rezoninggains.Name = "txt_rezoninggains";
            this.txt_rezoninggains.Size = new System.Drawing.Size(112, 20);
            this.txt_rezoninggains.TabIndex = 4;
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            // panelControl17 (as in frmSelfEmployedIncome2014)
            // panelControl17 (as in frmSelfEmployedIncome2014)
            this.panelControl17.Location = new System.Drawing.Point(2, 3);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(763, 24);
            this.panelControl17.TabIndex = 196;
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            // label248 (as in frmSelfEmployedIncome2014)
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label248.ForeColor = System.Drawing.Color.White;
            this.label248.Location = new System.Drawing.Point(4, 3);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(752, 17);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions" ;
            this.panelControl17.Controls.Add(this.label248);
            // pic14 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic14);
            // pic133 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic133);
            // pic13 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic13);
            // pic122 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic122);
            // pic12 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic12);
            // pic110 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic110);
            // pic10 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic10);
            // pic99 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic99);
            // pic9 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic9);
            // pic88 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic88);
            // pic8 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic8);
            // pic77 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic77);
            // pic7 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic7);
            // pic6 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic6);
            // pic55 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic55);
            // pic5 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic5);
            // pic4 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic4);
            // pic18 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic18);
            // pic160 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic160);
            // pic16 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic33);
            // pic3 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic3);
            // pic22 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic22);
            // pic2 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic2);
            // pic1 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(pic1);
            // linkLabel10 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel10);
            // linkLabel17 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel17);
            // linkLabel16 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel16);
            // linkLabel15 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2014)
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome)
            pnl_Link.Controls.Add(linkLabel1);
        }
    }
}
