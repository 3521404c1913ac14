/*
 * Builds one XML fragment string for a self-employed trade on a single tax return. It reads the
 * trade's figures from fields of the partial class and writes a fixed sequence of sibling
 * elements: TradeInfo, an optional Farmer, TradeCapital and Losses, then IndividualLessees, PSWT,
 * PRSIPaid and Review as the year allows, then AccountChoices, and finally note and adjustment
 * blocks when neither a partnership PPSN nor an accounts year is set. Nearly every attribute
 * depends on a TaxYear threshold and on whether its value is positive or its answer is Yes, so the
 * same fields give different markup in different years. The method also writes back to several
 * fields as it runs: it shifts account dates, replaces Yes answers with "true" and normalises
 * text, so a second call on the same object starts from changed state. Qualifying certificate rows
 * are handed to ReturnFoodMarineAgricultureQualyCert, and the text it returns is spliced inside
 * TradeCapital.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {

        #region "Income Return New"

        /// <summary>
        /// Returns the joined markup with no enclosing root element. TaxYear decides which
        /// attributes can exist, while SchemaYear only matters when it is older than TaxYear. The
        /// five assessment and status arguments, together with wereassessspouse, decide whether
        /// incomeforspouse may appear. dtblqualifyingCert is only read on the TradeCapital path for
        /// TaxYear 2021 or later, where its Rows are counted, so it must be a non-null table there.
        /// </summary>
        private string SelfEmployedIncomeReturnNew1ForXBRL(int TaxYear, int SchemaYear, int ClientAssessment, int Clientstatus,
                                                   int ClientPrevStatus, int prevstatus, int previousassessment,
                                                   string wereassessspouse,DataTable dtblqualifyingCert)
        {
            // Built by repeated concatenation, and each section appends to the end, so the order
            // of the sections below is the order of elements in the output.
            string strElement = "";

            #region "TradeInfo"

            // When the return is produced against an older schema year, any account date that
            // falls after that schema year is moved back one year. Example: TaxYear 2024,
            // SchemaYear 2023 and accountsfrom 01/03/2024 has year 2024 > 2023, so it becomes
            // 01/03/2023, while a date already in 2023 is left alone. The shift changes the fields
            // themselves, so AccountChoice further down writes the moved dates.
            if (SchemaYear < TaxYear)
            {
                // Convert.ToDateTime(null) yields DateTime.MinValue, so this comparison treats
                // MinValue as "no date entered" and skips the shift for it. The same test marks an
                // unset date everywhere in this method.
                if (dtaccountsfrom != Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
                {
                    // AddYears turns 29 February into 28 February when the target year is not a
                    // leap year. Only one year is subtracted, so a date two or more years after
                    // SchemaYear still ends up after it.
                    dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                }
                if (dtaccountsto != Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
                {
                    dtaccountsto = dtaccountsto.AddYears(-1);
                }
            }
            // The TradeInfo opening is always written. adjustednetprofit is included only for a
            // positive profit; otherwise the tag opens bare, and each attribute that follows
            // brings its own leading space.
            if (dbladjustednetprofit > 0)
            {
                strElement = strElement + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
            }
            else
            {
                strElement = strElement + "<TradeInfo ";
            }

            // From 2013 the employee answer is matched against YES without regard to case, and the
            // field is overwritten with "true" before it is written. Because "TRUE" no longer
            // equals "YES", a later call on the same object would leave this attribute out.
            if (TaxYear >= 2013)
            {
                if (stremployeeofanpost.Length > 0 && stremployeeofanpost.ToUpper() == "YES")
                {
                    stremployeeofanpost = "true";
                    strElement = strElement + " employeeofanpost=\"" + stremployeeofanpost + "\"";
                }
            }
            // adjustednetloss is written with the loss when the loss is positive; otherwise it is
            // written as 0, but only when profit is zero or negative. Example: profit 0 and loss 0
            // gives adjustednetloss="0", profit 500 and loss 0 gives no loss attribute, and profit
            // 500 with loss 200 gives both attributes.
            if (dbladjustednetloss > 0)
            {
                strElement = strElement + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
            }
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
            {
                strElement = strElement + " adjustednetloss=\"" + 0.ToString() + "\"";
            }

            // greyhoundfees, stallionfees and rezoninggains are only written for tax years before
            // 2015, and only when positive.
            if (TaxYear < 2015 && dblgreyhoundfees > 0)
            {
                strElement = strElement + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";
            }

            // From 2014 the new-business date and the twelve-months-unemployed flag are added. The
            // flag field is rewritten to "true" in the same way as the employee answer above, with
            // the same effect on a repeat call.
            if (TaxYear >= 2014)
            {
                if (dtnewbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    strElement = strElement + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
                }
                if (strunemployedfortwelvemonths.Length > 0 && strunemployedfortwelvemonths.ToUpper() == "YES")
                {
                    strunemployedfortwelvemonths = "true";
                    strElement = strElement + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
                }
            }
            // Trade numbers 7 and 8 work out the self and spouse income answers from the
            // additional trade counts instead of using the stored answers, and a positive count
            // means "Yes". Example: intmoretradnoself 2 and intmoretradnospouse 0 set
            // strincomeforself to "Yes" and strincomeforspouse to "No", overwriting whatever those
            // fields held.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0) // intmoretradnoself
                {
                    strincomeforself = "Yes";
                }
                else
                {
                    strincomeforself = "No";
                }
                if (intmoretradnospouse > 0) // intmoretradnospouse
                {
                    strincomeforspouse = "Yes";
                }
                else
                {
                    strincomeforspouse = "No";
                }
                // On this branch incomeforself is written either way, as true or false. Only the
                // exact spellings "Yes" and "yes" count as true here, unlike the tests elsewhere
                // that ignore case.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    strElement = strElement + " incomeforself=\"true\"";
                }
                else
                {
                    strElement = strElement + " incomeforself=\"false\"";
                }
                // isTradeRCTRelated exists from 2018 and is written as true or false on both
                // trade-number branches.
                if (TaxYear > 2017)
                {
                    if ((strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes"))
                    {
                        strElement = strElement + " isTradeRCTRelated=\"true\"";
                    }
                    else
                    {
                        strElement = strElement + " isTradeRCTRelated=\"false\"";
                    }
                }
                // incomeforspouse is only written in a joint case. Either the client is assessed
                // under status 2 with previous status 0, or the previous year had status 2,
                // previous assessment 1 and a Yes to wereassessspouse. Example: ClientAssessment
                // 1, Clientstatus 2 and ClientPrevStatus 0 qualify whatever the previous-year
                // values are. wereassessspouse is trimmed before the comparison, so it must not be
                // null whenever the second half is evaluated.
                if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) ||
                    ((prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES")))
                {
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    {
                        strElement = strElement + " incomeforspouse=\"true\"";
                    }
                    else
                    {
                        strElement = strElement + " incomeforspouse=\"false\"";
                    }
                }
            }
            else
            {
                // For other trade numbers the stored answers are used unchanged. incomeforself is
                // only written when it is true, so a No leaves the attribute out.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    strElement = strElement + " incomeforself=\"true\"";
                }
                if (TaxYear > 2017)
                {
                    if ((strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes"))
                    {
                        strElement = strElement + " isTradeRCTRelated=\"true\"";
                    }
                    else
                    {
                        strElement = strElement + " isTradeRCTRelated=\"false\"";
                    }
                }

                // Up to 2010 the joint-case test matches the one for trades 7 and 8, and
                // incomeforspouse is only written when the spouse answer is Yes.
                if (TaxYear <= 2010)
                {
                    if (((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) ||
                         (prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES")) &&
                        (strincomeforspouse == "Yes" || strincomeforspouse == "yes"))
                    {
                        strElement = strElement + " incomeforspouse=\"true\"";
                    }
                }
                else
                {
                    // From 2011 status 7 is accepted alongside status 2. Because && binds tighter
                    // than ||, the test reads as (ClientAssessment 1, current status 2 or 7,
                    // previous status 0) or (previous status 2 or 7, previous assessment 1,
                    // wereassessspouse Yes). Example: ClientAssessment 0, prevstatus 7,
                    // previousassessment 1 and wereassessspouse " yes " qualify.
                    if (((ClientAssessment == 1 &&
                          ((Clientstatus == 2 || Clientstatus == 7) && ClientPrevStatus == 0) ||
                          (prevstatus == 2 || prevstatus == 7) && (previousassessment == 1 &&
                              wereassessspouse.Trim().ToUpper() ==
                              "YES"))))
                    {
                        if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                        {
                            strElement = strElement + " incomeforspouse=\"true\"";
                        }
                    }
                }
            }
            // The additional trade counts are written only for trades 7 and 8, and only when
            // positive.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strElement = strElement + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                }
                if (intmoretradnospouse > 0)
                {
                    strElement = strElement + " moretradnospouse=\"" + intmoretradnospouse.ToString() + "\"";
                }
            }

            // From 2011 unusedcapnotded is always present and falls back to 0. Up to 2010
            // doublerentded may appear instead, only when positive.
            if (TaxYear > 2010)
            {
                if (dblunusedcapnotded > 0)
                {
                    strElement = strElement + " unusedcapnotded=\"" + dblunusedcapnotded.ToString() + "\"";
                }
                else
                {
                    strElement = strElement + " unusedcapnotded=\"0\"";
                }
            }
            if (TaxYear <= 2010)
            {
                if (dbldoublerentded > 0)
                {
                    strElement = strElement + " doublerentded=\"" + dbldoublerentded.ToString() + "\"";
                }
            }

            // balcharges has no year limit; balchargesnotrelusc joins it from 2012.
            if (dblbalcharges > 0)
            {
                strElement = strElement + " balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            if (TaxYear >= 2012)
            {
                if (dblbalchargesnotrelusc > 0)
                {
                    strElement = strElement + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc.ToString() + "\"";
                }
            }
            // ToShortDateString formats by the current thread culture, and so do the plain
            // ToString calls on the double attributes throughout this method.
            if (dtcease != Convert.ToDateTime(null))
            {
                strElement = strElement + " cease=\"" + dtcease.ToShortDateString() + "\"";
            }
            // profityear is always written, and 0 is written for zero or negative values.
            if (dblprofityear > 0)
            {
                strElement = strElement + " profityear=\"" + dblprofityear.ToString() + "\"";
            }
            else
            {
                strElement = strElement + " profityear=\"" + 0.ToString() + "\"";
            }
            if (TaxYear < 2015 && dblstallionfees > 0)
            {
                strElement = strElement + " stallionfees=\"" + dblstallionfees.ToString() + "\"";
            }
            // section657B exists only before 2012 and is always written in those years. It is true
            // only for a YES that matches after trimming, without regard to case.
            if (TaxYear < 2012)
            {
                if (strsection657B.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " section657B=\"true\"";
                }
                else
                {
                    strElement = strElement + " section657B=\"false\"";
                }
            }
            if (TaxYear < 2015 && dblrezoninggains > 0)
            {
                strElement = strElement + " rezoninggains=\"" + dblrezoninggains.ToString() + "\"";
            }
            // From 2014 the unused loss, unused capital allowance and loss relief amounts are
            // added when positive, and the trade-ceased date is added when set.
            if (TaxYear >= 2014)
            {
                if (dblamountofunusedloss > 0)
                {
                    strElement = strElement + " amountofunusedloss=\"" + dblamountofunusedloss.ToString() + "\"";
                }
                if (dblamountofunusedcapallw > 0)
                {
                    strElement = strElement + " amountofunusedcapallw=\"" + dblamountofunusedcapallw.ToString() + "\"";
                }
                if (dblamountoflossrelief > 0)
                {
                    strElement = strElement + " amountoflossrelief=\"" + dblamountoflossrelief.ToString() + "\"";
                }
                if (dtdatetradeceased != Convert.ToDateTime(null))
                {
                    strElement = strElement + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
                }
            }
            // A null description becomes an empty string so that Trim cannot throw. The trimmed
            // text is passed through GlobalFunction.ChangeText and stored back in the field, and
            // tradedes is only written when the result is not empty.
            if (strtradedes == null)
            {
                strtradedes = "";
            }
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
            {
                strElement = strElement + " tradedes=\"" + strtradedes + "\"";
            }
            // From 2012 the trade-level special relief amounts are added. rctacctperiodchange is
            // written as true or false only for 2012 to 2017.
            if (TaxYear >= 2012)
            {
                if (dblspecreliefcap > 0)
                {
                    strElement = strElement + " specreliefcap=\"" + dblspecreliefcap.ToString() + "\"";
                }
                if (dblotherspecreliefcap > 0)
                {
                    strElement = strElement + " otherspecreliefcap=\"" + dblotherspecreliefcap.ToString() + "\"";
                }

                if (TaxYear < 2018)
                {
                    if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " rctacctperiodchange=\"true\"";
                    }
                    else
                    {
                        strElement = strElement + " rctacctperiodchange=\"false\"";
                    }
                }
            }

            // tradeno is written for any trade number of 1 or more; 0 or a negative number leaves
            // it out.
            if (inttradeno >= 1)
            {
                strElement = strElement + " tradeno=\"" + inttradeno.ToString() + "\"";
            }
            if (dblunusedcap > 0)
            {
                strElement = strElement + " unusedcap=\"" + dblunusedcap.ToString() + "\"";
            }
            // From 2019 the loss and capital allowance carry-back details for the first and second
            // following years are added. Yes answers are written as true and amounts only when
            // positive, so a No answer produces no attribute at all.
            if (TaxYear > 2018)
            {
                if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " losssubsequentyrone=\"true\"";
                }
                if (dbllossescarriedbacksubsequentyrone > 0)
                {
                    strElement = strElement + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone.ToString() + "\"";
                }
                if (dblcacarriedbacksubsequentyrone > 0)
                {
                    strElement = strElement + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone.ToString() + "\"";
                }
                if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " claiminterimreliefsubsequentyrone=\"true\"";
                }
                if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " taxsec395bsubsequentyrone=\"true\"";
                }
                if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " losssubsequentyrtwo=\"true\"";
                }
                if (dbllossescarriedbacksubsequentyrtwo > 0)
                {
                    strElement = strElement + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo.ToString() + "\"";
                }
                if (dblcacarriedbacksubsequentyrtwo > 0)
                {
                    strElement = strElement + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo.ToString() + "\"";
                }
                if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " claiminterimreliefsubsequentyrtwo=\"true\"";
                }
                if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " taxsec395bsubsequentyrtwo=\"true\"";
                }
                if (dblamountofsubsequentlossrelief > 0)
                {
                    strElement = strElement + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief.ToString() + "\"";
                }               
            }
            // Closes TradeInfo as an empty element, so every TradeInfo attribute must be appended
            // before this point.
            strElement = strElement + "/>";
           
            #endregion

            #region "Farmer"

            // The Farmer element exists only from 2015. Once it is opened, it always carries the
            // four Yes/No flags as true or false, each tested after Trim and ToUpper.
            if (TaxYear > 2014)
            {
                if (strassessableProfitForYear.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + "<Farmer assessableProfitForYear=\"true\"";
                }
                else
                {
                    strElement = strElement + "<Farmer assessableProfitForYear=\"false\"";
                }
                if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " electToIncomeAvg=\"true\"";
                }
                else
                {
                    strElement = strElement + " electToIncomeAvg=\"false\"";
                }
                if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " withdrawFromIncomeAvg=\"true\"";
                }
                else
                {
                    strElement = strElement + " withdrawFromIncomeAvg=\"false\"";
                }
                if (strregfarmpartner.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " regFarmPartner=\"true\"";
                }
                else
                {
                    strElement = strElement + " regFarmPartner=\"false\"";
                }

                // From 2016 the stock relief shares are added when positive. When incomeAvgS657 is
                // Yes, netProfitAssessable is written even when it is zero; otherwise it needs
                // 2017 or later and a positive value. Example: TaxYear 2016 with incomeAvgS657 No
                // and netProfitAssessable 1000 writes nothing for it.
                if (TaxYear > 2015)
                {
                    if (dblshareofstockrelief667B > 0)
                    {
                        strElement = strElement + " shareofstockrelief667B=\"" + dblshareofstockrelief667B.ToString() + "\"";
                    }

                    if (dblshareofstockrelief667C > 0)
                    {
                        strElement = strElement + " shareofstockrelief667C=\"" + dblshareofstockrelief667C.ToString() + "\"";
                    }

                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " incomeAvgS657=\"true\"";
                    }
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        if (dblnetProfitAssessable >= 0)
                        {
                            strElement = strElement + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (TaxYear > 2016)
                        {
                            if (dblnetProfitAssessable > 0)
                            {
                                strElement = strElement + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                            }
                        }
                    }
                }

                // wholeOrPartShareFarm is written as true or false in every Farmer element. For
                // 2012 to 2014 this flag is written on AccountChoice instead, with a lower-case
                // spelling.
                if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " wholeOrPartShareFarm=\"true\"";
                }
                else
                {
                    strElement = strElement + " wholeOrPartShareFarm=\"false\"";
                }

                // From 2017 the succession details are added: the successor reference when it is
                // not blank, the partnership entry date when set, three flags only when Yes, and
                // the profit share and credit when positive. The prior-year succession credit
                // needs 2021 or later.
                if (TaxYear > 2016)
                {
                    if (strsuccessortaxreference.Trim().Length > 0)
                    {
                        strElement = strElement + " successortaxreference=\"" + strsuccessortaxreference + "\"";
                    }
                    if (dtdatepartnershipentered != Convert.ToDateTime(null))
                    {
                        strElement = strElement + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";
                    }
                    if (strfarmerbox.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " farmerbox=\"true\"";
                    }
                    if (strsuccessorbox.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " successorbox=\"true\"";
                    }
                    if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " confirmsuccessorage=\"true\"";
                    }
                    if (intprofitsharepercentage > 0)
                    {
                        strElement = strElement + " profitsharepercentage=\"" + intprofitsharepercentage.ToString() + "\"";
                    }
                    if (dblsuccessiontaxcredit > 0)
                    {
                        strElement = strElement + " successiontaxcredit=\"" + dblsuccessiontaxcredit.ToString() + "\"";
                    }
                    if (TaxYear > 2020 && dblsuccessiontaxcreditprioryears > 0)
                    {
                        strElement = strElement + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears.ToString() + "\"";
                    }
                }
               
                // registeredFarmPartnerReliefPriorYears is limited to 2018 through 2020, while
                // qualifyFarmerReliefPriorYears continues for every year after 2017.
                if (TaxYear > 2017)
                {
                    if (TaxYear > 2017 && TaxYear < 2021 && dblregisteredFarmPartnerReliefPriorYears > 0)
                    {
                        strElement = strElement + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears.ToString() + "\"";
                    }
                    if (dblqualifyFarmerReliefPriorYears > 0)
                    {
                        strElement = strElement + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears.ToString() + "\"";
                    }

                }

                // From 2021 the two prior-year partner relief amounts depend on the 667C stock
                // relief share. With a positive 667C share, zero values are written too; without
                // one, only positive values appear. Example: 667C 500 and prior-one-year 0 writes
                // registeredFarmPartnerReliefPriorOneYear="0", while with 667C 0 the same value is
                // left out.
                if (TaxYear > 2020)
                {
                    if (dblshareofstockrelief667C > 0)
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                        {
                            strElement = strElement + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                        {
                            strElement = strElement + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                        {
                            strElement = strElement + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                        {
                            strElement = strElement + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                        }
                    }
                    // Needs 2022 or later, a narrower range than the enclosing 2021 test.
                    if (TaxYear >= 2022 && dblshareofsuccessiontax667DpriorYears > 0)
                    {
                        strElement = strElement + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears.ToString() + "\"";
                    }
                }

                // Farmer is closed inside the 2015 test, so earlier years emit no Farmer element
                // at all.
                strElement = strElement + "/>";
            }
            
            #endregion

            #region "TradeCapital"

            // TradeCapital is always opened. Whether it closes itself or holds child elements is
            // decided further down by the 2014 test.
            if (dbladdunused > 0)
            {
                strElement = strElement + "<TradeCapital addunused=\"" + dbladdunused.ToString() + "\"";
            }
            else
            {
                strElement = strElement + "<TradeCapital ";
            }
            if (TaxYear > 2014)
            {
                if (dbllivingCity > 0)
                {
                    strElement = strElement + " livingCity=\"" + dbllivingCity.ToString() + "\"";
                }
            }
            if (TaxYear > 2016)
            {
                if (dblenergyefficientequipment > 0)
                {
                    strElement = strElement + " energyefficientequipment=\"" + dblenergyefficientequipment.ToString() + "\"";
                }
            }
            if (TaxYear > 2015)
            {
                if (dblaviationservicesfacility > 0)
                {
                    strElement = strElement + " aviationservicesfacility=\"" + dblaviationservicesfacility.ToString() + "\"";
                }
            }
            if (dblfarmnitrates > 0)
            {
                strElement = strElement + " farmnitrates=\"" + dblfarmnitrates.ToString() + "\"";
            }
            if (dblindustrial > 0)
            {
                strElement = strElement + " industrial=\"" + dblindustrial.ToString() + "\"";
            }
            if (dblmachinery > 0)
            {
                strElement = strElement + " machinery=\"" + dblmachinery.ToString() + "\"";
            }

            // Farm building and slurry storage amounts exist only from 2024, and only when
            // positive.
            if (TaxYear >= 2024)
            {
                if (dblfarmbuildingsamt > 0)
                {
                    strElement = strElement + " farmbuildingsamt=\"" + dblfarmbuildingsamt.ToString() + "\"";
                }

                if (dblslurrystorageamta > 0)
                {
                    strElement = strElement + " slurrystorageamta=\"" + dblslurrystorageamta.ToString() + "\"";
                }

                if (dblslurrystorageamtb > 0)
                {
                    strElement = strElement + " slurrystorageamtb=\"" + dblslurrystorageamtb.ToString() + "\"";
                }
            }

            // These specreliefcap attributes take their values from the dblCA fields. TradeInfo
            // and Losses write attributes of the same name from different fields.
            if (TaxYear >= 2012)
            {
                if (dblCAspecreliefcap > 0)
                {
                    strElement = strElement + " specreliefcap=\"" + dblCAspecreliefcap.ToString() + "\"";
                }
                if (dblCAotherspecreliefcap > 0)
                {
                    strElement = strElement + " otherspecreliefcap=\"" + dblCAotherspecreliefcap.ToString() + "\"";
                }
            }
            if (TaxYear >= 2013)
            {
                if (strpropertyincentive.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " propertyincentive=\"true\"";
                }
            }
            // From 2019 the childcare, fitness and gas refuelling items are added; farm safety
            // equipment needs 2021 or later.
            if (TaxYear >= 2019)
            {
                if (dblmachinerychildfitnesscentreequip > 0)
                {
                    strElement = strElement + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip.ToString() + "\"";
                }
                if (dblmachinerygasrefuelcentreequip > 0)
                {
                    strElement = strElement + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip.ToString() + "\"";
                }
                if (dblchildCareOrFitnessBuildCap > 0)
                {
                    strElement = strElement + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap.ToString() + "\"";
                }

                if (TaxYear >= 2021)
                {
                    if (dblfarmsafetyequip > 0)
                    {
                        strElement = strElement + " farmsafetyequip=\"" + dblfarmsafetyequip.ToString() + "\"";
                    }
                }
            }

            // After 2014 TradeCapital becomes a container. The opening tag ends with ">", carrying
            // other when positive, so that SpecReliefCapitalAllow and any certificate markup can
            // sit inside it before the closing tag.
            if (TaxYear > 2014)
            {
                if (dblother > 0)
                {
                    strElement = strElement + " other=\"" + dblother.ToString() + "\">";
                }
                else
                {
                    strElement = strElement + ">";
                }
               
                // SpecReliefCapitalAllow is always written on this path, bare when no amount
                // applies. Its free-text attributes go through GlobalFunction.ChangeText, and
                // serviceDescription is an integer code written only when positive.
                if (dblamountSpecReliefCap > 0)
                {
                    strElement = strElement + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                }
                else
                {
                    strElement = strElement + "<SpecReliefCapitalAllow ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strElement = strElement + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                }
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    strElement = strElement + " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strElement = strElement + " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail) + "\"";
                }
                if (intserviceDescription > 0)
                {
                    strElement = strElement + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                }
                // marketValuePrior can only be written for 2015 and 2016, the years where this
                // path and the under-2017 test overlap.
                if (TaxYear < 2017)
                {
                    if (dblmarketValuePrior > 0)
                    {
                        strElement = strElement + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                    }
                }
                // From 2016 the aviation facilities, aggregate capital and building address
                // attributes are added. The address is written only when its trimmed text is not
                // empty.
                if (TaxYear > 2015)
                {
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strElement = strElement + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strElement = strElement + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }
                    if (straddressbuildingstruc.Trim() != "")
                    {
                        strElement = strElement + " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";
                    }
                }


                if (dblotherSpecReliefCap_Spec > 0)
                {
                    strElement = strElement + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec.ToString() + "\"";
                }
                // This childCareOrFitnessBuildCap reads the SpecReliefCap_ field, not the
                // TradeCapital-level field written earlier under the same attribute name.
                if (TaxYear >= 2019)
                {
                    if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                    {
                        strElement = strElement + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap.ToString() + "\"";
                    }
                }
                // SpecReliefCapitalAllow is closed before any certificate markup, so that markup
                // follows it inside TradeCapital instead of nesting within it.
                strElement = strElement + "/>";
                // For 2021 onward, certificate markup is added only when the table has at least
                // one row; an empty table adds nothing.
                if (TaxYear >= 2021)
                {
                    if (dtblqualifyingCert.Rows.Count > 0)
                    {
                        strElement = strElement + ReturnFoodMarineAgricultureQualyCert(TaxYear, dtblqualifyingCert);
                    }
                }
                // The leading space ends up as text inside TradeCapital, just before its closing
                // tag.
                strElement = strElement + " </TradeCapital>";
            }
            else
            {
                // Up to 2014 TradeCapital closes itself. The tag ends either with the other
                // attribute or with a plain "/>".
                if (dblother > 0)
                {
                    strElement = strElement + " other=\"" + dblother.ToString() + "\"/>";
                }
                else
                {
                    strElement = strElement + "/>";
                }
            }

            #endregion

            #region "Losses"

            // Losses is always written, and it opens with currentloss when that is positive.
            if (dblcurrentloss > 0)
            {
                strElement = strElement + "<Losses currentloss=\"" + dblcurrentloss.ToString() + "\"";
            }
            else
            {
                strElement = strElement + "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                strElement = strElement + " priorloss=\"" + dblpriorloss.ToString() + "\"";
            }
            // A missing tax credit loss is written as 0 when there is a prior loss. A missing tax
            // paid loss is written as 0 when either the prior loss or the tax credit loss is
            // positive. Example: prior 300, credit 0 and paid 0 writes taxcredloss="0" and
            // taxpayloss="0"; all three at zero writes neither.
            if (dbltaxcredloss > 0)
            {
                strElement = strElement + " taxcredloss=\"" + dbltaxcredloss.ToString() + "\"";
            }
            else
            {
                if (dblpriorloss > 0)
                {
                    strElement = strElement + " taxcredloss=\"0\"";
                }
            }
            if (dbltaxpayloss > 0)
            {
                strElement = strElement + " taxpayloss=\"" + dbltaxpayloss.ToString() + "\"";
            }
            else
            {
                if (dblpriorloss > 0 || dbltaxcredloss > 0)
                {
                    strElement = strElement + " taxpayloss=\"0\"";
                }
            }
            // The loss-level special relief amounts come from the dblL fields and exist from 2012.
            if (TaxYear >= 2012)
            {
                if (dblLspecreliefcap > 0)
                {
                    strElement = strElement + " specreliefcap=\"" + dblLspecreliefcap.ToString() + "\"";
                }
                if (dblLotherspecreliefcap > 0)
                {
                    strElement = strElement + " otherspecreliefcap=\"" + dblLotherspecreliefcap.ToString() + "\"";
                }
            }

            // From 2015 the current relevant loss figures are added, each only when the field it
            // tests is positive.
            if (TaxYear > 2014)
            {
                if (dblcurrentRelevantLoss > 0)
                {
                    strElement = strElement + " currentRelevantLoss=\"" + dblcurrentRelevantLoss.ToString() + "\"";
                }
                if (dblcurrentRelevantLossUsed > 0)
                {
                    strElement = strElement + " currentRelevantLossUsed=\"" + currentRelevantLossUsed.ToString() + "\"";
                }
            }

            // totalloss, when positive, is written together with the self-closing end of Losses,
            // so all Losses attributes must come before this test.
            if (dbltotalloss > 0)
            {
                strElement = strElement + " totalloss=\"" + dbltotalloss.ToString() + "\"/>";
            }
            else
            {
                strElement = strElement + "/>";
            }

            #endregion

            #region "IndividualLessees"

            // IndividualLessees exists only from 2024 and is always written in those years. With a
            // joint election, lease figures of zero are written too; without one, only positive
            // figures appear, and the element may end up with no attributes.
            if (TaxYear >= 2024)
            {
                strElement = strElement + "<IndividualLessees ";
                if (strjointelection.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " jointelection=\"true\"";
                }
                if (strjointelection.Trim().ToUpper() == "YES")
                {
                    if (dblnumofleases >= 0)
                    {
                        strElement = strElement + " numofleases=\"" + dblnumofleases.ToString() + "\"";
                    }
                    if (dbldeductibleleasepayments >= 0)
                    {
                        strElement = strElement + " deductibleleasepayments=\"" + dbldeductibleleasepayments.ToString() + "\"";
                    }
                    if (dblactualleasepayments >= 0)
                    {
                        strElement = strElement + " actualleasepayments=\"" + dblactualleasepayments.ToString() + "\"";
                    }
                    if (dbldeemedcapitalexpenditure >= 0)
                    {
                        strElement = strElement + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure.ToString() + "\"";
                    }
                    if (dblcapitalallowancesperiod >= 0)
                    {
                        strElement = strElement + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod.ToString() + "\"";
                    }
                    // lessorsassociatedenterprise is an integer that is written only when
                    // positive, on both branches.
                    if (intlessorsassociatedenterprise > 0)
                    {
                        strElement = strElement + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise.ToString() + "\"";
                    }
                    strElement = strElement + "/>";
                }
                else
                {
                    if (dblnumofleases > 0)
                    {
                        strElement = strElement + " numofleases=\"" + dblnumofleases.ToString() + "\"";
                    }
                    if (dbldeductibleleasepayments > 0)
                    {
                        strElement = strElement + " deductibleleasepayments=\"" + dbldeductibleleasepayments.ToString() + "\"";
                    }
                    if (dblactualleasepayments > 0)
                    {
                        strElement = strElement + " actualleasepayments=\"" + dblactualleasepayments.ToString() + "\"";
                    }
                    if (dbldeemedcapitalexpenditure > 0)
                    {
                        strElement = strElement + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure.ToString() + "\"";
                    }
                    if (dblcapitalallowancesperiod > 0)
                    {
                        strElement = strElement + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod.ToString() + "\"";
                    }
                    if (intlessorsassociatedenterprise > 0)
                    {
                        strElement = strElement + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise.ToString() + "\"";
                    }
                    strElement = strElement + "/>";
                }

            }

            #endregion

            #region "PSWT"

            // From 2022 the PSWT element appears only when at least one of its four amounts is
            // positive, and then every non-negative amount is written, zeros included. Example:
            // payment 1200 with the others at 0 writes all four attributes, three of them as 0;
            // all four at 0 writes no PSWT element.
            if (TaxYear >= 2022)
            {
                if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
                {
                    strElement = strElement + "<PSWT ";

                    if (dblpswtPayment >= 0)
                    {
                        strElement = strElement + " pswtPayment=\"" + dblpswtPayment.ToString() + "\"";
                    }
                    if (dblpswtDeductions >= 0)
                    {
                        strElement = strElement + " pswtDeductions=\"" + dblpswtDeductions.ToString() + "\"";
                    }
                    if (dblpswtInterimRefunds >= 0)
                    {
                        strElement = strElement + " pswtInterimRefunds=\"" + dblpswtInterimRefunds.ToString() + "\"";
                    }
                    if (dblpswtRemainingRefunds >= 0)
                    {
                        strElement = strElement + " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds.ToString() + "\"";
                    }

                    strElement = strElement + " />";
                }
            }
            else
            {
                // Before 2022 a single pswt amount is used, and an empty PSWT element is written
                // when that amount is not positive.
                if (dblpswt > 0)
                {
                    strElement = strElement + "<PSWT pswt=\"" + dblpswt.ToString() + "\"/>";
                }
                else
                {
                    strElement = strElement + " <PSWT/>";
                }
            }

            #endregion

            #region "PRSIPaid"

            // PRSIPaid is written only from 2013 and only with a positive amount; otherwise the
            // whole element is left out.
            if (TaxYear >= 2013)
            {
                if (dblamountofprsipaid > 0)
                {
                    strElement = strElement + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid.ToString() + "\" />";
                }
            }

            #endregion

            #region "Review"

            // Review exists only before 2016. A Yes for cessation or for a changed period makes
            // adjustedprofits and profitsassessed appear as 0 when they are not positive. With
            // neither Yes and no positive values, Review is written with no attributes.
            if (TaxYear < 2016)
            {
                if (dbladjustedprofits > 0)
                {
                    strElement = strElement + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
                }
                else if (strcessationoftrade.Trim().ToUpper() == "YES" ||
                         strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + "<Review adjustedprofits=\"" + 0.ToString() + "\"";
                }
                else
                {
                    strElement = strElement + "<Review ";
                }

                if (strcessationoftrade.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " cessationoftrade=\"true\"";
                }
                if (strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " havechangedperiod=\"true\"";
                }
                // profitsassessed, when present, carries the self-closing end of Review, so all
                // Review attributes must be added before this test.
                if (dblprofitsassessed > 0)
                {
                    strElement = strElement + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
                }
                else if (strcessationoftrade.Trim().ToUpper() == "YES" ||
                         strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " profitsassessed=\"" + 0.ToString() + "\"/>";
                }
                else
                {
                    strElement = strElement + "/>";
                }
            }

            #endregion

            #region "AccountChoices"

            // AccountChoices always holds exactly one AccountChoice. It is built from the account
            // dates, which may have been moved back at the start of the method.
            strElement = strElement + "<AccountChoices>";

            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                strElement = strElement + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                strElement = strElement + "    <AccountChoice ";
            }
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                strElement = strElement + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            // accountsyear is only written when positive. An accountsyear of zero, together with
            // an empty partnership PPSN, also brings in the note blocks after AccountChoices.
            if (dblaccountsyear > 0)
            {
                strElement = strElement + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";
            }
            // nonactivepartner is always present from 2011, as true or false.
            if (TaxYear > 2010)
            {
                if (strnonactivepartner.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " nonactivepartner=\"true\"";
                }
                else
                {
                    strElement = strElement + " nonactivepartner=\"false\"";
                }
            }
            // submitixblviaros is always present from 2012. For 2012 to 2014 the farm partner and
            // share-farm flags are also written here with lower-case attribute names; from 2015
            // they appear on Farmer instead.
            if (TaxYear >= 2012)
            {
                if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                {
                    strElement = strElement + " submitixblviaros=\"true\"";
                }
                else
                {
                    strElement = strElement + " submitixblviaros=\"false\"";
                }

                if (TaxYear < 2015)
                {
                    if (strregfarmpartner.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " regfarmpartner=\"true\"";
                    }
                    else
                    {
                        strElement = strElement + " regfarmpartner=\"false\"";
                    }

                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " wholeorpartsharefarm=\"true\"";
                    }
                    else
                    {
                        strElement = strElement + " wholeorpartsharefarm=\"false\"";
                    }
                }
            }

            // spousepartnertradenum is an integer written from 2017, only when positive.
            if (TaxYear >= 2017)
            {
                if (intspousepartnertradenum > 0)
                {
                    strElement = strElement + " spousepartnertradenum=\"" + intspousepartnertradenum.ToString() + "\"";
                }
            }

            // partnershipppsn is written on every AccountChoice, even when it is empty, and this
            // write also closes the element.
            strElement = strElement + " partnershipppsn=\"" + strpartnershipppsn + "\"/>";

            #endregion

            strElement = strElement + "</AccountChoices>";

            // The note and adjustment blocks are only added when the trimmed partnership PPSN is
            // empty and accountsyear is exactly 0. strpartnershipppsn must not be null here,
            // because Trim is called on it.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                // The note text is trimmed, passed through GlobalFunction.ChangeText and stored
                // back in the field. The AdditionalNote attribute is written even when the result
                // is empty.
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                #region "AccScrnNotes"
                strElement = strElement + "<AccScrnNotes>";
                strElement = strElement + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                strElement = strElement + "</AccScrnNotes>";
                #endregion
                #region "AdjProfitLess250"
                strElement = strElement + "<AdjProfitLess250>";
                // The Adjustments tag is opened only when at least one of its attributes will
                // follow. The same condition is repeated below to close it, so the two conditions
                // must change together or the markup will not balance. From 2020 the carbon tax,
                // other add-back, other deduction and no-adjustment answers count as well as the
                // three stock reliefs.
                if (TaxYear > 2019)
                {
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + "  <Adjustments ";
                    }
                }
                else
                {
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0)
                    {
                        strElement = strElement + "  <Adjustments ";
                    }
                }
                // The stock relief attributes are written whenever positive, in any year, and the
                // opening test above ensures a tag is already open whenever any of them is.
                if (dblstockrelief666 > 0)
                {
                    strElement = strElement + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
                }
                if (dblstockrelief667B > 0)
                {
                    strElement = strElement + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
                }
                if (dblstockrelief667C > 0)
                {
                    strElement = strElement + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
                }
                if (TaxYear > 2019)
                {
                    if (dbldeductionforincreasecarbontax > 0)
                    {
                        strElement = strElement + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                    }
                    if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + " norequiredajusttoprofit=\"true\"";
                    }
                    if (dblotheraddbacks > 0)
                    {
                        strElement = strElement + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                    }
                    if (dblotherdeductions > 0)
                    {
                        strElement = strElement + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                    }
                    // Repeats the opening condition for 2020 onward, so "/>" is written exactly
                    // when "<Adjustments " was.
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        strElement = strElement + "/>";
                    }
                }
                else
                {
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0)
                    {
                        strElement = strElement + "/>";
                    }
                }
                // From 2020 profitAssessable is always written inside AdjProfitLess250 with
                // exactly one attribute. A positive net profit takes priority over a positive net
                // loss, and when neither is positive amtadjustnetprofit="0" is written. Example:
                // profit 0 and loss 800 gives amtadjustnetloss="800".
                if (TaxYear > 2019)
                {
                    strElement = strElement + "    <profitAssessable ";
                    if (dblamtadjustnetprofit > 0)
                    {
                        strElement = strElement + " amtadjustnetprofit=\"" + dblamtadjustnetprofit.ToString() + "\"";
                    }
                    else if (dblamtadjustnetloss > 0)
                    {
                        strElement = strElement + " amtadjustnetloss=\"" + dblamtadjustnetloss.ToString() + "\"";
                    }
                    else
                    {
                        strElement = strElement + " amtadjustnetprofit=\"" + 0.ToString() + "\"";
                    }
                    strElement = strElement + "/>";
                }
                // AdjProfitLess250 is always closed here, so before 2020 it is empty when no stock
                // relief is positive.
                strElement = strElement + "</AdjProfitLess250>";
                #endregion
            }
            // The fragment is returned as built: sibling elements with no root, and spaces only
            // where the literals put them.
            return strElement;
        }

        #endregion

    }
}
