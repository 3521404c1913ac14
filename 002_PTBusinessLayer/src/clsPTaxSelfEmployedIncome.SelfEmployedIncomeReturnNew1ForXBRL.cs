/*
 * Builds one trade's part of a self-employed income return as an XML fragment string. It reads the
 * trade's values from fields of this partial class and gates each attribute on the tax year. In a
 * fixed order it appends TradeInfo, Farmer, TradeCapital, Losses, PSWT, PRSIPaid, Review and
 * AccountChoices, with no enclosing root element. When no partnership PPSN or accounts year is
 * set, it also appends the notes and AdjProfitLess250 elements. Several fields are rewritten along
 * the way (the account dates, some yes/no flags, the trade description and the note text), so a
 * second call on the same object can produce different output from the first.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {
        // For XBRL changes for XMl Final V4.7
        private string SelfEmployedIncomeReturnNew1ForXBRL(int TaxYear, int SchemaYear, int ClientAssessment, int Clientstatus, int ClientPrevStatus, int prevstatus, int previousassessment, string wereassessspouse)
        {
            // Accumulates the fragment; every step below only appends, so the order of elements
            // and attributes in the output is the order of the code blocks.
            string stri = "";

            // When the schema year lags the tax year, each account date falling after the schema
            // year is moved back exactly one year and stored back into its field. For example,
            // with TaxYear 2024, SchemaYear 2023 and accountsfrom in 2024, the date becomes the
            // same day in 2023, while a date already in 2023 is left alone.
            if (SchemaYear < TaxYear)
            {
                // Convert.ToDateTime(null) yields DateTime.MinValue, which this method treats as
                // the unset marker for every date field, so unset dates are neither shifted nor
                // written.
                if (dtaccountsfrom != Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
                {
                    dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                }
                if (dtaccountsto != Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
                {
                    dtaccountsto = dtaccountsto.AddYears(-1);
                }
            }

            // TradeInfo opens with adjustednetprofit only when it is positive; each later
            // attribute supplies its own leading space, so both opening forms stay well separated.
            if (dbladjustednetprofit > 0)
            {
                stri = stri + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit + "\"";
            }
            else
            {
                stri = stri + "<TradeInfo ";
            }
            if (TaxYear >= 2013)
            {
                // The flag is overwritten with "true" before being written, so a repeat call sees
                // "TRUE" rather than "YES" and leaves the attribute out.
                if (stremployeeofanpost.Length > 0)
                {
                    if (stremployeeofanpost.ToUpper() == "YES")
                    {
                        stremployeeofanpost = "true";
                        stri = stri + " employeeofanpost=\"" + stremployeeofanpost + "\"";
                    }

                }

            }
            // adjustednetloss is written whenever it is positive, and written as 0 when both the
            // loss and the profit are zero or below. With profit 500 and loss 0 no loss attribute
            // appears; with profit 0 and loss 0 the output carries adjustednetloss="0".
            if (dbladjustednetloss > 0)
            {
                stri = stri + " adjustednetloss=\"" + dbladjustednetloss + "\"";
            }
            else
            {
                if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
                    stri = stri + " adjustednetloss=\"" + 0 + "\"";
            }

            if (dblgreyhoundfees > 0)  //It should be only upto TY 2014. Not included from 2015 onwards.
            {
                // The positive-value test comes first, but the attribute appears only for tax
                // years before 2015.
                if (TaxYear < 2015)
                {
                    stri = stri + " greyhoundfees=\"" + dblgreyhoundfees + "\"";
                }
            }

            if (TaxYear >= 2014)
            {
                // Only dates other than DateTime.MinValue are written, formatted by
                // ToShortDateString under the current culture.
                if (dtnewbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    stri = stri + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
                }
                if (strunemployedfortwelvemonths.Length > 0)
                {
                    if (strunemployedfortwelvemonths.ToUpper() == "YES")
                    {
                        // As with the employee flag, the field is replaced by "true", so the
                        // attribute is emitted only on the first call for a given object.
                        strunemployedfortwelvemonths = "true";
                        stri = stri + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
                    }

                }
            }
            // For trade numbers 7 and 8, the yes/no income flags are derived from the extra trade
            // counts rather than taken as entered, and incomeforself is always written as true or
            // false; for other trades it is written only when true.
            if (inttradeno == 7 || inttradeno == 8)
            {
                // Overwrites the stored flags: a count of 2 gives "Yes", while a count of 0 or
                // below gives "No".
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

                // Only the exact spellings "Yes" and "yes" count as true here, unlike the Trim and
                // ToUpper comparison used for most other flags.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    stri = stri + " incomeforself=\"true\"";
                }
                else
                {
                    stri = stri + " incomeforself=\"false\"";
                }

                // isTradeRCTRelated exists only after 2017 and, when present, always carries an
                // explicit true or false, in both trade branches.
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                    {
                        stri = stri + " isTradeRCTRelated=\"true\"";
                    }
                    else
                    {
                        stri = stri + " isTradeRCTRelated=\"false\"";
                    }
                }

                // incomeforspouse is considered when either of two conditions holds. The first is
                // ClientAssessment 1 with status 2 and previous status 0. The second is previous
                // status 2 with previous assessment 1 and wereassessspouse equal to yes.
                // wereassessspouse is read only when the two tests before it pass, and it must
                // then be non-null. In this branch the attribute is written as true or false.
                if (((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || ((prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    {
                        stri = stri + " incomeforspouse=\"true\"";
                    }
                    else
                    {
                        stri = stri + " incomeforspouse=\"false\"";
                    }
                }
            }
            else
            {
                // Outside trades 7 and 8, a false or empty flag produces no incomeforself
                // attribute at all.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    stri = stri + " incomeforself=\"true\"";
                }
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                    {
                        stri = stri + " isTradeRCTRelated=\"true\"";
                    }
                    else
                    {
                        stri = stri + " isTradeRCTRelated=\"false\"";
                    }
                }
                // Up to 2010, the spouse test accepts only status 2; from 2011, the test below
                // also accepts status 7 for both the current and the previous status. In either
                // case only a true value is written.
                if (TaxYear <= 2010)
                {
                    if (((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || ((prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))))
                    {
                        if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                        {
                            stri = stri + " incomeforspouse=\"true\"";
                        }
                    }
                }
                else
                {
                    if ((ClientAssessment == 1 && ((Clientstatus == 2 || Clientstatus == 7) && ClientPrevStatus == 0)) || (((prevstatus == 2 || prevstatus == 7) && (previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES"))))
                    {
                        if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                        {
                            stri = stri + " incomeforspouse=\"true\"";
                        }
                    }
                }
            }

            // The extra trade counts themselves are written only for trades 7 and 8, and only when
            // positive.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    stri = stri + " moretradnoself=\"" + intmoretradnoself + "\"";
                }
                if (intmoretradnospouse > 0)
                {
                    stri = stri + " moretradnospouse=\"" + intmoretradnospouse + "\"";
                }
            }
            // From 2011, unusedcapnotded is always present and is written as 0 when not positive.
            if (TaxYear > 2010)
            {
                //For 2011 the Capital Allowance logic changed totally. The Amount unused will be there in Tradecapital only.
                if (dblunusedcapnotded > 0)
                {
                    stri = stri + " unusedcapnotded=\"" + dblunusedcapnotded + "\"";
                }
                else
                {
                    stri = stri + " unusedcapnotded=\"0\"";
                }

            }
            // doublerentded is written for 2010 and earlier only, and only when positive.
            if (TaxYear <= 2010)
            {
                if (dbldoublerentded > 0)
                {
                    stri = stri + " doublerentded=\"" + dbldoublerentded + "\"";
                }
            }
            if (dblbalcharges > 0)
            {
                stri = stri + " balcharges=\"" + dblbalcharges + "\"";
            }
            if (TaxYear >= 2012)       // Not used for the year 2011
            {
                if (dblbalchargesnotrelusc > 0)
                {
                    stri = stri + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc + "\"";
                }

            }
            // cease is written whenever the cease date is set, regardless of the tax year.
            if (dtcease != Convert.ToDateTime(null))
            {
                stri = stri + " cease=\"" + dtcease.ToShortDateString() + "\"";
            }
            // profityear is always present and is written as 0 for zero or negative values.
            if (dblprofityear > 0)
            {
                stri = stri + " profityear=\"" + dblprofityear + "\"";
            }
            else
            {
                stri = stri + " profityear=\"" + 0 + "\"";
            }

            if (TaxYear < 2015) // Removed in TY 2015 and later
            {
                if (dblstallionfees > 0)
                {
                    stri = stri + " stallionfees=\"" + dblstallionfees + "\"";
                }
            }
            // Before 2012, section657B is always written as true or false; from 2012 it is
            // omitted.
            if (TaxYear < 2012)     //Not used from 2012 onwards
            {
                if (strsection657B.Trim().ToUpper() == "YES")
                {
                    stri = stri + " section657B=\"true\"";
                }
                else
                {
                    stri = stri + " section657B=\"false\"";
                }
            }

            if (TaxYear < 2015)     // Used upto 2014
            {
                if (dblrezoninggains > 0)
                {
                    stri = stri + " rezoninggains=\"" + dblrezoninggains + "\"";
                }
            }
            // From 2014, the unused loss, unused capital allowance and loss relief amounts are
            // each written when positive.
            if (TaxYear >= 2014)
            {
                if (dblamountofunusedloss > 0)
                {
                    stri = stri + " amountofunusedloss=\"" + dblamountofunusedloss + "\"";
                }
                if (dblamountofunusedcapallw > 0)
                {
                    stri = stri + " amountofunusedcapallw=\"" + dblamountofunusedcapallw + "\"";
                }
                if (dblamountoflossrelief > 0)
                {
                    stri = stri + " amountoflossrelief=\"" + dblamountoflossrelief + "\"";
                }
                if (dtdatetradeceased != Convert.ToDateTime(null))
                {
                    stri = stri + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
                }
            }
            // A null description becomes an empty string, so that Trim and ChangeText can run on
            // it.
            if (strtradedes == null)
            {
                strtradedes = "";
            }

            // The trimmed description is passed through ChangeText and the result replaces the
            // field, so the emptiness test below sees the processed value.
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());


            if (strtradedes != "")//do not use trim because, if it is blank it will throw error
            {
                stri = stri + " tradedes=\"" + strtradedes + "\"";
            }
            // These specreliefcap values belong to TradeInfo; TradeCapital and Losses later write
            // attributes of the same names from their own separate fields.
            if (TaxYear >= 2012)
            {
                if (dblspecreliefcap > 0)
                {
                    stri = stri + " specreliefcap=\"" + dblspecreliefcap + "\"";
                }
                if (dblotherspecreliefcap > 0)
                {
                    stri = stri + " otherspecreliefcap=\"" + dblotherspecreliefcap + "\"";
                }
                // For 2012 to 2017, rctacctperiodchange is always present as true or false.
                if (TaxYear < 2018)  //not used from 2018 onwards
                {
                    if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " rctacctperiodchange=\"true\"";
                    }
                    else
                    {
                        stri = stri + " rctacctperiodchange=\"false\"";
                    }
                }

            }
            // tradeno is omitted when the trade number is 0 or negative.
            if (inttradeno >= 1)
            {
                stri = stri + " tradeno=\"" + inttradeno + "\"";
            }
            if (dblunusedcap > 0)
            {
                stri = stri + " unusedcap=\"" + dblunusedcap + "\"";
            }

            // After 2018, the details for the two following years are written: each yes flag
            // appears only when true, and each amount only when positive.
            if (TaxYear > 2018)
            {
                if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
                {
                    stri = stri + " losssubsequentyrone=\"true\"";

                }
                if (dbllossescarriedbacksubsequentyrone > 0)
                {
                    stri = stri + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone + "\"";
                }
                if (dblcacarriedbacksubsequentyrone > 0)
                {
                    stri = stri + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone + "\"";
                }
                if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    stri = stri + " claiminterimreliefsubsequentyrone=\"true\"";
                }
                if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    stri = stri + " taxsec395bsubsequentyrone=\"true\"";
                }

                if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    stri = stri + " losssubsequentyrtwo=\"true\"";

                }
                if (dbllossescarriedbacksubsequentyrtwo > 0)
                {
                    stri = stri + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo + "\"";
                }
                if (dblcacarriedbacksubsequentyrtwo > 0)
                {
                    stri = stri + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo + "\"";
                }
                if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    stri = stri + " claiminterimreliefsubsequentyrtwo=\"true\"";
                }
                if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    stri = stri + " taxsec395bsubsequentyrtwo=\"true\"";
                }

                if (dblamountofsubsequentlossrelief > 0)
                {
                    stri = stri + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief + "\"";
                }

            }

            // Closes TradeInfo as a self-closing element, so every block above may only add
            // attributes.
            stri = stri + "/>";

            // Farmer is emitted only after 2014 and always opens with assessableProfitForYear, so
            // it is never empty. electToIncomeAvg, withdrawFromIncomeAvg, regFarmPartner and
            // wholeOrPartShareFarm are likewise always written as true or false.
            if (TaxYear > 2014) //NEW TAG - Not used upto TY 2014
            {
                if (strassessableProfitForYear.Trim().ToUpper() == "YES")
                {
                    stri = stri + "<Farmer assessableProfitForYear=\"true\"";
                }
                else
                {
                    stri = stri + "<Farmer assessableProfitForYear=\"false\"";
                }
                if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
                {
                    stri = stri + " electToIncomeAvg=\"true\"";
                }
                else
                {
                    stri = stri + " electToIncomeAvg=\"false\"";
                }
                if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
                {
                    stri = stri + " withdrawFromIncomeAvg=\"true\"";
                }
                else
                {
                    stri = stri + " withdrawFromIncomeAvg=\"false\"";
                }
                // From 2015, regFarmPartner is written on Farmer; for 2012 to 2014, the same field
                // is written as regfarmpartner on AccountChoice instead.
                if (strregfarmpartner.Trim().ToUpper() == "YES")
                {
                    stri = stri + " regFarmPartner=\"true\"";
                }
                else
                {
                    stri = stri + " regFarmPartner=\"false\"";
                }
                // After 2015, the 667B and 667C stock relief shares are written when positive.
                if (TaxYear > 2015)
                {
                    if (dblshareofstockrelief667B > 0)
                    {
                        stri = stri + " shareofstockrelief667B=\"" + dblshareofstockrelief667B + "\"";
                    }
                    if (dblshareofstockrelief667C > 0)
                    {
                        stri = stri + " shareofstockrelief667C=\"" + dblshareofstockrelief667C + "\"";

                    }
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " incomeAvgS657=\"true\"";
                    }
                    // With income averaging chosen, netProfitAssessable is written even at 0;
                    // without it, the value is written only after 2016 and only when positive. A
                    // zero value gives netProfitAssessable="0" when the flag is set, and nothing
                    // when it is not.
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        if (dblnetProfitAssessable >= 0)
                        {
                            stri = stri + " netProfitAssessable=\"" + dblnetProfitAssessable + "\"";
                        }
                    }
                    else
                    {
                        if (TaxYear > 2016) //When No it is not used in 2015
                        {
                            if (dblnetProfitAssessable > 0)
                            {
                                stri = stri + " netProfitAssessable=\"" + dblnetProfitAssessable + "\"";
                            }
                        }
                    }

                }
                //new 22/03/2017
                if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                {
                    stri = stri + " wholeOrPartShareFarm=\"true\"";
                }
                else
                {
                    stri = stri + " wholeOrPartShareFarm=\"false\"";
                }
                //new 22/03/2017
                if (TaxYear > 2016)  // used from 2017 onwards
                {
                    // The successor and partnership details are written after 2016. The successor
                    // tax reference is written as stored, but only if it has non-blank text.
                    if (strsuccessortaxreference.Trim().Length > 0)
                    {
                        stri = stri + " successortaxreference=\"" + strsuccessortaxreference + "\"";
                    }
                    if (dtdatepartnershipentered != Convert.ToDateTime(null))
                    {
                        stri = stri + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";
                    }
                    if (strfarmerbox.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " farmerbox=\"true\"";
                    }
                    if (strsuccessorbox.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " successorbox=\"true\"";
                    }
                    if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " confirmsuccessorage=\"true\"";
                    }
                    if (intprofitsharepercentage > 0)
                    {
                        stri = stri + " profitsharepercentage=\"" + intprofitsharepercentage + "\"";
                    }
                    if (dblsuccessiontaxcredit > 0)
                    {
                        stri = stri + " successiontaxcredit=\"" + dblsuccessiontaxcredit + "\"";
                    }
                    //** new 21/03/2019 - Farmer Succession Life Time Allowance
                    if (TaxYear > 2020 && dblsuccessiontaxcreditprioryears > 0)
                    {
                        stri = stri + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears + "\"";
                    }
                }

                //new  22/03/2017
                //alter for two new element for tax year 2020
                if (TaxYear > 2017)
                {
                    // registeredFarmPartnerReliefPriorYears applies only to 2018 through 2020,
                    // while qualifyFarmerReliefPriorYears continues for every year after 2017.
                    if (TaxYear > 2017 && TaxYear < 2021)
                    {
                        if (dblregisteredFarmPartnerReliefPriorYears > 0)
                        {
                            stri = stri + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears + "\"";
                        }
                    }
                    if (dblqualifyFarmerReliefPriorYears > 0)
                    {
                        stri = stri + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears + "\"";
                    }

                }
                //new  22/03/2017

                // Tax year 2020 changes new element
                if (TaxYear > 2020)
                {
                    // After 2020, a positive 667C stock relief share makes both prior-year partner
                    // relief amounts appear even when zero; otherwise each appears only when
                    // positive. With a 667C share of 1000 and a prior one-year relief of 0, the
                    // output includes registeredFarmPartnerReliefPriorOneYear="0".
                    if (dblshareofstockrelief667C > 0)
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                        {
                            stri = stri + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                        {
                            stri = stri + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears + "\"";
                        }

                    }
                    else
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                        {
                            stri = stri + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                        {
                            stri = stri + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears + "\"";
                        }
                    }
                    // shareofsuccessiontax667DpriorYears also needs tax year 2022 or later.
                    if (TaxYear >= 2022 && dblshareofsuccessiontax667DpriorYears > 0)
                    {
                        stri = stri + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears + "\"";
                    }
                }
                // Tax year 2020 changes new element

                stri = stri + "/>";
            }

            // TradeCapital follows Farmer and opens the same way TradeInfo does, with addunused
            // first and only when it is positive.
            if (dbladdunused > 0)
            {
                stri = stri + "<TradeCapital addunused=\"" + dbladdunused + "\"";
            }
            else
            {
                stri = stri + "<TradeCapital ";
            }
            //new year   22/03/2017
            if (TaxYear > 2014) //dbllivingCity new tag for tax year 2015 onwards
            {
                // livingCity is written from 2015, aviationservicesfacility from 2016 and
                // energyefficientequipment from 2017, each only when positive.
                if (dbllivingCity > 0)
                {
                    stri = stri + " livingCity=\"" + dbllivingCity + "\"";
                }
            }
            if (TaxYear > 2016) //dblenergyefficientequipment new tag for tax year 2017 onwards
            {
                if (dblenergyefficientequipment > 0)
                {
                    stri = stri + " energyefficientequipment=\"" + dblenergyefficientequipment + "\"";
                }
            }
            //new year  22/03/2017
            // new requirement
            if (TaxYear > 2015) //dblaviationservicesfacility new tag for tax year 2016 onwards
            {
                if (dblaviationservicesfacility > 0)
                {
                    stri = stri + " aviationservicesfacility=\"" + dblaviationservicesfacility + "\"";
                }
            }
            // farmnitrates, industrial and machinery are written in any tax year, whenever
            // positive.
            if (dblfarmnitrates > 0)
            {
                stri = stri + " farmnitrates=\"" + dblfarmnitrates + "\"";
            }
            if (dblindustrial > 0)
            {
                stri = stri + " industrial=\"" + dblindustrial + "\"";
            }
            // new requirement

            if (dblmachinery > 0)
            {
                stri = stri + " machinery=\"" + dblmachinery + "\"";
            }
            // The dblCA fields are TradeCapital's own specreliefcap pair, separate from the
            // TradeInfo and Losses fields behind the same attribute names.
            if (TaxYear >= 2012)
            {
                if (dblCAspecreliefcap > 0)
                {
                    stri = stri + " specreliefcap=\"" + dblCAspecreliefcap + "\"";
                }
                if (dblCAotherspecreliefcap > 0)
                {
                    stri = stri + " otherspecreliefcap=\"" + dblCAotherspecreliefcap + "\"";
                }
            }
            if (TaxYear >= 2013)
            {
                if (strpropertyincentive.Trim().ToUpper() == "YES")
                {
                    stri = stri + " propertyincentive=\"true\"";
                }
            }
            // From 2019, the equipment and building amounts are added when positive, and
            // farmsafetyequip joins them from 2021.
            if (TaxYear >= 2019)
            {
                if (dblmachinerychildfitnesscentreequip > 0)   // tax year 2019
                {
                    stri = stri + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip + "\"";
                }
                if (dblmachinerygasrefuelcentreequip > 0)   // tax year 2019
                {
                    stri = stri + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip + "\"";
                }
                if (dblchildCareOrFitnessBuildCap > 0)   // tax year 2019
                {
                    stri = stri + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap + "\"";
                }
                if (TaxYear >= 2021)
                {
                    if (dblfarmsafetyequip > 0)
                    {
                        stri = stri + " farmsafetyequip=\"" + dblfarmsafetyequip + "\"";
                    }
                }
            }

            // After 2014, TradeCapital becomes a container element. other is its last attribute,
            // the start tag is closed with ">" so that SpecReliefCapitalAllow can be nested, and
            // then the end tag is written. In earlier years the element is self-closing and
            // nothing is nested.
            if (TaxYear > 2014) //NEW TAG - Not used upto TY 2014
            {
                if (dblother > 0)
                {
                    stri = stri + " other=\"" + dblother + "\">";
                }
                else
                {
                    stri = stri + ">";
                }

                // SpecReliefCapitalAllow is always written inside TradeCapital after 2014,
                // possibly with no attributes.
                if (dblamountSpecReliefCap > 0)
                {
                    stri = stri + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap + "\"";
                }
                else
                {
                    stri = stri + "<SpecReliefCapitalAllow ";
                }

                if (dbllivingCitySpecReliefCap > 0)
                {
                    stri = stri + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap + "\"";
                }
                // The address and detail strings go through the ChangeText step applied to
                // tradedes and the note text.
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    // ChangeText receives the untrimmed text here; trimming is used only for the
                    // emptiness test.
                    stri = stri + " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    stri = stri + " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail) + "\"";
                }
                // serviceDescription is written as a number, and only when positive.
                if (intserviceDescription > 0)
                {
                    stri = stri + " serviceDescription=\"" + intserviceDescription + "\"";
                }
                // marketValuePrior applies before 2017 only, while the aviation allowance, the
                // aggregate amount and the building address apply from 2016.
                if (TaxYear < 2017 && dblmarketValuePrior > 0)
                {
                    stri = stri + " marketValuePrior=\"" + dblmarketValuePrior + "\"";
                }
                if (TaxYear > 2015)
                {
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        stri = stri + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        stri = stri + " aggamountspeccapital=\"" + dblaggamountspeccapital + "\"";
                    }
                    if (straddressbuildingstruc.Trim() != "")
                    {
                        stri = stri + " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";
                    }
                }
                // The _Spec field is written under the name otherSpecReliefCap. From 2019, the
                // SpecReliefCap_ field is written under childCareOrFitnessBuildCap, the same name
                // TradeCapital uses but fed from a separate field.
                if (dblotherSpecReliefCap_Spec > 0)
                {
                    stri = stri + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec + "\"";
                }
                if (TaxYear >= 2019)
                {
                    if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                    {
                        stri = stri + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap + "\"";
                    }
                }
                stri = stri + "/>";

                // The end tag is written only on this branch, matching the ">" that left the start
                // tag open above.
                stri = stri + " </TradeCapital>";
            }
            else
            {
                // Before 2015, other is the final attribute and also closes the self-closing
                // element.
                if (dblother > 0)
                {
                    stri = stri + " other=\"" + dblother + "\"/>";
                }
                else
                {
                    stri = stri + "/>";
                }
            }//new year   22/03/2017

            // Losses opens with currentloss only when it is positive.
            if (dblcurrentloss > 0)
            {
                stri = stri + "<Losses currentloss=\"" + dblcurrentloss + "\"";
            }
            else
            {
                stri = stri + "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                stri = stri + " priorloss=\"" + dblpriorloss + "\"";
            }
            // A zero taxcredloss is still written as 0 when a prior loss exists, and taxpayloss is
            // written as 0 when either a prior loss or a tax credit loss exists. For priorloss 100
            // with the other two at zero, the output is priorloss="100" taxcredloss="0"
            // taxpayloss="0".
            if (dbltaxcredloss > 0)
            {
                stri = stri + " taxcredloss=\"" + dbltaxcredloss + "\"";
            }
            else
            {
                if (dblpriorloss > 0)
                {
                    stri = stri + " taxcredloss=\"0\"";
                }
            }
            if (dbltaxpayloss > 0)
            {
                stri = stri + " taxpayloss=\"" + dbltaxpayloss + "\"";
            }
            else
            {
                if (dblpriorloss > 0 || dbltaxcredloss > 0)
                {
                    stri = stri + " taxpayloss=\"0\"";
                }
            }
            // From 2012, Losses writes its own specreliefcap pair, read from the dblL fields.
            if (TaxYear >= 2012)
            {
                if (dblLspecreliefcap > 0)
                {
                    stri = stri + " specreliefcap=\"" + dblLspecreliefcap + "\"";
                }
                if (dblLotherspecreliefcap > 0)
                {
                    stri = stri + " otherspecreliefcap=\"" + dblLotherspecreliefcap + "\"";
                }
            }
            if (TaxYear > 2014)  //NEW TAG - Not used upto TY 2014
            {
                if (dblcurrentRelevantLoss > 0)
                {
                    stri = stri + " currentRelevantLoss=\"" + dblcurrentRelevantLoss + "\"";
                }
                if (dblcurrentRelevantLossUsed > 0)
                {
                    stri = stri + " currentRelevantLossUsed=\"" + currentRelevantLossUsed + "\"";
                }
            }
            // totalloss, when positive, is the last attribute and carries the self-closing marker;
            // otherwise the element is closed bare.
            if (dbltotalloss > 0)
            {
                stri = stri + " totalloss=\"" + dbltotalloss + "\"/>";
            }
            else
            {
                stri = stri + "/>";
            }

            // From 2022, PSWT is emitted only if at least one of its four amounts is positive, and
            // then every non-negative amount is written, zeros included. With a payment of 50 and
            // the rest at 0, all four attributes appear. Before 2022, a PSWT element is always
            // written, carrying pswt only when positive.
            if (TaxYear >= 2022)
            {
                if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
                {
                    stri = stri + "<PSWT ";
                    if (dblpswtPayment >= 0)
                    {
                        stri = stri + " pswtPayment=\"" + dblpswtPayment + "\"";
                    }
                    if (dblpswtDeductions >= 0)
                    {
                        stri = stri + " pswtDeductions=\"" + dblpswtDeductions + "\"";
                    }
                    if (dblpswtInterimRefunds >= 0)
                    {
                        stri = stri + " pswtInterimRefunds=\"" + dblpswtInterimRefunds + "\"";
                    }
                    if (dblpswtRemainingRefunds >= 0)
                    {
                        stri = stri + " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds + "\"";
                    }
                    stri = stri + " />";
                }
            }
            else
            {
                if (dblpswt > 0)
                {
                    stri = stri + "<PSWT pswt=\"" + dblpswt + "\"/>";
                }
                else
                {
                    stri = stri + " <PSWT/>";
                }
            }

            if (TaxYear >= 2013 && dblamountofprsipaid > 0)  //dblamountofprsipaid TAG is in PSWT element in XSD but in data class element got added after "prsipaid=\"" so just checking Stps b4 write
            {
                // PRSIPaid is a separate self-closing element placed after PSWT.
                stri = stri + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid + "\" />";
            }

            // Review is written only before 2016. When adjustedprofits is not positive, it is
            // still written as 0 if the trade ceased or the period changed, and left out
            // otherwise. profitsassessed follows the same rule and also closes the element.
            if (TaxYear < 2016)
            {
                if (dbladjustedprofits > 0)
                {
                    stri = stri + "<Review adjustedprofits=\"" + dbladjustedprofits + "\"";
                }
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    stri = stri + "<Review adjustedprofits=\"" + 0 + "\"";    //Added for displaying 0 value in adjustedprofits
                }
                else
                {
                    stri = stri + "<Review ";
                }

                if (strcessationoftrade.Trim().ToUpper() == "YES")
                {
                    stri = stri + " cessationoftrade=\"true\"";
                }
                if (strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    stri = stri + " havechangedperiod=\"true\"";
                }
                if (dblprofitsassessed > 0)
                {
                    stri = stri + " profitsassessed=\"" + dblprofitsassessed + "\"/>";
                }
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                {
                    stri = stri + " profitsassessed=\"" + 0 + "\"/>";     //Added for displaying 0 value in profitsassessed
                }
                else
                {
                    stri = stri + "/>";
                }

            }
            // AccountChoices always holds exactly one AccountChoice, which uses the account dates
            // as possibly shifted at the top of the method.
            stri = stri + "<AccountChoices>";
            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                stri = stri + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            }
            else
            {
                stri = stri + "    <AccountChoice ";
            }
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                stri = stri + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            }
            if (dblaccountsyear > 0)
            {
                stri = stri + " accountsyear=\"" + dblaccountsyear + "\"";
            }
            // From 2011, nonactivepartner is always written as true or false; from 2012
            // submitixblviaros is too, and for 2012 to 2014 the farm partner and share farm flags
            // are written here under lowercase attribute names.
            if (TaxYear > 2010)
            {
                if (strnonactivepartner.Trim().ToUpper() == "YES")
                {
                    stri = stri + " nonactivepartner=\"true\"";
                }
                else
                {
                    stri = stri + " nonactivepartner=\"false\"";
                }
            }

            if (TaxYear >= 2012)
            {
                if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                {
                    stri = stri + " submitixblviaros=\"true\"";
                }
                else
                {
                    stri = stri + " submitixblviaros=\"false\"";
                }
                if (TaxYear < 2015)    // Used for the year 2012-2014
                {
                    if (strregfarmpartner.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " regfarmpartner=\"true\"";
                    }
                    else
                    {
                        stri = stri + " regfarmpartner=\"false\"";
                    }

                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " wholeorpartsharefarm=\"true\"";
                    }
                    else
                    {
                        stri = stri + " wholeorpartsharefarm=\"false\"";
                    }
                }
            }
            // spousepartnertradenum needs tax year 2017 or later and a positive number.
            if (TaxYear >= 2017 && intspousepartnertradenum > 0)        //Used for the year 2017 onwards
            {
                stri = stri + " spousepartnertradenum=\"" + intspousepartnertradenum + "\"";
            }

            // partnershipppsn is always written, even when empty, and closes AccountChoice; it
            // must be non-null, because it is trimmed in the next test.
            stri = stri + " partnershipppsn=\"" + strpartnershipppsn + "\"/>";
            stri = stri + "</AccountChoices>";
            // The notes and adjusted-profit blocks are appended only when the partnership PPSN is
            // blank after trimming and the accounts year is exactly 0. The note text is cleaned,
            // stored back into its field and written even when empty.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)        //Not Used in IXBLXML
            {
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                stri = stri + "<AccScrnNotes>";
                stri = stri + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                stri = stri + "</AccScrnNotes>";

                // AdjProfitLess250 is always both opened and closed within this block.
                stri = stri + "<AdjProfitLess250>";
                // The Adjustments start tag and its closing "/>" are guarded by matching
                // conditions, so any change to one list must be copied to the other, or the
                // fragment will not be well formed. After 2019 the element also appears when only
                // the carbon tax deduction, other add-backs, other deductions or the no-adjustment
                // flag is set.
                if (TaxYear > 2019)
                {
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        stri = stri + "  <Adjustments ";
                    }
                }
                else
                {
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0)
                        stri = stri + "  <Adjustments ";
                }

                // Each stock relief amount is written only when positive, so these attributes land
                // inside Adjustments exactly when the opening test above has added its start tag.
                if (dblstockrelief666 > 0)
                {
                    stri = stri + " stockrelief666=\"" + dblstockrelief666 + "\"";
                }
                if (dblstockrelief667B > 0)
                {
                    stri = stri + " stockrelief667B=\"" + dblstockrelief667B + "\"";
                }
                if (dblstockrelief667C > 0)
                {
                    stri = stri + " stockrelief667C=\"" + dblstockrelief667C + "\"";
                }
                if (TaxYear > 2019)
                {
                    if (dbldeductionforincreasecarbontax > 0)
                    {
                        stri = stri + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax + "\"";
                    }
                    // norequiredajusttoprofit has no false form: it is either written as true or
                    // left out.
                    if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        stri = stri + " norequiredajusttoprofit=\"true\"";
                    }
                    if (dblotheraddbacks > 0)
                    {
                        stri = stri + " otheraddbacks=\"" + dblotheraddbacks + "\"";
                    }
                    if (dblotherdeductions > 0)
                    {
                        stri = stri + " otherdeductions=\"" + dblotherdeductions + "\"";
                    }
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                        stri = stri + "/>";
                }
                else
                {
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0)
                    {
                        stri = stri + "/>";
                    }
                }

                // After 2019, profitAssessable is always written with exactly one attribute: the
                // adjusted net profit if positive, else the net loss if positive, else
                // amtadjustnetprofit="0". For profit 0 and loss 300, it writes
                // amtadjustnetloss="300".
                if (TaxYear > 2019)
                {
                    stri = stri + "    <profitAssessable ";
                    if (dblamtadjustnetprofit > 0)
                    {
                        stri = stri + " amtadjustnetprofit=\"" + dblamtadjustnetprofit + "\"";
                    }
                    else if (dblamtadjustnetloss > 0)
                    {
                        stri = stri + " amtadjustnetloss=\"" + dblamtadjustnetloss + "\"";
                    }
                    else
                    {
                        stri = stri + " amtadjustnetprofit=\"" + 0 + "\"";
                    }

                    stri = stri + "/>";
                }

                stri = stri + "</AdjProfitLess250>";
            }

            // The caller receives only the fragment, but the fields rewritten above keep their new
            // values for any later call.
            return stri;
        }
    }
}
