  /*
   * Fills the self-employed income form for one trade with figures pulled from Accounts
   * Production, and handles the form's schedule links and change tracking. ExtractAccounts
   * resolves an accounts year and asks the user to confirm. It then loads a table of nominal-code
   * balances and a table of disallowed-for-tax amounts, reads each code's Balance and writes
   * sign-adjusted, formatted values into the current-year text boxes before deriving the adjusted
   * net profit or loss. The capital allowances and adjusted profit schedule links open modal
   * forms, read-only when the return is Submitted, Assessment Received or checked out. Otherwise
   * they copy totals back and call SaveData, with boolChange set first in most paths.
   */
  using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        /// <summary>
        /// Pulls current-year figures for trade intTradeNo from Accounts Production into this form.
        /// Steps run in a fixed order: find the accounts year, confirm with the user, load the two
        /// balance tables, read each code's balance (missing codes give 0), then fill the text
        /// boxes. It finishes by recomputing the adjusted net profit or loss and setting
        /// boolExtractAccountsChange. Any early return leaves the form untouched.
        /// </summary>
        private void ExtractAccounts()
        {
            // Stays 0 when no accounts year is found, which sends control to the final else branch
            // and its mismatch message instead of an extract.
            int AccountsYearID = 0;

            // With more than one accounts record for the client, the year typed in Date From picks
            // which one to use. With one or none, year 0 is passed instead.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) is DateTime.MinValue, so this tests that a Date From
                // has been entered rather than left at the default.
                if (dt_accountsfrom.DateTime != Convert.ToDateTime(null))
                {
                    AccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    RelateMessage.MsgInformation("Enter Date From");
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                AccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }

            // When extract data already exists for this client, tax year and trade, the user is
            // warned before overwriting. Both paths still need a Yes to continue.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {

                clsPTaxSelfEmployedIncome objRapIncomeAssessment = new clsPTaxSelfEmployedIncome();
                objRapIncomeAssessment.InitDatabaseField();
                string strlastruntime = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A non-blank last-run time is shown in the prompt, for example "Extracts Last Run
                // on ..." followed by the overwrite question. A blank value falls back to the
                // plain retrieve prompt.
                if (strlastruntime.Trim().Length > 0)
                {
                    if (RelateMessage.MsgConfirmation("Extracts Last Run on " + strlastruntime + ".\nDo you wish to overwrite existing information?") == DialogResult.No)
                        return;
                }
                else
                {
                    if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                        return;
                }
            }
            else
            {
                if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                    return;
            }

            if (AccountsYearID > 0)
            {
                DataTable dt_AccountsData = null;
                DataTable dt_NonDeductable = null;
                DataSet dssRAPExtractionTable = null;

                // If either fetch throws, the empty catch leaves dt_AccountsData null and the
                // check after this block ends the method quietly. A result with fewer than two
                // tables returns at once.
                try
                {
                    dssRAPExtractionTable = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, AccountsYearID);
                    dt_NonDeductable = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, AccountsYearID);
                    if (dssRAPExtractionTable.Tables.Count > 1)
                    {
                        dt_AccountsData = dssRAPExtractionTable.Tables[0];
                        DataTable dt_checksoft = dssRAPExtractionTable.Tables[1];
                    }
                    else
                    {
                        return;
                    }
                }
                catch
                {
                }

                if (dt_AccountsData == null)
                    return;

                // Each code is read with a Select on the Code column. Only the first matching
                // row's Balance is used, and a missing code keeps the value at 0. A Balance that
                // is not numeric throws here, because these reads are outside any try.
                DataRow[] dr = dt_AccountsData.Select("Code='TurnTaxRoI'");
                double dblTurnTaxRoI = 0;

                if (dr.Length >= 1)
                    dblTurnTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());


                String strEntityDescription = "";
                int intEntityId = 0;

                // The entity type comes from the client record and its description from RAPMaster.
                // If either lookup fails, the description stays empty and the non-farmer codes
                // below are used.
                try
                {
                    intEntityId = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntityDescription = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intEntityId.ToString());
                }
                catch
                { }

                // For a FARMER entity (compared upper-case), the grants, sales, legal and
                // professional, and motor lookups switch to their farmer codes.
                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    dr = dt_AccountsData.Select("Code='GovGrants'");
                }

                double dblGovGrants = 0;

                if (dr.Length >= 1)
                    dblGovGrants = Convert.ToDouble(dr[0]["Balance"].ToString());

                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='SalesPT'");

                }
                else
                {
                    dr = dt_AccountsData.Select("Code='Sales'");
                }

                double dblSales = 0;

                if (dr.Length >= 1)
                    dblSales = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='OthIncProf'");

                double dblOthIncProf = 0;

                if (dr.Length >= 1)
                    dblOthIncProf = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='OthInc'");

                double dblOthInc = 0;

                if (dr.Length >= 1)
                    dblOthInc = Convert.ToDouble(dr[0]["Balance"].ToString());

                // Other income shown on the form is the sum of both other-income codes. For
                // example, OthIncProf -1,000 plus OthInc -500 gives -1,500, shown as 1,500 once
                // negated.
                dblOthIncProf = dblOthIncProf + dblOthInc;

                dr = dt_AccountsData.Select("Code='Purchases'");

                double dblPurchases = 0;

                if (dr.Length >= 1)
                    dblPurchases = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='GP'");

                double dblGP = 0;

                if (dr.Length >= 1)
                    dblGP = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='EmpeeWagesSalsTaxRoI'");

                double dblEmpeeWagesSalsTaxRoI = 0;

                if (dr.Length >= 1)
                    dblEmpeeWagesSalsTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='SubConCost'");

                double dblSubConCost = 0;

                if (dr.Length >= 1)
                    dblSubConCost = Convert.ToDouble(dr[0]["Balance"].ToString());

                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='LegProfPT'");
                }
                else
                {
                    dr = dt_AccountsData.Select("Code='LegProf'");
                }

                double dblLegProf = 0;

                if (dr.Length >= 1)
                    dblLegProf = Convert.ToDouble(dr[0]["Balance"].ToString());

                if (strEntityDescription.ToUpper() == "FARMER")
                {
                    dr = dt_AccountsData.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    dr = dt_AccountsData.Select("Code='MotorTaxRoI'");
                }

                double dblMotorTaxRoI = 0;

                if (dr.Length >= 1)
                    dblMotorTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='RepairsTaxRoI'");

                double dblRepairsTaxRoI = 0;

                if (dr.Length >= 1)
                    dblRepairsTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='DepnTaxRoI'");

                double dblDepnTaxRoI = 0;

                if (dr.Length >= 1)
                    dblDepnTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='BadDebts'");

                double dblBadDebts = 0;

                if (dr.Length >= 1)
                    dblBadDebts = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='OthExpTaxRoI'");

                double dblOthExpTaxRoI = 0;

                if (dr.Length >= 1)
                    dblOthExpTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                double dbltradeprofitcy = dblMotorTaxRoI;

                dr = dt_AccountsData.Select("Code='CapAccFndsIntr'");

                double dblCapAccFndsIntr = 0;

                if (dr.Length >= 1)
                    dblCapAccFndsIntr = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CapAccFndsWdTaxRoI'");

                double dblCapAccFndsWdTaxRoI = 0;

                if (dr.Length >= 1)
                    dblCapAccFndsWdTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CapAccBFwd'");

                double dblCapAccBFwd = 0;

                if (dr.Length >= 1)
                    dblCapAccBFwd = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='RetPrBFwd'");

                double dblRetPrBFwd = 0;

                if (dr.Length >= 1)
                    dblRetPrBFwd = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='RetPr'");

                double dblRetPr = 0;

                if (dr.Length >= 1)
                    dblRetPr = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CapAccFndsWd'");

                double dblCapAccFndsWd = 0;

                if (dr.Length >= 1)
                    dblCapAccFndsWd = Convert.ToDouble(dr[0]["Balance"].ToString());

                // Closing capital balance is the sum of five codes: capital brought forward,
                // retained profit brought forward, retained profit for the year, funds introduced
                // and funds withdrawn. Its sign later decides which closing-balance box it goes
                // to.
                double dblClosingBal = dblCapAccBFwd + dblRetPrBFwd + dblRetPr + dblCapAccFndsIntr + dblCapAccFndsWd;

                dr = dt_AccountsData.Select("Code='StkFinGdsRawMatWIP'");

                double dblStock = 0;

                if (dr.Length >= 1)
                    dblStock = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='DrsPrepOthCurrAss'");

                double dblDrsPrepOthCurAss = 0;

                if (dr.Length >= 1)
                    dblDrsPrepOthCurAss = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CashBankTaxRoI'");

                double dblCashBankTaxRoI = 0;

                if (dr.Length >= 1)
                    dblCashBankTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='LnsOdBankAccs'");

                double dblLnsOdBankAccs = 0;

                if (dr.Length >= 1)
                    dblLnsOdBankAccs = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='ClientBank'");

                double dblClientBank = 0;

                if (dr.Length >= 1)
                    dblClientBank = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='ClientCred'");

                double dblClientCred = 0;

                if (dr.Length >= 1)
                    dblClientCred = Convert.ToDouble(dr[0]["Balance"].ToString());

                dr = dt_AccountsData.Select("Code='CreditorsTaxRoI'");

                double dblCreditorsTaxRoI = 0;

                if (dr.Length >= 1)
                    dblCreditorsTaxRoI = Convert.ToDouble(dr[0]["Balance"].ToString());


                dr = dt_AccountsData.Select("Code='NetAss'");

                double dblNetAss = 0;

                if (dr.Length >= 1)
                    dblNetAss = Convert.ToDouble(dr[0]["Balance"].ToString());

                // Amounts from the disallowed-for-tax table are each read inside their own try. If
                // that table is null or a Balance can't be parsed, the value stays 0.
                double dblMotorTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='MotExpTax'");

                    if (dr.Length >= 1)
                        dblMotorTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblMotorTax = 0;
                }

                double dblcharpolit = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='CharPolit'");

                    if (dr.Length >= 1)
                        dblcharpolit = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblcharpolit = 0;
                }

                double dblentTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='EntTax'");

                    if (dr.Length >= 1)
                        dblentTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblentTax = 0;
                }
                // Charitable or political amounts and entertainment amounts are added together to
                // fill the single donation add-back box.
                double dblDonationTotal = dblcharpolit + dblentTax;

                double dblLightHeatTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='LightHeatTax'");

                    if (dr.Length >= 1)
                        dblLightHeatTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblLightHeatTax = 0;
                }

                double dblTeleFaxTax = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='TeleFaxTax'");

                    if (dr.Length >= 1)
                        dblTeleFaxTax = Convert.ToDouble(dr[0]["Balance"].ToString());
                }
                catch
                {
                    dblTeleFaxTax = 0;
                }

                // Light and heat amounts and telephone and fax amounts are added together to fill
                // the single light, heat and phone add-back box.
                double dblLHPTotal = dblLightHeatTax + dblTeleFaxTax;

                // The accounts-side PrLsDispAdmin balance is only used for its sign, which orients
                // the disallowed amount for the same code below.
                dr = dt_AccountsData.Select("Code='PrLsDispAdmin'");

                double pllospayoffassets = 0;

                if (dr.Length >= 1)
                    pllospayoffassets = Convert.ToDouble(dr[0]["Balance"].ToString());

                double pllosssaleassets = 0;
                try
                {
                    dr = dt_NonDeductable.Select("Code='PrLsDispAdmin'");

                    if (dr.Length >= 1)
                    {
                        pllosssaleassets = Convert.ToDouble(dr[0]["Balance"].ToString());
                        // When the accounts balance is negative, the disallowed amount's sign is
                        // flipped. For example, accounts -800 with disallowed 800 gives -800,
                        // which later fills the gains box with 800.
                        if (pllospayoffassets < 0)
                        {
                            pllosssaleassets = pllosssaleassets * -1;
                        }
                    }
                }
                catch
                {
                    pllosssaleassets = 0;
                }

                dr = dt_AccountsData.Select("Code='TaxSocSecCr'");

                double dblTaxSocSecCr = 0;

                if (dr.Length >= 1)
                    dblTaxSocSecCr = Convert.ToDouble(dr[0]["Balance"].ToString());

                // Credit-side codes such as income, capital introduced and creditors are negated
                // for display, and debit-side codes are shown as they are. For example, a Sales
                // balance of -50000 shows as 50,000. The "#,###,###,###" format rounds to a whole
                // number and turns 0 into an empty string.
                txt_sales_cy.Text = (-SetDoubleValue(dblSales)).ToString("#,###,###,###").ToString();
                txt_govnreceipts_cy.Text = (-SetDoubleValue(dblGovGrants)).ToString("#,###,###,###").ToString();
                txt_otherincome_cy.Text = (-SetDoubleValue(dblOthIncProf)).ToString("#,###,###,###").ToString();
                txt_purchases_cy.Text = SetDoubleValue(dblPurchases).ToString("#,###,###,###").ToString();
                txt_tradeprofit_cy.Text = (-SetDoubleValue(dblGP)).ToString("#,###,###,###").ToString();
                txt_staffcosts_cy.Text = SetDoubleValue(dblEmpeeWagesSalsTaxRoI).ToString("#,###,###,###").ToString();
                txt_subcontractors_cy.Text = SetDoubleValue(dblSubConCost).ToString("#,###,###,###").ToString();
                txt_consproffees_cy.Text = SetDoubleValue(dblLegProf).ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_cy.Text = SetDoubleValue(dbltradeprofitcy).ToString("#,###,###,###").ToString();
                txt_repairsrenewals_cy.Text = SetDoubleValue(dblRepairsTaxRoI).ToString("#,###,###,###").ToString();
                txt_depreciation_cy.Text = SetDoubleValue(dblDepnTaxRoI).ToString("#,###,###,###").ToString();

                // Only one of the two bad-debt boxes is written: a positive balance goes to the
                // provision box, otherwise the negated balance goes to the negative box. The box
                // not chosen keeps whatever it held before.
                if (dblBadDebts > 0)
                {
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(dblBadDebts).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
                }
                txt_expensesother_cy.Text = SetDoubleValue(dblOthExpTaxRoI).ToString("#,###,###,###").ToString();
                txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCapAccFndsIntr)).ToString("#,###,###,###").ToString();
                txt_drawings_cy.Text = SetDoubleValue(dblCapAccFndsWdTaxRoI).ToString("#,###,###,###").ToString();
                // A negative (credit) closing balance goes negated into the closing balance box.
                // Zero or positive goes into the negative-balance box.
                if (dblClosingBal < 0)
                {
                    txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = SetDoubleValue(dblClosingBal).ToString("#,###,###,###").ToString();
                }
                txt_stock_cy.Text = SetDoubleValue(dblStock).ToString("#,###,###,###").ToString();
                txt_debtors_cy.Text = SetDoubleValue(dblDrsPrepOthCurAss).ToString("#,###,###,###").ToString();
                // The bank debit box only takes a positive cash balance. Zero or an overdrawn
                // balance shows "0" rather than a negative figure.
                if (SetDoubleValue(dblCashBankTaxRoI) > 0)
                    txt_bankdebit_cy.Text = SetDoubleValue(dblCashBankTaxRoI).ToString("#,###,###,###").ToString();
                else
                    txt_bankdebit_cy.Text = "0";

                txt_bankcredit_cy.Text = (-SetDoubleValue(dblLnsOdBankAccs)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dblClientBank).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClientCred)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCreditorsTaxRoI)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxSocSecCr)).ToString("#,###,###,###").ToString();

                // Net assets above 0 fill the assets box. Zero or negative net assets fill the
                // negative-assets box, negated.
                if (dblNetAss > 0)
                {
                    txt_assets_cy.Text = SetDoubleValue(dblNetAss).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAss)).ToString("#,###,###,###").ToString();
                }

                // Retained profit is credit-signed, so -20000 shows as a profit of 20,000. Zero or
                // positive fills the loss box and sets profit to 0, which the adjusted-net step
                // below relies on.
                if (dblRetPr < 0)
                {
                    txt_profit_cy.Text = (-SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(dblRetPr).ToString("#,###,###,###").ToString();
                    txt_profit_cy.EditValue = 0;
                }

                txt_motorexpenseless250_cy.Text = SetDoubleValue(dblMotorTax).ToString("#,###,###,###").ToString();
                txt_donation_cy.Text = SetDoubleValue(dblDonationTotal).ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_cy.Text = SetDoubleValue(dblLHPTotal).ToString("#,###,###,###").ToString();

                // The signed amount from the flip above chooses the box: below 0 fills gains on
                // sale of assets (negated), otherwise it fills loss on sale of assets.
                if (pllosssaleassets < 0)
                {
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(pllosssaleassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = SetDoubleValue(pllosssaleassets).ToString("#,###,###,###").ToString();
                }

                // The starting value is profit when above 0, otherwise minus the loss, otherwise
                // 0. For example, a loss box of 3,000 gives -3000. The three add-back boxes and
                // the trade number are then passed to SaveDataSdjustedTotal, and the sign of its
                // result picks which adjusted box receives the rounded amount while the other is
                // set to 0.
                try
                {
                    double Adjustednetvalue = 0;
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        Adjustednetvalue = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        Adjustednetvalue = SetDoubleValue(txt_loss_cy.EditValue) * (-1);
                    }
                    else
                    {
                        Adjustednetvalue = 0;
                    }

                    Adjustednetvalue = SaveDataSdjustedTotal(Adjustednetvalue, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                    if (SetDoubleValue(Adjustednetvalue) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(Adjustednetvalue));
                        txt_adjustednetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(Adjustednetvalue));
                        txt_adjustednetloss_cy.EditValue = 0;
                    }
                }
                catch
                {
                }

                // Setting this flag and showing the completion message happen only after the boxes
                // above have been filled.
                boolExtractAccountsChange = true;
                RelateMessage.MsgInformation("Extract Accounts completed.");
            }
            else
            {
                // Reached when no accounts year was resolved, either because no accounts record
                // matched the Date From year or there was none for the client.
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");
            }
        }

        /// <summary>
        /// Rejects the minus key so a negative machinery figure can't be typed from the keyboard.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }

        /// <summary>
        /// This handler and the similar ones below only set boolChange. Other methods here also set
        /// it just before calling SaveData.
        /// </summary>
        private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void cmb_accountsyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void moretradnoself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void moretradnospouse_TextChanged(object sender, EventArgs e)
        {                      
            boolChange = true;
        }

        /// <summary>
        /// On entering the trade description memo, any selection is cleared and the caret is placed
        /// at the end of the text, so typing appends rather than replacing.
        /// </summary>
        private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
        {
            medit_tradedes.DeselectAll();
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        /// <summary>
        /// Same caret handling as the trade description memo: the selection is cleared and the
        /// caret goes to the end.
        /// </summary>
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }

       
        /// <summary>
        /// Opens the capital allowances schedule for this trade. On a Submitted, Assessment
        /// Received or checked-out return it is shown read-only, Validate is set false, and the
        /// method returns before the save. Otherwise, on OK, the four totals are copied back, then
        /// the accounts dates are validated and the form is saved.
        /// </summary>
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmPtaxCapitalAllowancesSchedule frm = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                frm.MakeReadOnly();
                frm.ShowDialog(this);
                frm.Close();
                frm.Dispose();
                BriteRel.Validate = false;
                return;
            }
            else
            {
                // Each total is rounded to a whole number, and a negative total is stored as 0.
                // For example, 1234.6 becomes 1235 and -50 becomes 0.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.dblOtherTotal >= 0)
                    {
                        txt_other_cy.EditValue = Math.Round(frm.dblOtherTotal);
                    }
                    else
                    {
                        txt_other_cy.EditValue = 0;
                    }

                    if (frm.dblPlantTotal >= 0)
                    {
                        txt_machinery_cy.EditValue = Math.Round(frm.dblPlantTotal);
                    }
                    else
                    {
                        txt_machinery_cy.EditValue = 0;
                    }

                    if (frm.dblBuildingTotal >= 0)
                    {
                        txt_industrial_cy.EditValue = Math.Round(frm.dblBuildingTotal);
                    }
                    else
                    {
                        txt_industrial_cy.EditValue = 0;
                    }

                    if (frm.dblBalChgAllowTotal >= 0)
                    {
                        txt_balcharges_cy.EditValue = Math.Round(frm.dblBalChgAllowTotal);
                    }
                    else
                    {
                        txt_balcharges_cy.EditValue = 0;
                    }
                }
            }
            frm.Dispose();
            frm = null;

            // These run after the dialog whether the user pressed OK or cancelled, so the form is
            // saved either way.
            ValidateAccountsFromAccountsTo();
            SaveData();
        }

        /// <summary>
        /// Opens the adjusted net profit schedule on a left click. It passes the current profit or
        /// signed loss together with the three add-back figures and the trade number.
        /// </summary>
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
            double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);

            double dblMotorExp = 0;
            double dblDonEnt = 0;
            double dblLightHeatPhoneAdjusted=0;

            double dbllastyrprofit = 0;


            dblMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
            dblDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
            dblLightHeatPhoneAdjusted = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);

            if (e.Button == MouseButtons.Left)
            {
                // Uses the same base rule as the extract: profit when above 0, otherwise minus the
                // loss, otherwise 0. For example, a loss of 4,000 is passed as -4000.
                if (dblprofit > 0)
                {
                    dbllastyrprofit = dblprofit;
                }
                else if (dblLoss != 0)
                {
                    dbllastyrprofit = dblLoss * (-1);
                }
                else
                { 
                    dbllastyrprofit=0;
                    }



                frmAdjustedNetProfitSchedule frm = new frmAdjustedNetProfitSchedule(dbllastyrprofit, dblMotorExp, dblDonEnt, dblLightHeatPhoneAdjusted, intTradeNo);
                // Read-only path for a Submitted, Assessment Received or checked-out return: the
                // schedule is shown for viewing only, and the method returns without copying
                // values or saving.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    frm.MakeReadOnly();
                    frm.ShowDialog(this);
                    frm.Close();
                    frm.Dispose();
                    BriteRel.Validate = false;
                    return;
                }
                else
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                        // On OK, the schedule's three add-backs are written back rounded. A
                        // negative dblAdjustedNetLoss fills the adjusted loss box (negated), and
                        // zero or above fills the adjusted profit box.
                        txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblMotorExp));
                        txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frm.dblDonEnt));
                        txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblLightHeatPhone));


                        if (SetDoubleValue(frm.dblAdjustedNetLoss) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
                            txt_adjustednetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
                            txt_adjustednetloss_cy.EditValue = 0;
                        }

                        // Values are saved before the charges and deductions record is touched. A
                        // positive dblAdjustedNetLoss then updates that record if one exists for
                        // the client and tax year, or inserts one if not.
                        boolChange = true;
                        SaveData();

                        if (frm.dblAdjustedNetLoss > 0)
                        {
                            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                            {
                                // The second argument is false when chk_incomeforspouse is ticked
                                // and true otherwise. It is passed the same way to both the update
                                // and the insert.
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frm.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frm.dblAdjustedNetLoss, true);
                                }
                            }
                            else
                            {

                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, true);
                                }
                            }
                        }
                    }
                }
                frm.Dispose();
                frm = null;
            }
        }

        private void popupClearSchedule_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the user confirms, deletes this trade's adjusted profit schedule, zeroes the three
        /// add-backs and resets the adjusted figures from the unadjusted profit or loss, then
        /// saves. Cancelling only hides the popup.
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


                double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
                double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);


                // The loss is applied first and the profit second, so if both are non-zero the
                // profit wins. If both are 0, the adjusted boxes keep their previous values.
                if (dblLoss != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblLoss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);

                }
                if (dblprofit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblprofit);

                }


                boolChange = true;
                SaveData();
            }
            else
            {
                popupClearSchedule.Hide();
            }
        }

        /// <summary>
        /// Saves first so the report reflects the figures currently on screen. It then builds the
        /// adjusted profit schedule report for this trade, shows it in a maximised modal preview
        /// without margins, and disposes both the preview and the report afterwards.
        /// </summary>
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            boolChange = true;
            SaveData();            

            ReportAdjustmentProfitSchedule rpt = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview frm = new frmReportPreview(BriteRel.ThemeSkinName);
            // The preview control is bound to the report's printing system before CreateDocument
            // runs, so the generated pages appear in this preview.
            frm.printControl1.PrintingSystem = rpt.PrintingSystem;
            rpt.ShowPreviewMarginLines = false;
            rpt.CreateDocument();
            frm.printControl1.ShowPageMargins = false;
            frm.WindowState = FormWindowState.Maximized;
            frm.Refresh();
            frm.ShowDialog();
            frm.Dispose();
            rpt.Dispose();
        }

       
        /// <summary>
        /// Recalculates the adjusted net figure without showing a dialog, and only when an adjusted
        /// profit schedule already exists for this trade. The schedule form is built from the
        /// current profit or signed loss and saved. Its dblAdjustedNetLoss then fills the adjusted
        /// loss or profit box by sign, not rounded here unlike the other paths.
        /// </summary>
        private void CallSchedule()
        {
            boolChange = true;

            double dblprofit = SetDoubleValue(txt_profit_cy.EditValue);
            double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);
            double dblvalue = 0;
            // Same base value rule as elsewhere: profit above 0, otherwise minus a non-zero loss,
            // otherwise 0.
            if (dblprofit > 0)
            {
                dblvalue = dblprofit;
            }
            else if (dblLoss != 0)
            {
                dblvalue = dblLoss * (-1);
            }
            else
            {
                dblvalue = 0;
            }

            if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                frmAdjustedNetProfitSchedule frm = new frmAdjustedNetProfitSchedule(dblvalue, intTradeNo);
                // Setting the schedule form's change flag before its SaveData mirrors how this
                // form marks itself changed before saving.
                frm.boolChange = true;
                frm.SaveData();
                if (SetDoubleValue(frm.dblAdjustedNetLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -SetDoubleValue(frm.dblAdjustedNetLoss);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(frm.dblAdjustedNetLoss);
                    txt_adjustednetloss_cy.EditValue = 0;
                }

                frm.Dispose();
                frm = null;
            }
        }

        /// <summary>
        /// Any edit to the profit or loss box marks the form as changed.
        /// </summary>
        private void txt_profit_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_loss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
    }
}
