/*
 * Builds one trade's self-employed income section of a return as a string of XML elements, taking
 * every value from the object's fields and using the tax year to decide which attributes and
 * elements appear. For 2012 and later, when strsubmitixblviaros reads YES, the whole job is handed
 * to SelfEmployedIncomeReturnNew1ForXBRL. Otherwise a single string is grown in a fixed order: a
 * run of sibling elements from TradeInfo through AccountChoices, then, for a trade with no
 * partnership PPSN and no accounts year, the note and under-250 account sections. The result has
 * no wrapping root element, so the caller must place it inside one. Building also writes back to
 * fields: account dates can move back a year and several yes/no strings are overwritten, so
 * repeated calls on one object can give different output.
 */
using System;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
  public partial class clsPTaxSelfEmployedIncome
    {


        /// <summary>
        /// Returns the fragment built from the object's state. ClientAssessment, Clientstatus,
        /// ClientPrevStatus, prevstatus, previousassessment and wereassessspouse are used only to
        /// decide whether an incomeforspouse attribute is written. SchemaYear matters only when it
        /// is below TaxYear, where it caps the year of the account dates. All other values come
        /// from fields, so they must be loaded before the call. Numbers go out through the default
        /// double and int ToString and dates through ToShortDateString, so the text follows the
        /// current culture: 1200.5 prints as "1200,5" under a comma-decimal culture.
        /// </summary>
        public string SelfEmployedIncomeReturnNew1(int TaxYear, int SchemaYear, int ClientAssessment, int Clientstatus, int ClientPrevStatus, int prevstatus, int previousassessment, string wereassessspouse)
        {
            //use this for tax year > 2011
            if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() == "YES")
            {
                // When this delegation happens, none of the code below runs, including the
                // account-date shift and the field rewrites. Only the trimmed, upper-cased value
                // YES triggers it, so " yes " delegates but "Y" does not.
                return SelfEmployedIncomeReturnNew1ForXBRL(TaxYear, SchemaYear, ClientAssessment, Clientstatus, ClientPrevStatus, prevstatus, previousassessment, wereassessspouse);
            }
            // Every later step appends to this string with +, and no part is ever removed. The
            // order of the appends is the order of elements and attributes in the output.
            string strReturn = "";

            // This block runs only when the schema year is older than the tax year. Each set
            // account date whose year is above SchemaYear moves back one year. For example, with
            // TaxYear 2023 and SchemaYear 2022, accounts from 01/03/2023 become 01/03/2022, while
            // a 2022 date stays as it is. The fields themselves change, so a date two years ahead
            // moves back one more year on each call. A 29 February becomes 28 February under
            // AddYears.
            if (SchemaYear < TaxYear)
            {
                // Convert.ToDateTime(null) yields DateTime.MinValue. Throughout this method that
                // value marks a date that was never set, and such dates are skipped.
                if (dtaccountsfrom != Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
                    dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                if (dtaccountsto != Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
                    dtaccountsto = dtaccountsto.AddYears(-1);
            }
            // TradeInfo opens with adjustednetprofit only when the profit is positive. Otherwise
            // the tag opens bare, with a trailing space. The attributes that follow each begin
            // with their own space, so the tag is not closed until the "/>" appended after the
            // subsequent-year block.
            if (dbladjustednetprofit > 0)
            {
                strReturn = strReturn + "<TradeInfo adjustednetprofit=" + "\"" + (dbladjustednetprofit) + "\"";
            }
            else
            {
                strReturn = strReturn + "<TradeInfo ";
            }
            // Only from 2013, and only for a non-empty value that upper-cases to YES. The field is
            // then overwritten with "true" as it is written. A later call on the same object no
            // longer sees YES, so it leaves the attribute out.
            if (TaxYear >= 2013)
                if (stremployeeofanpost.Length > 0 && stremployeeofanpost.ToUpper() == "YES")
                {
                    stremployeeofanpost = "true";
                    strReturn = strReturn + " employeeofanpost=" + "\"" + stremployeeofanpost + "\"";
                }
            // Loss takes priority. A positive loss is written as it is. With no positive loss, a
            // profit of zero or below writes adjustednetloss="0", so either a profit or a loss
            // attribute is present. For example, profit 0 and loss 0 give adjustednetloss="0".
            // Profit 500 with loss 0 writes only the profit. A positive profit and a positive loss
            // are both written.
            if (dbladjustednetloss > 0)
            {
                strReturn = strReturn + " adjustednetloss=" + "\"" + (dbladjustednetloss) + "\"";
            }
            else if((dbladjustednetprofit == 0) || (dbladjustednetprofit < 0))
            {
                strReturn = strReturn + " adjustednetloss=" + "\"" + (0) + "\"";
            }
            // greyhoundfees is written only before 2015, and only when positive. The nested if has
            // no else, so a value of zero or below simply drops the attribute.
            if(TaxYear < 2015)
            if (dblgreyhoundfees > 0)
            {
                strReturn = strReturn + " greyhoundfees=" + "\"" + (dblgreyhoundfees) + "\"";
            }
            // From 2014 the commencement date is written when set, and the twelve-month
            // unemployment flag when it reads YES. That flag is overwritten with "true" in the
            // same way as the employee flag above.
            if (TaxYear >= 2014)
            {
                if (dtnewbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    strReturn = strReturn + " newbusinesscommencementdate=" + "\"" + (dtnewbusinesscommencementdate.ToShortDateString()) + "\"";
                }
                if (strunemployedfortwelvemonths.Length > 0 && strunemployedfortwelvemonths.ToUpper() == "YES")
                {
                    strunemployedfortwelvemonths = "true";
                    strReturn = strReturn + " unemployedfortwelvemonths=" + "\"" + strunemployedfortwelvemonths + "\"";
                }
            }
            // For trade numbers 7 and 8, the self and spouse yes/no fields are recomputed from the
            // count of further trades, replacing whatever was loaded. A count of 2 gives "Yes" and
            // a count of 0 gives "No". The recomputed values feed the attributes just below.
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
                
                // Only the exact strings "Yes" and "yes" count here; "YES" is treated as no. For
                // trades 7 and 8, incomeforself is always written, as true or false.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                { strReturn = strReturn + " incomeforself=" + "\"" + "true" + "\""; }
                else { strReturn = strReturn + " incomeforself=" + "\"" + "false" + "\""; }

                // After 2017, isTradeRCTRelated is always written for trades 7 and 8, as true or
                // false, with the same "Yes"/"yes" match. The else branch below repeats this for
                // other trades.
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                    { strReturn = strReturn + " isTradeRCTRelated=" + "\"" + "true" + "\""; }
                    else { strReturn = strReturn + " isTradeRCTRelated=" + "\"" + "false" + "\""; }
                }

                // incomeforspouse appears only in one of two cases. The client is assessed (1)
                // with status 2 and a previous status of 0. Or the previous status was 2 with
                // previous assessment 1 and wereassessspouse reading YES. When either case holds,
                // it is written as true or false from the derived spouse flag.
                if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || ((prevstatus == 2) && (previousassessment == 1) && ((wereassessspouse.Trim().ToUpper() == "YES"))))
                {
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                    { strReturn = strReturn + " incomeforspouse=" + "\"" + "true" + "\""; }
                    else { strReturn = strReturn + " incomeforspouse=" + "\"" + "false" + "\""; }
                }


            }
            else
            {
                // For trades other than 7 and 8, the loaded income flags are used as they are, and
                // incomeforself is written only when true. Its absence stands for false.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                { strReturn = strReturn + " incomeforself=" + "\"" + "true" + "\""; }
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                    { strReturn = strReturn + " isTradeRCTRelated=" + "\"" + "true" + "\""; }
                    else { strReturn = strReturn + " isTradeRCTRelated=" + "\"" + "false" + "\""; }
                }

                // Up to 2010 the spouse attribute is written only with status 2. From 2011, status
                // 7 is accepted alongside 2, both for the current status and the previous one. In
                // every year it is written only as true.
                if (TaxYear <= 2010)
                {
                    if (((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0) || ( (prevstatus == 2) && (previousassessment == 1) && ((wereassessspouse.Trim().ToUpper() == "YES")))) && (strincomeforspouse == "Yes" || strincomeforspouse == "yes"))
                    {
                        strReturn = strReturn + " incomeforspouse=" + "\"" + "true" + "\"";
                    }
                }
                else
                {
                    if ((ClientAssessment == 1 && (Clientstatus == 2 || Clientstatus == 7) && ClientPrevStatus == 0)
                        || ( ((prevstatus == 2) || (prevstatus ==7)) && ((previousassessment == 1) && ((wereassessspouse.Trim().ToUpper() == "YES")))))
                    {
                        if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                        {
                            strReturn = strReturn + " incomeforspouse=" + "\"" + "true" + "\"";
                        }
                    }
                }
            }
            // The further-trade counts are written only for trades 7 and 8, and only when
            // positive. They follow the income attributes derived from the same counts.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                {
                    strReturn = strReturn + " moretradnoself=" + "\"" + (intmoretradnoself) + "\"";
                }
                if (intmoretradnospouse > 0)
                {
                    strReturn = strReturn + " moretradnospouse=" + "\"" + (intmoretradnospouse) + "\"";
                }
            }
            // From 2011, unusedcapnotded is always present, with 0 standing in for a value of zero
            // or below.
            if (TaxYear > 2010)
            {
                if (dblunusedcapnotded > 0)
                {
                    strReturn = strReturn + " unusedcapnotded=" + "\"" + (dblunusedcapnotded) + "\"";
                }
                else
                {
                    strReturn = strReturn + " unusedcapnotded=\"0\"";
                }
            }
            // doublerentded is written only up to 2010, and only when positive.
            if(TaxYear<=2010)
            if (dbldoublerentded > 0)
            {
                strReturn = strReturn + " doublerentded=" + "\"" + (dbldoublerentded) + "\"";
            }
            // balcharges is written in every year when positive. balchargesnotrelusc is added from
            // 2012 under the same rule.
            if (dblbalcharges > 0)
            {
                strReturn = strReturn + " balcharges=" + "\"" + (dblbalcharges) + "\"";
            }
            if (TaxYear >= 2012)
            {
                if (dblbalchargesnotrelusc > 0)
                {
                    strReturn = strReturn + " balchargesnotrelusc=" + "\"" + (dblbalchargesnotrelusc) + "\"";
                }
            }
            // The cessation date is written whenever it was set, in any year.
            if (dtcease != Convert.ToDateTime(null))
            {
                strReturn = strReturn + " cease=" + "\"" + (dtcease.ToShortDateString()) + "\"";
            }
            // profityear is always present, with 0 when the value is not positive. A negative
            // profit is therefore reported as 0.
            if (dblprofityear > 0)
            {
                strReturn = strReturn + " profityear=" + "\"" + (dblprofityear) + "\"";
            }
            else
            {
                strReturn = strReturn + " profityear=" + "\""+0+"\"";
            }
            // stallionfees is written before 2015 only, and only when positive. As with
            // greyhoundfees, there is no fallback value.
            if(TaxYear<2015)
            if (dblstallionfees > 0)
            {
                strReturn = strReturn + " stallionfees=" + "\"" + (dblstallionfees) + "\"";
            }
            // Before 2012, section657B is always written, true when the field reads YES and false
            // otherwise. From 2012 it is never written.
            if (TaxYear < 2012)
            {
                if (strsection657B.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " section657B=\"true\"";
                }
                else
                { strReturn = strReturn + " section657B=\"false\""; }
            }
            // rezoninggains is written before 2015, and only when positive.
            if(TaxYear<2015)
            if (dblrezoninggains > 0)
            {
                strReturn = strReturn + " rezoninggains=" + "\"" + (dblrezoninggains) + "\"";
            }
            // From 2014 the unused loss, unused capital allowance and loss relief amounts are each
            // written only when positive.
            if (TaxYear >= 2014)
            {
                if (dblamountofunusedloss > 0)
                {
                    strReturn = strReturn + " amountofunusedloss=" + "\"" + (dblamountofunusedloss) + "\"";
                }
                if (dblamountofunusedcapallw > 0)
                {
                    strReturn = strReturn + " amountofunusedcapallw=" + "\"" + (dblamountofunusedcapallw) + "\"";
                }
                if (dblamountoflossrelief > 0)
                {
                    strReturn = strReturn + " amountoflossrelief=" + "\"" + (dblamountoflossrelief) + "\"";
                }
                if (dtdatetradeceased != Convert.ToDateTime(null))
                {
                    strReturn = strReturn + " datetradeceased=" + "\"" + (datetradeceased.ToShortDateString()) + "\"";
                }
            }
            // A null trade description becomes empty first, so Trim and ChangeText never get null.
            // The cleaned value is stored back in the field. A description that is empty after
            // trimming leaves tradedes out.
            if (strtradedes == null)
            { strtradedes = ""; }
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
                strReturn = strReturn + " tradedes=\"" + strtradedes + "\"";
            // From 2012, the two special relief capital amounts are written when positive. These
            // are the TradeInfo values, which are separate from the same-named attributes written
            // later on TradeCapital and Losses.
            if (TaxYear >= 2012)
            {
                if (dblspecreliefcap > 0)
                {
                    strReturn = strReturn + " specreliefcap=" + "\"" + (dblspecreliefcap) + "\"";
                }
                if (dblotherspecreliefcap > 0)
                {
                    strReturn = strReturn + " otherspecreliefcap=" + "\"" + (dblotherspecreliefcap) + "\"";
                }
                // rctacctperiodchange is written only for 2012 to 2017, and always as true or
                // false.
                if (TaxYear < 2018)
                {
                    if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " rctacctperiodchange=\"true\"";
                    }
                    else { strReturn = strReturn + " rctacctperiodchange=\"false\""; }
                }
            }
            // tradeno is written for any trade number of 1 or more. Zero or a negative number
            // omits it.
            if (inttradeno >= 1)
            { strReturn = strReturn + " tradeno=\"" + (inttradeno) + "\""; }
            // unusedcap is written in every year when positive.
            if (dblunusedcap > 0)
            {
                strReturn = strReturn + " unusedcap=" + "\"" + (dblunusedcap) + "\"";
            }
            // From 2019, the carry-back details for the first and second subsequent years are
            // written. Each yes/no flag is written only as true, and each amount only when
            // positive.
            if (TaxYear > 2018)
            {
                if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " losssubsequentyrone=\"true\"";
                }
                
                if (dbllossescarriedbacksubsequentyrone > 0)
                {
                    strReturn = strReturn + " lossescarriedbacksubsequentyrone=" + "\"" + (dbllossescarriedbacksubsequentyrone) + "\"";
                }
                if (dblcacarriedbacksubsequentyrone > 0)
                {
                    strReturn = strReturn + " cacarriedbacksubsequentyrone=" + "\"" + (dblcacarriedbacksubsequentyrone) + "\"";
                }
                if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " claiminterimreliefsubsequentyrone=\"true\"";
                }
                if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " taxsec395bsubsequentyrone=\"true\"";
                }
                if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " losssubsequentyrtwo=\"true\"";
                }
                if (dbllossescarriedbacksubsequentyrtwo > 0)
                {
                    strReturn = strReturn + " lossescarriedbacksubsequentyrtwo=" + "\"" + (dbllossescarriedbacksubsequentyrtwo) + "\"";
                }
                if (dblcacarriedbacksubsequentyrtwo > 0)
                {
                    strReturn = strReturn + " cacarriedbacksubsequentyrtwo=" + "\"" + (dblcacarriedbacksubsequentyrtwo) + "\"";
                }
                if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " claiminterimreliefsubsequentyrtwo=\"true\"";
                }
                if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " taxsec395bsubsequentyrtwo=\"true\"";
                }
                if (dblamountofsubsequentlossrelief > 0)
                {
                    strReturn = strReturn + " amountofsubsequentlossrelief=" + "\"" + (dblamountofsubsequentlossrelief) + "\"";
                }
            }

            // Closes the TradeInfo element. Every attribute above must come before this line.
            strReturn = strReturn + "/>";
            // The Farmer element exists only after 2014. When present, its first four flags are
            // always written as true or false.
            if (TaxYear > 2014)
            {
                if (strassessableProfitForYear.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + "<Farmer assessableProfitForYear=\"true\"";
                }
                else { strReturn = strReturn + "<Farmer assessableProfitForYear=\"false\""; }
                if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " electToIncomeAvg=\"true\"";
                }
                else { strReturn = strReturn + " electToIncomeAvg=\"false\""; }
                if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " withdrawFromIncomeAvg=\"true\"";
                }
                else { strReturn = strReturn + " withdrawFromIncomeAvg=\"false\""; }
                if (strregfarmpartner.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " regFarmPartner=\"true\"";
                }
                else { strReturn = strReturn + " regFarmPartner=\"false\""; }
                // From 2016, the stock relief shares are written when positive, and incomeAvgS657
                // is written only as true.
                if (TaxYear > 2015)
                {
                    if (dblshareofstockrelief667B > 0)
                    {
                        strReturn = strReturn + " shareofstockrelief667B=" + "\"" + (dblshareofstockrelief667B) + "\"";
                    }
                    if (dblshareofstockrelief667C > 0)
                    {
                        strReturn = strReturn + " shareofstockrelief667C=" + "\"" + (dblshareofstockrelief667C) + "\"";
                    }
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " incomeAvgS657=\"true\"";
                    }
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        // Under income averaging, netProfitAssessable is written even when it is
                        // 0; only a negative value drops it. Without averaging, it is written only
                        // after 2016 and only when positive. For example, in 2016 a value of 3000
                        // is written with averaging and dropped without it.
                        if (dblnetProfitAssessable >= 0)
                        {
                            strReturn = strReturn + " netProfitAssessable=" + "\"" + (dblnetProfitAssessable) + "\"";
                        }
                    }
                    else if(TaxYear>2016)
                    if (dblnetProfitAssessable > 0)
                    {
                        strReturn = strReturn + " netProfitAssessable=" + "\"" + (dblnetProfitAssessable) + "\"";
                    }
                }
                // wholeOrPartShareFarm is always written on Farmer, as true or false. The same
                // field feeds the lower-case wholeorpartsharefarm on AccountChoice before 2015.
                if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " wholeOrPartShareFarm=\"true\"";
                }
                else { strReturn = strReturn + " wholeOrPartShareFarm=\"false\""; }
                // From 2017, the successor and partnership details are added. The tax reference is
                // written only when it is non-blank after trimming, but it is written untrimmed.
                // The three box flags are written only as true, and the percentage and credit only
                // when positive.
                if (TaxYear > 2016)
                {

                    if (strsuccessortaxreference.Trim().Length > 0)
                    {
                        strReturn = strReturn + " successortaxreference=\"" + strsuccessortaxreference + "\"";
                    }
                    if (dtdatepartnershipentered != Convert.ToDateTime(null))
                    {
                        strReturn = strReturn + " datepartnershipentered=" + "\"" + (dtdatepartnershipentered.ToShortDateString()) + "\"";
                    }
                    if (strfarmerbox.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " farmerbox=\"true\"";
                    }
                    if (strsuccessorbox.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " successorbox=\"true\"";
                    }
                    if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " confirmsuccessorage=\"true\"";
                    }
                    if (intprofitsharepercentage > 0)
                    {
                        strReturn = strReturn + " profitsharepercentage=" + "\"" + (intprofitsharepercentage) + "\"";
                    }
                    if (dblsuccessiontaxcredit > 0)
                    {
                        strReturn = strReturn + " successiontaxcredit=" + "\"" + (dblsuccessiontaxcredit) + "\"";
                    }
                    // The prior-years succession credit is added only from 2021.
                    if(TaxYear>2020)
                    if (dblsuccessiontaxcreditprioryears > 0)
                    {
                        strReturn = strReturn + " successiontaxcreditprioryears=" + "\"" + (dblsuccessiontaxcreditprioryears) + "\"";
                    }
                }
                // After 2017, the qualifying farmer prior-years relief is written when positive.
                // The registered farm partner prior-years relief applies only from 2018 to 2020,
                // and from 2021 the split one-year and two-year values below replace it.
                if (TaxYear > 2017)
                {
                    if (TaxYear > 2017 && TaxYear < 2021)
                    if (dblregisteredFarmPartnerReliefPriorYears > 0)
                    {
                        strReturn = strReturn + " registeredFarmPartnerReliefPriorYears=" + "\"" + (dblregisteredFarmPartnerReliefPriorYears) + "\"";
                    }
                    if (dblqualifyFarmerReliefPriorYears > 0)
                    {
                        strReturn = strReturn + " qualifyFarmerReliefPriorYears=" + "\"" + (dblqualifyFarmerReliefPriorYears) + "\"";
                    }
                }

                if (TaxYear > 2020)
                {
                    // From 2021, when the 667C stock relief share is positive, both prior-year
                    // relief values are written even at 0. Without that share, they appear only
                    // when positive. Negative values are never written.
                    if(dblshareofstockrelief667C>0)
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                        {
                            strReturn = strReturn + " registeredFarmPartnerReliefPriorOneYear=" + "\"" + (dblregisteredFarmPartnerReliefPriorOneYear) + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                        {
                            strReturn = strReturn + " registeredFarmPartnerReliefPriorTwoYears=" + "\"" + (dblregisteredFarmPartnerReliefPriorTwoYears) + "\"";
                        }
                    }
                    else
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                        {
                            strReturn = strReturn + " registeredFarmPartnerReliefPriorOneYear=" + "\"" + (dblregisteredFarmPartnerReliefPriorOneYear) + "\"";
                        }
                        if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                        {
                            strReturn = strReturn + " registeredFarmPartnerReliefPriorTwoYears=" + "\"" + (dblregisteredFarmPartnerReliefPriorTwoYears) + "\"";
                        }
                    }
                    // The prior-years 667D succession tax share is written from 2022, and only
                    // when positive.
                    if (TaxYear >= 2022 && dblshareofsuccessiontax667DpriorYears > 0)
                    {
                            strReturn = strReturn + " shareofsuccessiontax667DpriorYears=" + "\"" + (dblshareofsuccessiontax667DpriorYears) + "\"";
                    }
                }

                // Closes the Farmer element inside the same post-2014 block that opened it.
                strReturn = strReturn + "/>";
            }
            // TradeCapital opens with addunused when it is positive, or bare otherwise. The tag's
            // closing form depends on the tax year, which is settled at the post-2014 check below.
            if (dbladdunused > 0)
            {
                strReturn = strReturn + "<TradeCapital addunused=" + "\"" + (dbladdunused) + "\"";
            }
            else
            {
                strReturn = strReturn + "<TradeCapital ";
            }
            // The capital allowance categories each have their own first year: livingCity from
            // 2015, energy-efficient equipment from 2017, aviation facilities from 2016.
            // farmnitrates, industrial and machinery are written in every year. Each is written
            // only when positive.
            if (TaxYear > 2014)
            {
                if (dbllivingCity > 0)
                {
                    strReturn = strReturn + " livingCity=" + "\"" + (dbllivingCity) + "\"";
                }
            }
            if (TaxYear > 2016)
            {
                if (dblenergyefficientequipment > 0)
                {
                    strReturn = strReturn + " energyefficientequipment=" + "\"" + (dblenergyefficientequipment) + "\"";
                }
            }
            if (TaxYear > 2015)
            {
                if (dblaviationservicesfacility > 0)
                {
                    strReturn = strReturn + " aviationservicesfacility=" + "\"" + (dblaviationservicesfacility) + "\"";
                }
            }
            if (dblfarmnitrates > 0)
            {
                strReturn = strReturn + " farmnitrates=" + "\"" + (dblfarmnitrates) + "\"";
            }
            if (dblindustrial > 0)
            {
                strReturn = strReturn + " industrial=" + "\"" + (dblindustrial) + "\"";
            }
            if (dblmachinery > 0)
            {
                strReturn = strReturn + " machinery=" + "\"" + (dblmachinery) + "\"";
            }
            // From 2012, TradeCapital carries its own specreliefcap and otherspecreliefcap, taken
            // from the CA-prefixed fields rather than the TradeInfo values.
            if (TaxYear >= 2012)
            {
                if (dblCAspecreliefcap > 0)
                {
                    strReturn = strReturn + " specreliefcap=" + "\"" + (dblCAspecreliefcap) + "\"";
                }
                if (dblCAotherspecreliefcap > 0)
                {
                    strReturn = strReturn + " otherspecreliefcap=" + "\"" + (dblCAotherspecreliefcap) + "\"";
                }
            }
            // propertyincentive is written from 2013, and only as true.
            if (TaxYear >= 2013)
            {
                if (strpropertyincentive.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " propertyincentive=\"true\"";
                }
            }
            // From 2019, the childcare, fitness and gas refuelling equipment amounts are added
            // when positive. Farm safety equipment is added only from 2021.
            if (TaxYear >= 2019)
            {
                if (dblmachinerychildfitnesscentreequip > 0)
                {
                    strReturn = strReturn + " machinerychildfitnesscentreequip=" + "\"" + (dblmachinerychildfitnesscentreequip) + "\"";
                }
                if (dblmachinerygasrefuelcentreequip > 0)
                {
                    strReturn = strReturn + " machinerygasrefuelcentreequip=" + "\"" + (dblmachinerygasrefuelcentreequip) + "\"";
                }
                if (dblchildCareOrFitnessBuildCap > 0)
                {
                    strReturn = strReturn + " childCareOrFitnessBuildCap=" + "\"" + (dblchildCareOrFitnessBuildCap) + "\"";
                }
                if(TaxYear >= 2021)
                if (dblfarmsafetyequip > 0)
                {
                    strReturn = strReturn + " farmsafetyequip=" + "\"" + (dblfarmsafetyequip) + "\"";
                }
            }
            // After 2014, TradeCapital becomes a container. other, when positive, is its last
            // attribute, then the tag is closed with ">" so the SpecReliefCapitalAllow child can
            // follow, and " </TradeCapital>" ends it. Any attribute added to TradeCapital has to
            // go before this block.
            if (TaxYear > 2014)
            {
                if (dblother > 0)
                {
                    strReturn = strReturn + " other=" + "\"" + (dblother) + "\"";
                    strReturn = strReturn + ">";//if this attribute is the last one closing tag
                }
                else
                {
                    strReturn = strReturn + ">";//if this attribute is the last one closing tag
                }
                // SpecReliefCapitalAllow opens with amountSpecReliefCap when positive, or bare
                // otherwise. It then collects the special relief details and closes itself.
                if (dblamountSpecReliefCap > 0)
                {
                    strReturn = strReturn + "<SpecReliefCapitalAllow amountSpecReliefCap=" + "\"" + (dblamountSpecReliefCap) + "\"";
                }
                else
                {
                    strReturn = strReturn + "<SpecReliefCapitalAllow ";
                }
                if (dbllivingCitySpecReliefCap > 0)
                {
                    strReturn = strReturn + " livingCitySpecReliefCap=" + "\"" + (dbllivingCitySpecReliefCap) + "\"";
                }
                // The address and detail strings go through the ChangeText step used for the
                // trade description.
                if (strqualPremisesAddress.Trim().Length > 0)
                {
                    strReturn = strReturn + " qualPremisesAddress=\"" + (GlobalFunction.ChangeText(strqualPremisesAddress)) + "\"";
                }
                if (straggQualExpendDetail.Trim().Length > 0)
                {
                    strReturn = strReturn + " aggQualExpendDetail=\"" + (GlobalFunction.ChangeText(straggQualExpendDetail)) + "\"";
                }
                // serviceDescription is an integer written only when above 0, so 0 means that none
                // is given.
                if (intserviceDescription > 0)
                {
                    strReturn = strReturn + " serviceDescription=" + "\"" + (intserviceDescription) + "\"";
                }
                // marketValuePrior is written only for 2015 and 2016, because the enclosing block
                // needs a year after 2014.
                if (TaxYear < 2017)
                    if (dblmarketValuePrior > 0)
                    {
                        strReturn = strReturn + " marketValuePrior=" + "\"" + (dblmarketValuePrior) + "\"";
                    }
                // From 2016, the aviation allowance and aggregate amount are added when positive,
                // and the building address when non-blank. The address goes through ChangeText,
                // like the other free text here.
                if (TaxYear > 2015)
                {
                    if (dblaviationservicefacilitiescapallow > 0)
                    {
                        strReturn = strReturn + " aviationservicefacilitiescapallow=" + "\"" + (dblaviationservicefacilitiescapallow) + "\"";
                    }
                    if (dblaggamountspeccapital > 0)
                    {
                        strReturn = strReturn + " aggamountspeccapital=" + "\"" + (dblaggamountspeccapital) + "\"";
                    }
                    if (straddressbuildingstruc.Trim() != "")
                    {
                        strReturn = strReturn + " addressbuildingstruc=\"" + (GlobalFunction.ChangeText(straddressbuildingstruc)) + "\"";
                    }
                }
                // The otherSpecReliefCap here comes from the _Spec field, which is separate from
                // the other relief amounts written elsewhere.
                if (dblotherSpecReliefCap_Spec > 0)
                {
                    strReturn = strReturn + " otherSpecReliefCap=" + "\"" + (dblotherSpecReliefCap_Spec) + "\"";
                }
                // From 2019, the childcare or fitness building amount is repeated in this child
                // element from its own field, when positive.
                if (TaxYear >= 2019)
                {
                    if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                    {
                        strReturn = strReturn + " childCareOrFitnessBuildCap=" + "\"" + (dblSpecReliefCap_childCareOrFitnessBuildCap) + "\"";
                    }
                }
                // Closes the child element and then the TradeCapital container, in that order.
                strReturn = strReturn + "/>";
                strReturn = strReturn + " </TradeCapital>";
            }
            else
            {
                // Up to 2014, TradeCapital has no children and closes itself. other is added as
                // its final attribute when positive.
                if (dblother > 0)
                {
                    strReturn = strReturn + " other=" + "\"" + (dblother) + "\"/>";
                }
                else
                {
                    strReturn = strReturn + "/>";
                }
            }

            // Losses opens with currentloss when positive, or bare otherwise. The tag is closed at
            // the totalloss step.
            if (dblcurrentloss > 0)
            {
                strReturn = strReturn + "<Losses currentloss=" + "\"" + (dblcurrentloss) + "\"";
            }
            else
            {
                strReturn = strReturn + "<Losses ";
            }
            if (dblpriorloss > 0)
            {
                strReturn = strReturn + " priorloss=" + "\"" + (dblpriorloss) + "\"";
            }
            // taxcredloss gets a 0 placeholder when there is a prior loss but no credit.
            // taxpayloss gets one when there is a prior loss or a credit but no pay amount. For
            // example, prior loss 100 with neither of the others gives priorloss="100"
            // taxcredloss="0" taxpayloss="0".
            if (dbltaxcredloss > 0)
            {
                strReturn = strReturn + " taxcredloss=" + "\"" + (dbltaxcredloss) + "\"";
            }
            else if (dblpriorloss > 0)
            {
                strReturn = strReturn + " taxcredloss=\"0\"";
            }
            if (dbltaxpayloss > 0)
            {
                strReturn = strReturn + " taxpayloss=" + "\"" + (dbltaxpayloss) + "\"";
            }
            else if ((dblpriorloss > 0) || (dbltaxcredloss > 0))
            {
                strReturn = strReturn + " taxpayloss=\"0\"";
            }
            // From 2012, Losses carries its own special relief attributes, taken from the
            // L-prefixed fields.
            if (TaxYear >= 2012)
            {
                if (dblLspecreliefcap > 0)
                {
                    strReturn = strReturn + " specreliefcap=" + "\"" + (dblLspecreliefcap) + "\"";
                }
                if (dblLotherspecreliefcap > 0)
                {
                    strReturn = strReturn + " otherspecreliefcap=" + "\"" + (dblLotherspecreliefcap) + "\"";
                }
            }
            // From 2015, the current relevant loss and the amount of it used are written. Each is
            // included only when its dbl field is positive.
            if (TaxYear > 2014)
            {
                if (dblcurrentRelevantLoss > 0)
                {
                    strReturn = strReturn + " currentRelevantLoss=" + "\"" + (dblcurrentRelevantLoss) + "\"";
                }
                if (dblcurrentRelevantLossUsed > 0)
                {
                    strReturn = strReturn + " currentRelevantLossUsed=" + "\"" + (currentRelevantLossUsed) + "\"";
                }
            }
            // totalloss is always the last Losses attribute. It closes the tag whether or not a
            // total is written.
            if (dbltotalloss > 0)
            {
                strReturn = strReturn + " totalloss=" + "\"" + (dbltotalloss) + "\"/>";
            }
            else
            {
                strReturn = strReturn + "/>";
            }
            // From 2022, PSWT uses four attributes and is emitted only when at least one is
            // positive. Once emitted, every non-negative value is written, so zeros appear too.
            // Payment 200 with the rest 0 gives all four, three of them "0". When all four are
            // zero, no PSWT element is written at all.
            if (TaxYear >= 2022)
            {
                if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
                {
                    strReturn = strReturn + "<PSWT ";
                    if(dblpswtPayment>=0)
                    {
                        strReturn = strReturn + " pswtPayment=\"" + (dblpswtPayment) + "\"";
                    }
                    if(dblpswtDeductions>=0)
                    {
                        strReturn = strReturn + " pswtDeductions=\"" + (dblpswtDeductions) + "\"";
                    }
                    if(dblpswtInterimRefunds>=0)
                    {
                        strReturn = strReturn + " pswtInterimRefunds=\"" + (dblpswtInterimRefunds) + "\"";
                    }
                    if(dblpswtRemainingRefunds>=0)
                    {
                        strReturn = strReturn + " pswtRemainingRefunds=\"" + (dblpswtRemainingRefunds) + "\"";
                    }
                    strReturn = strReturn + " />";
                }
            }
            else if (dblpswt > 0)
            {
                // Before 2022, PSWT holds a single positive amount, or is written as an empty
                // element.
                strReturn = strReturn + "<PSWT pswt=\"" + (dblpswt) + "\"/>";
            }
            else
            {
                strReturn = strReturn + " <PSWT/>";
            }
            // PRSIPaid is written from 2013 as a complete element, and only when the amount is
            // positive.
            if (TaxYear >= 2013)
            {
                if (dblamountofprsipaid > 0)
                {
                    strReturn = strReturn + "<PRSIPaid amountofprsipaid=" + "\"" + (dblamountofprsipaid) + "\" />";
                }
            }
            // The whole Review element exists only before 2016. The opening, flags and closing are
            // each guarded by the same year test, so it is either complete or absent.
            // adjustedprofits falls back to 0 when the trade ceased or its period changed.
            if(TaxYear<2016)
            if (dbladjustedprofits > 0)
            {
                strReturn = strReturn + "<Review adjustedprofits=" + "\"" + (dbladjustedprofits) + "\"";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strReturn = strReturn + "<Review adjustedprofits=" + "\"" + (0) + "\"";
            }
            else
            { strReturn = strReturn + "<Review "; }
            if(TaxYear<2016)
            if (strcessationoftrade.Trim().ToUpper() == "YES")
            {
                strReturn = strReturn + " cessationoftrade=\"true\"";
            }
            if(TaxYear<2016)
            if (strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strReturn = strReturn + " havechangedperiod=\"true\"";
            }
            // profitsassessed closes Review. It takes a 0 placeholder under the same cessation or
            // period-change condition as adjustedprofits, and otherwise the tag closes without it.
            if(TaxYear<2016)
            if (dblprofitsassessed > 0)
            {
                strReturn = strReturn + " profitsassessed=" + "\"" + (dblprofitsassessed) + "\"/>";
            }
            else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
            {
                strReturn = strReturn + " profitsassessed=" + "\"" + (0) + "\"/>";
            }
            else
            { strReturn = strReturn + "/>"; }
            // AccountChoices and its single AccountChoice entry are always written. This is the
            // first place where the account dates, possibly shifted at the start, are used.
            strReturn = strReturn + "<AccountChoices>";
            if (dtaccountsfrom != Convert.ToDateTime(null))
            {
                strReturn = strReturn + "    <AccountChoice accountsfrom=" + "\"" + (dtaccountsfrom.ToShortDateString()) + "\"";
            }
            else
            {
                strReturn = strReturn + "    <AccountChoice ";
            }
            if (dtaccountsto != Convert.ToDateTime(null))
            {
                strReturn = strReturn + " accountsto=" + "\"" + (dtaccountsto.ToShortDateString()) + "\"";
            }
            // accountsyear is written only when positive. A value of exactly 0 also opens the note
            // and under-250 sections below, when no partnership PPSN is given.
            if (dblaccountsyear > 0)
            {
                strReturn = strReturn + " accountsyear=" + "\"" + (dblaccountsyear) + "\"";
            }
            // nonactivepartner is written from 2011 as true or false.
            if (TaxYear > 2010)
            {
                if (strnonactivepartner.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " nonactivepartner=\"true\"";
                }
                else { strReturn = strReturn + " nonactivepartner=\"false\""; }
            }
            if (TaxYear >= 2012)
            {
                strsubmitixblviaros = "No";
                if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                {
                    strReturn = strReturn + " submitixblviaros=\"true\"";
                }
                else
                { strReturn = strReturn + " submitixblviaros=\"false\""; }
                // For 2012 to 2014, the farm partner and share-farm flags sit on AccountChoice
                // with lower-case names. From 2015 the same fields go onto the Farmer element with
                // camel-case names instead.
                if (TaxYear < 2015)
                {
                    if (strregfarmpartner.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " regfarmpartner=\"true\"";
                    }
                    else { strReturn = strReturn + " regfarmpartner=\"false\""; }
                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " wholeorpartsharefarm=\"true\"";
                    }
                    else { strReturn = strReturn + " wholeorpartsharefarm=\"false\""; }
                }
            }
            // From 2017, the spouse partner trade number is written when positive.
            if (TaxYear >= 2017)
            {
                if (intspousepartnertradenum > 0)
                {
                    strReturn = strReturn + " spousepartnertradenum=" + "\"" + (intspousepartnertradenum) + "\"";
                }
            }
                // partnershipppsn is always written, even when empty, and it closes AccountChoice.
                // It is therefore the last attribute.
                strReturn = strReturn + " partnershipppsn=\"" + (strpartnershipppsn) + "\"/>";
            strReturn = strReturn + "</AccountChoices>";

            // The notes and under-250 sections appear only when the partnership PPSN is blank
            // after trimming and accountsyear is exactly 0. Otherwise the fragment ends at
            // AccountChoices.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear==0)
            {
                // The note text is trimmed and passed through ChangeText, and the result is stored
                // back in the field. The AdditionalNote attribute is written even when the text is
                // empty.
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                strReturn = strReturn + "<AccScrnNotes>";
                strReturn = strReturn + "    <AdditionalNote additionalnotetext=" + "\"" + (stradditionalnotetext) + "\"/>";
                strReturn = strReturn + "</AccScrnNotes>";

                strReturn = strReturn + "<AdjProfitLess250>";

                // Only one of profit or loss appears on ProfitLess250, with profit taking
                // priority. When neither is positive, profit="0" is written.
                if (dblprofit > 0)
                {
                    strReturn = strReturn + "    <ProfitLess250 profit=" + "\"" + (dblprofit) + "\"/>";
                }
                else if (dblloss > 0)
                {
                    strReturn = strReturn + "    <ProfitLess250 loss=" + "\"" + (dblloss) + "\"/>";
                }
                else
                {
                    strReturn = strReturn + "    <ProfitLess250 profit=" + "\"" + (0) + "\"/>";
                }
                // When the no-adjustment flag is not YES, each adjustment is written even at 0.
                // When it is YES, only positive amounts appear, and the tag still opens bare. This
                // split repeats for the later add-backs and stock reliefs.
                if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                {
                    if (dbldonation >= 0)
                    {
                        strReturn = strReturn + "    <Adjustments donation=" + "\"" + (dbldonation) + "\"";
                    }
                    if (dblgainssaleassets >= 0)
                    {
                        strReturn = strReturn + " gainssaleassets=" + "\"" + (dblgainssaleassets) + "\"";
                    }
                    if (dbllightheatphoneless250 >= 0)
                    {
                        strReturn = strReturn + " lightheatphoneless250=" + "\"" + (dbllightheatphoneless250) + "\"";
                    }
                    if (dbllosssaleassets >= 0)
                    {
                        strReturn = strReturn + " losssaleassets=" + "\"" + (dbllosssaleassets) + "\"";
                    }
                }
                else
                {
                    if (dbldonation > 0)
                    {
                        strReturn = strReturn + "    <Adjustments donation=" + "\"" + (dbldonation) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + "    <Adjustments ";
                    }
                    if (dblgainssaleassets > 0)
                    {
                        strReturn = strReturn + " gainssaleassets=" + "\"" + (dblgainssaleassets) + "\"";
                    }
                    if (dbllightheatphoneless250 > 0)
                    {
                        strReturn = strReturn + " lightheatphoneless250=" + "\"" + (dbllightheatphoneless250) + "\"";
                    }
                    if (dbllosssaleassets > 0)
                    {
                        strReturn = strReturn + " losssaleassets=" + "\"" + (dbllosssaleassets) + "\"";
                    }
                }
                // After 2019, norequiredajusttoprofit is written only as true. The carbon tax
                // deduction, other add-backs and other deductions follow the same zero-or-positive
                // split as the adjustments above.
                if (TaxYear > 2019)
                {
                    if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                    {
                        strReturn = strReturn + " norequiredajusttoprofit=\"true\"";
                    }
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dbldeductionforincreasecarbontax >= 0)
                        {
                            strReturn = strReturn + " deductionforincreasecarbontax=" + "\"" + (dbldeductionforincreasecarbontax) + "\"";
                        }
                        if (dblotheraddbacks >= 0)
                        {
                            strReturn = strReturn + " otheraddbacks=" + "\"" + (dblotheraddbacks) + "\"";
                        }
                        if (dblotherdeductions >= 0)
                        {
                            strReturn = strReturn + " otherdeductions=" + "\"" + (dblotherdeductions) + "\"";
                        }
                    }
                    else
                    {
                        if (dbldeductionforincreasecarbontax > 0)
                        {
                            strReturn = strReturn + " deductionforincreasecarbontax=" + "\"" + (dbldeductionforincreasecarbontax) + "\"";
                        }
                        if (dblotheraddbacks > 0)
                        {
                            strReturn = strReturn + " otheraddbacks=" + "\"" + (dblotheraddbacks) + "\"";
                        }
                        if (dblotherdeductions > 0)
                        {
                            strReturn = strReturn + " otherdeductions=" + "\"" + (dblotherdeductions) + "\"";
                        }
                    }
                }
                // From 2012, the three stock relief amounts join Adjustments under the same
                // zero-or-positive rule.
                if (TaxYear >= 2012)
                {
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dblstockrelief666 >= 0)
                        {
                            strReturn = strReturn + " stockrelief666=" + "\"" + (dblstockrelief666) + "\"";
                        }
                        if (dblstockrelief667B >= 0)
                        {
                            strReturn = strReturn + " stockrelief667B=" + "\"" + (dblstockrelief667B) + "\"";
                        }
                        if (dblstockrelief667C >= 0)
                        {
                            strReturn = strReturn + " stockrelief667C=" + "\"" + (dblstockrelief667C) + "\"";
                        }
                    }
                    else
                    {
                        if (dblstockrelief666 > 0)
                        {
                            strReturn = strReturn + " stockrelief666=" + "\"" + (dblstockrelief666) + "\"";
                        }
                        if (dblstockrelief667B > 0)
                        {
                            strReturn = strReturn + " stockrelief667B=" + "\"" + (dblstockrelief667B) + "\"";
                        }
                        if (dblstockrelief667C > 0)
                        {
                            strReturn = strReturn + " stockrelief667C=" + "\"" + (dblstockrelief667C) + "\"";
                        }
                    }
                }
                // The motor expense amount is the last Adjustments attribute and closes the tag.
                // Under the YES flag, a value that is not positive is written as 0, as it is
                // before 2012.
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {   
                        if (dblmotorexpenseless250 >= 0)
                        {
                            strReturn = strReturn + " motorexpenseless250=" + "\"" + (dblmotorexpenseless250) + "\"/>";
                        }
                    }
                    else
                    if (dblmotorexpenseless250 > 0)
                    {
                        strReturn = strReturn + " motorexpenseless250=" + "\"" + (dblmotorexpenseless250) + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + " motorexpenseless250=" + "\"" + (0) + "\"/>";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblmotorexpenseless250 > 0)
                    {
                        strReturn = strReturn + " motorexpenseless250=" + "\"" + (dblmotorexpenseless250) + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + " motorexpenseless250=" + "\"" + (0) + "\"/>";
                    }
                }
                else
                {
                    strReturn = strReturn + "/>";
                }
                // After 2019, a profitAssessable element follows Adjustments. It carries the
                // adjusted net profit when positive, else the adjusted net loss when positive,
                // else amtadjustnetprofit="0".
                if (TaxYear > 2019)
                {
                    strReturn = strReturn + "    <profitAssessable ";
                    if (dblamtadjustnetprofit > 0)
                    {
                        strReturn = strReturn + " amtadjustnetprofit=" + "\"" + (dblamtadjustnetprofit) + "\"";
                    }
                    else if (dblamtadjustnetloss > 0)
                    {
                        strReturn = strReturn + " amtadjustnetloss=" + "\"" + (dblamtadjustnetloss) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " amtadjustnetprofit=" + "\"" + (0) + "\"";
                    }
                    strReturn = strReturn + "/>";
                }
                strReturn = strReturn + "</AdjProfitLess250>";

                // AccScrnLess250Info opens with assets when positive, else assetsneg when
                // positive, else bare.
                strReturn = strReturn + "<AccScrnLess250>";

                if (dblassets > 0)
                {
                    strReturn = strReturn + "    <AccScrnLess250Info assets=" + "\"" + (dblassets) + "\"";
                }
                else if (dblassetsneg > 0)
                {
                    strReturn = strReturn + "    <AccScrnLess250Info assetsneg=" + "\"" + (dblassetsneg) + "\"";
                }
                else
                {
                    strReturn = strReturn + "    <AccScrnLess250Info ";
                }
                // The 2012-and-later test and the pre-2012 test give identical output. bankcredit
                // is always present, with 0 when it is not positive. bankdebit, drawings,
                // govnreceipts, otherincome, sales, staffcosts and subcontractors all follow the
                // same pattern below.
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblbankcredit > 0)
                    {
                        strReturn = strReturn + " bankcredit=" + "\"" + (dblbankcredit) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " bankcredit=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblbankcredit > 0)
                    {
                        strReturn = strReturn + " bankcredit=" + "\"" + (dblbankcredit) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " bankcredit=" + "\"" + (0) + "\"";
                    }
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblbankdebit > 0)
                    {
                        strReturn = strReturn + " bankdebit=" + "\"" + (dblbankdebit) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " bankdebit=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblbankdebit > 0)
                    {
                        strReturn = strReturn + " bankdebit=" + "\"" + (dblbankdebit) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " bankdebit=" + "\"" + (0) + "\"";
                    }
                }
                // Capital introduced and the client account balances are written only when
                // positive.
                if (dblcapitalintroduced > 0)
                {
                    strReturn = strReturn + " capitalintroduced=" + "\"" + (dblcapitalintroduced) + "\"";
                }
                if (dblclientaccbalancecredit > 0)
                {
                    strReturn = strReturn + " clientaccbalancecredit=" + "\"" + (dblclientaccbalancecredit) + "\"";
                }
                if (dblclientaccbalancedebit > 0)
                {
                    strReturn = strReturn + " clientaccbalancedebit=" + "\"" + (dblclientaccbalancedebit) + "\"";
                }
                if (dblclosingbalance > 0)
                {
                    strReturn = strReturn + " closingbalance=" + "\"" + (dblclosingbalance) + "\"";
                }
                // closingbalanceneg is considered only when closingbalance is not positive, so at
                // most one of the pair is written.
                if (dblclosingbalance <= 0)
                {
                    if (dblclosingbalanceneg > 0)
                    {
                        strReturn = strReturn + " closingbalanceneg=" + "\"" + (dblclosingbalanceneg) + "\"";
                    }
                }
                // consproffees and depreciation are written even at 0; only negative values drop
                // them.
                if (dblconsproffees >= 0)
                {
                    strReturn = strReturn + " consproffees=" + "\"" + (dblconsproffees) + "\"";
                }
                if (dblcreditorsaccruals > 0)
                {
                    strReturn = strReturn + " creditorsaccruals=" + "\"" + (dblcreditorsaccruals) + "\"";
                }
                if (dbldebtors > 0)
                {
                    strReturn = strReturn + " debtors=" + "\"" + (dbldebtors) + "\"";
                }
                if (dbldepreciation >= 0)
                {
                    strReturn = strReturn + " depreciation=" + "\"" + (dbldepreciation) + "\"";
                }
                // After 2019, the other subcontractors, rent, additional costs and negative other
                // expenses amounts are each written at 0 or above.
                if (TaxYear > 2019)
                {
                    if (dblothersubcontractors >= 0)
                    {
                        strReturn = strReturn + " othersubcontractors=" + "\"" + (dblothersubcontractors) + "\"";
                    }
                    if (dblrentpayable >= 0)
                    {
                        strReturn = strReturn + " rentpayable=" + "\"" + (dblrentpayable) + "\"";
                    }
                    if (dbladditionalCosts >= 0)
                    {
                        strReturn = strReturn + " additionalCosts=" + "\"" + (dbladditionalCosts) + "\"";
                    }
                    if (dblexpensesothernegative >= 0)
                    {
                        strReturn = strReturn + " expensesothernegative=" + "\"" + (dblexpensesothernegative) + "\"";
                    }
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dbldrawings > 0)
                    {
                        strReturn = strReturn + " drawings=" + "\"" + (dbldrawings) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " drawings=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dbldrawings > 0)
                    {
                        strReturn = strReturn + " drawings=" + "\"" + (dbldrawings) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " drawings=" + "\"" + (0) + "\"";
                    }
                }
                // expensesother is written at 0 or above, in every year.
                if (dblexpensesother >= 0)
                {
                    strReturn = strReturn + " expensesother=" + "\"" + (dblexpensesother) + "\"";
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblgovnreceipts > 0)
                    {
                        strReturn = strReturn + " govnreceipts=" + "\"" + (dblgovnreceipts) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " govnreceipts=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblgovnreceipts > 0)
                    {
                        strReturn = strReturn + " govnreceipts=" + "\"" + (dblgovnreceipts) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " govnreceipts=" + "\"" + (0) + "\"";
                    }
                }
                // motortravelsubsist is always present, with 0 when the value is not positive.
                if (dblmotortravelsubsist > 0)
                {
                    strReturn = strReturn + " motortravelsubsist=" + "\"" + (dblmotortravelsubsist) + "\"";
                }
                else
                {
                    strReturn = strReturn + " motortravelsubsist=" + "\"" + (0) + "\"";
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblotherincome > 0)
                    {
                        strReturn = strReturn + " otherincome=" + "\"" + (dblotherincome) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " otherincome=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblotherincome > 0)
                    {
                        strReturn = strReturn + " otherincome=" + "\"" + (dblotherincome) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " otherincome=" + "\"" + (0) + "\"";
                    }
                }
                // provisionbaddebts and provisionbaddebtsneg are mutually exclusive. A positive
                // provision wins, then a positive negative-provision amount, and otherwise
                // provisionbaddebts="0" is written.
                if (dblprovisionbaddebts > 0)
                {
                    strReturn = strReturn + " provisionbaddebts=" + "\"" + (dblprovisionbaddebts) + "\"";
                }
                else if (dblprovisionbaddebtsneg > 0)
                {
                    strReturn = strReturn + " provisionbaddebtsneg=" + "\"" + (dblprovisionbaddebtsneg) + "\"";
                }
                else
                {
                    strReturn = strReturn + " provisionbaddebts=" + "\"" + (0) + "\"";
                }
                // From 2012 purchases is written at 0 or above. Before 2012 it is written only
                // when positive, so a zero purchases value leaves the attribute out.
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblpurchases >= 0)
                    {
                        strReturn = strReturn + " purchases=" + "\"" + (dblpurchases) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblpurchases > 0)
                    {
                        strReturn = strReturn + " purchases=" + "\"" + (dblpurchases) + "\"";
                    }
                }
                // repairsrenewals is written at 0 or above, in every year.
                if (dblrepairsrenewals >= 0)
                {
                    strReturn = strReturn + " repairsrenewals=" + "\"" + (dblrepairsrenewals) + "\"";
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblsales > 0)
                    {
                        strReturn = strReturn + " sales=" + "\"" + (dblsales) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " sales=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblsales > 0)
                    {
                        strReturn = strReturn + " sales=" + "\"" + (dblsales) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " sales=" + "\"" + (0) + "\"";
                    }
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblstaffcosts > 0)
                    {
                        strReturn = strReturn + " staffcosts=" + "\"" + (dblstaffcosts) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " staffcosts=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblstaffcosts > 0)
                    {
                        strReturn = strReturn + " staffcosts=" + "\"" + (dblstaffcosts) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " staffcosts=" + "\"" + (0) + "\"";
                    }
                }
                // stock and taxcreditors are written only when positive, in every year.
                if (dblstock > 0)
                {
                    strReturn = strReturn + " stock=" + "\"" + (dblstock) + "\"";
                }
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblsubcontractors > 0)
                    {
                        strReturn = strReturn + " subcontractors=" + "\"" + (dblsubcontractors) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " subcontractors=" + "\"" + (0) + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblsubcontractors > 0)
                    {
                        strReturn = strReturn + " subcontractors=" + "\"" + (dblsubcontractors) + "\"";
                    }
                    else
                    {
                        strReturn = strReturn + " subcontractors=" + "\"" + (0) + "\"";
                    }
                }
                if (dbltaxcreditors > 0)
                {
                    strReturn = strReturn + " taxcreditors=" + "\"" + (dbltaxcreditors) + "\"";
                }
                // tradeprofit is the last attribute and closes AccScrnLess250Info. After 2019 it
                // is written with its own sign, so a loss such as -800 appears as "-800". In
                // earlier years a value that is not positive becomes 0.
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (TaxYear > 2019)
                    {
                        strReturn = strReturn + " tradeprofit=" + "\"" + (dbltradeprofit) + "\"/>";
                    }
                    else if (dbltradeprofit > 0)
                    {
                        strReturn = strReturn + " tradeprofit=" + "\"" + (dbltradeprofit) + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + " tradeprofit=" + "\"" + (0) + "\"/>";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dbltradeprofit > 0)
                    {
                        strReturn = strReturn + " tradeprofit=" + "\"" + (dbltradeprofit) + "\"/>";
                    }
                    else
                    {
                        strReturn = strReturn + " tradeprofit=" + "\"" + (0) + "\"/>";
                    }
                }
                else
                {
                    strReturn = strReturn + "/>";
                }
                strReturn = strReturn + "</AccScrnLess250>";
            }
            // The returned string is the concatenation of every element appended above. Fields
            // changed along the way keep their new values on the object after the call.
            return strReturn;
        }
    }
}
