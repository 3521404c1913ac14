using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2008
    {
        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // txt_tradeprofit_ly (as in frmSelfEmployedIncome)
            this.txt_tradeprofit_ly.Location = new System.Drawing.Point(29, 42);
            this.txt_tradeprofit_ly.Name = "txt_tradeprofit_ly";
            this.txt_tradeprofit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_tradeprofit_ly.TabIndex = 109;
            // txt_tradeprofit_cy (as in frmSelfEmployedIncome)
            this.txt_tradeprofit_cy.Location = new System.Drawing.Point(13, 42);
            this.txt_tradeprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_tradeprofit_cy.Name = "txt_tradeprofit_cy";
            this.txt_tradeprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_tradeprofit_cy.TabIndex = 2;
            // txt_subcontractors_ly (as in frmSelfEmployedIncome)
            this.txt_subcontractors_ly.Location = new System.Drawing.Point(31, 51);
            this.txt_subcontractors_ly.Name = "txt_subcontractors_ly";
            this.txt_subcontractors_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_subcontractors_ly.TabIndex = 109;
            // txt_staffcosts_ly (as in frmSelfEmployedIncome)
            this.txt_staffcosts_ly.Location = new System.Drawing.Point(31, 29);
            this.txt_staffcosts_ly.Name = "txt_staffcosts_ly";
            this.txt_staffcosts_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_staffcosts_ly.TabIndex = 109;
            // txt_staffcosts_cy (as in frmSelfEmployedIncome)
            this.txt_staffcosts_cy.Location = new System.Drawing.Point(13, 28);
            this.txt_staffcosts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_staffcosts_cy.Name = "txt_staffcosts_cy";
            this.txt_staffcosts_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_staffcosts_cy.TabIndex = 3;
            // txt_sales_cy (as in frmSelfEmployedIncome)
            this.txt_sales_cy.Location = new System.Drawing.Point(13, 19);
            this.txt_sales_cy.Name = "txt_sales_cy";
            this.txt_sales_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sales_cy.TabIndex = 8;
            // txt_repairsrenewals_ly (as in frmSelfEmployedIncome)
            this.txt_repairsrenewals_ly.Location = new System.Drawing.Point(31, 117);
            this.txt_repairsrenewals_ly.Name = "txt_repairsrenewals_ly";
            this.txt_repairsrenewals_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repairsrenewals_ly.TabIndex = 109;
            // txt_purchases_ly (as in frmSelfEmployedIncome)
            this.txt_purchases_ly.Location = new System.Drawing.Point(29, 20);
            this.txt_purchases_ly.Name = "txt_purchases_ly";
            this.txt_purchases_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_purchases_ly.TabIndex = 109;
            // txt_purchases_cy (as in frmSelfEmployedIncome)
            this.txt_purchases_cy.Location = new System.Drawing.Point(13, 20);
            this.txt_purchases_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_purchases_cy.Name = "txt_purchases_cy";
            this.txt_purchases_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_purchases_cy.TabIndex = 1;
            // txt_provisionbaddebtsneg_ly (as in frmSelfEmployedIncome)
            this.txt_provisionbaddebtsneg_ly.Location = new System.Drawing.Point(31, 183);
            this.txt_provisionbaddebtsneg_ly.Name = "txt_provisionbaddebtsneg_ly";
            this.txt_provisionbaddebtsneg_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_provisionbaddebtsneg_ly.TabIndex = 109;
            // txt_provisionbaddebts_ly (as in frmSelfEmployedIncome)
            this.txt_provisionbaddebts_ly.Location = new System.Drawing.Point(31, 161);
            this.txt_provisionbaddebts_ly.Name = "txt_provisionbaddebts_ly";
            this.txt_provisionbaddebts_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_provisionbaddebts_ly.TabIndex = 109;
            // txt_otherincome_cy (as in frmSelfEmployedIncome)
            this.txt_otherincome_cy.Location = new System.Drawing.Point(13, 63);
            this.txt_otherincome_cy.Name = "txt_otherincome_cy";
            this.txt_otherincome_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherincome_cy.TabIndex = 10;
            // txt_motortravelsubsist_ly (as in frmSelfEmployedIncome)
            this.txt_motortravelsubsist_ly.Location = new System.Drawing.Point(31, 95);
            this.txt_motortravelsubsist_ly.Name = "txt_motortravelsubsist_ly";
            this.txt_motortravelsubsist_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_motortravelsubsist_ly.TabIndex = 109;
            // txt_govnreceipts_cy (as in frmSelfEmployedIncome)
            this.txt_govnreceipts_cy.Location = new System.Drawing.Point(13, 41);
            this.txt_govnreceipts_cy.Name = "txt_govnreceipts_cy";
            this.txt_govnreceipts_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_govnreceipts_cy.TabIndex = 9;
            // txt_expensesother_ly (as in frmSelfEmployedIncome)
            this.txt_expensesother_ly.Location = new System.Drawing.Point(31, 205);
            this.txt_expensesother_ly.Name = "txt_expensesother_ly";
            this.txt_expensesother_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_expensesother_ly.TabIndex = 109;
            // txt_depreciation_ly (as in frmSelfEmployedIncome)
            this.txt_depreciation_ly.Location = new System.Drawing.Point(31, 139);
            this.txt_depreciation_ly.Name = "txt_depreciation_ly";
            this.txt_depreciation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_depreciation_ly.TabIndex = 109;
            // txt_consproffees_ly (as in frmSelfEmployedIncome)
            this.txt_consproffees_ly.Location = new System.Drawing.Point(31, 73);
            this.txt_consproffees_ly.Name = "txt_consproffees_ly";
            this.txt_consproffees_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_consproffees_ly.TabIndex = 109;
            // panelControl8 (as in frmSelfEmployedIncome)
            this.panelControl8.Location = new System.Drawing.Point(2, 3);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(763, 24);
            this.panelControl8.TabIndex = 196;
            // panelControl7 (as in frmSelfEmployedIncome)
            this.panelControl7.Location = new System.Drawing.Point(2, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(763, 24);
            this.panelControl7.TabIndex = 196;
            // panelControl16 (as in frmSelfEmployedIncome2014)
            this.panelControl16.Location = new System.Drawing.Point(2, 3);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(763, 24);
            this.panelControl16.TabIndex = 196;
            // btn_ExtractFromAccounts (as in frmSelfEmployedIncome)
            this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(209, 29);
            this.btn_ExtractFromAccounts.Name = "btn_ExtractFromAccounts";
            this.btn_ExtractFromAccounts.Size = new System.Drawing.Size(145, 23);
            this.btn_ExtractFromAccounts.TabIndex = 205;
            // label40 (as in frmSelfEmployedIncome)
            // label40 (as in frmSelfEmployedIncome)
            this.label40.Location = new System.Drawing.Point(22, 238);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(438, 13);
            this.label40.TabIndex = 112;
            this.pnl_CapitalAllowances2007.Controls.Add(this.label40);
            // pnl_ElectionSection (as in frmSelfEmployedIncome2009)
            pnl_ElectionSection.Location = new System.Drawing.Point(6, 1575);
            pnl_ElectionSection.Name = "pnl_ElectionSection";
            pnl_ElectionSection.Size = new System.Drawing.Size(763, 125);
            pnl_ElectionSection.TabIndex = 212;
            pnl_ElectionSection.Visible = false;
            // panel26 (as in frmSelfEmployedIncome2009)
            panel26.Location = new System.Drawing.Point(633, 32);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(129, 60);
            panel26.TabIndex = 204;
            pnl_ElectionSection.Controls.Add(panel26);
            // chk_section657B_cy (as in frmSelfEmployedIncome2009)
            this.chk_section657B_cy.Location = new System.Drawing.Point(13, 27);
            this.chk_section657B_cy.Name = "chk_section657B_cy";
            this.chk_section657B_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_section657B_cy.TabIndex = 1;
            this.chk_section657B_cy.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            panel26.Controls.Add(chk_section657B_cy);
            // label37 (as in frmSelfEmployedIncome2009)
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label37.ForeColor = System.Drawing.Color.Black;
            label37.Location = new System.Drawing.Point(13, 5);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(79, 13);
            label37.TabIndex = 203;
            label37.Text = "Current Year";
            panel26.Controls.Add(label37);
            // panel27 (as in frmSelfEmployedIncome2009)
            panel27.Location = new System.Drawing.Point(496, 32);
            panel27.Name = "panel27";
            panel27.Size = new System.Drawing.Size(130, 60);
            panel27.TabIndex = 204;
            pnl_ElectionSection.Controls.Add(panel27);
            // chk_section657B_ly (as in frmSelfEmployedIncome2009)
            this.chk_section657B_ly.Location = new System.Drawing.Point(16, 27);
            this.chk_section657B_ly.Name = "chk_section657B_ly";
            this.chk_section657B_ly.Properties.ReadOnly = true;
            this.chk_section657B_ly.Size = new System.Drawing.Size(17, 19);
            this.chk_section657B_ly.TabIndex = 203;
            this.chk_section657B_ly.TabStop = false;
            panel27.Controls.Add(chk_section657B_ly);
            // label240 (as in frmSelfEmployedIncome2009)
            label240.AutoSize = true;
            label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label240.ForeColor = System.Drawing.Color.Black;
            label240.Location = new System.Drawing.Point(16, 5);
            label240.Name = "label240";
            label240.Size = new System.Drawing.Size(60, 13);
            label240.TabIndex = 202;
            label240.Text = "Last Year";
            panel27.Controls.Add(label240);
            // label245 (as in frmSelfEmployedIncome2009)
            label245.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label245.ForeColor = System.Drawing.Color.Black;
            label245.Location = new System.Drawing.Point(22, 52);
            label245.Name = "label245";
            label245.Size = new System.Drawing.Size(436, 70);
            label245.TabIndex = 199;
            label245.Text = "To elect under Section 657B TCA 1997 to have the aggregate of all 'relevant payments' received and chargeable in 2008 treated as arising in six equal instalments, chargeable in the year of assessment 2008 and the five succeeding years tick the box. (This election cannot be altered and is irrevocable)";
            pnl_ElectionSection.Controls.Add(label245);
            // panelControl15 (as in frmSelfEmployedIncome2009)
            // panelControl15 (as in frmSelfEmployedIncome2010)
            this.panelControl15.Location = new System.Drawing.Point(2, 5);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(763, 24);
            this.panelControl15.TabIndex = 196;
            pnl_ElectionSection.Controls.Add(panelControl15);
            // label247 (as in frmSelfEmployedIncome2009)
            this.label247.BackColor = System.Drawing.Color.Transparent;
            this.label247.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.ForeColor = System.Drawing.Color.White;
            this.label247.Location = new System.Drawing.Point(2, 2);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(350, 18);
            this.label247.TabIndex = 93;
            this.label247.Text = "Election under Section 657B TCA 1997 ";
            panelControl15.Controls.Add(label247);
            // pnl_Losses (as in frmSelfEmployedIncome2012)
            pnl_Losses.Location = new System.Drawing.Point(6, 1060);
            pnl_Losses.Name = "pnl_Losses";
            pnl_Losses.Size = new System.Drawing.Size(763, 268);
            pnl_Losses.TabIndex = 212;
            pnl_Losses.Visible = false;
            // panel24 (as in frmSelfEmployedIncome2012)
            panel24.Location = new System.Drawing.Point(633, 32);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(129, 233);
            panel24.TabIndex = 204;
            pnl_Losses.Controls.Add(panel24);
            // label39 (as in frmSelfEmployedIncome2010)
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(2, 29);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(13, 13);
            this.label39.TabIndex = 110;
            this.label39.Text = "€";
            panel24.Controls.Add(this.label39);
            // label36 (as in frmSelfEmployedIncome2010)
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(2, 118);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 110;
            this.label36.Text = "€";
            panel24.Controls.Add(this.label36);
            // label38 (as in frmSelfEmployedIncome2010)
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(2, 206);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 13);
            this.label38.TabIndex = 110;
            this.label38.Text = "€";
            panel24.Controls.Add(this.label38);
            // txt_currentloss_cy (as in frmSelfEmployedIncome)
            // txt_currentloss_cy (as in frmSelfEmployedIncome2010)
            this.txt_currentloss_cy.Location = new System.Drawing.Point(15, 26);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_cy.TabIndex = 5;
            panel24.Controls.Add(this.txt_currentloss_cy);
            // txt_addunused_cy (as in frmSelfEmployedIncome)
            // txt_addunused_cy (as in frmSelfEmployedIncome2010)
            this.txt_addunused_cy.Location = new System.Drawing.Point(15, 115);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_cy.TabIndex = 6;
            panel24.Controls.Add(this.txt_addunused_cy);
            // txt_priorloss_cy (as in frmSelfEmployedIncome)
            // txt_priorloss_cy (as in frmSelfEmployedIncome2010)
            this.txt_priorloss_cy.Location = new System.Drawing.Point(15, 203);
            this.txt_priorloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_priorloss_cy.Name = "txt_priorloss_cy";
            this.txt_priorloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_cy.TabIndex = 7;
            panel24.Controls.Add(this.txt_priorloss_cy);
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
            // label167 (as in frmSelfEmployedIncome2010)
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(3, 29);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(13, 13);
            this.label167.TabIndex = 110;
            this.label167.Text = "€";
            panel23.Controls.Add(this.label167);
            // label166 (as in frmSelfEmployedIncome2010)
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(3, 118);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(13, 13);
            this.label166.TabIndex = 110;
            this.label166.Text = "€";
            panel23.Controls.Add(this.label166);
            // label164 (as in frmSelfEmployedIncome2010)
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(3, 206);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(13, 13);
            this.label164.TabIndex = 110;
            this.label164.Text = "€";
            panel23.Controls.Add(this.label164);
            // txt_currentloss_ly (as in frmSelfEmployedIncome)
            // txt_currentloss_ly (as in frmSelfEmployedIncome2010)
            this.txt_currentloss_ly.Location = new System.Drawing.Point(16, 26);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_ly.TabIndex = 109;
            panel23.Controls.Add(this.txt_currentloss_ly);
            // txt_addunused_ly (as in frmSelfEmployedIncome)
            // txt_addunused_ly (as in frmSelfEmployedIncome2010)
            this.txt_addunused_ly.Location = new System.Drawing.Point(16, 115);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
            this.txt_addunused_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_ly.TabIndex = 109;
            panel23.Controls.Add(this.txt_addunused_ly);
            // txt_priorloss_ly (as in frmSelfEmployedIncome)
            // txt_priorloss_ly (as in frmSelfEmployedIncome2010)
            this.txt_priorloss_ly.Location = new System.Drawing.Point(16, 203);
            this.txt_priorloss_ly.Name = "txt_priorloss_ly";
            this.txt_priorloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_ly.TabIndex = 109;
            panel23.Controls.Add(this.txt_priorloss_ly);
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
            label241.Text = "Losses - amount of unused losses from a prior year (Section 382 TCA 1997)";
            pnl_Losses.Controls.Add(label241);
            // label243 (as in frmSelfEmployedIncome2012)
            label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label243.ForeColor = System.Drawing.Color.Black;
            label243.Location = new System.Drawing.Point(22, 55);
            label243.Name = "label243";
            label243.Size = new System.Drawing.Size(436, 43);
            label243.TabIndex = 199;
            label243.Text = "If you wish to claim under S. 381, to set any loss made in the trade in the year " + "2008 against your other income, enter the amount of the loss. Claim to be made " + "on or before 31/12/2010";
            pnl_Losses.Controls.Add(label243);
            // label244 (as in frmSelfEmployedIncome2012)
            label244.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label244.ForeColor = System.Drawing.Color.Black;
            label244.Location = new System.Drawing.Point(22, 103);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(445, 43);
            label244.TabIndex = 197;
            label244.Text = "If there are no/insufficient profits and you wish to claim unused current year Capital Allowances in computing a loss made in the trade in the year 2008 (S. 392), enter the amount of unused Capital Allowances. Claim to be made on or before 31/12/2010.";
            pnl_Losses.Controls.Add(label244);
            // panelControl14 (as in frmSelfEmployedIncome2012)
            // panelControl14 (as in frmSelfEmployedIncome2014)
            this.panelControl14.Location = new System.Drawing.Point(2, 3);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(763, 24);
            this.panelControl14.TabIndex = 196;
            pnl_Losses.Controls.Add(panelControl14);
            // label238 (as in frmSelfEmployedIncome2012)
            // label238 (as in frmSelfEmployedIncome2014)
            this.label238.BackColor = System.Drawing.Color.Transparent;
            this.label238.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.ForeColor = System.Drawing.Color.White;
            this.label238.Location = new System.Drawing.Point(2, 2);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(134, 18);
            this.label238.TabIndex = 93;
            this.label238.Text = "Losses";
            panelControl14.Controls.Add(label238);
            // gridControl1 (as in frmSelfEmployedIncome)
            gridControl1.EmbeddedNavigator.Name = "";
            gridControl1.Location = new Point(0, 26);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(765, 218);
            gridControl1.TabIndex = 1;
            gridControl1.Click += gridControl1_Click;
            pnl_TradeBrowse.Controls.Add(gridControl1);
            // pnl_TradeBrowse and pnl_Link (as in frmSelfEmployedIncome)
            pnl_TradeBrowse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnl_TradeBrowse.Location = new Point(6, 18);
            pnl_TradeBrowse.Name = "pnl_TradeBrowse";
            pnl_TradeBrowse.Size = new Size(765, 247);
            pnl_Link.Location = new Point(6, 270);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new Size(699, 216);
            // gridView1 (as in frmSelfEmployedIncome)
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
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // col_TradeDescription (as in frmSelfEmployedIncome)
            col_TradeDescription.Caption = "Trade Name";
            col_TradeDescription.FieldName = "tradedes";
            col_TradeDescription.Name = "col_TradeDescription";
            col_TradeDescription.Visible = true;
            col_TradeDescription.VisibleIndex = 0;
            // col_AdjNetProfit (as in frmSelfEmployedIncome)
            col_AdjNetProfit.Caption = "Adjusted Net Profit";
            col_AdjNetProfit.DisplayFormat.FormatString = "n";
            col_AdjNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetProfit.FieldName = "adjustednetprofit";
            col_AdjNetProfit.Name = "col_AdjNetProfit";
            col_AdjNetProfit.Visible = true;
            col_AdjNetProfit.VisibleIndex = 1;
            // col_AdjNetLoss (as in frmSelfEmployedIncome)
            col_AdjNetLoss.Caption = "Adjusted Net Loss";
            col_AdjNetLoss.DisplayFormat.FormatString = "n";
            col_AdjNetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_AdjNetLoss.FieldName = "adjustednetloss";
            col_AdjNetLoss.Name = "col_AdjNetLoss";
            col_AdjNetLoss.Visible = true;
            col_AdjNetLoss.VisibleIndex = 2;
            // col_FromDate (as in frmSelfEmployedIncome)
            col_FromDate.Caption = "Extracts From Date";
            col_FromDate.FieldName = "accountsfrom";
            col_FromDate.Name = "col_FromDate";
            col_FromDate.Visible = true;
            col_FromDate.VisibleIndex = 3;
            // col_ToDate (as in frmSelfEmployedIncome)
            col_ToDate.Caption = "Extracts To Date";
            col_ToDate.FieldName = "accountsto";
            col_ToDate.Name = "col_ToDate";
            col_ToDate.Visible = true;
            col_ToDate.VisibleIndex = 4;
            // col_NetProfit (as in frmSelfEmployedIncome)
            col_NetProfit.Caption = "Net Profit";
            col_NetProfit.DisplayFormat.FormatString = "n";
            col_NetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetProfit.FieldName = "profit";
            col_NetProfit.Name = "col_NetProfit";
            col_NetProfit.Visible = true;
            col_NetProfit.VisibleIndex = 5;
            // col_NetLoss (as in frmSelfEmployedIncome)
            col_NetLoss.Caption = "Net Loss";
            col_NetLoss.DisplayFormat.FormatString = "n";
            col_NetLoss.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_NetLoss.FieldName = "loss";
            col_NetLoss.Name = "col_NetLoss";
            col_NetLoss.Visible = true;
            col_NetLoss.VisibleIndex = 6;
            // col_TradeNo (as in frmSelfEmployedIncome)
            col_TradeNo.Caption = "Trade No";
            col_TradeNo.FieldName = "tradeno";
            col_TradeNo.Name = "col_TradeNo";
            // pnl_Buttons (as in frmSelfEmployedIncome)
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
            // pic14 (as in frmSelfEmployedIncome2010)
            pic14.Location = new Point(644, 162);
            pic14.Name = "pic14";
            pic14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic14.Size = new Size(16, 16);
            pic14.TabIndex = 1;
            pic14.Visible = false;
            pnl_Link.Controls.Add(pic14);
            // pic133 (as in frmSelfEmployedIncome2010)
            pic133.Location = new Point(666, 141);
            pic133.Name = "pic133";
            pic133.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic133.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic133.Size = new Size(16, 16);
            pic133.TabIndex = 1;
            pic133.Visible = false;
            pnl_Link.Controls.Add(pic133);
            // pic13 (as in frmSelfEmployedIncome2010)
            pic13.Location = new Point(644, 141);
            this.pic13.Name = "pic13";
            this.pic13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic13.Size = new System.Drawing.Size(16, 16);
            this.pic13.TabIndex = 1;
            this.pic13.Visible = false;
            pnl_Link.Controls.Add(pic13);
            // pic122 (as in frmSelfEmployedIncome2010)
            this.pic122.Location = new System.Drawing.Point(666, 119);
            this.pic122.Name = "pic122";
            this.pic122.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic122.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic122.Size = new System.Drawing.Size(16, 16);
            this.pic122.TabIndex = 1;
            this.pic122.Visible = false;
            pnl_Link.Controls.Add(pic122);
            // pic12 (as in frmSelfEmployedIncome2010)
            this.pic12.Location = new System.Drawing.Point(644, 119);
            this.pic12.Name = "pic12";
            this.pic12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic12.Size = new System.Drawing.Size(16, 16);
            this.pic12.TabIndex = 1;
            this.pic12.Visible = false;
            pnl_Link.Controls.Add(pic12);
            // pic110 (as in frmSelfEmployedIncome2010)
            this.pic110.Location = new System.Drawing.Point(666, 97);
            this.pic110.Name = "pic110";
            this.pic110.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic110.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic110.Size = new System.Drawing.Size(16, 16);
            this.pic110.TabIndex = 1;
            this.pic110.Visible = false;
            pnl_Link.Controls.Add(pic110);
            // pic10 (as in frmSelfEmployedIncome2010)
            this.pic10.Location = new System.Drawing.Point(644, 97);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 1;
            this.pic10.Visible = false;
            pnl_Link.Controls.Add(pic10);
            // pic99 (as in frmSelfEmployedIncome2010)
            this.pic99.Location = new System.Drawing.Point(666, 75);
            this.pic99.Name = "pic99";
            this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic99.Size = new System.Drawing.Size(16, 16);
            this.pic99.TabIndex = 1;
            this.pic99.Visible = false;
            pnl_Link.Controls.Add(pic99);
            // pic9 (as in frmSelfEmployedIncome2010)
            this.pic9.Location = new System.Drawing.Point(644, 75);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 1;
            this.pic9.Visible = false;
            pnl_Link.Controls.Add(pic9);
            // pic88 (as in frmSelfEmployedIncome2010)
            this.pic88.Location = new System.Drawing.Point(666, 54);
            this.pic88.Name = "pic88";
            this.pic88.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic88.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic88.Size = new System.Drawing.Size(16, 16);
            this.pic88.TabIndex = 1;
            this.pic88.Visible = false;
            pnl_Link.Controls.Add(pic88);
            // pic8 (as in frmSelfEmployedIncome2010)
            this.pic8.Location = new System.Drawing.Point(644, 54);
            this.pic8.Name = "pic8";
            this.pic8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic8.Size = new System.Drawing.Size(16, 16);
            this.pic8.TabIndex = 1;
            this.pic8.Visible = false;
            pnl_Link.Controls.Add(pic8);
            // pic77 (as in frmSelfEmployedIncome2010)
            this.pic77.Location = new System.Drawing.Point(666, 33);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 1;
            this.pic77.Visible = false;
            pnl_Link.Controls.Add(pic77);
            // pic7 (as in frmSelfEmployedIncome2010)
            this.pic7.Location = new System.Drawing.Point(644, 33);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 1;
            this.pic7.Visible = false;
            pnl_Link.Controls.Add(pic7);
            // pic6 (as in frmSelfEmployedIncome2010)
            this.pic6.Location = new System.Drawing.Point(644, 12);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 1;
            this.pic6.Visible = false;
            pnl_Link.Controls.Add(pic6);
            // pic55 (as in frmSelfEmployedIncome2010)
            this.pic55.Location = new System.Drawing.Point(300, 184);
            this.pic55.Name = "pic55";
            this.pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic55.Size = new System.Drawing.Size(16, 16);
            this.pic55.TabIndex = 1;
            this.pic55.Visible = false;
            pnl_Link.Controls.Add(pic55);
            // pic5 (as in frmSelfEmployedIncome2010)
            this.pic5.Location = new System.Drawing.Point(278, 184);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 1;
            this.pic5.Visible = false;
            pnl_Link.Controls.Add(pic5);
            // pic4 (as in frmSelfEmployedIncome2010)
            this.pic4.Location = new System.Drawing.Point(278, 162);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 1;
            this.pic4.Visible = false;
            pnl_Link.Controls.Add(pic4);
            // pic160 (beside its election link, as pic170 in frmSelfEmployedIncome2010)
            this.pic160.Location = new System.Drawing.Point(300, 119);
            this.pic160.Name = "pic160";
            this.pic160.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic160.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic160.Size = new System.Drawing.Size(16, 16);
            this.pic160.TabIndex = 1;
            this.pic160.Visible = false;
            this.pnl_Link.Controls.Add(this.pic160);
            // pic16 (beside its election link, as pic17 in frmSelfEmployedIncome2010)
            this.pic16.Location = new System.Drawing.Point(278, 119);
            this.pic16.Name = "pic16";
            this.pic16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic16.Size = new System.Drawing.Size(16, 16);
            this.pic16.TabIndex = 1;
            this.pic16.Visible = false;
            this.pnl_Link.Controls.Add(this.pic16);
            // pic150 (as in frmSelfEmployedIncome2014)
            this.pic150.Location = new System.Drawing.Point(300, 74);
            this.pic150.Name = "pic150";
            this.pic150.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic150.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic150.Size = new System.Drawing.Size(16, 16);
            this.pic150.TabIndex = 1;
            this.pic150.Visible = false;
            this.pnl_Link.Controls.Add(this.pic150);
            // pic15 (as in frmSelfEmployedIncome2014)
            this.pic15.Location = new System.Drawing.Point(278, 74);
            this.pic15.Name = "pic15";
            this.pic15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic15.Size = new System.Drawing.Size(16, 16);
            this.pic15.TabIndex = 1;
            this.pic15.Visible = false;
            this.pnl_Link.Controls.Add(this.pic15);
            // pic33 (as in frmSelfEmployedIncome)
            this.pic33.Location = new System.Drawing.Point(300, 55);
            this.pic33.Name = "pic33";
            this.pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic33.Size = new System.Drawing.Size(16, 16);
            this.pic33.TabIndex = 1;
            this.pic33.Visible = false;
            pnl_Link.Controls.Add(pic33);
            // pic3 (as in frmSelfEmployedIncome)
            this.pic3.Location = new System.Drawing.Point(278, 55);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 1;
            this.pic3.Visible = false;
            pnl_Link.Controls.Add(pic3);
            // pic22 (as in frmSelfEmployedIncome)
            this.pic22.Location = new System.Drawing.Point(300, 33);
            this.pic22.Name = "pic22";
            this.pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic22.Size = new System.Drawing.Size(16, 16);
            this.pic22.TabIndex = 1;
            this.pic22.Visible = false;
            pnl_Link.Controls.Add(pic22);
            // pic2 (as in frmSelfEmployedIncome)
            this.pic2.Location = new System.Drawing.Point(278, 33);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 1;
            this.pic2.Visible = false;
            pnl_Link.Controls.Add(pic2);
            // pic1 (as in frmSelfEmployedIncome)
            this.pic1.Location = new System.Drawing.Point(278, 12);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 1;
            this.pic1.Visible = false;
            pnl_Link.Controls.Add(pic1);
            // linkLabel10 (as in frmSelfEmployedIncome2010)
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(353, 97);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(246, 16);
            this.linkLabel10.TabIndex = 0;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Capital Account and Balance Sheet Items ";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel5_Click);
            pnl_Link.Controls.Add(linkLabel10);
        }

        /// <summary>
        /// Layout of controls that this form creates but whose designer code was lost: for each,
        /// the statements of the nearest sibling year form that has a control of the same name
        /// and type.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // linkLabel16 (as in frmSelfEmployedIncome2010)
            this.linkLabel16.AutoSize = true;
            this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel16.Location = new System.Drawing.Point(10, 119);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(227, 16);
            this.linkLabel16.TabIndex = 0;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Tag = "3";
            this.linkLabel16.Text = "Election under Section 657B TCA 1997";
            this.linkLabel16.Click += new System.EventHandler(this.linkLabel3_Click);
            this.pnl_Link.Controls.Add(this.linkLabel16);
            // linkLabel15 (as in frmSelfEmployedIncome2010)
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel15.Location = new System.Drawing.Point(10, 98);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(191, 16);
            this.linkLabel15.TabIndex = 0;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Tag = "2";
            this.linkLabel15.Text = "Unused losses from a prior year";
            this.linkLabel15.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel15);
            // linkLabel14 (as in frmSelfEmployedIncome2010)
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel14.Location = new System.Drawing.Point(10, 77);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(46, 16);
            this.linkLabel14.TabIndex = 0;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "2";
            this.linkLabel14.Text = "Losses";
            this.linkLabel14.Click += new System.EventHandler(this.linkLabel2_Click);
            this.pnl_Link.Controls.Add(this.linkLabel14);
            // linkLabel3 (as in frmSelfEmployedIncome)
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Location = new System.Drawing.Point(10, 55);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(218, 16);
            this.linkLabel3.TabIndex = 0;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "2";
            this.linkLabel3.Text = "Capital Allowances for the year 2008";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel2_Click);
            pnl_Link.Controls.Add(linkLabel3);
            // linkLabel12 (as in frmSelfEmployedIncome2010)
            this.linkLabel12.AutoSize = true;
            this.linkLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel12.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel12.Location = new System.Drawing.Point(353, 141);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(79, 16);
            this.linkLabel12.TabIndex = 0;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "6";
            this.linkLabel12.Text = "Adjustments";
            this.linkLabel12.Click += new System.EventHandler(this.linkLabel6_Click);
            pnl_Link.Controls.Add(linkLabel12);
            // linkLabel13 (as in frmSelfEmployedIncome2010)
            this.linkLabel13.AutoSize = true;
            this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel13.Location = new System.Drawing.Point(353, 162);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(100, 16);
            this.linkLabel13.TabIndex = 0;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "6";
            this.linkLabel13.Text = "Additional Notes";
            this.linkLabel13.Click += new System.EventHandler(this.linkLabel6_Click);
            pnl_Link.Controls.Add(linkLabel13);
            // linkLabel11 (as in frmSelfEmployedIncome2010)
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel11.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel11.Location = new System.Drawing.Point(353, 119);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(248, 16);
            this.linkLabel11.TabIndex = 0;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "6";
            this.linkLabel11.Text = "Extracts from Adjusted Profit Computation";
            this.linkLabel11.Click += new System.EventHandler(this.linkLabel6_Click);
            pnl_Link.Controls.Add(linkLabel11);
            // linkLabel9 (as in frmSelfEmployedIncome2010)
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(353, 75);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(152, 16);
            this.linkLabel9.TabIndex = 0;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "4";
            this.linkLabel9.Text = "Expenses and Deductions";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel4_Click);
            pnl_Link.Controls.Add(linkLabel9);
            // linkLabel8 (as in frmSelfEmployedIncome2010)
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(353, 54);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(137, 16);
            this.linkLabel8.TabIndex = 0;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "4";
            this.linkLabel8.Text = "Trading Account Items";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel4_Click);
            pnl_Link.Controls.Add(linkLabel8);
            // linkLabel5 (as in frmSelfEmployedIncome2010)
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(10, 184);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(43, 16);
            this.linkLabel5.TabIndex = 0;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "3";
            this.linkLabel5.Text = "PSWT";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel3_Click);
            pnl_Link.Controls.Add(linkLabel5);
            // linkLabel6 (as in frmSelfEmployedIncome2010)
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(353, 12);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(142, 16);
            this.linkLabel6.TabIndex = 0;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "Extracts From Accounts";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel3_Click);
            pnl_Link.Controls.Add(linkLabel6);
            // linkLabel7 (as in frmSelfEmployedIncome2010)
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(353, 33);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(50, 16);
            this.linkLabel7.TabIndex = 0;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "4";
            this.linkLabel7.Text = "Income";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            pnl_Link.Controls.Add(linkLabel7);
            // linkLabel4 (as in frmSelfEmployedIncome2010)
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(10, 162);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(197, 16);
            this.linkLabel4.TabIndex = 0;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Review of Income Tax Year 2007";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel3_Click);
            pnl_Link.Controls.Add(linkLabel4);
            // linkLabel2 (as in frmSelfEmployedIncome)
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(10, 33);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(150, 16);
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "1";
            this.linkLabel2.Text = "Profit assessable in 2008";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel1_Click);
            pnl_Link.Controls.Add(linkLabel2);
            // linkLabel1 (as in frmSelfEmployedIncome)
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(10, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(84, 16);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Trade Details";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            pnl_Link.Controls.Add(linkLabel1);
            // pnl_AdditionalNotes (as in frmSelfEmployedIncome)
            this.pnl_AdditionalNotes.Location = new System.Drawing.Point(6, 2820);
            this.pnl_AdditionalNotes.Name = "pnl_AdditionalNotes";
            this.pnl_AdditionalNotes.Size = new System.Drawing.Size(763, 210);
            this.pnl_AdditionalNotes.TabIndex = 209;
            this.pnl_AdditionalNotes.Visible = false;
            // medit_additionalnotetext (as in frmSelfEmployedIncome)
            // medit_additionalnotetext (as in frmSelfEmployedIncome)
            this.medit_additionalnotetext.Location = new System.Drawing.Point(29, 57);
            this.medit_additionalnotetext.Name = "medit_additionalnotetext";
            this.medit_additionalnotetext.Size = new System.Drawing.Size(461, 136);
            this.medit_additionalnotetext.TabIndex = 8;
            this.pnl_AdditionalNotes.Controls.Add(this.medit_additionalnotetext);
            // label152 (as in frmSelfEmployedIncome)
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Black;
            this.label152.Location = new System.Drawing.Point(22, 41);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(281, 13);
            this.label152.TabIndex = 108;
            this.label152.Text = "If required, please enter any additional information here.";
            this.pnl_AdditionalNotes.Controls.Add(this.label152);
            // panelControl12 (as in frmSelfEmployedIncome)
            // panelControl12 (as in frmSelfEmployedIncome)
            this.panelControl12.Location = new System.Drawing.Point(2, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(763, 24);
            this.panelControl12.TabIndex = 196;
            this.pnl_AdditionalNotes.Controls.Add(this.panelControl12);
            // label151 (as in frmSelfEmployedIncome)
            // label151 (as in frmSelfEmployedIncome)
            this.label151.Location = new System.Drawing.Point(2, 2);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(134, 18);
            this.label151.TabIndex = 93;
            this.panelControl12.Controls.Add(this.label151);
            // pnl_Adjustments (as in frmSelfEmployedIncome)
            this.pnl_Adjustments.Location = new System.Drawing.Point(6, 2646);
            this.pnl_Adjustments.Name = "pnl_Adjustments";
            this.pnl_Adjustments.Size = new System.Drawing.Size(763, 174);
            this.pnl_Adjustments.TabIndex = 208;
            this.pnl_Adjustments.Visible = false;
            // lbl_DetailAdjProfitSchedule (as in frmSelfEmployedIncome)
            this.lbl_DetailAdjProfitSchedule.AutoSize = true;
            this.lbl_DetailAdjProfitSchedule.ContextMenuStrip = this.popupClearSchedule;
            this.lbl_DetailAdjProfitSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_DetailAdjProfitSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_DetailAdjProfitSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lbl_DetailAdjProfitSchedule.Location = new System.Drawing.Point(22, 34);
            this.lbl_DetailAdjProfitSchedule.Name = "lbl_DetailAdjProfitSchedule";
            this.lbl_DetailAdjProfitSchedule.Size = new System.Drawing.Size(167, 13);
            this.lbl_DetailAdjProfitSchedule.TabIndex = 206;
            this.lbl_DetailAdjProfitSchedule.TabStop = true;
            this.lbl_DetailAdjProfitSchedule.Tag = "6";
            this.lbl_DetailAdjProfitSchedule.Text = "Detailed Adjusted Profit Schedule";
            this.lbl_DetailAdjProfitSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_DetailAdjProfitSchedule_LinkClicked);
            this.pnl_Adjustments.Controls.Add(this.lbl_DetailAdjProfitSchedule);
            // popupClearSchedule (as in frmSelfEmployedIncome)
            this.popupClearSchedule.Name = "popupClearSchedule";
            this.popupClearSchedule.Size = new System.Drawing.Size(153, 48);
            this.popupClearSchedule.Click += new System.EventHandler(this.popupClearSchedule_Click);
            // PrintSchedule (as in frmSelfEmployedIncome)
            this.PrintSchedule.Name = "PrintSchedule";
            this.PrintSchedule.Size = new System.Drawing.Size(152, 22);
            this.PrintSchedule.Text = "Print Schedule";
            this.PrintSchedule.Click += new System.EventHandler(this.PrintSchedule_Click);
            // ClearSchedule (as in frmSelfEmployedIncome)
            this.ClearSchedule.Name = "ClearSchedule";
            this.ClearSchedule.Size = new System.Drawing.Size(152, 22);
            this.ClearSchedule.Text = "Clear Schedule";
            this.ClearSchedule.Click += new System.EventHandler(this.ClearSchedule_Click);
            // panel21 (as in frmSelfEmployedIncome)
            this.panel21.Location = new System.Drawing.Point(635, 34);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 144);
            this.panel21.TabIndex = 205;
            this.pnl_Adjustments.Controls.Add(this.panel21);
            // label219 (as in frmSelfEmployedIncome)
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(9, 8);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(79, 13);
            this.label219.TabIndex = 203;
            this.label219.Text = "Current Year";
            this.panel21.Controls.Add(this.label219);
            // label150 (as in frmSelfEmployedIncome)
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(0, 74);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(13, 13);
            this.label150.TabIndex = 110;
            this.label150.Text = "€";
            this.panel21.Controls.Add(this.label150);
            // label149 (as in frmSelfEmployedIncome)
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(0, 118);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(13, 13);
            this.label149.TabIndex = 110;
            this.label149.Text = "€";
            this.panel21.Controls.Add(this.label149);
            // label148 (as in frmSelfEmployedIncome)
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 52);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(13, 13);
            this.label148.TabIndex = 110;
            this.label148.Text = "€";
            this.panel21.Controls.Add(this.label148);
            // label147 (as in frmSelfEmployedIncome)
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 96);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(13, 13);
            this.label147.TabIndex = 110;
            this.label147.Text = "€";
            this.panel21.Controls.Add(this.label147);
            // label146 (as in frmSelfEmployedIncome)
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            this.panel21.Controls.Add(this.label146);
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome)
            // txt_lightheatphoneless250_cy (as in frmSelfEmployedIncome)
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_cy.TabIndex = 5;
            this.panel21.Controls.Add(this.txt_lightheatphoneless250_cy);
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome)
            // txt_losssaleassets_cy (as in frmSelfEmployedIncome)
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_cy.TabIndex = 7;
            this.panel21.Controls.Add(this.txt_losssaleassets_cy);
            // txt_donation_cy (as in frmSelfEmployedIncome)
            // txt_donation_cy (as in frmSelfEmployedIncome)
            this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_donation_cy.Name = "txt_donation_cy";
            this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_cy.TabIndex = 4;
            this.panel21.Controls.Add(this.txt_donation_cy);
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome)
            // txt_gainssaleassets_cy (as in frmSelfEmployedIncome)
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_cy.TabIndex = 6;
            this.panel21.Controls.Add(this.txt_gainssaleassets_cy);
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome)
            // txt_motorexpenseless250_cy (as in frmSelfEmployedIncome)
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_cy.TabIndex = 3;
            this.panel21.Controls.Add(this.txt_motorexpenseless250_cy);
            // panel1 (as in frmSelfEmployedIncome)
            this.panel1.Location = new System.Drawing.Point(484, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 145);
            this.panel1.TabIndex = 204;
            this.pnl_Adjustments.Controls.Add(this.panel1);
            // label218 (as in frmSelfEmployedIncome)
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label218.ForeColor = System.Drawing.Color.Black;
            this.label218.Location = new System.Drawing.Point(18, 8);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(60, 13);
            this.label218.TabIndex = 202;
            this.label218.Text = "Last Year";
            this.panel1.Controls.Add(this.label218);
            // label217 (as in frmSelfEmployedIncome)
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(7, 74);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(13, 13);
            this.label217.TabIndex = 110;
            this.label217.Text = "€";
            this.panel1.Controls.Add(this.label217);
            // label216 (as in frmSelfEmployedIncome)
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(7, 118);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(13, 13);
            this.label216.TabIndex = 110;
            this.label216.Text = "€";
            this.panel1.Controls.Add(this.label216);
            // label215 (as in frmSelfEmployedIncome)
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label215.ForeColor = System.Drawing.Color.Green;
            this.label215.Location = new System.Drawing.Point(7, 52);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(13, 13);
            this.label215.TabIndex = 110;
            this.label215.Text = "€";
            this.panel1.Controls.Add(this.label215);
            // label214 (as in frmSelfEmployedIncome)
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(7, 96);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(13, 13);
            this.label214.TabIndex = 110;
            this.label214.Text = "€";
            this.panel1.Controls.Add(this.label214);
            // label213 (as in frmSelfEmployedIncome)
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(7, 29);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(13, 13);
            this.label213.TabIndex = 110;
            this.label213.Text = "€";
            this.panel1.Controls.Add(this.label213);
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome)
            // txt_lightheatphoneless250_ly (as in frmSelfEmployedIncome)
            this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
            this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
            this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome)
            // txt_losssaleassets_ly (as in frmSelfEmployedIncome)
            this.txt_losssaleassets_ly.Location = new System.Drawing.Point(20, 114);
            this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
            this.txt_losssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_losssaleassets_ly);
            // txt_donation_ly (as in frmSelfEmployedIncome)
            // txt_donation_ly (as in frmSelfEmployedIncome)
            this.txt_donation_ly.Location = new System.Drawing.Point(20, 48);
            this.txt_donation_ly.Name = "txt_donation_ly";
            this.txt_donation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_donation_ly);
            // txt_gainssaleassets_ly (as in frmSelfEmployedIncome)
            // txt_gainssaleassets_ly (as in frmSelfEmployedIncome)
            this.txt_gainssaleassets_ly.Location = new System.Drawing.Point(20, 92);
            this.txt_gainssaleassets_ly.Name = "txt_gainssaleassets_ly";
            this.txt_gainssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
            // txt_motorexpenseless250_ly (as in frmSelfEmployedIncome)
            // txt_motorexpenseless250_ly (as in frmSelfEmployedIncome)
            this.txt_motorexpenseless250_ly.Location = new System.Drawing.Point(20, 26);
            this.txt_motorexpenseless250_ly.Name = "txt_motorexpenseless250_ly";
            this.txt_motorexpenseless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_ly.TabIndex = 109;
            this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
            // label145 (as in frmSelfEmployedIncome)
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(22, 107);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(114, 13);
            this.label145.TabIndex = 108;
            this.label145.Text = "Light, Heat and Phone";
            this.pnl_Adjustments.Controls.Add(this.label145);
            // label144 (as in frmSelfEmployedIncome)
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Location = new System.Drawing.Point(22, 151);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(219, 13);
            this.label144.TabIndex = 108;
            this.label144.Text = "Net loss on sale of fixed / chargeable assets";
            this.pnl_Adjustments.Controls.Add(this.label144);
            // label143 (as in frmSelfEmployedIncome)
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Black;
            this.label143.Location = new System.Drawing.Point(22, 85);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(246, 13);
            this.label143.TabIndex = 108;
            this.label143.Text = "Donations (Political and Charitable)/Entertainment";
            this.pnl_Adjustments.Controls.Add(this.label143);
            // panelControl11 (as in frmSelfEmployedIncome)
            // panelControl11 (as in frmSelfEmployedIncome)
            this.panelControl11.Location = new System.Drawing.Point(2, 3);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(763, 24);
            this.panelControl11.TabIndex = 196;
            this.pnl_Adjustments.Controls.Add(this.panelControl11);
            // label140 (as in frmSelfEmployedIncome)
            // label140 (as in frmSelfEmployedIncome)
            this.label140.Location = new System.Drawing.Point(2, 2);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(102, 17);
            this.label140.TabIndex = 93;
            this.panelControl11.Controls.Add(this.label140);
            // label142 (as in frmSelfEmployedIncome2009)
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(22, 129);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(221, 13);
            this.label142.TabIndex = 108;
            this.label142.Text = "Net gain on sale of fixed / chargeable assets";
            // label141 (as in frmSelfEmployedIncome2009)
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Black;
            this.label141.Location = new System.Drawing.Point(22, 63);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(84, 13);
            this.label141.TabIndex = 108;
            this.label141.Text = "Motor Expenses";
            // pnl_ExtractsAdjustedProfitComputation (as in frmSelfEmployedIncome2009)
            this.pnl_ExtractsAdjustedProfitComputation.Location = new System.Drawing.Point(6, 2920);
            this.pnl_ExtractsAdjustedProfitComputation.Name = "pnl_ExtractsAdjustedProfitComputation";
            this.pnl_ExtractsAdjustedProfitComputation.Size = new System.Drawing.Size(763, 123);
            this.pnl_ExtractsAdjustedProfitComputation.TabIndex = 207;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            // panel20 (as in frmSelfEmployedIncome2009)
            this.panel20.Location = new System.Drawing.Point(635, 39);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(127, 89);
            this.panel20.TabIndex = 207;
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel20);
            // label211 (as in frmSelfEmployedIncome2009)
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Location = new System.Drawing.Point(9, 12);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(79, 13);
            this.label211.TabIndex = 203;
            this.label211.Text = "Current Year";
            this.panel20.Controls.Add(this.label211);
            // label135 (as in frmSelfEmployedIncome2009)
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(0, 57);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(13, 13);
            this.label135.TabIndex = 110;
            this.label135.Text = "€";
            this.panel20.Controls.Add(this.label135);
            // label131 (as in frmSelfEmployedIncome2009)
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 35);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(13, 13);
            this.label131.TabIndex = 110;
            this.label131.Text = "€";
            this.panel20.Controls.Add(this.label131);
            // txt_loss_cy (as in frmSelfEmployedIncome2009)
            // txt_loss_cy (as in frmSelfEmployedIncome)
            this.txt_loss_cy.Location = new System.Drawing.Point(13, 53);
            this.txt_loss_cy.Name = "txt_loss_cy";
            this.txt_loss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_loss_cy.TabIndex = 2;
            this.panel20.Controls.Add(this.txt_loss_cy);
            // txt_profit_cy (as in frmSelfEmployedIncome2009)
            // txt_profit_cy (as in frmSelfEmployedIncome)
            this.txt_profit_cy.Location = new System.Drawing.Point(13, 31);
            this.txt_profit_cy.Name = "txt_profit_cy";
            this.txt_profit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profit_cy.TabIndex = 1;
            this.panel20.Controls.Add(this.txt_profit_cy);
            // label232 (as in frmSelfEmployedIncome2009)
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.Black;
            this.label232.Location = new System.Drawing.Point(7, 97);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(13, 13);
            this.label232.TabIndex = 206;
            this.label232.Text = "*";
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label232);
            // label231 (as in frmSelfEmployedIncome2009)
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.ForeColor = System.Drawing.Color.Black;
            this.label231.Location = new System.Drawing.Point(7, 75);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(13, 13);
            this.label231.TabIndex = 205;
            this.label231.Text = "*";
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label231);
            // panel2 (as in frmSelfEmployedIncome2009)
            this.panel2.Location = new System.Drawing.Point(484, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(138, 92);
            this.panel2.TabIndex = 204;
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel2);
            // label212 (as in frmSelfEmployedIncome2009)
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Black;
            this.label212.Location = new System.Drawing.Point(22, 14);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(60, 13);
            this.label212.TabIndex = 202;
            this.label212.Text = "Last Year";
            this.panel2.Controls.Add(this.label212);
            // label210 (as in frmSelfEmployedIncome2009)
            // label210 (as in frmSelfEmployedIncome)
            this.label210.Location = new System.Drawing.Point(11, 59);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(13, 13);
            this.label210.TabIndex = 110;
            this.panel2.Controls.Add(this.label210);
            // label209 (as in frmSelfEmployedIncome2009)
            this.panel2.Controls.Add(this.label209);
            // txt_loss_ly (as in frmSelfEmployedIncome2009)
            this.panel2.Controls.Add(this.txt_loss_ly);
            // txt_profit_ly (as in frmSelfEmployedIncome2009)
            this.panel2.Controls.Add(this.txt_profit_ly);
            // panelControl10 (as in frmSelfEmployedIncome2009)
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panelControl10);
            // label132 (as in frmSelfEmployedIncome2009)
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label132);
            // label138 (as in frmSelfEmployedIncome2009)
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label138);
            // label129 (as in frmSelfEmployedIncome2009)
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label129);
        }
    }
}
