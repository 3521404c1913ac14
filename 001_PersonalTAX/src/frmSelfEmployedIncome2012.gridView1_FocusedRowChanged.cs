/*
 * Runs the trade-level logic of the self-employed income form. Picking a trade in the grid loads
 * that trade's data and rearranges the header controls. The extract button fills the current-year
 * boxes from an accounts source. Two schedule links open modal forms whose totals are copied back
 * into the boxes and saved. The shared boolChange flag is raised by the text and selection
 * handlers, and while it is true a focus change in the grid does not reload a trade. intTradeNo is
 * read from the focused row's tradeno cell and must be set before GetData and before any schedule,
 * save or report call, because all of them key on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012 : frm_Master
    {
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
		    // While boolChange is true, moving focus to another row changes nothing: intTradeNo,
		    // the loaded data and the labels stay on the current trade.
		    if(boolChange == true)
			    return;

            if(gridView1.RowCount == 0)
                return;
            // The trade number comes from the grid cell as text and is converted to an int. Every
            // later step in this handler uses this field.
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            // The data is loaded before ChangeForTrade and the status checks, so those steps act
            // on controls that already hold the selected trade's values.
            GetData(intTradeNo);
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            ChangeForTrade(intTradeNo);
            CheckStatusFalse();
            CheckStatusAsTrade();
        }

        /// <summary>
        /// Switches the header between two layouts. Trades 1 to 6 show the self and spouse tick
        /// boxes. Trade 7 and higher hide them and show the self and spouse count boxes instead.
        /// For example, trade 6 keeps the tick boxes and trade 7 gets the count boxes, placed first
        /// in tab order.
        /// </summary>
        private void ChangeForTrade(int intTradeNo)
        {
            if (intTradeNo > 6)
            {
                label5.Text = "Enter the number of trades for which information is being included, if applicable.";
                moretradnoself.Visible = true;
                moretradnospouse.Visible = true;
                chk_incomeforself.Visible = false;
                chk_incomeforspouse.Visible = false;
                label153.Visible = false;
                moretradnoself.TabIndex = 1;
                moretradnospouse.TabIndex = 2;
                return;
            }

            // This branch also re-enables the tick boxes, so a trade of 6 or below restores them
            // even if an earlier step disabled them.
            this.label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
            moretradnoself.Visible = false;
            moretradnospouse.Visible = false;
            this.chk_incomeforself.Visible = true;
            this.chk_incomeforspouse.Visible = true;

            chk_incomeforself.Enabled = true;
            chk_incomeforspouse.Enabled = true;
            label153.Visible = true;

        }

        /// <summary>
        /// Does the same as a single click, then opens the detail view through linkLabel1_Click.
        /// Unlike the focus handler, it ignores boolChange and skips the status checks.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if(gridView1.RowCount == 0)
                return;
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            // The last-year details are turned off only above trade 8. Trades 7 and 8 get the
            // count-box layout but keep last-year details, and trade 9 or higher loses both.
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            ChangeForTrade(intTradeNo);

            // GetData runs before linkLabel1_Click so the view that opens already shows the newly
            // selected trade.
            GetData(intTradeNo);
            this.linkLabel1_Click(sender,e);
        }

        /// <summary>
        /// Selects a trade on a single click. The order is the same as on double-click except that
        /// GetData is the last step.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            if(gridView1.RowCount == 0)
                return;
            intTradeNo = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle,"tradeno").ToString());
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            if(intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
        }

        /// <summary>
        /// Locks every current-year panel and its labels, and detaches the Clear Schedule click
        /// handler.
        /// </summary>
        private void DisabledCurrentYearDetails()
        {
            this.pnl_AdditionalNotes.Enabled = false;
            this.pnl_CapitalAccountBalanceSheet.Enabled = false;
            this.pnl_ExpensesDeductions.Enabled = false;
            this.pnl_ExtractsAdjustedProfitComputation.Enabled = false;
            this.pnl_ExtractsFromAccounts.Enabled = false;
            this.pnl_Income.Enabled = false;
            this.pnl_PrimaryTradeDetails.Enabled = false;
            this.pnl_ProfitAssessable2007.Enabled = false;
            this.pnl_PSWT.Enabled = false;
            this.pnl_ReviewIncomeTax2006.Enabled = false;
            this.pnl_TradingAccountItems.Enabled = false;
            this.pnl_Losses.Enabled = false;
            this.pnl_UnUsedLosses.Enabled = false;

            this.panelControl2.Enabled = false;
            label25.Enabled = false;
            label26.Enabled = false;
            label27.Enabled = false;
            label29.Enabled = false;
            label31.Enabled = false;
            chk_propertyincentive.Enabled = false;
            panel11.Enabled = false;
            panel12.Enabled = false;

            panelControl11.Enabled = false;
            label141.Enabled = false;
            label143.Enabled = false;
            label145.Enabled = false;
            label142.Enabled = false;
            label144.Enabled = false;
            panel1.Enabled = false;
            panel21.Enabled = false;

            ClearSchedule.Enabled = false;
            // Removing a handler that is not attached does nothing in C#. Any code that turns this
            // button back on must add the handler exactly once, because adding it twice would run
            // the delete twice per click.
            ClearSchedule.Click -= new EventHandler(ClearSchedule_Click);
        }

        private void btn_ExtractFromAccounts_Click(object sender,System.EventArgs e)
        {
            // Only one source is used, in priority order: Viztopia, then MELRILIX Accounts Production,
            // then RAP accounts.
            if(boolViztopia == true)
            {
                ExtractAccountsFromViz();
                return;
            }
            else if(boolMELRILIXAccountsProduction == true)
            {
                ExtractAccountsFromMELRILIX_AccountsProduction();
                return;
            }
            ExtractAccounts();
        }

        /// <summary>
        /// Reads one accounts year of ledger balances and writes them into the current-year text
        /// boxes. Income and credit codes are negated so that stored negative balances show as
        /// positive figures. Paired boxes such as profit and loss are chosen by the sign of the
        /// balance.
        /// </summary>
        private void ExtractAccounts()
        {
            int intRAPAccountsYearID=0;
            // With more than one accounts year on record, the year is taken from the Accounts From
            // date. With only one, the lookup gets year 0.
            if(intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) gives DateTime.MinValue, so this test means a date has
                // actually been entered.
                if(dt_accountsfrom.DateTime != System.Convert.ToDateTime(null))
                {
                    intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID,dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    RelateMessage.MsgInformation("Enter Data From");
                    PanelVisibleFalse();
                    pnl_ExtractsFromAccounts.Visible = true;
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID,0);
            }
            // An ID of 0 or less means no matching accounts year was found, and the method then
            // changes nothing.
            if(intRAPAccountsYearID > 0)
            {
                DataTable Main = null;//Get the Incdata from RAP Accounts
                DataTable disallowed = null;//Get the disallwed incomes from RAP Accounts
                DataSet ds = null;
                try
                {
                    ds = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID,intRAPAccountsYearID);
                    disallowed= RelateFunctions.GetDisallowedforTax(BriteRel.ClientID,intRAPAccountsYearID);
                    // Table 0 holds the balances, but the result is used only when at least two
                    // tables come back. Otherwise the method returns without writing anything.
                    if(ds.Tables.Count > 1)
                    {
                        Main = ds.Tables[0];
                    }
                    else
                    {
                        return;
                    }
                }
                catch
                {
                }
                // If either fetch above throws, the catch leaves Main null and the method stops
                // here before any box is changed.
                if(Main == null)
                {
                    return;
                }
                DataRow[] dr = Main.Select("Code='TurnTaxRoI'");
                if (dr.Length >= 1)
                {
                    double dbltradnover = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // The grant code depends on the client's entity type. Only a description of
                // FARMER, in any letter case, selects GovGrantsSubs. A failed lookup leaves type
                // empty, which selects GovGrants.
                string type = "";
                try
                {
                    type = RelateFunctions.GetStringFieldValue("RAPMaster","Description"," where id=" + RelateFunctions.GetIntFieldValue("Client","RAPEntityTypeID"," where id=" + BriteRel.ClientID.ToString()).ToString());
                }
                catch
                {
                }
                if(type.ToUpper() == "FARMER")
                {
                    dr = Main.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    dr = Main.Select("Code='GovGrants'");
                }
                double govrecp =0;
                if(dr.Length >= 1)
                {
                    govrecp = Convert.ToDouble(dr[0]["Balance"].ToString());
                }

                dr = Main.Select("Code='Sales'");
                double sales =0;
                if(dr.Length >= 1)
                {
                    sales = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // Other income is the sum of two codes, OthIncProf plus OthInc. For example, -1000
                // and -500 give -1500, which shows as 1,500 once negated.
                dr = Main.Select("Code='OthIncProf'");
                double othincome =0;
                if(dr.Length >= 1)
                {
                    othincome = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double othincome1 =0;
                dr = Main.Select("Code='OthInc'");
                if (dr.Length >= 1)
                {
                    othincome1 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                othincome += othincome1;

                dr = Main.Select("Code='Purchases'");
                double purchases =0;
                if(dr.Length >= 1)
                {
                    purchases = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='GP'");
                double gp =0;
                if(dr.Length >= 1)
                {
                    gp = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='EmpeeWagesSalsTaxRoI'");
                double staffcost =0;
                if(dr.Length >= 1)
                {
                    staffcost = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='SubConCost'");
                double subcost =0;
                if(dr.Length >= 1)
                {
                    subcost = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='LegProf'");
                double consproffees =0;
                if(dr.Length >= 1)
                {
                    consproffees = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='MotorTaxRoI'");
                double travel =0;
                if(dr.Length >= 1)
                {
                    travel = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='RepairsTaxRoI'");
                double repairs =0;
                if(dr.Length >= 1)
                {
                    repairs = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='DepnTaxRoI'");
                double depn =0;
                if(dr.Length >= 1)
                {
                    depn = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='BadDebts'");
                double pro_bad =0;
                if(dr.Length >= 1)
                {
                    pro_bad = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='OthExpTaxRoI'");
                double expother =0;
                if(dr.Length >= 1)
                {
                    expother = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double travel1 =0;
                travel1 = travel ;
                dr = Main.Select("Code='CapAccFndsIntr'");
                double capital_intro =0;
                if(dr.Length >= 1)
                {
                    capital_intro = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='CapAccFndsWdTaxRoI'");
                double drawings =0;
                if(dr.Length >= 1)
                {
                    drawings = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd2 =0;
                dr = Main.Select("Code='CapAccBFwd'");
                if(dr.Length >= 1)
                {
                    bfwd2 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd3 =0;
                dr = Main.Select("Code='RetPrBFwd'");
                if(dr.Length >= 1)
                {
                    bfwd3 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd4 =0;
                dr = Main.Select("Code='RetPr'");
                if(dr.Length >= 1)
                {
                    bfwd4 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                double bfwd5 =0;
                dr = Main.Select("Code='CapAccFndsWd'");
                if(dr.Length >= 1)
                {
                    bfwd5 = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // The closing capital balance adds five balances. For example, CapAccBFwd -20000,
                // RetPr -5000 and CapAccFndsIntr -1000, with the others at 0, give -26000. Because
                // that is below zero, 26,000 goes in the closing balance box rather than the
                // negative box.
                double closing_bal =0;
                closing_bal = bfwd2 + bfwd3 + bfwd4 + capital_intro + bfwd5;
                dr = Main.Select("Code='StkFinGdsRawMatWIP'");
                double stock =0;
                if(dr.Length >= 1)
                {
                    stock = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='DrsPrepOthCurrAss'");

                double debtors =0;
                if(dr.Length >= 1)
                {
                    debtors = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='CashBankTaxRoI'");
                double bankd =0;
                if(dr.Length >= 1)
                {
                    bankd = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='LnsOdBankAccs'");
                double bankc =0;
                if(dr.Length >= 1)
                {
                    bankc = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='ClientBank'");
                double clientaccd =0;
                if(dr.Length >= 1)
                {
                    clientaccd = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='ClientCred'");
                double clientaccc =0;
                if(dr.Length >= 1)
                {
                    clientaccc = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='CreditorsTaxRoI'");
                double credaccc =0;
                if(dr.Length >= 1)
                {
                    credaccc = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                dr = Main.Select("Code='NetAss'");
                double netassets =0;
                if(dr.Length >= 1)
                {
                    netassets = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
               
                // The disallowed amounts come from the second fetch. Each lookup sits in its own
                // try, so a missing table or an unreadable balance leaves only that figure at 0.
                double machex =0;
                try
                {
                    dr = disallowed.Select("Code='MotExpTax'");
                    if(dr.Length >= 1)
                        machex = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    machex =0;
                }
                double pol_don =0;
                try
                {
                    dr = disallowed.Select("Code='CharPolit'");
                    if(dr.Length >= 1)
                        pol_don = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    pol_don =0;
                }

                double instdon =0;
                try
                {
                    dr = disallowed.Select("Code='EntTax'");
                    if(dr.Length >= 1)
                        instdon = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    instdon =0;
                }

                // Donations are the political or charity balance plus the entertainment balance.
                // Light, heat and phone below is built the same way from two codes.
                double donations =0;
                donations = pol_don + instdon;

                double light =0;
                try
                {
                    dr = disallowed.Select("Code='LightHeatTax'");
                    if(dr.Length >= 1)
                        light = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    light =0;
                }

                double tele_fax =0;
                try
                {
                    dr = disallowed.Select("Code='TeleFaxTax'");
                    if(dr.Length >= 1)
                        tele_fax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    tele_fax =0;
                }
                double lighttele =0;
                lighttele = light + tele_fax;

                double disap =0;
                try
                {
                    dr = disallowed.Select("Code='PrLsDispAdmin'");
                    if(dr.Length >= 1)
                        disap = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    disap =0;
                }
                dr = Main.Select("Code='TaxSocSecCr'");
                double taxcredit =0;
                if(dr.Length >= 1)
                {
                    taxcredit = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                // The pattern "#,###,###,###" rounds to whole units and adds thousands separators,
                // so 1234.6 becomes "1,235". A zero value formats as an empty string, which leaves
                // the box blank.
                txt_sales_cy.Text = (-SetDoubleValue(sales)).ToString("#,###,###,###");
                txt_govnreceipts_cy.Text = (-SetDoubleValue(govrecp)).ToString("#,###,###,###");

                txt_otherincome_cy.Text = (-SetDoubleValue(othincome)).ToString("#,###,###,###");
                txt_purchases_cy.Text = SetDoubleValue(purchases).ToString("#,###,###,###");
                txt_tradeprofit_cy.Text = (-SetDoubleValue(gp)).ToString("#,###,###,###");
                txt_staffcosts_cy.Text = SetDoubleValue(staffcost).ToString("#,###,###,###");
                txt_subcontractors_cy.Text = SetDoubleValue(subcost).ToString("#,###,###,###");
                txt_consproffees_cy.Text = SetDoubleValue(consproffees).ToString("#,###,###,###");
                txt_motortravelsubsist_cy.Text = SetDoubleValue(travel1).ToString("#,###,###,###");
                txt_repairsrenewals_cy.Text = SetDoubleValue(repairs).ToString("#,###,###,###");
                txt_depreciation_cy.Text = SetDoubleValue(depn).ToString("#,###,###,###");
                // A positive bad-debt balance goes in the provision box. Zero or a negative
                // balance is negated into the negative box. The other box of the pair is not
                // written here.
                if(pro_bad > 0)
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(pro_bad).ToString("#,###,###,###");
                else
                    txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(pro_bad)).ToString("#,###,###,###");
                txt_expensesother_cy.Text = SetDoubleValue(expother).ToString("#,###,###,###");

                txt_capitalintroduced_cy.Text = (-SetDoubleValue(capital_intro)).ToString("#,###,###,###");
                txt_drawings_cy.Text = SetDoubleValue(drawings).ToString("#,###,###,###");
                if(closing_bal < 0)
                    txt_closingbalance_cy.Text = (-SetDoubleValue(closing_bal)).ToString("#,###,###,###");
                else
                    txt_closingbalanceneg_cy.Text = SetDoubleValue(closing_bal).ToString("#,###,###,###");
                txt_stock_cy.Text = SetDoubleValue(stock).ToString("#,###,###,###");
                txt_debtors_cy.Text = SetDoubleValue(debtors).ToString("#,###,###,###");
                // Unlike most boxes, a bank debit that is not positive is shown as the literal "0"
                // rather than blank.
                if(SetDoubleValue(bankd) > 0)
                    txt_bankdebit_cy.Text = SetDoubleValue(bankd).ToString("#,###,###,###");
                else
                    txt_bankdebit_cy.Text = "0";
                txt_bankcredit_cy.Text = (-SetDoubleValue(bankc)).ToString("#,###,###,###");
                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(clientaccd).ToString("#,###,###,###");
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(clientaccc)).ToString("#,###,###,###");
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(credaccc)).ToString("#,###,###,###");
                txt_taxcreditors_cy.Text = (-SetDoubleValue(taxcredit)).ToString("#,###,###,###");
                if(netassets > 0)
                    txt_assets_cy.Text = SetDoubleValue(netassets).ToString("#,###,###,###");
                else
                    txt_assetsneg_cy.Text = (-SetDoubleValue(netassets)).ToString("#,###,###,###");

                // The profit-and-loss balance (RetPr) splits by sign. For example, -12000 shows as
                // a profit of 12,000, while +3000 shows as a loss of 3,000 and sets the profit box
                // to 0.
                if(bfwd4 < 0)
                    txt_profit_cy.Text = (-SetDoubleValue(bfwd4)).ToString("#,###,###,###");
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(bfwd4).ToString("#,###,###,###");
                    txt_profit_cy.EditValue = 0;
                }

                txt_motorexpenseless250_cy.Text = SetDoubleValue(machex).ToString("#,###,###,###");
                txt_donation_cy.Text = SetDoubleValue(donations).ToString("#,###,###,###");
                txt_lightheatphoneless250_cy.Text = SetDoubleValue(lighttele).ToString("#,###,###,###");
                // A negative disposal balance is shown as a gain on the sale of assets. Zero or a
                // positive balance is shown as a loss.
                if(disap < 0)
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(disap)).ToString("#,###,###,###");
                else
                    txt_losssaleassets_cy.Text = SetDoubleValue(disap).ToString("#,###,###,###");
            }
        }

        /// <summary>
        /// Swallows the minus key, so a negative sign cannot be typed into the machinery box.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar.ToString() == "-")
                e.Handled = true;
                
        }

        /// <summary>
        /// The change handlers below only raise boolChange. That flag stops
        /// gridView1_FocusedRowChanged from switching trades while edits are pending.
        /// </summary>
        private void txt_partnershipppsn_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void cmb_accountsyear_SelectedIndexChanged(object sender,System.EventArgs e)
        {
            boolChange = true;
        }

        private void cmb_accountsyear_SelectedValueChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void moretradnospouse_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void moretradnoself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void moretradnospouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Clears the selection and moves the caret past the existing text when the memo is
        /// entered, so typing adds to the description instead of replacing it.
        /// </summary>
        private void medit_tradedes_Properties_Enter(object sender,System.EventArgs e)
        {
            medit_tradedes.DeselectAll();
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        private void medit_additionalnotetext_Properties_Enter(object sender, System.EventArgs e)
        {
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }

        /// <summary>
        /// Opens the capital allowances schedule for the current trade and copies its three totals
        /// back into the form.
        /// </summary>
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // A submitted, assessed or checked-out return gets a read-only schedule. The method
            // returns early, so nothing is copied, validated or saved.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                frmPtaxCapitalAllowancesSchedule.MakeReadOnly();
                frmPtaxCapitalAllowancesSchedule.ShowDialog(this);
                frmPtaxCapitalAllowancesSchedule.Close();
                frmPtaxCapitalAllowancesSchedule.Dispose();
                BriteRel.Validate = false;
                return;
            }
            if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK)
            {
                // Each total is rounded and negative totals become 0. Math.Round rounds halves to
                // even, so a plant total of 1234.5 becomes 1234 and 1235.5 becomes 1236.
                if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0)
                    txt_other_cy.EditValue = Math.Round(frmPtaxCapitalAllowancesSchedule.dblOtherTotal);
                else
                    txt_other_cy.EditValue = 0;
                if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0)
                    txt_machinery_cy.EditValue = Math.Round(frmPtaxCapitalAllowancesSchedule.dblPlantTotal);
                else
                    txt_machinery_cy.EditValue = 0;
                if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0)
                    txt_industrial_cy.EditValue = Math.Round(frmPtaxCapitalAllowancesSchedule.dblBuildingTotal);
                else
                    txt_industrial_cy.EditValue = 0;
            }
            // The date validation and SaveData run whether the dialog ended with OK or with
            // Cancel.
            frmPtaxCapitalAllowancesSchedule.Dispose();
            frmPtaxCapitalAllowancesSchedule = null;
            ValidateAccountsFromAccountsTo();
            SaveData();
        }

        /// <summary>
        /// Opens the adjusted net profit schedule, seeded with a signed figure: the profit if it is
        /// positive, otherwise the loss negated. For example, profit 0 and loss 4000 seed -4000.
        /// Only a left-button click does anything.
        /// </summary>
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double lossadd = SetDoubleValue(txt_profit_cy.EditValue);
            double lossupdate = SetDoubleValue(txt_loss_cy.EditValue);
            double updatenew = 0;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (lossadd > 0)
                    updatenew = lossadd;
                else if (lossupdate != 0)
                    updatenew = (lossupdate * -1);
                else
                    updatenew = 0;
                frmAdjustedNetProfitSchedule frmAdjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(updatenew, intTradeNo);

                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    frmAdjustedNetProfitSchedule.MakeReadOnly();
                    frmAdjustedNetProfitSchedule.ShowDialog(this);
                    frmAdjustedNetProfitSchedule.Close();
                    frmAdjustedNetProfitSchedule.Dispose();
                    BriteRel.Validate = false;
                    return;
                }

                if (frmAdjustedNetProfitSchedule.ShowDialog() == DialogResult.OK)
                {
                    txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frmAdjustedNetProfitSchedule.dblMotorExp));
                    txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frmAdjustedNetProfitSchedule.dblDonEnt));
                    txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frmAdjustedNetProfitSchedule.dblLightHeatPhone));
                    // dblAdjustedNetLoss is a signed result. A negative value goes, made positive,
                    // into the adjusted loss box. Zero or a positive value goes into the adjusted
                    // profit box. The opposite box is set to 0 in both cases.
                    if (SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss));
                        txt_adjustednetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss));
                        txt_adjustednetloss_cy.EditValue = 0;
                    }
                    // The form is saved before the charges and deductions record is touched.
                    boolChange = true;
                    SaveData();
                    // The charges and deductions record is written only for a positive adjusted
                    // result. It is updated if one already exists for this client and tax year,
                    // and inserted otherwise. The flag passed is false when the spouse box is
                    // ticked and true otherwise.
                    if (frmAdjustedNetProfitSchedule.dblAdjustedNetLoss > 0)
                    {
                        if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                        {
                            if (chk_incomeforspouse.Checked)
                                RelateFunctions.UpdateChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, false);
                            else
                                RelateFunctions.UpdateChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, true);
                        }
                        else
                        {
                            if (chk_incomeforspouse.Checked)
                                RelateFunctions.InsertChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, false);
                            else
                                RelateFunctions.InsertChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, true);
                        }
                    }

                }
                frmAdjustedNetProfitSchedule.Dispose();
                frmAdjustedNetProfitSchedule = null;
            }
        }

        private void popupClearSchedule_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the user confirms, deletes the stored schedule for this client, tax year and
        /// trade, then rebuilds the adjusted figures from the plain profit and loss boxes.
        /// </summary>
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            if (RelateMessage.MsgDelete())
            {
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);
                double adjprofit = SetDoubleValue(txt_profit_cy.EditValue);
                double adjloss = SetDoubleValue(txt_loss_cy.EditValue);
                // When both the profit and loss boxes are non-zero, the profit step runs second
                // and wins. When both are zero, the adjusted boxes keep whatever they held before.
                if (adjloss != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(adjloss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
                }
                if (adjprofit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(adjprofit);
                }
                boolChange = true;
                SaveData();
            }
            else
                popupClearSchedule.Hide();
        }

        /// <summary>
        /// The data is saved before the report is created, so the report for this trade is built
        /// after the form's current figures are written. The preview form is disposed before the
        /// report.
        /// </summary>
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            boolChange = true;
            SaveData();
            ReportAdjustmentProfitSchedule SE = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview f = new frmReportPreview(BriteRel.ThemeSkinName);
            f.printControl1.PrintingSystem = SE.PrintingSystem;
            SE.ShowPreviewMarginLines = false;
            SE.CreateDocument();
            f.printControl1.ShowPageMargins = false;
            f.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            f.Refresh();
            f.ShowDialog();
            f.Dispose();
            SE.Dispose();
        }

        /// <summary>
        /// Recalculates an existing adjusted profit schedule without showing it. The form is built
        /// with the same signed seed as the link handler, then its SaveData is called. The result
        /// is copied with the same sign split but is not rounded, unlike the link handler.
        /// </summary>
        private void CallSchedule()
        {
            boolChange = true;
            double adjprofit = SetDoubleValue(txt_profit_cy.EditValue);
            double adjloss = SetDoubleValue(txt_loss_cy.EditValue);
            double netloss = 0;
            if (adjprofit > 0)
                netloss = adjprofit;
            else if (adjloss != 0)
                netloss = (adjloss * -1);
            else
                netloss = 0;
            // When no schedule is stored for this trade, the method only raises boolChange and
            // leaves the adjusted boxes as they are.
            if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                frmAdjustedNetProfitSchedule frmAdjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(netloss, intTradeNo);
                frmAdjustedNetProfitSchedule.boolChange = true;
                frmAdjustedNetProfitSchedule.SaveData();
                if (SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
                    txt_adjustednetloss_cy.EditValue = 0;
                }
                frmAdjustedNetProfitSchedule.Dispose();
                frmAdjustedNetProfitSchedule = null;
            }
        }

		/// <summary>
		/// A profit or loss edit marks the form changed, which holds the grid on the current trade
		/// until the flag is cleared.
		/// </summary>
		private void txt_profit_cy_TextChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void txt_loss_cy_TextChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}
    }
}
