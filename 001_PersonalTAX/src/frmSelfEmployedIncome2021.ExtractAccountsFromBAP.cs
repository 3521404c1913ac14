/*
 * Pulls one trade's year-end figures from an external accounts export and writes them into the
 * current-year boxes of the self-employed income form. ExtractAccountsFromBAP runs the path in a
 * fixed order: it checks for an earlier extract and asks before overwriting, makes sure BAP_Helper
 * holds a session (showing a login dialog if not), lets frmBAP_Export choose the business and
 * period, and then reads the second table of the returned DataSet by account Code. Each balance
 * becomes a sign-adjusted, thousand-separated string, the adjusted profit or loss is recalculated,
 * and the change flags and extract log are updated. The shared pMsgfrm progress window is created
 * on demand and released within the same call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        #region Extract Accounts and Import TBA
        /// <summary>
        /// Any of these ends the method before any box is filled: a declined overwrite, a failed
        /// login, a cancelled export dialog, a data set with fewer than two tables, or an exception
        /// while taking the table out of it. The form's values change only after the user has
        /// confirmed and the export dialog has returned data.
        /// </summary>
        private async void ExtractAccountsFromBAP()
        {
            // The status is looked up for the current client, tax year and trade (intTradeNo). A
            // non-blank result is treated as the time of an earlier run and is shown in the
            // prompt; a blank or all-space result skips the prompt.
            string x = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
            if (x.Trim().Length > 0)
            {
                // Only an explicit No stops the extract; any other answer carries on and
                // overwrites.
                if (RelateMessage.MsgConfirmation("Extracts Last Run on " + x + ".\nDo you wish to overwrite existing information?") == DialogResult.No)
                {
                    return;
                }
            }
            string sError = "";
            // sError is passed by reference but is not read afterwards; the login path below is
            // chosen only from the boolean result.
            if (!BAP_Helper.Authenticated(ref sError))
            {
                RelateMessage.MsgInformation("You will be redirected to Bright Accounts Production Login for Authentication");
                Cursor.Current = Cursors.WaitCursor;
                // pMsgfrm is a form-level field, so an instance left over from elsewhere is reused
                // rather than replaced.
                if (pMsgfrm == null)
                {
                    pMsgfrm = new frm_ProgressMsg();
                }
                // The label and the window are sized together so the one-line redirect text fits
                // in a 400-pixel-wide strip.
                pMsgfrm.lbl_Progress.Size = new Size(400, 16);
                pMsgfrm.ClientSize = new Size(400, 35);
                pMsgfrm.lbl_Progress.Text = "Redirected to Bright Accounts Production Login...., Please wait....";
                pMsgfrm.Show();
                // Refresh paints the window straight away, because the Sleep that follows blocks
                // the UI thread and no paint messages would be processed during that second.
                pMsgfrm.Refresh();
                System.Threading.Thread.Sleep(1000);
                pMsgfrm.Hide();
                // The window is closed, disposed and the field set to null, so the next call to
                // this method builds a fresh progress form.
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                }

                frmPrineLin_login PrineLin_login = new frmPrineLin_login();
                // B2CLogin is called before ShowDialog, so the dialog starts with the login
                // already in progress and the code resumes only after the dialog closes.
                PrineLin_login.B2CLogin();
                PrineLin_login.ShowDialog();
                // The only test of success after the dialog is whether BAP_Helper.AccessToken is
                // still empty; sError and the Authenticated check are not repeated.
                if (BAP_Helper.AccessToken == "")
                {
                    RelateMessage.MsgInformation("Failed to Authenticate.Try again.");
                    return;
                }
            }
            frmBAP_Export frmBAP_Export = new frmBAP_Export();
            // Cancel is the only result that stops here; any other dialog result goes on to check
            // dsAccounts.
            if (frmBAP_Export.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // At least two tables are required because only Tables[1] is read; one table or none
            // leads to the no-accounts message with the dialog's chosen dates.
            if (frmBAP_Export.dsAccounts.Tables.Count > 1)
            {
                // ClearAccounts runs before anything is written. Several figures below fill only
                // one box of a positive/negative pair, so the other box keeps whatever
                // ClearAccounts leaves in it.
                ClearAccounts();
                // The period boxes take the export's dates as short date strings in the current
                // culture.
                dt_accountsfrom.Text = frmBAP_Export._StartDate.ToShortDateString();
                dt_accountsto.Text = frmBAP_Export._EndDate.ToShortDateString();
                DataTable dtProfitLoss = null;
                try
                {
                    DataSet dsAccounts = new DataSet();
                    // The empty DataSet created on the line above is replaced straight away by the
                    // dialog's own data set.
                    dsAccounts = (DataSet)frmBAP_Export.dsAccounts;
                    if (dsAccounts.Tables.Count > 1)
                    {
                        dtProfitLoss = dsAccounts.Tables[1];
                    }
                }
                catch
                {
                    // Any failure while taking the table out returns silently, after ClearAccounts
                    // has already run and the period dates have been set.
                    return;
                }
                if (dtProfitLoss != null)
                {
                    // Every lookup below follows the same pattern. Select filters rows on the Code
                    // column, the first match's Balance is converted with the current culture, and
                    // a missing code leaves the value at 0. Any later duplicate rows for the same
                    // code are ignored.
                    DataRow[] rd = dtProfitLoss.Select("Code='TurnTaxRoI'");
                    if (rd.Length >= 1)
                    {
                        double d = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    string sStandardBusinessDescription = "";
                    try
                    {
                        // The entity type comes from the Client row and its description from
                        // RAPMaster. If either lookup throws, the description stays empty and
                        // every branch below uses the non-farmer codes.
                        int iEntityTypeID = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                        sStandardBusinessDescription = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + iEntityTypeID.ToString());
                    }
                    catch
                    {

                    }
                    // ToUpper makes the farmer test case-insensitive. The same test picks the code
                    // for grants, sales, professional fees and motor costs.
                    if (sStandardBusinessDescription.ToUpper() == "FARMER")
                    {
                        rd = dtProfitLoss.Select("Code='GovGrantsSubs'");
                    }
                    else
                    {
                        rd = dtProfitLoss.Select("Code='GovGrants'");
                    }
                    double dbGovGrantsCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbGovGrantsCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    if (sStandardBusinessDescription.ToUpper() == "FARMER")
                    {
                        rd = dtProfitLoss.Select("Code='SalesPT'");
                    }
                    else
                    {
                        rd = dtProfitLoss.Select("Code='Sales'");
                    }
                    double dbSalesCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbSalesCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='OthIncProf'");
                    double dbOthIncProfCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbOthIncProfCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='OthInc'");
                    double dbOthIncCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbOthIncCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // 'GovGrants' is read again here whatever the entity type. For a farmer, the
                    // grants box above holds 'GovGrantsSubs' while this deduction still uses
                    // 'GovGrants'.
                    rd = dtProfitLoss.Select("Code='GovGrants'");
                    double dbGovGrantsCode2 = 0;
                    if (rd.Length >= 1)
                    {
                        dbGovGrantsCode2 = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // Other income is combined before display. For example, with OthIncProf
                    // -1,000, OthInc -200 and GovGrants -300, the result is -1,000 + -200 - -300 =
                    // -900. The line below then negates it, so the box shows 900.
                    dbOthIncProfCode = dbOthIncProfCode + dbOthIncCode - dbGovGrantsCode2;
                    rd = dtProfitLoss.Select("Code='Purchases'");
                    double dbPurchasesCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbPurchasesCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='GP'");
                    double dbGPCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbGPCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // The code with the PT suffix is preferred. The plain code is read only when
                    // no PT row exists at all, not when the PT row has a zero balance.
                    rd = dtProfitLoss.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                    if (rd.Length == 0)
                    {
                        rd = dtProfitLoss.Select("Code='EmpeeWagesSalsTaxRoI'");
                    }
                    double dbEmpWagesSalaryCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbEmpWagesSalaryCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='SubConCost'");
                    double dbSubConCostCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbSubConCostCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='RentPayPT'");
                    double dbRentCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbRentCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='SubConCostOthPT'");
                    double dbSubConCostOthCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbSubConCostOthCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    if (sStandardBusinessDescription.ToUpper() == "FARMER")
                    {
                        rd = dtProfitLoss.Select("Code='LegProfPT'");
                    }
                    else
                    {
                        rd = dtProfitLoss.Select("Code='LegProf'");
                    }
                    double dbConsProfFeeCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbConsProfFeeCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    if (sStandardBusinessDescription.ToUpper() == "FARMER")
                    {
                        rd = dtProfitLoss.Select("Code='MotorTaxRoIPT'");
                    }
                    else
                    {
                        rd = dtProfitLoss.Select("Code='MotorTaxRoI'");
                    }
                    double dbMotorCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbMotorCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='RepairsTaxRoI'");
                    double dbRepairsCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbRepairsCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='DepnTaxRoI'");
                    double dbDepnCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbDepnCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='BadDebts'");
                    double dbBadDebtsCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbBadDebtsCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // Same fallback as for wages: the PT row wins whenever it is present.
                    rd = dtProfitLoss.Select("Code='OthExpTaxRoIPT'");
                    if (rd.Length == 0)
                    {
                        rd = dtProfitLoss.Select("Code='OthExpTaxRoI'");
                    }
                    double dbOthExpCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbOthExpCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    double dbMotorCode2 = dbMotorCode;
                    rd = dtProfitLoss.Select("Code='CapAccFndsIntr'");
                    double dbCapAccFndsIntrCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbCapAccFndsIntrCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='CapAccFndsWdTaxRoI'");
                    double dbCapAccFndsWdTaxRoICode = 0;
                    if (rd.Length >= 1)
                    {
                        dbCapAccFndsWdTaxRoICode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='CapAccBFwd'");
                    double dbCapAccBFwdCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbCapAccBFwdCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='RetPrBFwd'");
                    double dbRetPrBFwdCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbRetPrBFwdCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='RetPr'");
                    double dbRetPrCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbRetPrCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='CapAccFndsWd'");
                    double dbCapAccFndsWdCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbCapAccFndsWdCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // The closing balance adds five balances with their signs as stored. For
                    // example, -10,000 + -2,000 + -5,000 + -1,000 + 3,000 = -15,000. Because this
                    // is negative, it is shown as 15,000 in the closing balance box rather than
                    // the negative box.
                    double dbClosingBalance = dbCapAccBFwdCode + dbRetPrBFwdCode + dbRetPrCode + dbCapAccFndsIntrCode + dbCapAccFndsWdCode;

                    // The balance-sheet codes below use the same first-row, zero-when-absent
                    // lookup as the profit and loss codes.
                    rd = dtProfitLoss.Select("Code='StkFinGdsRawMatWIP'");
                    double dbStkFinGdsRawMatWIPCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbStkFinGdsRawMatWIPCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='DrsPrepOthCurrAss'");
                    double dbDrsPrepOthCurrAssCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbDrsPrepOthCurrAssCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='CashBankTaxRoI'");
                    double dbCashBankTaxRoICode = 0;
                    if (rd.Length >= 1)
                    {
                        dbCashBankTaxRoICode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='LnsOdBankAccs'");
                    double dbLnsOdBankAccsCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbLnsOdBankAccsCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='ClientBank'");
                    double dbClientBankCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbClientBankCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='ClientCred'");
                    double dbClientCredCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbClientCredCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='CreditorsTaxRoI'");
                    double dbCreditorsTaxRoICode = 0;
                    if (rd.Length >= 1)
                    {
                        dbCreditorsTaxRoICode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    rd = dtProfitLoss.Select("Code='NetAss'");
                    double dbNetAssCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbNetAssCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // The next reads take DisallowedTaxBalance instead of Balance, and each sits
                    // in its own try block. A missing column or a value that cannot be parsed
                    // leaves that one figure at 0 and does not affect the others.
                    double dbMotExpTaxCode = 0;
                    try
                    {
                        rd = dtProfitLoss.Select("Code='MotExpTax'");
                        if (rd.Length >= 1)
                        {
                            dbMotExpTaxCode = Convert.ToDouble(rd[0]["DisallowedTaxBalance"].ToString());
                        }
                    }
                    catch
                    {
                        dbMotExpTaxCode = 0;
                    }
                    double dbPolitDonationCode = 0;
                    try
                    {
                        rd = dtProfitLoss.Select("Code='CharPolit'");
                        if (rd.Length >= 1)
                        {
                            dbPolitDonationCode = Convert.ToDouble(rd[0]["DisallowedTaxBalance"].ToString());
                        }
                    }
                    catch
                    {
                        dbPolitDonationCode = 0;
                    }
                    double dbPolitDonationCode2 = 0;
                    try
                    {
                        rd = dtProfitLoss.Select("Code='EntTax'");
                        if (rd.Length >= 1)
                        {
                            dbPolitDonationCode2 = Convert.ToDouble(rd[0]["DisallowedTaxBalance"].ToString());
                        }
                    }
                    catch
                    {
                        dbPolitDonationCode2 = 0;
                    }
                    // The donation box shows the sum of two disallowed amounts, one from
                    // 'CharPolit' and one from 'EntTax'.
                    double dbDonationCode = dbPolitDonationCode + dbPolitDonationCode2;
                    double dbLightPhoneCode = 0;
                    try
                    {
                        rd = dtProfitLoss.Select("Code='LightHeatTax'");
                        if (rd.Length >= 1)
                        {
                            dbLightPhoneCode = Convert.ToDouble(rd[0]["DisallowedTaxBalance"].ToString());
                        }
                    }
                    catch
                    {
                        dbLightPhoneCode = 0;
                    }
                    double dbLightPhoneCode2 = 0;
                    try
                    {
                        rd = dtProfitLoss.Select("Code='TeleFaxTax'");
                        if (rd.Length >= 1)
                        {
                            dbLightPhoneCode2 = Convert.ToDouble(rd[0]["DisallowedTaxBalance"].ToString());
                        }
                    }
                    catch
                    {
                        dbLightPhoneCode2 = 0;
                    }
                    // Likewise the light, heat and phone box adds the disallowed amounts from
                    // 'LightHeatTax' and 'TeleFaxTax'.
                    double dbLightPhoneCode3 = dbLightPhoneCode + dbLightPhoneCode2;
                    rd = dtProfitLoss.Select("Code='PrLsDispAdmin'");
                    if (rd.Length >= 1)
                    {
                        double dbDispAdminCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // The 'PrLsDispAdmin' row is read a second time for its disallowed column.
                    // This value, not the Balance read above, decides between the gains and losses
                    // boxes.
                    double dbDispAdminCode2 = 0;
                    try
                    {
                        rd = dtProfitLoss.Select("Code='PrLsDispAdmin'");
                        if (rd.Length >= 1)
                        {
                            dbDispAdminCode2 = Convert.ToDouble(rd[0]["DisallowedTaxBalance"].ToString());
                        }
                    }
                    catch
                    {
                        dbDispAdminCode2 = 0;
                    }
                    rd = dtProfitLoss.Select("Code='TaxSocSecCr'");
                    double dbTaxSocSecCrCode = 0;
                    if (rd.Length >= 1)
                    {
                        dbTaxSocSecCrCode = Convert.ToDouble(rd[0]["Balance"].ToString());
                    }
                    // Credit-side figures such as income, creditors and capital introduced are
                    // negated before display, and debit-side figures are shown as stored. The
                    // format "#,###,###,###" rounds to whole units and adds group separators, so
                    // -50,000.4 negated shows as 50,000. A zero formats as an empty string, which
                    // leaves the box blank.
                    txt_sales_cy.Text = (-SetDoubleValue(dbSalesCode)).ToString("#,###,###,###").ToString();
                    txt_govnreceipts_cy.Text = (-SetDoubleValue(dbGovGrantsCode)).ToString("#,###,###,###").ToString();
                    txt_otherincome_cy.Text = (-SetDoubleValue(dbOthIncProfCode)).ToString("#,###,###,###").ToString();
                    txt_purchases_cy.Text = SetDoubleValue(dbPurchasesCode).ToString("#,###,###,###").ToString();
                    txt_tradeprofit_cy.Text = (-SetDoubleValue(dbGPCode)).ToString("#,###,###,###").ToString();
                    txt_staffcosts_cy.Text = SetDoubleValue(dbEmpWagesSalaryCode).ToString("#,###,###,###").ToString();
                    txt_subcontractors_cy.Text = SetDoubleValue(dbSubConCostCode).ToString("#,###,###,###").ToString();
                    txt_consproffees_cy.Text = SetDoubleValue(dbConsProfFeeCode).ToString("#,###,###,###").ToString();
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dbMotorCode2).ToString("#,###,###,###").ToString();
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dbRepairsCode).ToString("#,###,###,###").ToString();
                    txt_depreciation_cy.Text = SetDoubleValue(dbDepnCode).ToString("#,###,###,###").ToString();
                    txt_rentpayable_cy.Text = SetDoubleValue(dbRentCode).ToString("#,###,###,###").ToString();
                    txt_othersubcontractors_cy.Text = SetDoubleValue(dbSubConCostOthCode).ToString("#,###,###,###").ToString();
                    // Bad debts fill exactly one box of the pair. A positive balance goes to the
                    // provision box; zero or a negative balance goes to the negative box, negated,
                    // and a zero shows as blank there.
                    if (dbBadDebtsCode > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dbBadDebtsCode).ToString("#,###,###,###").ToString();
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dbBadDebtsCode)).ToString("#,###,###,###").ToString();
                    }
                    // Here zero goes to the positive box instead, because the test is >= 0, unlike
                    // the > 0 test used for bad debts.
                    if (dbOthExpCode >= 0)
                    {
                        txt_expensesother_cy.Text = SetDoubleValue(dbOthExpCode).ToString("#,###,###,###").ToString();
                    }
                    else
                    {
                        txt_expensesothernegative_cy.Text = (-SetDoubleValue(dbOthExpCode)).ToString("#,###,###,###").ToString();
                    }
                    txt_capitalintroduced_cy.Text = (-SetDoubleValue(dbCapAccFndsIntrCode)).ToString("#,###,###,###").ToString();
                    txt_drawings_cy.Text = SetDoubleValue(dbCapAccFndsWdTaxRoICode).ToString("#,###,###,###").ToString();
                    // A negative (credit) closing balance is shown negated in the main box, and
                    // zero or a positive balance goes to the negative box as it stands.
                    if (dbClosingBalance < 0)
                    {
                        txt_closingbalance_cy.Text = (-SetDoubleValue(dbClosingBalance)).ToString("#,###,###,###").ToString();
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = SetDoubleValue(dbClosingBalance).ToString("#,###,###,###").ToString();
                    }
                    txt_stock_cy.Text = SetDoubleValue(dbStkFinGdsRawMatWIPCode).ToString("#,###,###,###").ToString();
                    txt_debtors_cy.Text = SetDoubleValue(dbDrsPrepOthCurrAssCode).ToString("#,###,###,###").ToString();
                    // A bank balance that is zero or negative sets the literal "0" rather than the
                    // blank that the format would produce.
                    if (SetDoubleValue(dbCashBankTaxRoICode) > 0)
                    {
                        txt_bankdebit_cy.Text = SetDoubleValue(dbCashBankTaxRoICode).ToString("#,###,###,###").ToString();
                    }
                    else
                        txt_bankdebit_cy.Text = "0";
                    txt_bankcredit_cy.Text = (-SetDoubleValue(dbLnsOdBankAccsCode)).ToString("#,###,###,###").ToString();
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dbClientBankCode).ToString("#,###,###,###").ToString();
                    txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dbClientCredCode)).ToString("#,###,###,###").ToString();
                    txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dbCreditorsTaxRoICode)).ToString("#,###,###,###").ToString();
                    txt_taxcreditors_cy.Text = (-SetDoubleValue(dbTaxSocSecCrCode)).ToString("#,###,###,###").ToString();
                    // Net assets follow the bad-debts rule: only a strictly positive value goes to
                    // the assets box.
                    if (dbNetAssCode > 0)
                    {
                        txt_assets_cy.Text = SetDoubleValue(dbNetAssCode).ToString("#,###,###,###").ToString();
                    }
                    else
                    {
                        txt_assetsneg_cy.Text = (-SetDoubleValue(dbNetAssCode)).ToString("#,###,###,###").ToString();
                    }
                    // A negative retained profit balance counts as a profit and is shown negated.
                    // Zero or a positive balance goes to the loss box.
                    if (dbRetPrCode < 0)
                        txt_profit_cy.Text = (-SetDoubleValue(dbRetPrCode)).ToString("#,###,###,###").ToString();
                    else
                        txt_loss_cy.Text = SetDoubleValue(dbRetPrCode).ToString("#,###,###,###").ToString();
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dbMotExpTaxCode).ToString("#,###,###,###").ToString();
                    txt_donation_cy.Text = SetDoubleValue(dbDonationCode).ToString("#,###,###,###").ToString();
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dbLightPhoneCode3).ToString("#,###,###,###").ToString();
                    // A negative disallowed disposal amount is shown as a gain, and zero or a
                    // positive amount as a loss.
                    if (dbDispAdminCode2 < 0)
                    {
                        txt_gainssaleassets_cy.Text = (-SetDoubleValue(dbDispAdminCode2)).ToString("#,###,###,###").ToString();
                    }
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dbDispAdminCode2).ToString("#,###,###,###").ToString();
                    // The adjusted result is built from the boxes just filled, read back through
                    // EditValue, and not from the local doubles. Any exception in this block is
                    // swallowed, leaving the adjusted boxes as they were.
                    try
                    {
                        double dbProfitCode2 = 0;
                        // Profit wins when it is above zero. Otherwise a non-zero loss becomes
                        // negative: a loss box holding 500 gives -500. With both blank or zero,
                        // the start value is 0.
                        if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                        {
                            dbProfitCode2 = SetDoubleValue(txt_profit_cy.EditValue);
                        }
                        else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                        {
                            dbProfitCode2 = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                        }
                        else
                        {
                            dbProfitCode2 = 0;
                        }
                        // SaveDataSdjustedTotal takes the signed profit, the disallowed motor,
                        // donation and light/phone amounts and the trade number, and its return
                        // value decides which adjusted boxes are filled.
                        dbProfitCode2 = SaveDataSdjustedTotal(dbProfitCode2, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                        // Each adjusted pair is set together, with the opposite side forced to 0.
                        // Math.Round uses banker's rounding by default, so -1,234.5 shows as a
                        // loss of 1,234 and -1,235.5 as 1,236.
                        if (SetDoubleValue(dbProfitCode2) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = Math.Round(-SetDoubleValue(dbProfitCode2));
                            txt_adjustednetprofit_cy.EditValue = 0;
                            txt_amtadjustnetloss_cy.EditValue = Math.Round(-SetDoubleValue(dbProfitCode2));
                            txt_amtadjustnetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dbProfitCode2));
                            txt_adjustednetloss_cy.EditValue = 0;
                            txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(dbProfitCode2));
                            txt_amtadjustnetloss_cy.EditValue = 0;
                        }
                    }
                    catch
                    {

                    }
                    // Both flags are set only on this fully processed path, marking the form as
                    // changed so the extracted figures are treated as unsaved edits.
                    boolExtractAccountsChange = true;
                    boolChange = true;
                    RelateMessage.MsgInformation("Extract Accounts completed.\nAccounts have been extracted from Business : " + frmBAP_Export._ExtractAccountBusinessName);
                    // The log records which organisation and business the figures came from,
                    // against the client, tax year and trade, after the user has been told the
                    // extract is complete.
                    RelateFunctions.UpdateExtractAccountsLog(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, frmBAP_Export._ExtractAccountOrganisationID, frmBAP_Export._ExtractAccountBusinessID, frmBAP_Export._ExtractAccountBusinessName);
                    // The export dialog is disposed here only. The earlier return paths and the
                    // no-accounts branch leave it undisposed.
                    frmBAP_Export.Dispose();
                }
            }
            else
            {
                // This branch also runs when the dialog returns a data set with only one table,
                // and it reports the dates the user chose in the dialog.
                RelateMessage.MsgInformation("No Accounts found for the Period Start Date " + frmBAP_Export._StartDate.ToShortDateString() + " and End Date " + frmBAP_Export._EndDate.ToShortDateString());
            }
        }
        #endregion

        #region PROTECTED DISPOSE FUNCTION
        /// <summary>
        /// Designer-created components are released only on an explicit dispose. The base class
        /// dispose runs in both cases, and pMsgfrm is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Holds the progress window between creation and release. ExtractAccountsFromBAP creates
        /// it only when null and sets it back to null after closing it.
        /// </summary>
        private frm_ProgressMsg pMsgfrm;
    }
}
