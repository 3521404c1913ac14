/*
 * Builds the per-trade part of a self-employed income return as an XML fragment string, choosing
 * each element and attribute from the tax year and from fields already set on the object.
 * SelfEmployedIncomeReturnNewXBRL appends its parts in a fixed order: TradeInfo, an optional
 * Farmer element, TradeCapital, Losses, PSWT, PRSIPaid, Review and AccountChoices. When there is
 * no partnership PPSN and the accounts year is 0, it also adds a notes and adjustments block. From
 * 2021 it calls ReturnFoodMarineAgricultureQualyCert, which adds one certificate element inside
 * TradeCapital for each qualifying row of the passed table. SchemaYear only moves account dates
 * back a year when the schema is older than the tax year. The fragment has no single root element,
 * and because the first method also rewrites some fields, repeat calls on one object are not
 * independent.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    /// <summary>
    /// Summary description for clsPTaxSelfEmployedIncome.
    /// </summary>
    public partial class clsPTaxSelfEmployedIncome
    {
        
        /// <summary>
        /// Appends the self-employed trade elements for one trade to a single XML string. Each
        /// attribute is written with a leading space, so the order of the appends is the attribute
        /// order in the output. The method also writes back to several fields (account dates, the
        /// yes/no flags turned into "true", trade description, note text), so a second call on the
        /// same object can give different output.
        /// </summary>
        public string SelfEmployedIncomeReturnNewXBRL(int TaxYear, int SchemaYear, DataTable dtblqualifyingCert)
        {

            // Everything is appended to this one string without an XML writer. The output is well
            // formed only because every start written below is matched later by a '/>' or a
            // closing tag. Numbers come from double.ToString() and dates from ToShortDateString(),
            // and both follow the current culture.
            string strSelfEmployedIncomeReturn = "";
            
            // Used when the schema being filled is older than the tax year. Each account date that
            // falls after the schema year is moved back one year, and only once. Example:
            // SchemaYear 2020, TaxYear 2022, accounts from 2022-01-01 becomes 2021-01-01.
            if (SchemaYear < TaxYear)
            {
                // Convert.ToDateTime on a null string gives DateTime.MinValue. That value is the
                // "date not entered" marker, here and in every later date check.
                if (dtaccountsfrom != System.Convert.ToDateTime((string)null) && dtaccountsfrom.Year > SchemaYear)
                {
                    // AddYears keeps the day where it can. 29 February has no match a year back,
                    // so 2024-02-29 with SchemaYear 2023 becomes 2023-02-28.
                    dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                }
                if (dtaccountsto != System.Convert.ToDateTime((string)null) && dtaccountsto.Year > SchemaYear)
                {
                    // The end date is tested on its own, so one date can move while the other
                    // stays. Example: SchemaYear 2020 and TaxYear 2021, with from 2020-06-01 and
                    // to 2021-05-31, gives from 2020-06-01 and to 2020-05-31. The shifted values
                    // stay in the fields and later feed AccountChoice.
                    dtaccountsto = dtaccountsto.AddYears(-1);
                }
            }
            //*******************************
            //*   START OF TradeInfo

            if (dbladjustednetprofit > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @"<TradeInfo adjustednetprofit=""" + dbladjustednetprofit.ToString() + "\"";
            else
                strSelfEmployedIncomeReturn += @"<TradeInfo ";

            
            // The field is overwritten with "true" once it is used. After that the "YES" test
            // fails, so a repeat call leaves the attribute out.
            if (TaxYear >= 2013 && stremployeeofanpost.Length > 0 && stremployeeofanpost.ToUpper() == "YES")
            {
                // By this point TradeInfo is already open. It starts with adjustednetprofit as its
                // first attribute when that is positive, and otherwise as a bare '<TradeInfo '
                // start.
                stremployeeofanpost = "true";
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " employeeofanpost=\"" + stremployeeofanpost + "\"";
            }
            //**** added for 2010/ 2011 Sch as  not null in old 2010 xsd 
            if (dbladjustednetloss > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @" adjustednetloss=""" + dbladjustednetloss.ToString() + @"""";
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @" adjustednetloss=""" + (0).ToString() + @"""";

            // greyhoundfees is written only before 2015, and stallionfees and rezoninggains below
            // follow the same rule. From 2015 these amounts are left out even when positive.
            if (TaxYear < 2015 && dblgreyhoundfees > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";

            //*** new buisness addition
            if (TaxYear >= 2014)
            {
                // From 2014 the commencement date is written when set. Its text comes from
                // ToShortDateString, so the format follows the current culture's short date
                // pattern.
                if (dtnewbusinesscommencementdate != System.Convert.ToDateTime((string)null))
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
                if (strunemployedfortwelvemonths.Length > 0 && strunemployedfortwelvemonths.ToUpper() == "YES")
                {
                    // This flag is rewritten the same way as employeeofanpost. After a first call
                    // the field holds "true", which fails the "YES" test, so a second call leaves
                    // unemployedfortwelvemonths out.
                    strunemployedfortwelvemonths = "true";
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
                }

            }

            // For trade numbers 7 and 8, the self/spouse income flags come from the extra trade
            // counts and replace any value already stored.
            if (inttradeno == 7 || inttradeno == 8)
            {
                // Example: intmoretradnoself 2 sets "Yes", so incomeforself="true" is written
                // below. A value of 0 sets "No" and the attribute is left out, whatever was stored
                // before.
                if (intmoretradnoself > 0)
                    strincomeforself = "Yes";
                else
                    strincomeforself = "No";
                // The spouse flag is set from intmoretradnospouse by the same rule.
                if (intmoretradnospouse > 0)
                    strincomeforspouse = "Yes";
                else
                    strincomeforspouse = "No";
            }
            // Only "Yes" and "yes" match here. "YES" or padded text is not treated as true, unlike
            // the Trim/ToUpper checks used elsewhere.
            if (strincomeforself == "Yes" || strincomeforself == "yes")
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " incomeforself=\"true\"";
            //*********** Returned as False by default in ROS  as per 18% RCT return , conditional compulsory

            if (TaxYear > 2017)
            {
                // From 2018 this attribute is always present. Only the exact strings "Yes" and
                // "yes" give true, so "YES" or a padded value gives false.
                if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " isTradeRCTRelated=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " isTradeRCTRelated=\"false\"";
            }


            if (inttradeno == 7 || inttradeno == 8)
            {
                // moretradnoself is written only for trades 7 and 8 and only when positive. It
                // comes after isTradeRCTRelated in the output.
                if (intmoretradnoself > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
            }

            //**** Changes for TAX YEAR  2010
            if (dblbalcharges > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " balcharges=\"" + dblbalcharges.ToString() + "\"";
            // balcharges above has no year limit. balchargesnotrelusc needs 2012 or later, and
            // both are left out when 0 or negative.
            if (TaxYear >= 2012 && dblbalchargesnotrelusc > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc.ToString() + "\"";

            //**** Changes for TAX YEAR  2011 new elements added to take value 0 if null on file
            if (TaxYear > 2010)
            {
                // After 2010 unusedcapnotded is always written, with 0 when there is no positive
                // amount.
                if (dblunusedcapnotded > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " unusedcapnotded=\"" + dblunusedcapnotded.ToString() + "\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " unusedcapnotded=\"0\"";
            }

            //**** not for tax year 2011
            if (TaxYear <= 2010 && dbldoublerentded > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " doublerentded=\"" + dbldoublerentded.ToString() + "\"";
            // The cease date has no year limit and is written whenever it differs from
            // DateTime.MinValue.
            if (dtcease != System.Convert.ToDateTime((string)null))
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " cease=\"" + dtcease.ToShortDateString() + "\"";

            //**** Changes for TAX YEAR  2011
            if (dblprofityear > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " profityear=\"" + dblprofityear.ToString() + "\"";
            else
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " profityear=\"" + 0.ToString() + "\"";

            if (TaxYear < 2015 && dblstallionfees > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " stallionfees=\"" + dblstallionfees.ToString() + "\"";

            // section657B is written only before 2012, always as true or false.
            if (TaxYear < 2012)
            {
                if (strsection657B.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " section657B=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " section657B=\"false\"";
            }

            // Null guard needed before the Trim call further down.
            if (strtradedes == null)
                strtradedes = "";

            if (TaxYear < 2015 && dblrezoninggains > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " rezoninggains=\"" + dblrezoninggains.ToString() + "\"";

            // Loss and capital allowance carry amounts are written from 2014 on, and only when
            // positive.
            if (TaxYear >= 2014)
            {
                if (dblamountofunusedloss > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " amountofunusedloss=\"" + dblamountofunusedloss.ToString() + "\"";

                if (dblamountofunusedcapallw > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " amountofunusedcapallw=\"" + dblamountofunusedcapallw.ToString() + "\"";

                if (dblamountoflossrelief > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " amountoflossrelief=\"" + dblamountoflossrelief.ToString() + "\"";

                if (dtdatetradeceased != System.Convert.ToDateTime((string)null))
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
            }


            // The description is trimmed and passed through ChangeText before it goes into the
            // attribute. If the result is empty, the attribute is left out.
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            // ChangeText's output is stored back in strtradedes, so a second call on the same
            // object runs ChangeText again over text it has already changed.
            if (strtradedes != "")
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " tradedes=\"" + strtradedes + "\"";

            //**** Changes for TAX YEAR  2012 
            if (TaxYear >= 2012)
            {
                // On TradeInfo, specreliefcap and otherspecreliefcap come from dblspecreliefcap
                // and dblotherspecreliefcap. TradeCapital and Losses write attributes with the
                // same names from the dblCA and dblL fields, so each element has its own source.
                if (dblspecreliefcap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " specreliefcap=\"" + dblspecreliefcap.ToString() + "\"";
                if (dblotherspecreliefcap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " otherspecreliefcap=\"" + dblotherspecreliefcap.ToString() + "\"";
                if (TaxYear < 2018) //s203CC is removed in 2018
                {
                    // Only a trimmed, case-insensitive "YES" gives true; any other text, including
                    // blank, gives false.
                    if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " rctacctperiodchange=\"true\"";
                    else
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " rctacctperiodchange=\"false\"";
                }
            }

            // tradeno is left out when the trade number is 0 or negative.
            if (inttradeno >= 1)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " tradeno=\"" + inttradeno.ToString() + "\"";
            // unusedcap has no year limit, unlike unusedcapnotded, which is written only after
            // 2010.
            if (dblunusedcap > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " unusedcap=\"" + dblunusedcap.ToString() + "\"";

            // The carry-back fields for the first and second following years are written only
            // after 2018. Flags appear only when true, and amounts only when positive.
            if (TaxYear > 2018)
            {
                if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " losssubsequentyrone=\"true\"";
                }
                // A carried-back amount of 0 or less is left out even when losssubsequentyrone is
                // true, because the flag and the amounts are tested separately.
                if (dbllossescarriedbacksubsequentyrone > 0)
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone.ToString() + "\"";
                }
                if (dblcacarriedbacksubsequentyrone > 0)
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone.ToString() + "\"";
                }
                // claiminterimreliefsubsequentyrone and taxsec395bsubsequentyrone, like the other
                // flags in this block, never appear as false.
                if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " claiminterimreliefsubsequentyrone=\"true\"";
                }
                if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " taxsec395bsubsequentyrone=\"true\"";
                }

                // The year-two checks repeat the year-one checks in the same order, so the
                // attributes for each year stay grouped in the output.
                if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " losssubsequentyrtwo=\"true\"";
                }
                if (dbllossescarriedbacksubsequentyrtwo > 0)
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo.ToString() + "\"";
                }
                if (dblcacarriedbacksubsequentyrtwo > 0)
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo.ToString() + "\"";
                }
                if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " claiminterimreliefsubsequentyrtwo=\"true\"";
                }
                if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " taxsec395bsubsequentyrtwo=\"true\"";
                }

                // amountofsubsequentlossrelief is the last optional TradeInfo attribute. The '/>'
                // after this block closes the element in every year.
                if (dblamountofsubsequentlossrelief > 0)
                {
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief.ToString() + "\"";
                }
            }

            //****** remember to close the tag
            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";

            // The Farmer element exists only after 2014. For 2012 to 2014 the farm partner flags
            // are written on AccountChoice instead.
            if (TaxYear > 2014)
            {
                // Both branches open Farmer with assessableProfitForYear. The element therefore
                // always has at least that attribute, and each later append can begin with a
                // space.
                if (strassessableProfitForYear.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<Farmer assessableProfitForYear=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<Farmer assessableProfitForYear=\"false\"";

                // electToIncomeAvg and withdrawFromIncomeAvg are each always written as true or
                // false. Both can be true at once, since neither test looks at the other.
                if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " electToIncomeAvg=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " electToIncomeAvg=\"false\"";

                if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " withdrawFromIncomeAvg=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " withdrawFromIncomeAvg=\"false\"";

                // Here the attribute is spelled regFarmPartner. For 2012 to 2014 the same field
                // goes on AccountChoice as regfarmpartner, and each element keeps its own
                // spelling.
                if (strregfarmpartner.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " regFarmPartner=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " regFarmPartner=\"false\"";


                if (TaxYear > 2015)
                {
                    // From 2016 the 667B and 667C stock relief shares are added, each only when
                    // positive.
                    if (dblshareofstockrelief667B > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " shareofstockrelief667B=\"" + dblshareofstockrelief667B.ToString() + "\"";
                    if (dblshareofstockrelief667C > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " shareofstockrelief667C=\"" + dblshareofstockrelief667C.ToString() + "\"";

                    // incomeAvgS657 is written only as true. When the flag holds anything else,
                    // the attribute is absent rather than false.
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " incomeAvgS657=\"true\"";


                    // With income averaging on, netProfitAssessable is written even when it is 0.
                    // Without averaging it is written only when positive and only after 2016; in
                    // 2016 without averaging it is never written.
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        if (dblnetProfitAssessable >= 0)///net profit assessable accepts zero
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                    }
                    else if (TaxYear > 2016)
                    {
                        if (dblnetProfitAssessable > 0)
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                    }
                }
                // wholeOrPartShareFarm is always written on Farmer, as true or false, after any
                // stock relief and net profit attributes.
                if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " wholeOrPartShareFarm=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " wholeOrPartShareFarm=\"false\"";


                if (TaxYear > 2016 )
                {
                    // The successor reference is trimmed only for the emptiness test. The value
                    // written is the stored text as it is, without ChangeText.
                    if (strsuccessortaxreference.Trim().Length > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " successortaxreference=\"" + strsuccessortaxreference + "\"";
                   // The partnership entry date uses the same DateTime.MinValue test as the other
                   // dates.
                   if (dtdatepartnershipentered != System.Convert.ToDateTime((string)null))
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";
                   // farmerbox, successorbox and confirmsuccessorage appear only when true; there
                   // is no false form.
                   if (strfarmerbox.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " farmerbox=\"true\"";
                   if (strsuccessorbox.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " successorbox=\"true\"";
                   if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " confirmsuccessorage=\"true\"";
                    // The profit share is an integer, and a value of 0 or less leaves it out.
                    if (intprofitsharepercentage > 0) 
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " profitsharepercentage=\"" + intprofitsharepercentage.ToString() + "\"";
                    if (dblsuccessiontaxcredit > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " successiontaxcredit=\"" + dblsuccessiontaxcredit.ToString() + "\"";
                    // This attribute needs both the outer TaxYear > 2016 test and TaxYear > 2020,
                    // so it first appears in 2021.
                    if (TaxYear>2020 && dblsuccessiontaxcreditprioryears > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears.ToString() + "\"";
                }

                if (TaxYear > 2017)
                {
                    // registeredFarmPartnerReliefPriorYears covers 2018 to 2020 only. From 2021
                    // the one-year and two-year split further down takes its place.
                    if (TaxYear > 2017 && TaxYear<2021 && dblregisteredFarmPartnerReliefPriorYears > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears.ToString() + "\"";
                    // qualifyFarmerReliefPriorYears has no upper year bound, unlike the
                    // registered-partner figure just before it.
                    if (dblqualifyFarmerReliefPriorYears > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears.ToString() + "\"";
                }

                if(TaxYear>2020)
                {
                    // From 2021 the one-year and two-year prior amounts depend on whether the 667C
                    // stock relief share is positive. That is the same field first written on
                    // Farmer from 2016.
                    if (dblshareofstockrelief667C > 0)
                    {
                        // When 667C stock relief is claimed, the prior-year amounts are written
                        // even when they are 0; negative values are still left out. Otherwise they
                        // are written only when positive.
                        if (dblregisteredFarmPartnerReliefPriorOneYear >=0)
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";

                        if (dblregisteredFarmPartnerReliefPriorTwoYears >=0)
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                    }
                    else
                    {
                        // Example: TaxYear 2021, 667C 0, one-year 0 and two-year 500 writes only
                        // registeredFarmPartnerReliefPriorTwoYears="500".
                        if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";

                        if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                    }

                    if(TaxYear>=2022)
                    {
                        // shareofsuccessiontax667DpriorYears is the last Farmer attribute, written
                        // from 2022 when positive.
                        if(dblshareofsuccessiontax667DpriorYears>0)
                            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears.ToString() + "\"";
                    }
                }
                //****** remember to close the tag
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @"/>";
            }


            //*******************
            //*END OF TradeInfo
            //*******************
            //*********************************
            //*START OF TradeCapital
            //*********************************
            if (dbladdunused > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @"<TradeCapital addunused=""" + dbladdunused.ToString() + @"""";
            else
                strSelfEmployedIncomeReturn += @"<TradeCapital ";

            // TradeCapital opens the same way as TradeInfo: with addunused when that is positive,
            // otherwise as a bare start tag. livingCity is added from 2015.
            if (TaxYear > 2014 && dbllivingCity > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " livingCity=\"" + dbllivingCity.ToString() + "\"";

            // energyefficientequipment needs 2017 or later and aviationservicesfacility needs 2016
            // or later.
            if (TaxYear > 2016 && dblenergyefficientequipment > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " energyefficientequipment=\"" + dblenergyefficientequipment.ToString() + "\"";

            if (TaxYear > 2015 && dblaviationservicesfacility > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " aviationservicesfacility=\"" + dblaviationservicesfacility.ToString() + "\"";


            // farmnitrates, industrial and machinery are written in every year when positive.
            if (dblfarmnitrates > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " farmnitrates=\"" + dblfarmnitrates.ToString() + "\"";
            if (dblindustrial > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " industrial=\"" + dblindustrial.ToString() + "\"";
            if (dblmachinery > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " machinery=\"" + dblmachinery.ToString() + "\"";

            //**** Changes for TAX YEAR  2012 
            if (TaxYear >= 2012)
            {
                // These two use the dblCA fields, which are separate from the TradeInfo and Losses
                // fields written under the same attribute names.
                if (dblCAspecreliefcap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " specreliefcap=\"" + dblCAspecreliefcap.ToString() + "\"";
                if (dblCAotherspecreliefcap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " otherspecreliefcap=\"" + dblCAotherspecreliefcap.ToString() + "\"";
            }

            //**** Changes for TAX YEAR  2013 
            if (TaxYear >= 2013 && strpropertyincentive.Trim().ToUpper() == "YES")
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " propertyincentive=\"true\"";

            //*********** New entries tax year 2019
            if (TaxYear >= 2019)
            {
                // From 2019 three more amounts are written when positive, and farmsafetyequip is
                // added from 2021.
                if (dblmachinerychildfitnesscentreequip > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip.ToString() + "\"";
                if (dblmachinerygasrefuelcentreequip > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip.ToString() + "\"";
                if (dblchildCareOrFitnessBuildCap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap.ToString() + "\"";
                if(TaxYear>=2021)
                {
                if (dblfarmsafetyequip > 0)
                  strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " farmsafetyequip=\"" + dblfarmsafetyequip.ToString() + "\"";
                }
            }

            // After 2014 TradeCapital is a container element with child elements and a closing
            // tag. For earlier years it stays self-closing (see the else branch).
            if (TaxYear > 2014)
            {
                //****** remember to close the tag
                if (dblother > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " other=\"" + dblother.ToString() + "\">";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + ">";

                // SpecReliefCapitalAllow is always written after 2014, even with no attributes at
                // all.
                if (dblamountSpecReliefCap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<SpecReliefCapitalAllow ";
                if (dbllivingCitySpecReliefCap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                // Only the emptiness test trims here; the address itself is passed to ChangeText
                // untrimmed.
                if (strqualPremisesAddress.Trim().Length > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress) + "\"";

                if (straggQualExpendDetail.Trim().Length > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail) + "\"";

                // serviceDescription is an integer and is written only when above 0.
                if (intserviceDescription > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";

                // Together with the outer TaxYear > 2014 test, this limits marketValuePrior to
                // 2015 and 2016.
                if (TaxYear < 2017 && dblmarketValuePrior > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                
                if(TaxYear>2015)
                {
                    if (dblaviationservicefacilitiescapallow > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                    if (dblaggamountspeccapital > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                    // addressbuildingstruc is written from 2016 through ChangeText, and a blank or
                    // whitespace value leaves it out.
                    if (straddressbuildingstruc.Trim() != "")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";                    
                }

                // The field dblotherSpecReliefCap_Spec is written under the attribute name
                // otherSpecReliefCap.
                if (dblotherSpecReliefCap_Spec > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec.ToString() + "\"";

                if (TaxYear >= 2019)
                {
                    // childCareOrFitnessBuildCap appears on both TradeCapital and
                    // SpecReliefCapitalAllow, each from its own field, so setting one does not
                    // fill the other.
                    if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap.ToString() + "\"";
                }

                //****** remember to close the tag
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";

                /////////////Start of Food Marine Agricultural qulifying cert
                if (TaxYear>=2021 && dtblqualifyingCert.Rows.Count>0)
                {
                    // The qualifying certificate table is read only from 2021, and it must not be
                    // null on that path. An empty table adds nothing.
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + ReturnFoodMarineAgricultureQualyCert(TaxYear,dtblqualifyingCert);
                }
                /////////End of FoodMarine qulifying cert

                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " </TradeCapital>";
            }
            else
            {
                //****** remember to close the tag
                if (dblother > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " other=\"" + dblother.ToString() + "\"/>";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";
            }

            //*******************
            //*END OF TradeCapital
            //*******************
            //*********************************
            //*START OF Losses
            //*********************************
            if (dblcurrentloss > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @"<Losses currentloss=""" + dblcurrentloss.ToString() + @"""";
            else
                strSelfEmployedIncomeReturn += @"<Losses ";

            // Losses opens with currentloss when that is positive, and bare otherwise. priorloss
            // is then added only when positive, and it drives the zero fallbacks below.
            if (dblpriorloss > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " priorloss=\"" + dblpriorloss.ToString() + "\"";

            //***** Tax Year 2011 added else if
            if (dbltaxcredloss > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " taxcredloss=\"" + dbltaxcredloss.ToString() + "\"";
            else if (dblpriorloss > 0)
                strSelfEmployedIncomeReturn += " taxcredloss=\"0\"";

            // taxcredloss and taxpayloss fall back to 0 when an earlier loss amount is positive.
            // Example: priorloss 100, taxcredloss 0 and taxpayloss 0 gives priorloss="100"
            // taxcredloss="0" taxpayloss="0". With all three at 0, none is written.
            if (dbltaxpayloss > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " taxpayloss=\"" + dbltaxpayloss.ToString() + "\"";
            else if (dblpriorloss > 0 || dbltaxcredloss > 0)
                strSelfEmployedIncomeReturn += " taxpayloss=\"0\"";

            //**** Changes for TAX YEAR  2012 
            if (TaxYear >= 2012)
            {
                // From 2012 the Losses versions of specreliefcap and otherspecreliefcap come from
                // the dblL fields.
                if (dblLspecreliefcap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " specreliefcap=\"" + dblLspecreliefcap.ToString() + "\"";
                if (dblLotherspecreliefcap > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " otherspecreliefcap=\"" + dblLotherspecreliefcap.ToString() + "\"";
            }

            if (TaxYear > 2014)
            {
                // currentRelevantLoss and its used amount are written from 2015, each only when
                // positive.
                if (dblcurrentRelevantLoss > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " currentRelevantLoss=\"" + dblcurrentRelevantLoss.ToString() + "\"";
                if (dblcurrentRelevantLossUsed > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " currentRelevantLossUsed=\"" + currentRelevantLossUsed.ToString() + "\"";
            }

            // Closes Losses, so totalloss must be the last Losses attribute.
            if (dbltotalloss > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " totalloss=\"" + dbltotalloss.ToString() + "\"/>";
            else
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";
            //*******************
            //*END OF Losses
            //*******************
            //*********************************
            //*START OF PSWT
            //*********************************
            //********Tax year 2022 changes 
            if(TaxYear>=2022)
            {
                // From 2022 a PSWT element is written only when at least one amount is positive.
                // Once it is written, every non-negative amount appears, zeros included. Example:
                // payment 100 and the rest 0 gives all four attributes.
                if(dblpswtPayment>0 || dblpswtDeductions>0 || dblpswtInterimRefunds>0 || dblpswtRemainingRefunds>0)
                {
                    // The start tag ends in a space and each attribute begins with one, so the
                    // output has two spaces before the first attribute, which XML accepts.
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<PSWT ";
                    if(dblpswtPayment >= 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " pswtPayment=\"" + dblpswtPayment.ToString() + "\"";
                    if(dblpswtDeductions >= 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " pswtDeductions=\"" + dblpswtDeductions.ToString() + "\"";
                    if(dblpswtInterimRefunds >= 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " pswtInterimRefunds=\"" + dblpswtInterimRefunds.ToString() + "\"";
                    // Example: payment 100, deductions -5 and both refunds 0 writes pswtPayment,
                    // pswtInterimRefunds and pswtRemainingRefunds, but not pswtDeductions.
                    if(dblpswtRemainingRefunds >= 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds.ToString() + "\"";
                    // This closes the 2022 form. Earlier years take the branches below, which
                    // always write a PSWT element, as <PSWT/> when pswt is not positive.
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " />";
                }

            }
            else if (dblpswt > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<PSWT pswt=\"" + dblpswt.ToString() + "\"/>";
            else
                strSelfEmployedIncomeReturn += "<PSWT/>";
            //*******************
            //*END OF PSWT
            //*******************

            //*********************************
            //*START OF PRSIPAID
            //*********************************
            if (TaxYear >= 2013 && dblamountofprsipaid > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid.ToString() + "\" />";
            //*******************
            //*END OF PRSIPAID
            //*******************

            if (TaxYear < 2016)
            {
                // Review is written only before 2016. Example: adjustedprofits 0 with
                // cessationoftrade "yes" gives adjustedprofits="0"; with neither flag set, the
                // element opens bare.
                if (dbladjustedprofits > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<Review adjustedprofits=\"" + (0).ToString() + "\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<Review ";

                // The two flags are written only as true, and any other value leaves them out.
                if (strcessationoftrade.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " cessationoftrade=\"true\"";
                if (strhavechangedperiod.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " havechangedperiod=\"true\"";

                // The close follows the same rule as the opening. profitsassessed is written when
                // positive, or as 0 when either flag is YES, and '/>' ends the element in every
                // branch.
                if (dblprofitsassessed > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " profitsassessed=\"" + (0).ToString() + "\"/>";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";
            }

            //**********************************
            //**START OF AccountChoices
            //*********************************
            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<AccountChoices>";
            // The AccountChoice element is always opened; accountsfrom is written only when an
            // accounts-from date is set. All the attributes after it are appended to that element.
            if (dtaccountsfrom != System.Convert.ToDateTime((string)null))
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            else
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "    <AccountChoice";
            // accountsto and accountsyear go on the same AccountChoice element whether or not
            // accountsfrom was written.
            if (dtaccountsto != System.Convert.ToDateTime((string)null))
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
            // accountsyear also decides below whether the notes block is written; any value other
            // than 0 leaves that block out.
            if (dblaccountsyear > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";


            //****** Tax Year 2011
            if (TaxYear > 2010)
            {
                // After 2010 nonactivepartner is always written as true or false.
                if (strnonactivepartner.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " nonactivepartner=\"true\"";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " nonactivepartner=\"false\"";

            }


            //**** Changes for TAX YEAR  2012 
            if (TaxYear >= 2012)
            {
                // From 2012 submitixblviaros is always written, and it is true only for a trimmed,
                // case-insensitive YES.
                if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " submitixblviaros=\"true\"";
 
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " submitixblviaros=\"false\"";

                if (TaxYear < 2015)
                {
                    if (strregfarmpartner.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " regfarmpartner=\"true\"";
                    else
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " regfarmpartner=\"false\"";
                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " wholeorpartsharefarm=\"true\"";
                    else
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " wholeorpartsharefarm=\"false\"";
                }

            }
            // spousepartnertradenum needs 2017 or later and a positive number.
            if (TaxYear >= 2017 && intspousepartnertradenum > 0)
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " spousepartnertradenum=\"" + intspousepartnertradenum.ToString() + "\"";


            // partnershipppsn is always the last AccountChoice attribute and closes the element.
            // It is written even when empty and is not passed through ChangeText. The Trim in the
            // test that follows needs the field to be non-null.
            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " partnershipppsn=\"" + strpartnershipppsn + "\"/>";

            // AccountChoices always holds exactly one AccountChoice.
            strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "</AccountChoices>";

            // The notes and small-profit adjustment block is written only when there is no
            // partnership PPSN (blank or whitespace) and the accounts year is 0.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                // AccScrnNotes always holds exactly one AdditionalNote, with or without text.
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<AccScrnNotes>";
                // Null guard before Trim, in the same way as the trade description.
                if (stradditionalnotetext == null)
                    stradditionalnotetext = "";
                // As with the trade description, the changed note text is stored back in the
                // field.
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                if (stradditionalnotetext != "")
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                else
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "    <AdditionalNote/>";
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "</AccScrnNotes>";
                // AdjProfitLess250 is always closed after the adjustment and profit elements.
                // Before 2020 with no stock reliefs, it comes out empty.
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "<AdjProfitLess250>";

                //*********************************************0
                //*START OF AdjProfitLess250 / Adjustments
                //*********************************************0
                if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 ||
                    (TaxYear > 2019 && (dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")))
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "  <Adjustments ";

                // Attributes are appended only to an Adjustments start written by the test above.
                // That test and the closing tests below must list the same conditions, or
                // attributes would land outside the element or the tag would stay open. Example:
                // 2019 with only otheraddbacks 10 writes no Adjustments, because both places need
                // a year after 2019.
                if (dblstockrelief666 > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
                if (dblstockrelief667B > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
                if (dblstockrelief667C > 0)
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
                //****** New elements since tax year 2019
                if (TaxYear > 2019)
                {
                    // From 2020 four more adjustment attributes can be written, and
                    // norequiredajusttoprofit appears only as true.
                    if (dbldeductionforincreasecarbontax > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                    if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " norequiredajusttoprofit=\"true\"";
                    if (dblotheraddbacks > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                    if (dblotherdeductions > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";

                    // This closing test repeats the opening test for years after 2019.
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 ||
                        strnorequiredajusttoprofit.Trim().ToUpper()=="YES")
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";

                }
                else
                {
                    // Before 2020 only the three stock reliefs can open the element, so only they
                    // close it.
                    if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";

                }

                //********* New List from tax year 2019
                if (TaxYear > 2019)
                {
                    // Before 2020 profitAssessable is not written. From 2020 it always carries
                    // exactly one amount: profit if positive, otherwise loss if positive,
                    // otherwise profit 0.
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @"    <profitAssessable ";
                    // Example: profit 0 and loss 300 gives amtadjustnetloss="300". Profit 200 and
                    // loss 300 gives only amtadjustnetprofit="200". Both at 0 gives
                    // amtadjustnetprofit="0".
                    if (dblamtadjustnetprofit > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @" amtadjustnetprofit=""" + dblamtadjustnetprofit.ToString() + @"""";
                    else if (dblamtadjustnetloss > 0)
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @" amtadjustnetloss=""" + dblamtadjustnetloss.ToString() + @"""";
                    else
                        strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + @" amtadjustnetprofit=""" + 0.ToString() + @"""";

                    // profitAssessable is closed straight away and never has more than its one
                    // amount attribute.
                    strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "/>";


                }

                //*********************************************0
                //*END OF AdjProfitLess250
                //*********************************************0
                strSelfEmployedIncomeReturn = strSelfEmployedIncomeReturn + "</AdjProfitLess250>";
            }

           
            // The result always starts with a TradeInfo element and contains AccountChoices. The
            // other elements depend on the year and the stored values.
            return strSelfEmployedIncomeReturn;

        }


        /// <summary>
        /// Builds one self-closing FoodMarineAgricultureQualyCert element per row that has a
        /// positive amount or a non-blank certificate number. Rows with neither are skipped, and an
        /// empty table returns an empty string. The row indexer throws if the "amountclaimed" or
        /// "certnumber" column is missing.
        /// </summary>
        public string ReturnFoodMarineAgricultureQualyCert(int TaxYear, DataTable DTBLqualifyingCert)
        {
            // Rows are read in table order, so the certificate elements come out in the same order
            // as the rows.
            string strFoodMarineAgricultureQualyCert = "";
            
            foreach (DataRow dtrow in DTBLqualifyingCert.Rows)
            {
                // A row needs a positive amount or a non-blank number. Example: amount 0 and
                // certnumber " C1 " gives only certnumber="C1". Amount 0 with a blank number skips
                // the row.
                if (GlobalFunction.SetDoubleValue(dtrow["amountclaimed"]) > 0 ||
                     GlobalFunction.SetString(dtrow["certnumber"]).Trim().Length > 0)
                {
                    strFoodMarineAgricultureQualyCert += "<FoodMarineAgricultureQualyCert ";
                    // The certificate number is trimmed before it is written. A row with only an
                    // amount gives an element with no certnumber.
                    if (GlobalFunction.SetString(dtrow["certnumber"]).Trim().Length > 0)
                        strFoodMarineAgricultureQualyCert = strFoodMarineAgricultureQualyCert + " certnumber=\"" + GlobalFunction.SetString(dtrow["certnumber"]).Trim() + "\"";
                    // The amount is written as SetDoubleValue returns it, using double.ToString().
                    if (GlobalFunction.SetDoubleValue(dtrow["amountclaimed"]) > 0)
                        strFoodMarineAgricultureQualyCert = strFoodMarineAgricultureQualyCert + " amountclaimed=\"" + GlobalFunction.SetDoubleValue(dtrow["amountclaimed"]).ToString() + "\"";

                    // Each element is self-closing, so the caller can append the result directly
                    // inside TradeCapital.
                    strFoodMarineAgricultureQualyCert += " />";
                }
            }


            return strFoodMarineAgricultureQualyCert;
        }

    }
}
