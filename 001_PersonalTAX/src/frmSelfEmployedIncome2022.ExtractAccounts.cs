/*
 * Fills the current-year fields of the self-employed income form from Accounts Production balances
 * for the client's trade. ExtractAccounts first resolves an accounts year id, choosing it by the
 * From date's year when the client has more than one accounts set. It then asks the user to
 * confirm, quoting the last run time when one is stored. It loads two balance tables keyed by
 * Code, calls ClearAccounts, reads each code's Balance into a local and writes the values,
 * sign-adjusted and formatted, into the matching text fields. Finally it derives the adjusted net
 * profit or loss through SaveDataSdjustedTotal and sets boolExtractAccountsChange.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2022 : frm_Master

    {
        /// <summary>
        /// Runs the whole extraction in one pass. It can stop early in several places: a missing
        /// From date, the user answering No, or balance data that cannot be fetched. None of these
        /// exits touches the form fields, because ClearAccounts only runs once the main balance
        /// table has been obtained.
        /// </summary>
        void ExtractAccounts()

        {
            // Stays 0 when no accounts year is found. That sends control to the mismatch message
            // at the end of the method instead of the extraction.
            int rapaccyearid = 0;
            // With more than one accounts set, the year of the From date picks which one is used.
            // With one or none, the lookup is made with year 0.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) is DateTime.MinValue, so this tests whether a From date
                // has been entered at all.
                if (!(dt_accountsfrom.DateTime == Convert.ToDateTime(null)))
                {
                    rapaccyearid = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    RelateMessage.MsgInformation("Enter Date From");
                    dt_accountsfrom.Focus();
                    // Leaves with focus on the date field so the user can fill it in and run
                    // again.
                    return;
                }
            }
            else
            {
                rapaccyearid = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }

            // Both branches below end in a Yes/No question. This branch only adds the last-run
            // time to the question when earlier extract data exists for this client, tax year and
            // trade.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                clsPTaxSelfEmployedIncome objPTaxSelfEmployedIncome;
                objPTaxSelfEmployedIncome = new clsPTaxSelfEmployedIncome();
                objPTaxSelfEmployedIncome.InitDatabaseField();

                string lastrun = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A blank status is treated as never run, so the plain retrieve question is asked
                // instead of the overwrite one.
                if (lastrun.Trim().Length > 0)
                {
                    if (RelateMessage.MsgConfirmation("Extracts Last Run on " + lastrun + ".\nDo you wish to overwrite existing information?") ==
                        System.Windows.Forms.DialogResult.No)
                    {
                        // Answering No leaves the form exactly as it was.
                        return;
                    }

                }
                else
                {
                    if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                // The confirmation is asked before the accounts year id is checked. A user can
                // answer Yes and still receive the date-mismatch message below.
                if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }


            // Only a positive id counts as a matching accounts period; zero or negative goes to
            // the message in the else branch.
            if (rapaccyearid > 0)
            {

                DataTable dtNCDetails = null;
                DataTable dtNCNEDetails = null;
                DataSet dsNCDetails = null;
                try
                {
                    // Table 0 of this set supplies every Code/Balance lookup in the main block.
                    // The disallowed-for-tax table fetched next supplies the motor, donation,
                    // light/heat/phone and disposal figures.
                    dsNCDetails = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, rapaccyearid);

                    dtNCNEDetails = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, rapaccyearid);

                    // A set with fewer than two tables ends the method without any message, even
                    // though only table 0 is read.
                    if (!(dsNCDetails.Tables.Count > 1))
                    {
                        return;
                    }
                    else
                    {
                        dtNCDetails = dsNCDetails.Tables[0];
                    }
                }
                catch (Exception ex)
                {
                    // The exception text is shown, but execution continues. The null check below
                    // then ends the method because dtNCDetails was never assigned.
                    RelateMessage.MsgInformation("Extract Accounts could not retrieve Accounts Production data.\n" + ex.Message);
                }

                // The table stays null when the fetch threw or returned too few tables, and the
                // method then ends before the existing figures are cleared.
                if (dtNCDetails == null)
                {
                    // Returning here, before ClearAccounts, keeps the figures already on the form
                    // when no data could be loaded.
                    return;
                }
                // clear the existing data
                ClearAccounts();
                // SCHEDULE D - CASE 1 (SELF EMPLOYED)

                DataRow[] rows = dtNCDetails.Select("Code='TurnTaxRoI'");
                double TurnTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    TurnTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                string farmerorsmallagri = "";
                try
                {
                    // The client's entity type id is used to look up a description that decides
                    // between the two sets of codes below.
                    int intEntityTypeId = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    farmerorsmallagri = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intEntityTypeId.ToString());
                }
                catch
                {
                }

                // Compared in upper case, so any casing of the description matches. When the
                // lookup above failed and the string stayed empty, the non-farmer codes are used.
                // The same test switches grants, sales, legal/professional and motor codes.
                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    // Farmers take grants from GovGrantsSubs; everyone else takes them from
                    // GovGrants. This is the same code that is subtracted from other income below.
                    rows = dtNCDetails.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    rows = dtNCDetails.Select("Code='GovGrants'");
                }

                double GovGrantsSubs = 0;
                if (rows.Length >= 1)
                {
                    GovGrantsSubs = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='SalesPT'");

                }
                else
                {
                    rows = dtNCDetails.Select("Code='Sales'");
                }

                double SalesPT = 0;
                if (rows.Length >= 1)
                {
                    SalesPT = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='OthIncProf'");
                double OthIncProf = 0;
                if (rows.Length >= 1)
                {
                    OthIncProf = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNCDetails.Select("Code='OthInc'");
                double OthInc = 0;
                if (rows.Length >= 1)
                {
                    OthInc = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='GovGrants'");
                double govgrants = 0;
                if (rows.Length >= 1)
                {
                    govgrants = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Combines the two other-income codes and removes the GovGrants balance, since
                // grants get a field of their own. Example: balances -1000 and -200 with grants
                // -300 give -900, which is displayed as 900.
                OthIncProf = OthIncProf + OthInc - govgrants;
                rows = dtNCDetails.Select("Code='Purchases'");
                double purchases = 0;
                if (rows.Length >= 1)
                {
                    purchases = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='GP'");
                double GP = 0;
                if (rows.Length >= 1)
                {
                    GP = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // The PT code takes priority. The plain code is only read when the PT code has no
                // row at all, so a PT row holding 0 still wins.
                rows = dtNCDetails.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                if (rows.Length == 0)
                {
                    rows = dtNCDetails.Select("Code='EmpeeWagesSalsTaxRoI'");
                }

                double EmpeeWagesSalsTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    EmpeeWagesSalsTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='SubConCost'");
                double SubConCost = 0;
                if (rows.Length >= 1)
                {
                    SubConCost = Convert.ToDouble(rows[0]["Balance"].ToString());
                }


                // RentPayPT and SubConCostOthPT have no fallback code, so they are 0 when absent.
                rows = dtNCDetails.Select("Code='RentPayPT'");
                double RentPayPT = 0;
                if (rows.Length >= 1)
                {
                    RentPayPT = Convert.ToDouble(rows[0]["Balance"].ToString());
                }


                rows = dtNCDetails.Select("Code='SubConCostOthPT'");
                double SubConCostOthPT = 0;
                if (rows.Length >= 1)
                {
                    SubConCostOthPT = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='LegProfPT'");
                }
                else
                {
                    rows = dtNCDetails.Select("Code='LegProf'");
                }

                double LegProf = 0;
                if (rows.Length >= 1)
                {
                    LegProf = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                if (farmerorsmallagri.ToUpper() == "FARMER")
                {
                    rows = dtNCDetails.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    rows = dtNCDetails.Select("Code='MotorTaxRoI'");
                }

                double MotorTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    MotorTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='RepairsTaxRoI'");
                double RepairsTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    RepairsTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='DepnTaxRoI'");
                double DepnTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    DepnTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='BadDebts'");
                double BadDebts = 0;
                if (rows.Length >= 1)
                {
                    BadDebts = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Same fallback rule as staff costs: the PT row wins whenever it exists.
                rows = dtNCDetails.Select("Code='OthExpTaxRoIPT'");
                if (rows.Length == 0)
                {
                    rows = dtNCDetails.Select("Code='OthExpTaxRoI'");

                }

                double OthExpTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    OthExpTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // This copy of MotorTaxRoI fills the motor travel and subsistence field. The field
                // named for the less-250 amount is filled later from MotExpTax in the disallowed
                // table.
                double motorexpenseless250 = MotorTaxRoI;

                rows = dtNCDetails.Select("Code='CapAccFndsIntr'");
                double CapAccFndsIntr = 0;
                if (rows.Length >= 1)
                {
                    CapAccFndsIntr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CapAccFndsWdTaxRoI'");
                double CapAccFndsWdTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    CapAccFndsWdTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CapAccBFwd'");
                double CapAccBFwd = 0;
                if (rows.Length >= 1)
                {
                    CapAccBFwd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='RetPrBFwd'");
                double RetPrBFwd = 0;
                if (rows.Length >= 1)
                {
                    RetPrBFwd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='RetPr'");
                double RetPr = 0;
                if (rows.Length >= 1)
                {
                    RetPr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CapAccFndsWd'");
                double CapAccFndsWd = 0;
                if (rows.Length >= 1)
                {
                    CapAccFndsWd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
              
                // Capital account closing figure built from five balances. Drawings shown on the
                // form come from CapAccFndsWdTaxRoI, but this sum uses CapAccFndsWd. Example:
                // -10000 + 0 + -5000 + -2000 + 8000 = -9000, which later shows 9,000 in the
                // closing balance field.
                double ClosingBalance = (CapAccBFwd + RetPrBFwd + RetPr + CapAccFndsIntr + CapAccFndsWd);

                rows = dtNCDetails.Select("Code='StkFinGdsRawMatWIP'");
                double StkFinGdsRawMatWIP = 0;
                if (rows.Length >= 1)
                {
                    StkFinGdsRawMatWIP = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='DrsPrepOthCurrAss'");
                double DrsPrepOthCurrAss = 0;
                if (rows.Length >= 1)
                {
                    DrsPrepOthCurrAss = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='CashBankTaxRoI'");
                double CashBankTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    CashBankTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='LnsOdBankAccs'");
                double LnsOdBankAccs = 0;
                if (rows.Length >= 1)
                {
                    LnsOdBankAccs = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='ClientBank'");
                double ClientBankTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    ClientBankTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='ClientCred'");
                double ClientCredTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    ClientCredTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }


                rows = dtNCDetails.Select("Code='CreditorsTaxRoI'");
                double CreditorsTaxRoI = 0;
                if (rows.Length >= 1)
                {
                    CreditorsTaxRoI = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                rows = dtNCDetails.Select("Code='NetAss'");
                double NetAss = 0;
                if (rows.Length >= 1)
                {
                    NetAss = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Each lookup on the disallowed table sits in its own try. Any failure, including
                // a null table, yields 0 for that one figure and leaves the others unaffected.
                double MotExpTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='MotExpTax'");
                    if (rows.Length >= 1)
                    {
                        MotExpTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    MotExpTax = 0;
                }

                double CharPolitTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='CharPolit'");
                    if (rows.Length >= 1)
                    {
                        CharPolitTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    CharPolitTax = 0;
                }

                double EntTaxTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='EntTax'");
                    if (rows.Length >= 1)
                    {
                        EntTaxTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    EntTaxTax = 0;
                }



                // The donation field shows the sum of the charitable/political and entertainment
                // amounts. Example: 150 + 400 = 550.
                double DonationAmount = CharPolitTax + EntTaxTax;

                double LightHeatTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='LightHeatTax'");
                    if (rows.Length >= 1)
                    {
                        LightHeatTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    LightHeatTax = 0;
                }

                double TelePhoneTax = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='TeleFaxTax'");
                    if (rows.Length >= 1)
                    {
                        TelePhoneTax = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    TelePhoneTax = 0;
                }

                // Light and heat plus telephone/fax form one combined figure for the less-250
                // field. Example: 900 + 300 = 1200.
                double LightHeatPhone = LightHeatTax + TelePhoneTax;


                rows = dtNCDetails.Select("Code='PrLsDispAdmin'");
                if (rows.Length >= 1)
                {
                    double PrLsDispAdmin = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // The disposal figure that drives the gain/loss fields comes from the disallowed
                // table, not from the main balance table.
                double PrLsDispAdminSaleofAssets = 0;
                try
                {
                    rows = dtNCNEDetails.Select("Code='PrLsDispAdmin'");
                    if (rows.Length >= 1)
                    {
                        PrLsDispAdminSaleofAssets = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }

                }
                catch
                {
                    PrLsDispAdminSaleofAssets = 0;
                }

                rows = dtNCDetails.Select("Code='TaxSocSecCr'");
                double TaxSocSecCr = 0;
                if (rows.Length >= 1)
                {
                    TaxSocSecCr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Income and credit balances are negated before display, so a Sales balance of
                // -50000 shows as 50,000. The custom format has no decimal places, so 12345.6
                // shows as 12,346, and a zero value formats as an empty string.
                txt_sales_cy.Text = ((SetDoubleValue(SalesPT)) * (-1)).ToString("#,###,###,###").ToString();

                // Government grants
                txt_govnreceipts_cy.Text = ((SetDoubleValue(GovGrantsSubs)) * (-1)).ToString("#,###,###,###").ToString();

                // Negated like sales, so the combined -900 from above appears as 900.
                txt_otherincome_cy.Text = ((SetDoubleValue(OthIncProf)) * -1).ToString("#,###,###,###").ToString();

                // PUrchases
                txt_purchases_cy.Text = SetDoubleValue(purchases).ToString("#,###,###,###").ToString();

                // GP                

                txt_tradeprofit_cy.Text = ((SetDoubleValue(GP)) * (-1)).ToString("#,###,###,###").ToString();
                //Staff Costs

                txt_staffcosts_cy.Text = SetDoubleValue(EmpeeWagesSalsTaxRoI).ToString("#,###,###,###").ToString();

                //sub contractors
                txt_subcontractors_cy.Text = SetDoubleValue(SubConCost).ToString("#,###,###,###").ToString();

                //Consultancy and legal
                txt_consproffees_cy.Text = SetDoubleValue(LegProf).ToString("#,###,###,###").ToString();

                //motor travel and subsist

                txt_motortravelsubsist_cy.Text = SetDoubleValue(motorexpenseless250).ToString("#,###,###,###").ToString();


                //repairs
                txt_repairsrenewals_cy.Text = SetDoubleValue(RepairsTaxRoI).ToString("#,###,###,###").ToString();
                //depreciation

                txt_depreciation_cy.Text = SetDoubleValue(DepnTaxRoI).ToString("#,###,###,###").ToString();

                // Expense codes are shown with their stored sign, unlike the negated income and
                // credit codes above.
                txt_rentpayable_cy.Text = SetDoubleValue(RentPayPT).ToString("#,###,###,###").ToString();
                txt_othersubcontractors_cy.Text = SetDoubleValue(SubConCostOthPT).ToString("#,###,###,###").ToString();
                //if bad debts = +ive then provision for bad debts
                if (BadDebts > 0)
                {
                    // Only one of each positive/negative field pair is written. The other keeps
                    // whatever ClearAccounts left in it. A balance of exactly 0 goes to the
                    // negative field and formats as blank.
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(BadDebts).ToString("#,###,###,###").ToString();
                }
                else
                {
                    // if bad debts = -ive then provision for bad debts shows negative

                    txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(BadDebts) * (-1)).ToString("#,###,###,###").ToString();
                }


                txt_expensesother_cy.Text = SetDoubleValue(OthExpTaxRoI).ToString("#,###,###,###").ToString();


                // Negated like the other credit balances, so an introduction of -2000 shows as
                // 2,000.
                txt_capitalintroduced_cy.Text = ((SetDoubleValue(CapAccFndsIntr)) * (-1)).ToString("#,###,###,###").ToString();

                txt_drawings_cy.Text = SetDoubleValue(CapAccFndsWdTaxRoI).ToString("#,###,###,###").ToString();

                if (ClosingBalance < 0)
                {
                    // A negative closing balance is shown as its magnitude. A positive or zero one
                    // goes unchanged into the negative-side field; zero formats as blank.
                    txt_closingbalance_cy.Text = (SetDoubleValue(ClosingBalance) * (-1)).ToString("#,###,###,###").ToString(); ;
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = (SetDoubleValue(ClosingBalance) * (1)).ToString("#,###,###,###").ToString(); ;
                }
                txt_stock_cy.Text = SetDoubleValue(StkFinGdsRawMatWIP).ToString("#,###,###,###").ToString();

                txt_debtors_cy.Text = SetDoubleValue(DrsPrepOthCurrAss).ToString("#,###,###,###").ToString();
                //bank 
                if (SetDoubleValue(CashBankTaxRoI) > 0)
                {
                    // Only a positive cash-at-bank figure is shown. Otherwise the literal "0" is
                    // written, which differs from the blank that formatting a zero would give.
                    txt_bankdebit_cy.Text = SetDoubleValue(CashBankTaxRoI).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_bankdebit_cy.Text = "0";
                }
                // The overdraft side is negated independently of the cash figure, so both bank
                // fields can hold values.
                txt_bankcredit_cy.Text = (SetDoubleValue(LnsOdBankAccs) * (-1)).ToString("#,###,###,###").ToString();

                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(ClientBankTaxRoI).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (SetDoubleValue(ClientCredTaxRoI) * (-1)).ToString("#,###,###,###").ToString();


                // Creditors and tax creditors are negated, so credit balances display as positive
                // amounts.
                txt_creditorsaccruals_cy.Text = (SetDoubleValue(CreditorsTaxRoI) * (-1)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (SetDoubleValue(TaxSocSecCr) * (-1)).ToString("#,###,###,###").ToString();

                if (NetAss > 0)
                {
                    // Positive net assets fill the assets field. Zero or negative ones fill the
                    // negative-assets field as a magnitude, and zero formats as blank.
                    txt_assets_cy.Text = SetDoubleValue(NetAss).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (SetDoubleValue(NetAss) * (-1)).ToString("#,###,###,###").ToString();
                }

                // A negative retained profit is a profit and shows as its magnitude, e.g. -12000
                // shows 12,000. Zero or positive goes to the loss field unchanged.
                if (RetPr < 0)
                {
                    txt_profit_cy.Text = (SetDoubleValue(RetPr) * (-1)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(RetPr).ToString("#,###,###,###").ToString();
                }
                // The three less-250 style fields are written here because the adjusted total
                // below reads them back from the controls.
                txt_motorexpenseless250_cy.Text = SetDoubleValue(MotExpTax).ToString("#,###,###,###").ToString();

                txt_donation_cy.Text = SetDoubleValue(DonationAmount).ToString("#,###,###,###").ToString();

                txt_lightheatphoneless250_cy.Text = SetDoubleValue(LightHeatPhone).ToString("#,###,###,###").ToString();

                //if PrLsDispAdmin is -ive then is a Gain on disposal of fixed assets must be added to profit
                if (PrLsDispAdminSaleofAssets < 0)
                {
                    // A negative disposal balance is a gain and shows as its magnitude. Zero or
                    // positive goes to the loss-on-sale field unchanged.
                    txt_gainssaleassets_cy.Text = (SetDoubleValue(PrLsDispAdminSaleofAssets) * (-1)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    // if PrLsDispAdmin is +ive then is a Loss on disposal of fixed assets must be deducted from profit
                    txt_losssaleassets_cy.Text = SetDoubleValue(PrLsDispAdminSaleofAssets).ToString("#,###,###,###").ToString();
                }


                // calc and update adjusted net profit or loss

                try
                {
                    double profitloss = 0;
                    // The profit/loss figure is read back from the fields just written instead of
                    // from RetPr. Profit comes out positive and loss negative: a loss field of
                    // 3,000 gives -3000.
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        profitloss = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else
                    {
                        if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                        {
                            profitloss = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                        }
                        else
                        {
                            profitloss = 0;
                        }
                    }

                    // The signed profit/loss, the three disallowed amounts and the trade number
                    // are passed on. The returned value replaces profitloss and drives the
                    // adjusted fields below.
                    profitloss = SaveDataSdjustedTotal(profitloss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue),
                   SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                    if (SetDoubleValue(profitloss) < 0)
                    {
                        // Math.Round uses round-half-to-even, so -1234.5 becomes -1234 and is
                        // displayed as 1234. Both the adjusted and the amount fields receive the
                        // same magnitude, and their profit counterparts are set to 0.
                        txt_adjustednetloss_cy.EditValue = (Math.Round(SetDoubleValue(profitloss)) * (-1));
                        txt_adjustednetprofit_cy.EditValue = 0;
                        txt_amtadjustnetloss_cy.EditValue = (Math.Round(SetDoubleValue(profitloss)) * (-1));
                        txt_amtadjustnetprofit_cy.EditValue = (0);
                    }
                    else
                    {
                        // A zero result takes this branch, setting every adjusted field to 0.
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(profitloss));
                        txt_adjustednetloss_cy.EditValue = 0;
                        txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(profitloss));
                        txt_amtadjustnetloss_cy.EditValue = 0;
                    }

                }
                catch
                {
                }
                // Set after every run that reaches this point, including when the adjusted-total
                // block above failed and its fields were left as they were.
                boolExtractAccountsChange = true;
                RelateMessage.MsgInformation("Extract Accounts completed.");


            }
            else
            {
                // Reached when no accounts year matched, after the user has already confirmed the
                // retrieval. Nothing on the form is changed.
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");

            }
        }
    }
}
