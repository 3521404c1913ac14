/*
 * Builds the self-employed income part of a return as one string of XML elements, taken from the
 * class's many fields and shaped by TaxYear. When TaxYear is 2012 or later and strsubmitixblviaros
 * reads YES, SelfEmployedIncomeReturnNewXBRL does the whole job and nothing below runs. Otherwise
 * the string grows in a fixed order: TradeInfo, Farmer from 2015, TradeCapital, Losses, PSWT,
 * PRSIPaid from 2013, Review before 2016, AccountChoices, and then the notes, adjusted-profit and
 * accounts blocks, but only when there is no partnership PPSN and no accounts year. The result has
 * several top-level elements and no root, so it is well-formed XML only once placed inside an
 * enclosing element. Along the way the method writes back into some fields, such as the accounts
 * dates, some Yes flags and text run through GlobalFunction.ChangeText, so those fields hold new
 * values after a call.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {

        /// <summary>
        /// Returns the fragment for one trade. TaxYear decides which attributes and elements
        /// appear, while SchemaYear is used only for the accounts-date shift. Any string field that
        /// is trimmed, upper-cased or measured here must not be null. Only strtradedes and
        /// stradditionalnotetext are given an empty default before use.
        /// </summary>
        public string SelfEmployedIncomeReturnNew(int TaxYear, int SchemaYear)
        {

            #region Self Employed Income From PT_XBRLBusinessLayer
            // The test trims and upper-cases the flag, so " yes " also sends the call down the
            // delegated path. This happens before any field is changed, so that path sees the
            // fields exactly as the caller set them.
            if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() == "YES")
            {
                return SelfEmployedIncomeReturnNewXBRL(TaxYear, SchemaYear);
            }
            #endregion

            // Accumulator for the fragment. Each block appends its opening tag, then its
            // attributes, then its closing marker, so the order of the appends below is the
            // attribute order in the output.
            string strSelfEmployIncome = "";

            #region If/Else logic for retrieved from DB(e.g. current year 2011/2010) 

            // When the schema year is older than the tax year, each set accounts date that falls
            // after SchemaYear moves back exactly one year. Example: TaxYear 2012, SchemaYear 2011
            // and accountsto 31/12/2012 gives 31/12/2011, while a date already in 2011 stays as it
            // is. AddYears turns 29/02/2012 into 28/02/2011. The shifted value is stored back into
            // the field, and AccountChoices writes it later.
            if (SchemaYear < TaxYear)
            {
                // Convert.ToDateTime(null) gives DateTime.MinValue, and every comparison in this
                // method uses that value to mean the date is unset. An unset date is neither
                // shifted nor written.
                if (dtaccountsfrom != Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
                {
                    dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                }
                if (dtaccountsto != Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
                {
                    dtaccountsto = dtaccountsto.AddYears(-1);
                }
            }

            #endregion

            #region TradeInfo
            // adjustednetprofit opens the TradeInfo tag only when it is positive. Otherwise the
            // tag opens bare, and only a loss figure may describe the result further down.
            if (dbladjustednetprofit > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
            }
            else
            {
                strSelfEmployIncome += "<TradeInfo ";
            }
            //Update employeeofanpost logic
            if (TaxYear >= 2013)
            {
                if (stremployeeofanpost.Length > 0 && stremployeeofanpost.ToUpper() == "YES")
                {
                    // The field is overwritten with "true" as well as written out, so after this
                    // call stremployeeofanpost no longer reads Yes.
                    stremployeeofanpost = "true";
                    //To add thid field oin Display screen
                    strSelfEmployIncome = strSelfEmployIncome + " employeeofanpost=\"" + stremployeeofanpost + "\"";
                }
            }
            // A positive loss is written as it is. With no positive loss, adjustednetloss="0" is
            // written only when profit is also not positive. Example: profit 500 and loss 0 give
            // adjustednetprofit="500" and no loss attribute. Profit 0 and loss 0 give only
            // adjustednetloss="0".
            if (dbladjustednetloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
            }
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " adjustednetloss=\"" + 0.ToString() + "\"";
            }
            // greyhoundfees, stallionfees and rezoninggains below all stop after tax year 2014,
            // and each appears only when positive.
            if (TaxYear < 2015)
            {
                if (dblgreyhoundfees > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";
                }
            }
            if (TaxYear >= 2014)
            {
                // From 2014 the commencement date is written with ToShortDateString, so its format
                // follows the current culture. The same holds for every date in this method.
                if (dtnewbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    strSelfEmployIncome = strSelfEmployIncome + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
                }
                if (strunemployedfortwelvemonths.Length > 0 && strunemployedfortwelvemonths.ToUpper() == "YES")
                {
                    // As with employeeofanpost, the field itself becomes "true" and no longer
                    // reads Yes afterwards.
                    strunemployedfortwelvemonths = "true";
                    strSelfEmployIncome = strSelfEmployIncome + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
                }
            }
            // For trade numbers 7 and 8, the self and spouse Yes/No flags are worked out from the
            // counts of further trades and replace whatever the fields held. For other trade
            // numbers the stored strincomeforself is used as it stands. Example: inttradeno 7 with
            // intmoretradnoself 2 sets Yes, which writes incomeforself="true" here and
            // moretradnoself="2" further on.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strincomeforself = "Yes";
                }
                else
                {
                    strincomeforself = "No";
                }
                if (intmoretradnospouse > 0)
                {
                    strincomeforspouse = "Yes";
                }
                else
                {
                    strincomeforspouse = "No";
                }
            }
            // Only the exact spellings Yes and yes match here, unlike the trimmed, upper-cased
            // tests elsewhere. So YES or a padded value writes nothing.
            if (strincomeforself == "Yes" || strincomeforself == "yes")
            {
                strSelfEmployIncome = strSelfEmployIncome + " incomeforself=\"true\"";
            }
            // From 2018 isTradeRCTRelated is always written. Any value other than Yes or yes,
            // including null, gives "false".
            if (TaxYear > 2017)
            {
                if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " isTradeRCTRelated=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " isTradeRCTRelated=\"false\"";
                }
            }
            // The same trade 7/8 test is repeated so that the count comes after isTradeRCTRelated
            // in the attribute order. A zero count is left out.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                }
            }
            // balcharges is written for every year but only when positive. Zero and negative
            // values produce no attribute.
            if (dblbalcharges > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " balcharges=\"" + dblbalcharges.ToString() + "\"";
            }
            //this element no required for AY 2011 
            if (TaxYear >= 2012)
            {
                // Only from 2012, and only when positive.
                if (dblbalchargesnotrelusc > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc.ToString() + "\"";
                }
            }
            //unusedcapnotded is required only for AY 2011 but present in AY2010 namespaces
            if (TaxYear > 2010)
            {
                // From 2011 unusedcapnotded is always present. When the amount is not positive,
                // "0" is written instead of leaving the attribute out.
                if (dblunusedcapnotded > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " unusedcapnotded=\"" + dblunusedcapnotded.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome += " unusedcapnotded=\"0\"";
                }
            }
            if (TaxYear <= 2010)
            {
                // doublerentded is written only for tax years up to 2010.
                if (dbldoublerentded > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " doublerentded=\"" + dbldoublerentded.ToString() + "\"";
                }
            }
            // The cessation date is written only when it is not DateTime.MinValue.
            if (dtcease != Convert.ToDateTime(null))
            {
                strSelfEmployIncome = strSelfEmployIncome + " cease=\"" + dtcease.ToShortDateString() + "\"";
            }

            // profityear is always written. A value that is not positive becomes "0", so -200
            // gives profityear="0".
            if (dblprofityear > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " profityear=\"" + dblprofityear.ToString() + "\"";
            }
            else
            {
                strSelfEmployIncome = strSelfEmployIncome + " profityear=\"" + 0.ToString() + "\"";
            }
            if (TaxYear < 2015)
            {
                if (dblstallionfees > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " stallionfees=\"" + dblstallionfees.ToString() + "\"";
                }
            }

            if (TaxYear < 2012)
            {
                // Before 2012 section657B is always present: "true" for a trimmed,
                // case-insensitive YES and "false" for anything else.
                if (strsection657B.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " section657B=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " section657B=\"false\"";
                }
            }
            // A null description becomes empty here so that the Trim before ChangeText further
            // down does not fail. The field keeps the processed text after the call.
            if (strtradedes == null)
            {
                strtradedes = "";
            }
            if (TaxYear < 2015)
            {
                if (dblrezoninggains > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " rezoninggains=\"" + dblrezoninggains.ToString() + "\"";
                }
            }

            if (TaxYear >= 2014)
            {
                // From 2014 the three unused-loss and relief amounts each appear only when
                // positive.
                if (dblamountofunusedloss > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " amountofunusedloss=\"" + dblamountofunusedloss.ToString() + "\"";
                }
                if (dblamountofunusedcapallw > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " amountofunusedcapallw=\"" + dblamountofunusedcapallw.ToString() + "\"";
                }
                if (dblamountoflossrelief > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " amountoflossrelief=\"" + dblamountoflossrelief.ToString() + "\"";
                }
                if (dtdatetradeceased != Convert.ToDateTime(null))
                {
                    strSelfEmployIncome = strSelfEmployIncome + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
                }
            }

            // The description is trimmed, passed through GlobalFunction.ChangeText and stored back
            // into strtradedes. The attribute appears only if the result is non-empty.
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
            {
                strSelfEmployIncome = strSelfEmployIncome + " tradedes=\"" + strtradedes + "\"";
            }
            // These specreliefcap and otherspecreliefcap attributes come from the TradeInfo
            // fields. TradeCapital and Losses write attributes with the same names from the dblCA
            // and dblL fields.
            if (TaxYear >= 2012)
            {
                if (dblspecreliefcap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " specreliefcap=\"" + dblspecreliefcap.ToString() + "\"";
                }
                if (dblotherspecreliefcap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " otherspecreliefcap=\"" + dblotherspecreliefcap.ToString() + "\"";
                }
                // rctacctperiodchange is written from 2012 to 2017 inclusive, always as true or
                // false.
                if (TaxYear < 2018)
                {
                    if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " rctacctperiodchange=\"true\"";
                    }
                    else
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " rctacctperiodchange=\"false\"";
                    }
                }
            }
            // tradeno is written only for numbers 1 and up. Zero or a negative number leaves it
            // out.
            if (inttradeno >= 1)
            {
                strSelfEmployIncome = strSelfEmployIncome + " tradeno=\"" + inttradeno.ToString() + "\"";
            }
            if (dblunusedcap > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " unusedcap=\"" + dblunusedcap.ToString() + "\"";
            }
            // From 2019 the year-one and year-two subsequent-year groups are added. Yes flags
            // appear only as "true" and amounts only when positive, so a false flag or a zero
            // amount writes nothing.
            if (TaxYear > 2018)
            {
                if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " losssubsequentyrone=\"true\"";
                }
                if (dbllossescarriedbacksubsequentyrone > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone.ToString() + "\"";
                }
                if (dblcacarriedbacksubsequentyrone > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone.ToString() + "\"";
                }

                if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " claiminterimreliefsubsequentyrone=\"true\"";
                }
                if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " taxsec395bsubsequentyrone=\"true\"";
                }
                if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " losssubsequentyrtwo=\"true\"";
                }
                if (dbllossescarriedbacksubsequentyrtwo > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo.ToString() + "\"";
                }
                if (dblcacarriedbacksubsequentyrtwo > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo.ToString() + "\"";
                }
                if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " claiminterimreliefsubsequentyrtwo=\"true\"";
                }
                if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " taxsec395bsubsequentyrtwo=\"true\"";
                }
                if (dblamountofsubsequentlossrelief > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief.ToString() + "\"";
                }
            }
            // This closes TradeInfo, so every TradeInfo attribute has to be appended before this
            // line.
            strSelfEmployIncome = strSelfEmployIncome + "/>";
            #endregion
            #region farmer2014but2015schmtn
            // Farmer is a separate element written only from 2015. From that year the farm-partner
            // and share-farm flags are written here with camel-case names. For 2012 to 2014 they
            // go on AccountChoice instead.
            if (TaxYear > 2014)
            {
                // assessableProfitForYear opens the element, so it has to stay first. This flag
                // and the next three are always written as true or false.
                if (strassessableProfitForYear.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + "<Farmer assessableProfitForYear=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + "<Farmer assessableProfitForYear=\"false\"";
                }

                if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " electToIncomeAvg=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " electToIncomeAvg=\"false\"";
                }

                if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " withdrawFromIncomeAvg=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " withdrawFromIncomeAvg=\"false\"";
                }

                if (strregfarmpartner.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " regFarmPartner=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " regFarmPartner=\"false\"";
                }

                #region 2015newschmaelementsadded
                // From 2016 the stock relief shares appear when positive. With incomeAvgS657 set
                // to YES, netProfitAssessable is written even at 0. Without it, the value is
                // written only when positive and only from 2017. Example: no averaging and 1000
                // gives nothing in 2016 and netProfitAssessable="1000" in 2017.
                if (TaxYear > 2015)
                {
                    if (dblshareofstockrelief667B > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " shareofstockrelief667B=\"" + dblshareofstockrelief667B.ToString() + "\"";
                    }
                    if (dblshareofstockrelief667C > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " shareofstockrelief667C=\"" + dblshareofstockrelief667C.ToString() + "\"";
                    }
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " incomeAvgS657=\"true\"";
                    }
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        if (dblnetProfitAssessable >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (TaxYear > 2016)
                        {
                            if (dblnetProfitAssessable > 0)
                            {
                                strSelfEmployIncome = strSelfEmployIncome + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                            }
                        }
                    }
                }
                #endregion
                #region 2017schemanewelementadd
                // wholeOrPartShareFarm is always present on Farmer, as true or false.
                if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " wholeOrPartShareFarm=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " wholeOrPartShareFarm=\"false\"";
                }
                if (TaxYear > 2016)
                {
                    // From 2017 the successor and partnership details are added. The text goes
                    // through GlobalFunction.ChangeText, flags appear only as "true", and numbers
                    // only when positive.
                    if (strsuccessortaxreference.Trim().Length > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " successortaxreference=\"" + GlobalFunction.ChangeText(strsuccessortaxreference) + "\"";
                    }
                    if (dtdatepartnershipentered != Convert.ToDateTime(null))
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";
                    }
                    if (strfarmerbox.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " farmerbox=\"true\"";
                    }
                    if (strsuccessorbox.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " successorbox=\"true\"";
                    }
                    if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " confirmsuccessorage=\"true\"";
                    }
                    if (intprofitsharepercentage > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " profitsharepercentage=\"" + intprofitsharepercentage.ToString() + "\"";
                    }
                    if (dblsuccessiontaxcredit > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " successiontaxcredit=\"" + dblsuccessiontaxcredit.ToString() + "\"";
                    }

                    #region 2021schemanewelementadd
                    // successiontaxcreditprioryears is written only from 2021.
                    if (TaxYear > 2020)
                    {
                        if (dblsuccessiontaxcreditprioryears > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears.ToString() + "\"";
                        }
                    }
                    #endregion
                }
                #endregion

                #region 2018Elements
                if (TaxYear > 2017)
                {
                    // registeredFarmPartnerReliefPriorYears is written only for 2018 to 2020.
                    // qualifyFarmerReliefPriorYears carries on from 2018 with no upper limit.
                    if (TaxYear > 2017 && TaxYear < 2021)
                    {
                        if (dblregisteredFarmPartnerReliefPriorYears > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears.ToString() + "\"";
                        }
                    }
                    if (dblqualifyFarmerReliefPriorYears > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears.ToString() + "\"";
                    }
                }
                #endregion
                #region 2021newElementAddSchema
                // From 2021 a positive 667C share makes both prior-year partner reliefs appear
                // even at zero. Without it they appear only when positive. Example: a 667C share
                // of 500 and a prior-one-year relief of 0 give
                // registeredFarmPartnerReliefPriorOneYear="0". With a 667C share of 0, that
                // attribute is dropped.
                if (TaxYear > 2020)
                {
                    if (dblshareofstockrelief667C > 0)
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                        }
                    }

                    // shareofsuccessiontax667DpriorYears is written only from 2022.
                    if (TaxYear >= 2022)
                    {
                        if (dblshareofsuccessiontax667DpriorYears > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears.ToString() + "\"";
                        }
                    }
                }
                #endregion

                // This closes Farmer, which is opened and closed only inside this year block.
                strSelfEmployIncome = strSelfEmployIncome + "/>";
            }
            #endregion
            #region TradeCapital
            // addunused opens TradeCapital when positive. Otherwise the tag opens bare and the
            // later attributes follow.
            if (dbladdunused > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + "<TradeCapital addunused=\"" + dbladdunused.ToString() + "\"";
            }
            else
            {
                strSelfEmployIncome += "<TradeCapital ";
            }
            // Each capital item has its own first year: livingCity from 2015, energy-efficient
            // equipment from 2017, and the aviation facility from 2016. Each appears only when
            // positive.
            if (TaxYear > 2014)
            {
                if (dbllivingCity > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " livingCity=\"" + dbllivingCity.ToString() + "\"";
                }
            }
            if (TaxYear > 2016)
            {
                if (dblenergyefficientequipment > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " energyefficientequipment=\"" + dblenergyefficientequipment.ToString() + "\"";
                }
            }
            if (TaxYear > 2015)
            {
                if (dblaviationservicesfacility > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " aviationservicesfacility=\"" + dblaviationservicesfacility.ToString() + "\"";
                }
            }
            // farmnitrates, industrial and machinery have no year gate and are written whenever
            // positive.
            if (dblfarmnitrates > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " farmnitrates=\"" + dblfarmnitrates.ToString() + "\"";
            }
            if (dblindustrial > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " industrial=\"" + dblindustrial.ToString() + "\"";
            }
            if (dblmachinery > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " machinery=\"" + dblmachinery.ToString() + "\"";
            }
            // From 2012 TradeCapital gets its own specreliefcap and otherspecreliefcap, taken from
            // the dblCA fields rather than the TradeInfo ones.
            if (TaxYear >= 2012)
            {
                if (dblCAspecreliefcap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " specreliefcap=\"" + dblCAspecreliefcap.ToString() + "\"";
                }
                if (dblCAotherspecreliefcap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " otherspecreliefcap=\"" + dblCAotherspecreliefcap.ToString() + "\"";
                }
            }
            if (TaxYear >= 2013)
            {
                // propertyincentive is written from 2013 only as "true". Any other value leaves it
                // out.
                if (strpropertyincentive.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " propertyincentive=\"true\"";
                }
            }
            #region PaymentChildFitnessCentreEquip
            //payment for childreen's OR Relevant tradesman's fitness centre or crèche equipment
            if (TaxYear >= 2019)
            {
                // From 2019 the childcare, fitness-centre, gas-refuelling and childcare-building
                // amounts are written when positive. Farm safety equipment joins from 2021.
                if (dblmachinerychildfitnesscentreequip > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip.ToString() + "\"";
                }
                if (dblmachinerygasrefuelcentreequip > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip.ToString() + "\"";
                }
                if (dblchildCareOrFitnessBuildCap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap.ToString() + "\"";
                }
                if (TaxYear >= 2021)
                {
                    if (dblfarmsafetyequip > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " farmsafetyequip=\"" + dblfarmsafetyequip.ToString() + "\"";
                    }
                }
            }
            #endregion

            #region Speccapital
            // From 2015 TradeCapital becomes a container. The other attribute, or a bare >, ends
            // the start tag, then one SpecReliefCapitalAllow child follows, and </TradeCapital>
            // closes it. Before 2015 the element closes itself and has no child. In both forms the
            // other step carries the tag ending, so no TradeCapital attribute may be appended
            // after it.
            if (TaxYear > 2014)
            {
                if (dblother > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " other=\"" + dblother.ToString() + "\">";
                }
                else
                {
                    strSelfEmployIncome += ">";
                }
                if (dblamountSpecReliefCap > 0)
                {
                    // amountSpecReliefCap opens the child element when positive. Otherwise the
                    // child opens bare.
                    strSelfEmployIncome = strSelfEmployIncome + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome += "<SpecReliefCapitalAllow ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                }
                // The free-text attributes are written only when their trimmed text is non-empty,
                // and they pass through GlobalFunction.ChangeText first. These fields must not be
                // null.
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail) + "\"";
                }
                // serviceDescription is an integer and is written only when positive.
                if (intserviceDescription > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                }
                // marketValuePrior is written only for 2015 and 2016.
                if (TaxYear < 2017)
                {
                    if (dblmarketValuePrior > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                    }
                }
                // From 2016 the aviation allowance, the aggregate special capital amount and the
                // building address are added.
                if (TaxYear > 2015)
                {
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    }
                    if (straddressbuildingstruc.Trim() != "")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";
                    }
                }
                // otherSpecReliefCap, in camel case, comes from dblotherSpecReliefCap_Spec and is
                // separate from the lower-case otherspecreliefcap written earlier on the parent.
                if (dblotherSpecReliefCap_Spec > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec.ToString() + "\"";
                }
                if (TaxYear >= 2019)
                {
                    if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                    {
                        // The child has its own childCareOrFitnessBuildCap from 2019, taken from a
                        // different field than the parent's attribute of the same name.
                        strSelfEmployIncome = strSelfEmployIncome + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap.ToString() + "\"";
                    }
                }
                // The child is closed first and then the container. The leading space before
                // </TradeCapital> ends up as text between the two tags.
                strSelfEmployIncome = strSelfEmployIncome + "/>";
                strSelfEmployIncome = strSelfEmployIncome + " </TradeCapital>";
            }
            else
            {
                // Before 2015 the other attribute, when positive, carries the self-closing end.
                // Otherwise a bare /> ends the element.
                if (dblother > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " other=\"" + dblother.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + "/>";
                }
            }
            #endregion
            #endregion
            #region Losses
            // currentloss opens Losses when positive. Otherwise the tag opens bare.
            if (dblcurrentloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + "<Losses currentloss=\"" + dblcurrentloss.ToString() + "\"";
            }
            else
            {
                strSelfEmployIncome += "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " priorloss=\"" + dblpriorloss.ToString() + "\"";
            }
            // taxcredloss defaults to "0" when a prior loss exists. taxpayloss defaults to "0"
            // when a prior loss or a tax credit loss exists. Example: priorloss 800 with the other
            // two at 0 gives priorloss="800" taxcredloss="0" taxpayloss="0".
            if (dbltaxcredloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " taxcredloss=\"" + dbltaxcredloss.ToString() + "\"";
            }
            else if (dblpriorloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " taxcredloss=\"0\"";
            }
            if (dbltaxpayloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " taxpayloss=\"" + dbltaxpayloss.ToString() + "\"";
            }
            else if (dblpriorloss > 0 || dbltaxcredloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " taxpayloss=\"0\"";
            }
            if (TaxYear >= 2012)
            {
                // From 2012 Losses gets its own relief attributes, taken from the dblL fields.
                if (dblLspecreliefcap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " specreliefcap=\"" + dblLspecreliefcap.ToString() + "\"";
                }
                if (dblLotherspecreliefcap > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " otherspecreliefcap=\"" + dblLotherspecreliefcap.ToString() + "\"";
                }
            }
            if (TaxYear > 2014)
            {
                // From 2015 the relevant-loss figures are added, each only when positive.
                if (dblcurrentRelevantLoss > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " currentRelevantLoss=\"" + dblcurrentRelevantLoss.ToString() + "\"";
                }
                if (dblcurrentRelevantLossUsed > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " currentRelevantLossUsed=\"" + currentRelevantLossUsed.ToString() + "\"";
                }
            }
            // totalloss carries the self-closing end of Losses. If it is not positive, a bare />
            // closes the element.
            if (dbltotalloss > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " totalloss=\"" + dbltotalloss.ToString() + "\"/>";
            }
            else
            {
                strSelfEmployIncome = strSelfEmployIncome + "/>";
            }

            #endregion
            #region PSWT
            #region 2021PSWTpaymentDeductionsScehm
            // From 2022 PSWT is written only when at least one of its four amounts is positive.
            // Once written, each amount that is zero or more is included. Example: payment 100
            // with the rest at 0 gives pswtPayment="100" pswtDeductions="0" pswtInterimRefunds="0"
            // pswtRemainingRefunds="0".
            if (TaxYear >= 2022)
            {
                if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
                {
                    strSelfEmployIncome += "<PSWT ";
                    if (dblpswtPayment >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " pswtPayment=\"" + dblpswtPayment.ToString() + "\"";
                    }
                    if (dblpswtDeductions >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " pswtDeductions=\"" + dblpswtDeductions.ToString() + "\"";
                    }
                    if (dblpswtInterimRefunds >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " pswtInterimRefunds=\"" + dblpswtInterimRefunds.ToString() + "\"";
                    }
                    if (dblpswtRemainingRefunds >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds.ToString() + "\"";
                    }
                    strSelfEmployIncome = strSelfEmployIncome + " />";
                }
            }
            else
            {
                // Before 2022 a PSWT element is always present, and it is empty when the single
                // pswt amount is not positive.
                if (dblpswt > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "<PSWT pswt=\"" + dblpswt.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployIncome += "<PSWT/>";
                }
            }
            #endregion
            #endregion
            #region 2013NewAddedElements - PRSI Paid
            if (TaxYear >= 2013)
            {
                // PRSIPaid is written from 2013 and only when the amount is positive. Otherwise
                // the element is left out entirely.
                if (dblamountofprsipaid > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid.ToString() + "\" />";
                }
            }
            #endregion
            #region DonotInclude2016onwards Schemas
            // Review is written only before 2016. When cessation or a changed period reads YES,
            // adjustedprofits and profitsassessed are written as "0" if not positive; otherwise a
            // non-positive value is omitted. Example: cessation YES with both at 0 gives
            // adjustedprofits="0" cessationoftrade="true" profitsassessed="0".
            if (TaxYear < 2016)
            {
                #region Review
                if (dbladjustedprofits > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
                }
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + "<Review adjustedprofits=\"" + 0.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome += "<Review ";
                }
                if (strcessationoftrade.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome += " cessationoftrade=\"true\"";
                }
                if (strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome += " havechangedperiod=\"true\"";
                }
                if (dblprofitsassessed > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
                }
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " profitsassessed=\"" + 0.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + "/>";
                }
                #endregion
            }
            #endregion

            #region AccountChoices

            // AccountChoices always holds exactly one AccountChoice, whatever the year or data.
            strSelfEmployIncome = strSelfEmployIncome + "<AccountChoices>";

            // accountsfrom is written only when it is set. This uses the date after any shift made
            // at the start.
            if (dtaccountsfrom != System.Convert.ToDateTime(null))
            {
                strSelfEmployIncome = strSelfEmployIncome + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                strSelfEmployIncome = strSelfEmployIncome + "    <AccountChoice ";
            }
            // accountsto uses the value after any shift at the start and is written only when set.
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                strSelfEmployIncome = strSelfEmployIncome + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            // accountsyear is written only when positive. A value of exactly 0, together with a
            // blank partnership PPSN, also brings in the notes blocks further down.
            if (dblaccountsyear > 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";
            }
            if (TaxYear > 2010)
            {
                // From 2011 nonactivepartner is always written, as true or false.
                if (strnonactivepartner.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " nonactivepartner=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " nonactivepartner=\"false\"";
                }
            }
            if (TaxYear >= 2012)
            {
                if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                {
                    strSelfEmployIncome = strSelfEmployIncome + " submitixblviaros=\"true\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " submitixblviaros=\"false\"";
                }
                // For 2012 to 2014 the farm-partner and share-farm flags go here, with lower-case
                // names and always as true or false. From 2015 they move to Farmer.
                if (TaxYear < 2015)
                {
                    if (strregfarmpartner.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " regfarmpartner=\"true\"";
                    }
                    else
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " regfarmpartner=\"false\"";
                    }
                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " wholeorpartsharefarm=\"true\"";
                    }
                    else
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " wholeorpartsharefarm=\"false\"";
                    }
                }
            }
            if (TaxYear >= 2017)
            {
                // spousepartnertradenum is written from 2017 and only when positive.
                if (intspousepartnertradenum > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " spousepartnertradenum=\"" + intspousepartnertradenum.ToString() + "\"";
                }
            }
            // Always closes AccountChoice, carrying the partnership PPSN after ChangeText.
            strSelfEmployIncome = strSelfEmployIncome + " partnershipppsn=\"" + GlobalFunction.ChangeText(strpartnershipppsn) + "\"/>";

            // This closes AccountChoices. Anything appended after this line comes after it as a
            // sibling element.
            strSelfEmployIncome = strSelfEmployIncome + "</AccountChoices>";
            #endregion
            #region 2017schemanewElementadd
            // The notes, adjusted-profit and accounts blocks are written only when the trimmed
            // partnership PPSN is empty and accountsyear is exactly 0. If either value is set, all
            // three blocks are skipped. strpartnershipppsn must not be null here or at the
            // GlobalFunction.ChangeText call above.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                strSelfEmployIncome = strSelfEmployIncome + "<AccScrnNotes>";

                // A null note becomes empty before the Trim. The field keeps the processed text
                // afterwards, and an empty result writes a bare AdditionalNote.
                if (stradditionalnotetext == null)
                {
                    stradditionalnotetext = "";
                }
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                if (stradditionalnotetext != "")
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <AdditionalNote/>";
                }

                strSelfEmployIncome = strSelfEmployIncome + "</AccScrnNotes>";


                // if section is changed SelfEmployedIncomeReturn or called in imported
                // try the change in the all three function
                #region Profitless250
                strSelfEmployIncome = strSelfEmployIncome + "<AdjProfitLess250>";

                // Only one of profit and loss is written. A positive profit wins, then a positive
                // loss, and otherwise profit="0".
                if (dblprofit > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <ProfitLess250 profit=\"" + dblprofit.ToString() + "\"/>";
                }
                else if (dblloss > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <ProfitLess250 loss=\"" + dblloss.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <ProfitLess250 profit=\"" + 0.ToString() + "\"/>";
                }

                // strnorequiredajusttoprofit selects one of two rules for every adjustment figure
                // below. If it is not YES, values of zero or more are written and donation opens
                // the Adjustments tag. If it is YES, only positive values appear, and the tag
                // opens bare when donation is not positive. Example: donation 0 without the flag
                // writes donation="0"; with the flag it writes no donation.
                if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                {
                    if (dbldonation >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                    }
                    if (dblgainssaleassets >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                    }

                    if (dbllightheatphoneless250 >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                    }
                    if (dbllosssaleassets >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                    }
                }
                else
                {
                    if (dbldonation > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                    }
                    else
                    {
                        strSelfEmployIncome += "    <Adjustments ";
                    }
                    if (dblgainssaleassets > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                    }

                    if (dbllightheatphoneless250 > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                    }
                    if (dbllosssaleassets > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                    }
                }
                // From 2020 the flag itself is written as norequiredajusttoprofit="true" when YES.
                // The carbon tax, add-back and deduction figures then follow the same
                // zero-or-positive rule as the figures above.
                if (TaxYear > 2019)
                {
                    if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " norequiredajusttoprofit=\"true\"";
                    }
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dbldeductionforincreasecarbontax >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                        }
                        if (dblotheraddbacks >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                        }
                        if (dblotherdeductions >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dbldeductionforincreasecarbontax > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                        }
                        if (dblotheraddbacks > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                        }
                        if (dblotherdeductions > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                        }
                    }
                }
                if (TaxYear >= 2012)
                {

                    // Added  on 6th September 2011 To pass mandatory Element stockrelief666
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        // From 2012 the three stock relief figures follow the same rule: written
                        // at zero or more without the flag, and only when positive with it.
                        if (dblstockrelief666 >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
                        }
                        if (dblstockrelief667B >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
                        }
                        if (dblstockrelief667C >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dblstockrelief666 > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
                        }
                        if (dblstockrelief667B > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
                        }
                        if (dblstockrelief667C > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
                        }
                    }
                }
                // motorexpenseless250 ends the Adjustments start tag, so it must stay the last
                // attribute. With the flag YES it is written as "0" when not positive, which keeps
                // the tag closed.
                if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                {
                    if (dblmotorexpenseless250 >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                    }
                }
                else
                {
                    if (dblmotorexpenseless250 > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                    }
                    else
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " motorexpenseless250=\"" + 0.ToString() + "\"/>";
                    }
                }
                // From 2020 a profitAssessable element follows Adjustments with one figure. A
                // positive adjusted profit comes first, then a positive adjusted loss, and
                // otherwise amtadjustnetprofit="0".
                if (TaxYear > 2019)
                {

                    strSelfEmployIncome += "    <profitAssessable ";

                    if (dblamtadjustnetprofit > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " amtadjustnetprofit=\"" + dblamtadjustnetprofit.ToString() + "\"";
                    }
                    else if (dblamtadjustnetloss > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " amtadjustnetloss=\"" + dblamtadjustnetloss.ToString() + "\"";
                    }
                    else
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " amtadjustnetprofit=\"" + 0.ToString() + "\"";
                    }

                    strSelfEmployIncome += "/>";
                }
                // This closes the adjusted-profit block before the accounts block starts.
                strSelfEmployIncome = strSelfEmployIncome + "</AdjProfitLess250>";
                #endregion
                #region AccountsLess250

                strSelfEmployIncome = strSelfEmployIncome + "<AccScrnLess250>";

                // Only one of assets and assetsneg opens the info element. A positive assets value
                // wins, then a positive assetsneg, and otherwise the tag opens bare.
                if (dblassets > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <AccScrnLess250Info assets=\"" + dblassets.ToString() + "\"";
                }
                else if (dblassetsneg > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <AccScrnLess250Info assetsneg=\"" + dblassetsneg.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + "    <AccScrnLess250Info ";
                }

                // bankcredit and bankdebit are always present and default to "0" when not
                // positive.
                if (dblbankcredit > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " bankcredit=\"" + dblbankcredit.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " bankcredit=\"" + 0.ToString() + "\"";
                }

                if (dblbankdebit > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " bankdebit=\"" + dblbankdebit.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " bankdebit=\"" + 0.ToString() + "\"";
                }
                // capitalintroduced and the client account balances are written only when
                // positive.
                if (dblcapitalintroduced > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                }
                if (dblclientaccbalancecredit > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                }
                if (dblclientaccbalancedebit > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                }
                if (dblclosingbalance > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                }
                // closingbalanceneg is written only when closingbalance is not positive. Example:
                // closingbalance 0 with closingbalanceneg 150 gives closingbalanceneg="150", but a
                // closingbalance of 40 suppresses it.
                if (dblclosingbalance <= 0 && dblclosingbalanceneg > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " closingbalanceneg=\"" + dblclosingbalanceneg.ToString() + "\"";
                }
                //NOt required for2012 onwards 
                if (TaxYear >= 2012)
                {
                    if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                    {
                        dblconsproffees = 0;
                    }
                }

                // consproffees is written at zero or more. Only a negative value leaves it out.
                if (dblconsproffees >= 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " consproffees=\"" + dblconsproffees.ToString() + "\"";
                }

                if (dblcreditorsaccruals > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                }
                if (dbldebtors > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " debtors=\"" + dbldebtors.ToString() + "\"";
                }
                // depreciation is likewise written at zero or more.
                if (dbldepreciation >= 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " depreciation=\"" + dbldepreciation.ToString() + "\"";
                }
                // From 2020 four expense figures are added, each written at zero or more.
                if (TaxYear > 2019)
                {
                    if (dblothersubcontractors >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " othersubcontractors=\"" + dblothersubcontractors.ToString() + "\"";
                    }
                    if (dblrentpayable >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " rentpayable=\"" + dblrentpayable.ToString() + "\"";
                    }
                    if (dbladditionalCosts >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " additionalCosts=\"" + dbladditionalCosts.ToString() + "\"";
                    }
                    if (dblexpensesothernegative >= 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " expensesothernegative=\"" + dblexpensesothernegative.ToString() + "\"";
                    }
                }
                // drawings is always present, as "0" when not positive.
                if (dbldrawings > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " drawings=\"" + dbldrawings.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " drawings=\"" + 0.ToString() + "\"";
                }
                if (dblexpensesother >= 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " expensesother=\"" + dblexpensesother.ToString() + "\"";
                }
                if (dblgovnreceipts > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " govnreceipts=\"" + 0.ToString() + "\"";
                }
                //this element no required for AY 2011 
                if (TaxYear >= 2012)
                {
                    // Before 2012 motortravelsubsist is always written. From 2012 it is written
                    // only while strsubmitixblviaros is not YES. Either way it becomes "0" when
                    // not positive.
                    if (strsubmitixblviaros.Trim().ToUpper() != "YES")
                    {
                        if (dblmotortravelsubsist > 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                        }
                        else
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " motortravelsubsist=\"" + 0.ToString() + "\"";
                        }
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblmotortravelsubsist > 0)
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                    }
                    else
                    {
                        strSelfEmployIncome = strSelfEmployIncome + " motortravelsubsist=\"" + 0.ToString() + "\"";
                    }
                }
                // otherincome is always present, as "0" when not positive.
                if (dblotherincome > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " otherincome=\"" + dblotherincome.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " otherincome=\"" + 0.ToString() + "\"";
                }
                // Only one of provisionbaddebts and provisionbaddebtsneg is written. A positive
                // provision wins, then a positive negative-provision, and otherwise
                // provisionbaddebts="0".
                if (dblprovisionbaddebts > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                }
                else if (dblprovisionbaddebtsneg > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " provisionbaddebtsneg=\"" + dblprovisionbaddebtsneg.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " provisionbaddebts=\"" + 0.ToString() + "\"";
                }
                // purchases is written at zero or more.
                if (dblpurchases >= 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " purchases=\"" + dblpurchases.ToString() + "\"";
                }

                if (TaxYear >= 2012)
                {
                    if (strsubmitixblviaros.Trim().ToUpper() != "YES")
                    {
                        // From 2012 repairsrenewals is written at zero or more, but only while
                        // strsubmitixblviaros is not YES.
                        if (dblrepairsrenewals >= 0)
                        {
                            strSelfEmployIncome = strSelfEmployIncome + " repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                        }
                    }
                }

                // sales, staffcosts and subcontractors are always present, each defaulting to "0".
                // stock and taxcreditors appear only when positive.
                if (dblsales > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " sales=\"" + dblsales.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " sales=\"" + 0.ToString() + "\"";
                }
                if (dblstaffcosts > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " staffcosts=\"" + 0.ToString() + "\"";
                }
                if (dblstock > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " stock=\"" + dblstock.ToString() + "\"";
                }
                if (dblsubcontractors > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " subcontractors=\"" + 0.ToString() + "\"";
                }
                if (dbltaxcreditors > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                }
                // tradeprofit carries the self-closing end of the info element. From 2020 it is
                // written as it stands, negative included. Before 2020 a value that is not
                // positive becomes "0". Example: -300 gives tradeprofit="-300" in 2020 and
                // tradeprofit="0" in 2019.
                if (TaxYear > 2019)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                }
                else if (dbltradeprofit > 0)
                {
                    strSelfEmployIncome = strSelfEmployIncome + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                }
                else
                {
                    strSelfEmployIncome = strSelfEmployIncome + " tradeprofit=\"" + 0.ToString() + "\"/>";
                }
                // This closes the accounts block, the last element the fragment can contain.
                strSelfEmployIncome = strSelfEmployIncome + "</AccScrnLess250>";
                #endregion
            }
            #endregion
            // Returns the assembled fragment. The fields changed along the way keep their new
            // values, so a second call on the same object starts from those values.
            return strSelfEmployIncome;
        }
    }
}
