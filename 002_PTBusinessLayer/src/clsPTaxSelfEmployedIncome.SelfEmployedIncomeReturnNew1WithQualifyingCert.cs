/*
 * Builds the self-employed income part of a return as one XML fragment string. Nearly every value
 * comes from instance fields of the partial class; the parameters are used only for year gating,
 * the spouse test and the qualifying certificate table. Calls for 2012 onward that are flagged for
 * iXBRL submission go to SelfEmployedIncomeReturnNew1ForXBRL. All other calls append elements in a
 * fixed order: TradeInfo, Farmer (from 2015), TradeCapital, Losses, IndividualLessees (from 2024),
 * PSWT, PRSIPaid, Review (before 2016) and AccountChoices, then the small-accounts sections when
 * there is no partnership PPSN and the accounts year is zero. Each attribute is switched on or off
 * by TaxYear and usually by whether its value is positive, YES answers become true or false, and
 * DateTime.MinValue marks an empty date. Several fields, among them the accounts dates, some flags
 * and the trade description, are rewritten during the call, so the instance does not keep the
 * values it had before.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {

        #region Declaring Member Variables

        #endregion Declaring Member Variables

        #region SelfEmployedIncomeReturnNew1
        /// <summary>
        /// This method is used for generating XML string for the self employed income section.
        /// </summary>
        /// <returns>XML string.</returns>
        #region SelfEmployedIncomeReturnNew1
        public string SelfEmployedIncomeReturnNew1(int TaxYear, int SchemaYear, int ClientAssessment, int Clientstatus, int ClientPrevStatus, int prevstatus, int previousassessment, string wereassessspouse, DataTable dtblqualifyingCert)
        {
            // Calls for 2012 onward whose submit flag reads YES, ignoring case and surrounding
            // spaces, are handed whole to the XBRL builder with the same arguments, and none of
            // the code below runs for them. As a result, every later test of this flag in years
            // from 2012 finds a value other than YES. For those years the field must not be null,
            // because Trim is called on it; before 2012 the && stops before the flag is read.
            if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() == "YES")
            {
                return SelfEmployedIncomeReturnNew1ForXBRL(TaxYear, SchemaYear, ClientAssessment, Clientstatus, ClientPrevStatus, prevstatus, previousassessment, wereassessspouse, dtblqualifyingCert);
            }
            // The fragment grows by plain string concatenation, section after section, and has no
            // enclosing root element. Numbers are inserted through their default string
            // conversion, so doubles are written in the current culture's format with no fixed
            // decimal places.
            string strXMLString = "";
            // When the schema year is behind the tax year, each accounts date that falls after the
            // schema year is moved back exactly one year. For example, with tax year 2015 and
            // schema 2014, accounts from 2015-01-01 become 2014-01-01, while a 2014 date is left
            // alone. The fields themselves are overwritten, so a second call on the same instance
            // shifts a date again if it is still past the schema year.
            if (SchemaYear < TaxYear)
            {
                // Convert.ToDateTime(null) gives DateTime.MinValue, so MinValue stands for "no
                // date entered" here and in every date test below.
                if (dtaccountsfrom != Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
                    dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                if (dtaccountsto != Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
                    dtaccountsto = dtaccountsto.AddYears(-1);
            }

            #region TradeInfo Section

            // Opens TradeInfo, with a positive adjusted net profit as its first attribute and a
            // bare tag otherwise. The tag stays open until the single "/>" written after all the
            // trade attributes.
            if (dbladjustednetprofit > 0)
                strXMLString = strXMLString + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit + "\"";
            else
                strXMLString += "<TradeInfo ";

            #region EmployeeofanPost Element
            // employeeofanpost exists only from 2013 and is only ever written as true. Any other
            // answer, "No" included, leaves the attribute out.
            if (TaxYear >= 2013)//--Available from 2013 onwards
            {
                if (stremployeeofanpost.Length > 0)
                {
                    if (stremployeeofanpost.ToUpper() == "YES")
                    {
                        // The field itself is rewritten to "true", so a later call on the same
                        // instance no longer matches YES and drops the attribute.
                        stremployeeofanpost = "true";
                        strXMLString = strXMLString + " employeeofanpost=\"" + stremployeeofanpost + "\"";
                    }
                }
            }
            #endregion

            // A positive loss is written as is. With no positive loss and a profit of zero or
            // below, an explicit 0 is written. With a positive profit and no positive loss, the
            // attribute is omitted. For example, profit 500 and loss 0 give no adjustednetloss,
            // while profit 0 and loss 0 give adjustednetloss="0".
            if (dbladjustednetloss > 0)
                strXMLString = strXMLString + " adjustednetloss=\"" + dbladjustednetloss + "\"";
            else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
                strXMLString = strXMLString + " adjustednetloss=\"" + 0 + "\"";

            // greyhoundfees is written only for years before 2015, and only when positive.
            if (TaxYear < 2015)//--Out for 2015 onwards
            {
                if (dblgreyhoundfees > 0)
                    strXMLString = strXMLString + " greyhoundfees=\"" + dblgreyhoundfees + "\"";
            }

            #region newbusinesscommencementdate & unemployedfortwelvemonths Elements
            // From 2014 the new business start date is written in the current culture's short date
            // pattern.
            if (TaxYear >= 2014)//--Available only from 2014 Onwards
            {
                if (dtnewbusinesscommencementdate != Convert.ToDateTime(null))
                    strXMLString = strXMLString + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
                // The unemployed flag follows the same pattern as employeeofanpost: it is written
                // only as true, and the field is overwritten with "true" once matched.
                if (strunemployedfortwelvemonths.Length > 0)
                {
                    if (strunemployedfortwelvemonths.ToUpper() == "YES")
                    {
                        strunemployedfortwelvemonths = "true";
                        strXMLString = strXMLString + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
                    }
                }
            }
            #endregion

            #region IncomeforSelf and IncomeforSpouse Elements
            // For trade numbers 7 and 8, the self and spouse answers are derived from the
            // more-trade counts, replacing whatever the fields held. Other trade numbers use the
            // stored answers unchanged. For example, a self count of 2 and a spouse count of 0
            // give incomeforself true and, when the spouse test passes, incomeforspouse false.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                    strincomeforself = "Yes";
                else
                    strincomeforself = "No";

                if (intmoretradnospouse > 0)
                    strincomeforspouse = "Yes";
                else
                    strincomeforspouse = "No";

                // In this branch incomeforself is always written, as true or false. Only the exact
                // spellings "Yes" and "yes" count as true in these == tests; "YES" would not.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                    strXMLString = strXMLString + " incomeforself=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " incomeforself=\"" + "false" + "\"";
                #region isTradeRCTRelated Element
                // isTradeRCTRelated applies from 2018 (TaxYear above 2017). In both trade branches
                // it is always written as true or false.
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                        strXMLString = strXMLString + " isTradeRCTRelated=\"" + "true" + "\"";
                    else
                        strXMLString = strXMLString + " isTradeRCTRelated=\"" + "false" + "\"";
                }
                #endregion

                // && binds tighter than ||, so the condition reads as two groups: (assessment 1,
                // status 2, previous status 0) or (previous status 2, previous assessment 1,
                // were-assessed-spouse YES). incomeforspouse is written as true or false only when
                // either group holds. wereassessspouse must not be null whenever the second group
                // reaches its Trim call.
                if (ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0 || prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES")
                {
                    if (strincomeforspouse == "Yes" || strincomeforspouse == "yes")
                        strXMLString = strXMLString + " incomeforspouse=\"" + "true" + "\"";
                    else
                        strXMLString = strXMLString + " incomeforspouse=\"" + "false" + "\"";
                }
            }
            else
            {
                // Outside trades 7 and 8, incomeforself is written only when true; a No answer
                // leaves it out rather than writing false.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                    strXMLString = strXMLString + " incomeforself=\"" + "true" + "\"";
                #region isTradeRCTRelated Element
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                        strXMLString = strXMLString + " isTradeRCTRelated=\"" + "true" + "\"";
                    else
                        strXMLString = strXMLString + " isTradeRCTRelated=\"" + "false" + "\"";
                }
                #endregion
                // Up to 2010 only status 2 passes the spouse test; from 2011 statuses 2 and 7 both
                // qualify, for the current and the previous status. Here incomeforspouse is
                // written only as true. For example, in 2012 with assessment 1, status 7, previous
                // status 0 and a spouse answer "Yes", the output is incomeforspouse="true"; the
                // same inputs in 2010 write nothing.
                if (TaxYear <= 2010)
                {
                    if ((ClientAssessment == 1 && Clientstatus == 2 && ClientPrevStatus == 0 || prevstatus == 2 && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES") &&
                    (strincomeforspouse == "Yes" || strincomeforspouse == "yes"))
                        strXMLString = strXMLString + " incomeforspouse=\"" + "true" + "\"";
                }
                else
                {
                    if ((ClientAssessment == 1 && (Clientstatus == 2 || Clientstatus == 7) && ClientPrevStatus == 0 || (prevstatus == 2 || prevstatus == 7) && previousassessment == 1 && wereassessspouse.Trim().ToUpper() == "YES") &&
                    (strincomeforspouse == "Yes" || strincomeforspouse == "yes"))
                        strXMLString = strXMLString + " incomeforspouse=\"" + "true" + "\"";
                }
            }
            #endregion

            #region Moretradeno Attribute
            // For trades 7 and 8, the counts that drove the self and spouse answers are also
            // written, each only when positive.
            if (inttradeno == 7 || inttradeno == 8)
            {
                if (intmoretradnoself > 0)
                    strXMLString = strXMLString + " moretradnoself=\"" + intmoretradnoself + "\"";

                if (intmoretradnospouse > 0)
                    strXMLString = strXMLString + " moretradnospouse=\"" + intmoretradnospouse + "\"";
            }
            #endregion

            #region unusedcapnotded
            // From 2011 unusedcapnotded is always present, with 0 in place of any value that is
            // not positive.
            if (TaxYear > 2010)
            {
                if (dblunusedcapnotded > 0)
                    strXMLString = strXMLString + " unusedcapnotded=\"" + dblunusedcapnotded + "\"";
                else strXMLString += " unusedcapnotded=\"0\"";
            }
            #endregion

            #region doublerentded
            // doublerentded is written only up to 2010, and only when positive.
            if (TaxYear <= 2010)
            {
                if (dbldoublerentded > 0)
                    strXMLString = strXMLString + " doublerentded=\"" + dbldoublerentded + "\"";
            }
            #endregion

            // balcharges is written in any year when positive. balchargesnotrelusc is added from
            // 2012.
            if (dblbalcharges > 0)
                strXMLString = strXMLString + " balcharges=\"" + dblbalcharges + "\"";

            ////balchargesnotrelusc
            if (TaxYear >= 2012)//Available for the 2012 and onwards
            {
                if (dblbalchargesnotrelusc > 0)
                    strXMLString = strXMLString + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc + "\"";
            }

            // The cease date is written whenever it is not MinValue, using the current culture's
            // short date format.
            if (dtcease != Convert.ToDateTime(null))
                strXMLString = strXMLString + " cease=\"" + dtcease.ToShortDateString() + "\"";

            #region profityear
            // profityear is always present, and zero or negative values are written as 0.
            if (dblprofityear > 0)
                strXMLString = strXMLString + " profityear=\"" + dblprofityear + "\"";
            else
                strXMLString = strXMLString + " profityear=\"" + 0 + "\"";
            #endregion

            #region StallionFees
            // stallionfees is written only before 2015.
            if (TaxYear < 2015)//--Out for 2015 onwards
            {
                if (dblstallionfees > 0)
                    strXMLString = strXMLString + " stallionfees=\"" + dblstallionfees + "\"";
            }
            #endregion

            #region section657B
            // Before 2012 section657B is always present as true or false. The trimmed, upper-cased
            // answer decides, so the field must be non-null in those years.
            if (TaxYear < 2012)
            {
                if (strsection657B.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " section657B=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " section657B=\"" + "false" + "\"";
            }
            #endregion

            #region RezoningGains
            // rezoninggains is written only before 2015.
            if (TaxYear < 2015)//--Out for 2015 onwards
            {
                if (dblrezoninggains > 0)
                    strXMLString = strXMLString + " rezoninggains=\"" + dblrezoninggains + "\"";
            }
            #endregion

            #region AmontofUnused & UnusedCapityAllowance & AmountofLossRelief & DateTradeCeased CheckBox
            // From 2014 the unused loss, unused capital allowance and loss relief amounts are each
            // written when positive. The trade-ceased date is added when its test field is not
            // MinValue.
            if (TaxYear >= 2014)
            {
                if (dblamountofunusedloss > 0)
                    strXMLString = strXMLString + " amountofunusedloss=\"" + dblamountofunusedloss + "\"";
                if (dblamountofunusedcapallw > 0)
                    strXMLString = strXMLString + " amountofunusedcapallw=\"" + dblamountofunusedcapallw + "\"";
                if (dblamountoflossrelief > 0)
                    strXMLString = strXMLString + " amountoflossrelief=\"" + dblamountoflossrelief + "\"";
                if (dtdatetradeceased != Convert.ToDateTime(null))
                    strXMLString = strXMLString + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
            }
            #endregion

            #region Tradedes
            // A null trade description is turned into an empty string. The text is then trimmed,
            // passed through GlobalFunction.ChangeText and stored back into the field before the
            // emptiness test, so an empty result omits tradedes.
            if (strtradedes == null)
                strtradedes = "";
            strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
            if (strtradedes != "")
                strXMLString = strXMLString + " tradedes=\"" + strtradedes + "\"";
            #endregion

            #region Tasreliefcap
            // From 2012 this writes the TradeInfo pair of specreliefcap attributes. The same
            // attribute names recur on TradeCapital and Losses, fed there by separate fields.
            if (TaxYear >= 2012)
            {
                if (dblspecreliefcap > 0)
                    strXMLString = strXMLString + " specreliefcap=\"" + dblspecreliefcap + "\"";
                if (dblotherspecreliefcap > 0)
                    strXMLString = strXMLString + " otherspecreliefcap=\"" + dblotherspecreliefcap + "\"";
            }
            #endregion

            // rctacctperiodchange is always written as true or false for 2012 to 2017 inclusive,
            // and is absent in all other years.
            if (TaxYear < 2018)//--Out for 2018 onwards
            {
                #region rctacctperiodchange
                if (TaxYear >= 2012)
                {
                    if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " rctacctperiodchange=\"" + "true" + "\"";
                    else
                        strXMLString = strXMLString + " rctacctperiodchange=\"" + "false" + "\"";
                }
                #endregion
            }

            // tradeno is written for any trade number of 1 or more; 0 or a negative number omits
            // it.
            if (inttradeno >= 1)
                strXMLString = strXMLString + " tradeno=\"" + inttradeno + "\"";

            // unusedcap is written in any year when positive.
            if (dblunusedcap > 0)
                strXMLString = strXMLString + " unusedcap=\"" + dblunusedcap + "\"";

            #region Additional for Budget 2019

            // From 2019 this block holds the subsequent-year loss and carry-back items. YES
            // answers are written only as true, and amounts only when positive. Every string field
            // here is trimmed, so none may be null in these years.
            if (TaxYear > 2018)
            {
                if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " losssubsequentyrone=\"" + "true" + "\"";

                if (dbllossescarriedbacksubsequentyrone > 0)
                    strXMLString = strXMLString + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone + "\"";

                if (dblcacarriedbacksubsequentyrone > 0)
                    strXMLString = strXMLString + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone + "\"";

                if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " claiminterimreliefsubsequentyrone=\"" + "true" + "\"";

                if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " taxsec395bsubsequentyrone=\"" + "true" + "\"";

                if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " losssubsequentyrtwo=\"" + "true" + "\"";

                if (dbllossescarriedbacksubsequentyrtwo > 0)
                    strXMLString = strXMLString + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo + "\"";

                if (dblcacarriedbacksubsequentyrtwo > 0)
                    strXMLString = strXMLString + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo + "\"";

                if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " claiminterimreliefsubsequentyrtwo=\"" + "true" + "\"";

                if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " taxsec395bsubsequentyrtwo=\"" + "true" + "\"";

                if (dblamountofsubsequentlossrelief > 0)
                    strXMLString = strXMLString + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief + "\"";
            }
            #endregion

            // Closes TradeInfo; every trade attribute above sits on this one self-closing element.
            strXMLString = strXMLString + "/>";
            #endregion

            #region Farmer
            // From 2015 a Farmer element is written with four flags always present as true or
            // false. Further attributes are appended by year, and the element is closed after the
            // prior-year relief items.
            if (TaxYear > 2014)
            {
                if (strassessableProfitForYear.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + "<Farmer assessableProfitForYear=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + "<Farmer assessableProfitForYear=\"" + "false" + "\"";

                if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " electToIncomeAvg=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " electToIncomeAvg=\"" + "false" + "\"";

                if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " withdrawFromIncomeAvg=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " withdrawFromIncomeAvg=\"" + "false" + "\"";

                if (strregfarmpartner.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " regFarmPartner=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " regFarmPartner=\"" + "false" + "\"";

                // From 2016 the 667B and 667C stock relief shares are written when positive, and
                // incomeAvgS657 is written only as true.
                if (TaxYear > 2015)
                {
                    if (dblshareofstockrelief667B > 0)
                        strXMLString = strXMLString + " shareofstockrelief667B=\"" + dblshareofstockrelief667B + "\"";

                    if (dblshareofstockrelief667C > 0)
                        strXMLString = strXMLString + " shareofstockrelief667C=\"" + dblshareofstockrelief667C + "\"";

                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " incomeAvgS657=\"" + "true" + "\"";

                    // When the S657 averaging answer is YES, netProfitAssessable is written even
                    // at 0. Otherwise it is written only from 2017 and only when positive. For
                    // example, in 2016 with averaging No and a net profit of 800 the attribute is
                    // omitted, while 2017 with the same inputs gives netProfitAssessable="800".
                    if (strincomeAvgS657.Trim().ToUpper() == "YES")
                    {
                        if (dblnetProfitAssessable >= 0)
                            strXMLString = strXMLString + " netProfitAssessable=\"" + dblnetProfitAssessable + "\"";
                    }
                    else if (TaxYear > 2016 && dblnetProfitAssessable > 0)
                        strXMLString = strXMLString + " netProfitAssessable=\"" + dblnetProfitAssessable + "\"";
                }

                // On Farmer the names are camel case (regFarmPartner, wholeOrPartShareFarm). The
                // copies written on AccountChoice for 2012 to 2014 use lower-case names instead.
                if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " wholeOrPartShareFarm=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " wholeOrPartShareFarm=\"" + "false" + "\"";

                #region Successor tax refrences
                // From 2017 the successor and partnership details follow. The successor tax
                // reference is inserted as given, without ChangeText, and only when it is
                // non-empty after trimming.
                if (TaxYear > 2016)
                {
                    if (strsuccessortaxreference.Trim().Length > 0)
                        strXMLString = strXMLString + " successortaxreference=\"" + strsuccessortaxreference + "\"";

                    if (dtdatepartnershipentered != Convert.ToDateTime(null))
                        strXMLString = strXMLString + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";

                    if (strfarmerbox.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " farmerbox=\"" + "true" + "\"";

                    if (strsuccessorbox.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " successorbox=\"" + "true" + "\"";

                    if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " confirmsuccessorage=\"" + "true" + "\"";

                    // The profit share percentage is an integer, written only when above 0.
                    if (intprofitsharepercentage > 0)
                        strXMLString = strXMLString + " profitsharepercentage=\"" + intprofitsharepercentage + "\"";

                    if (dblsuccessiontaxcredit > 0)
                        strXMLString = strXMLString + " successiontaxcredit=\"" + dblsuccessiontaxcredit + "\"";

                    //Available from 2021
                    if (TaxYear > 2020 && dblsuccessiontaxcreditprioryears > 0)
                        strXMLString = strXMLString + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears + "\"";
                }
                #endregion

                #region RegisteredFarmPartnerReliefPrior & QualifyFarmerReliefPriorYears
                // registeredFarmPartnerReliefPriorYears is written only for 2018 to 2020.
                // qualifyFarmerReliefPriorYears is written from 2018 onward when positive.
                if (TaxYear > 2017)
                {
                    if (TaxYear > 2017 && TaxYear < 2021)
                    {
                        if (dblregisteredFarmPartnerReliefPriorYears > 0)
                            strXMLString = strXMLString + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears + "\"";
                    }
                    if (dblqualifyFarmerReliefPriorYears > 0)
                        strXMLString = strXMLString + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears + "\"";
                }
                #endregion

                #region RegisteredFarmPartnerReliefPriorOneYear & TwoYears
                // From 2021, a positive 667C share makes the one-year and two-year prior relief
                // amounts appear even at 0; otherwise they appear only when positive. For example,
                // a share of 1000 with a prior-one-year amount of 0 gives
                // registeredFarmPartnerReliefPriorOneYear="0", while a share of 0 omits it.
                if (TaxYear > 2020)
                {
                    if (dblshareofstockrelief667C > 0)
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                            strXMLString = strXMLString + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear + "\"";
                        if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                            strXMLString = strXMLString + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears + "\"";
                    }
                    else
                    {
                        if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                            strXMLString = strXMLString + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear + "\"";
                        if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                            strXMLString = strXMLString + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears + "\"";
                    }
                    // shareofsuccessiontax667DpriorYears is written from 2022, and only when
                    // positive.
                    if (TaxYear >= 2022 && dblshareofsuccessiontax667DpriorYears > 0)
                        strXMLString = strXMLString + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears + "\"";
                }
                #endregion
                // Closes the Farmer element that was opened at the start of this year block.
                strXMLString = strXMLString + "/>";
            }
            #endregion


            #region TradeCapital Section

            // Opens TradeCapital, with addunused first when positive. The way it closes depends on
            // the year: up to 2014 it is self-closing, and from 2015 it gets child elements and an
            // explicit end tag.
            if (dbladdunused > 0)
                strXMLString = strXMLString + "<TradeCapital addunused=\"" + dbladdunused + "\"";
            else
                strXMLString += "<TradeCapital ";

            // livingCity is written from 2015 onward.
            if (TaxYear > 2014)
            {
                if (dbllivingCity > 0)
                    strXMLString = strXMLString + " livingCity=\"" + dbllivingCity + "\"";
            }

            // The test is TaxYear above 2016, so energyefficientequipment is written from 2017
            // onward.
            if (TaxYear > 2016)//--Available from 2016 onwards
            {
                if (dblenergyefficientequipment > 0)
                    strXMLString = strXMLString + " energyefficientequipment=\"" + dblenergyefficientequipment + "\"";
            }

            // aviationservicesfacility is written from 2016 onward (TaxYear above 2015).
            if (TaxYear > 2015)
            {
                if (dblaviationservicesfacility > 0)
                    strXMLString = strXMLString + " aviationservicesfacility=\"" + dblaviationservicesfacility + "\"";//--Available from 2016 onwards
            }

            // farmnitrates, industrial and machinery have no year gate; each appears when
            // positive.
            if (dblfarmnitrates > 0)
                strXMLString = strXMLString + " farmnitrates=\"" + dblfarmnitrates + "\"";

            if (dblindustrial > 0)
                strXMLString = strXMLString + " industrial=\"" + dblindustrial + "\"";

            if (dblmachinery > 0)
                strXMLString = strXMLString + " machinery=\"" + dblmachinery + "\"";

            // From 2024 the farm building and the two slurry storage amounts are added, each when
            // positive.
            if (TaxYear >= 2024)//--Available from 2024 onwards for TradeCapital - Structures
            {
                if (dblfarmbuildingsamt > 0)
                    strXMLString = strXMLString + " farmbuildingsamt=\"" + dblfarmbuildingsamt + "\"";

                if (dblslurrystorageamta > 0)
                    strXMLString = strXMLString + " slurrystorageamta=\"" + dblslurrystorageamta + "\"";

                if (dblslurrystorageamtb > 0)
                    strXMLString = strXMLString + " slurrystorageamtb=\"" + dblslurrystorageamtb + "\"";
            }

            #region TasreliefcapCA   
            // From 2012 this writes the capital allowance pair under the same specreliefcap names
            // used on TradeInfo, but from the CA-prefixed fields.
            if (TaxYear >= 2012)
            {
                if (dblCAspecreliefcap > 0)
                    strXMLString = strXMLString + " specreliefcap=\"" + dblCAspecreliefcap + "\"";
                if (dblCAotherspecreliefcap > 0)
                    strXMLString = strXMLString + " otherspecreliefcap=\"" + dblCAotherspecreliefcap + "\"";
            }
            #endregion

            #region PropertyIncentive
            // From 2013 propertyincentive is written only as true.
            if (TaxYear >= 2013)
            {
                if (strpropertyincentive.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " propertyincentive=\"" + "true" + "\"";
            }
            #endregion

            #region CreditSection652 Attributes
            // From 2019 the child-care, fitness and gas refuel equipment amounts and the building
            // amount are added when positive. farmsafetyequip joins from 2021.
            if (TaxYear >= 2019)
            {
                #region MachineryChildFitnessCentreEquip
                if (dblmachinerychildfitnesscentreequip > 0)
                    strXMLString = strXMLString + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip + "\"";
                #endregion

                #region MachineryGasRefuelCentreEquip
                if (dblmachinerygasrefuelcentreequip > 0)
                    strXMLString = strXMLString + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip + "\"";
                #endregion

                #region ChildCareOrFitnessBuildCap
                if (dblchildCareOrFitnessBuildCap > 0)
                    strXMLString = strXMLString + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap + "\"";
                #endregion

                #region Farmsafetyequip
                if (TaxYear >= 2021)
                {
                    if (dblfarmsafetyequip > 0)
                        strXMLString = strXMLString + " farmsafetyequip=\"" + dblfarmsafetyequip + "\"";
                }
                #endregion
            }
            #endregion

            // From 2015 the start tag ends with ">", after other when that is positive. This lets
            // SpecReliefCapitalAllow and the certificate fragment nest inside TradeCapital.
            if (TaxYear > 2014)
            {
                if (dblother > 0)
                    strXMLString = strXMLString + " other=\"" + dblother + "\">";
                else
                    strXMLString += ">";

                #region SpecReliefCapitalAllow
                // From 2015 SpecReliefCapitalAllow is always written, with amountSpecReliefCap
                // first when positive and a bare tag otherwise.
                if (dblamountSpecReliefCap > 0)
                    strXMLString = strXMLString + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap + "\"";
                else
                    strXMLString += "<SpecReliefCapitalAllow ";

                if (dbllivingCitySpecReliefCap > 0)
                    strXMLString = strXMLString + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap + "\"";

                // Address and detail text go into the attributes through the ChangeText step
                // used for tradedes.
                if (strqualPremisesAddress.Trim().Length > 0)
                    strXMLString = strXMLString + " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress) + "\"";

                // The detail text is tested after trimming, but the untrimmed text is what goes
                // through ChangeText. The same applies to the premises address above.
                if (straggQualExpendDetail.Trim().Length > 0)
                    strXMLString = strXMLString + " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail) + "\"";

                // serviceDescription is an integer code, written when above 0.
                if (intserviceDescription > 0)
                    strXMLString = strXMLString + " serviceDescription=\"" + intserviceDescription + "\"";

                // The outer block starts at 2015, so marketValuePrior can appear only in 2015 and
                // 2016.
                if (TaxYear < 2017)//--Available from 2016, out for 2017 onwards
                {
                    if (dblmarketValuePrior > 0)
                        strXMLString = strXMLString + " marketValuePrior=\"" + dblmarketValuePrior + "\"";
                }

                // From 2016 the aviation and aggregate capital amounts are written, and the
                // building address goes through ChangeText when it is non-empty after trimming.
                // The address field must be non-null in those years.
                if (TaxYear > 2015)
                {
                    if (dblaviationservicefacilitiescapallow > 0)
                        strXMLString = strXMLString + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow + "\"";//--Available from 2016 onwards

                    if (dblaggamountspeccapital > 0)
                        strXMLString = strXMLString + " aggamountspeccapital=\"" + dblaggamountspeccapital + "\"";//--Available from 2016 onwards

                    if (straddressbuildingstruc.Trim() != "")
                        strXMLString = strXMLString + " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";//--Available from 2016 onwards
                }

                // This otherSpecReliefCap is fed by the _Spec field, which is separate from the
                // otherspecreliefcap written on TradeCapital.
                if (dblotherSpecReliefCap_Spec > 0)
                    strXMLString = strXMLString + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec + "\"";

                #region ChildCareOrFitnessBuildCap
                if (TaxYear >= 2019)//--Available from 2019 onwards
                {
                    // From 2019 this childCareOrFitnessBuildCap reads its own SpecReliefCap_
                    // field, not the TradeCapital amount of the same name.
                    if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                        strXMLString = strXMLString + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap + "\"";
                }
                #endregion

                // Closes SpecReliefCapitalAllow before any certificate fragment is appended.
                strXMLString = strXMLString + "/>";
                #endregion

                #region Section652DFoodAndMarineQualify : Schema Update 
                // From 2021, a table with rows makes ReturnFoodMarineAgricultureQualyCert supply a
                // fragment that sits inside TradeCapital after SpecReliefCapitalAllow. The table
                // must be non-null from 2021 because Rows is read, and an empty table adds
                // nothing.
                if (TaxYear >= 2021)
                {
                    if (dtblqualifyingCert.Rows.Count > 0)
                        strXMLString += ReturnFoodMarineAgricultureQualyCert(TaxYear, dtblqualifyingCert);
                }
                #endregion

                // This end tag closes the TradeCapital start tag that was ended with ">" in the
                // 2015-onward branch.
                strXMLString += " </TradeCapital>";
            }
            else
            {
                // Up to 2014 TradeCapital has no children, so other (when positive) is the last
                // attribute and "/>" closes the element.
                if (dblother > 0)
                    strXMLString = strXMLString + " other=\"" + dblother + "\"/>";
                else
                    strXMLString += "/>";
            }
            #endregion

            #region Losses Section

            #region currentloss
            // Losses opens with currentloss when it is positive, and bare otherwise.
            if (dblcurrentloss > 0)
                strXMLString = strXMLString + "<Losses currentloss=\"" + dblcurrentloss + "\"";
            else
                strXMLString += "<Losses ";

            if (dblpriorloss > 0)
                strXMLString = strXMLString + " priorloss=\"" + dblpriorloss + "\"";

            // A positive taxcredloss is written; otherwise a 0 appears only if priorloss is
            // positive. taxpayloss is written when positive; otherwise a 0 appears when either
            // priorloss or taxcredloss is positive. For example, priorloss 300 with the other two
            // at 0 gives priorloss="300" taxcredloss="0" taxpayloss="0", and all three at 0 give
            // none of them.
            if (dbltaxcredloss > 0)
                strXMLString = strXMLString + " taxcredloss=\"" + dbltaxcredloss + "\"";
            else if (dblpriorloss > 0)
                strXMLString = strXMLString + " taxcredloss=\"" + 0 + "\"";

            if (dbltaxpayloss > 0)
                strXMLString = strXMLString + " taxpayloss=\"" + dbltaxpayloss + "\"";
            else if (dblpriorloss > 0 || dbltaxcredloss > 0)
                strXMLString = strXMLString + " taxpayloss=\"" + 0 + "\"";
            #endregion

            #region Tasreliefcap
            // From 2012 the Losses copy of the specreliefcap pair is written, fed by the
            // L-prefixed fields.
            if (TaxYear >= 2012)
            {
                if (dblLspecreliefcap > 0)
                    strXMLString = strXMLString + " specreliefcap=\"" + dblLspecreliefcap + "\"";
                if (dblLotherspecreliefcap > 0)
                    strXMLString = strXMLString + " otherspecreliefcap=\"" + dblLotherspecreliefcap + "\"";
            }
            #endregion

            #region currentRelevantLoss & currentRelevantLossUsed
            // From 2015 the current relevant loss attributes are written, each gated on its own
            // positive test.
            if (TaxYear > 2014)
            {
                if (dblcurrentRelevantLoss > 0)
                    strXMLString = strXMLString + " currentRelevantLoss=\"" + dblcurrentRelevantLoss + "\"";

                if (dblcurrentRelevantLossUsed > 0)
                    strXMLString = strXMLString + " currentRelevantLossUsed=\"" + currentRelevantLossUsed + "\"";
            }
            #endregion

            // totalloss is written when positive. In every case this step writes the self-closing
            // end of Losses.
            if (dbltotalloss > 0)
                strXMLString = strXMLString + " totalloss=\"" + dbltotalloss + "\"/>";
            else
                strXMLString += "/>";
            #endregion

            #region IndividualLessees
            // From 2024 IndividualLessees is always written, even with no attributes. When the
            // joint election is YES, every amount is written even at 0; otherwise only positive
            // amounts appear. The lessor association count needs a value above 0 in both cases.
            // For example, joint YES with 0 leases gives numofleases="0", while joint No omits it.
            // strjointelection must be non-null in these years.
            if (TaxYear >= 2024)//--Available from 2024 onwards
            {
                strXMLString += "<IndividualLessees ";

                if (strjointelection.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " jointelection=\"" + "true" + "\"";

                if (strjointelection.Trim().ToUpper() == "YES")
                {
                    if (dblnumofleases >= 0)
                        strXMLString = strXMLString + " numofleases=\"" + dblnumofleases + "\"";

                    if (dbldeductibleleasepayments >= 0)
                        strXMLString = strXMLString + " deductibleleasepayments=\"" + dbldeductibleleasepayments + "\"";

                    if (dblactualleasepayments >= 0)
                        strXMLString = strXMLString + " actualleasepayments=\"" + dblactualleasepayments + "\"";

                    if (dbldeemedcapitalexpenditure >= 0)
                        strXMLString = strXMLString + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure + "\"";

                    if (dblcapitalallowancesperiod >= 0)
                        strXMLString = strXMLString + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod + "\"";

                    if (intlessorsassociatedenterprise > 0)
                        strXMLString = strXMLString + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise + "\"";

                    // Both election branches finish with the same self-closing "/>".
                    strXMLString = strXMLString + "/>";
                }
                else //NO
                {
                    if (dblnumofleases > 0)
                        strXMLString = strXMLString + " numofleases=\"" + dblnumofleases + "\"";

                    if (dbldeductibleleasepayments > 0)
                        strXMLString = strXMLString + " deductibleleasepayments=\"" + dbldeductibleleasepayments + "\"";

                    if (dblactualleasepayments > 0)
                        strXMLString = strXMLString + " actualleasepayments=\"" + dblactualleasepayments + "\"";

                    if (dbldeemedcapitalexpenditure > 0)
                        strXMLString = strXMLString + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure + "\"";

                    if (dblcapitalallowancesperiod > 0)
                        strXMLString = strXMLString + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod + "\"";

                    if (intlessorsassociatedenterprise > 0)
                        strXMLString = strXMLString + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise + "\"";

                    strXMLString = strXMLString + "/>";
                }
            }
            #endregion

            #region PSWT
            #region PSWT Schema Update : 2022 Onwards
            // From 2022 PSWT appears only when at least one of the four amounts is positive. In
            // that case every non-negative amount is written, so zeros sit beside the positive
            // one. For example, a payment of 1200 with the others at 0 gives pswtPayment="1200"
            // pswtDeductions="0" pswtInterimRefunds="0" pswtRemainingRefunds="0".
            if (TaxYear >= 2022)
            {
                if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
                {
                    strXMLString += "<PSWT ";

                    if (dblpswtPayment >= 0)
                        strXMLString = strXMLString + " pswtPayment=\"" + dblpswtPayment + "\"";
                    if (dblpswtDeductions >= 0)
                        strXMLString = strXMLString + " pswtDeductions=\"" + dblpswtDeductions + "\"";
                    if (dblpswtInterimRefunds >= 0)
                        strXMLString = strXMLString + " pswtInterimRefunds=\"" + dblpswtInterimRefunds + "\"";
                    if (dblpswtRemainingRefunds >= 0)
                        strXMLString = strXMLString + " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds + "\"";

                    strXMLString += " />";
                }
            }
            else
            {
                // Before 2022 PSWT is written in every year, with a single pswt attribute when
                // positive and an empty element otherwise.
                if (dblpswt > 0)
                    strXMLString = strXMLString + "<PSWT pswt=\"" + dblpswt + "\"/>";
                else
                    strXMLString += " <PSWT/>";
            }
            #endregion
            #endregion

            #region PRSIPaid

            // From 2013 PRSIPaid is written only when the amount is positive; otherwise the whole
            // element is left out.
            if (TaxYear >= 2013)
            {
                if (dblamountofprsipaid > 0)
                    strXMLString = strXMLString + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid + "\" />";
            }
            #endregion

            #region Review Section
            // Review exists only before 2016. adjustedprofits and profitsassessed fall back to 0
            // when they are not positive but cessation or change of period is YES; otherwise they
            // are omitted. For example, adjusted 0, cessation YES and assessed 0 give
            // adjustedprofits="0" cessationoftrade="true" profitsassessed="0".
            if (TaxYear < 2016)//--Out for 2016 onwards
            {
                if (dbladjustedprofits > 0)
                    strXMLString = strXMLString + "<Review adjustedprofits=\"" + dbladjustedprofits + "\"";
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + "<Review adjustedprofits=\"" + 0 + "\"";
                else
                    strXMLString += "<Review ";

                if (strcessationoftrade.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " cessationoftrade=\"" + "true" + "\"";

                if (strhavechangedperiod.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " havechangedperiod=\"" + "true" + "\"";

                // The closing "/>" is written in all three branches, with profitsassessed placed
                // last when it appears.
                if (dblprofitsassessed > 0)
                    strXMLString = strXMLString + " profitsassessed=\"" + dblprofitsassessed + "\"/>";
                else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " profitsassessed=\"" + 0 + "\"/>";
                else
                    strXMLString += "/>";
            }
            #endregion

            #region AccountChoices Section

            // AccountChoices always holds exactly one AccountChoice. Its dates are the values that
            // may have been shifted back at the start of the method.
            strXMLString += "<AccountChoices>";

            if (dtaccountsfrom != Convert.ToDateTime(null))
                strXMLString = strXMLString + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
            else
                strXMLString += "    <AccountChoice ";

            if (dtaccountsto != Convert.ToDateTime(null))
                strXMLString = strXMLString + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";

            // accountsyear is written only when positive. It also helps decide whether the
            // small-accounts sections follow.
            if (dblaccountsyear > 0)
                strXMLString = strXMLString + " accountsyear=\"" + dblaccountsyear + "\"";

            // From 2011 nonactivepartner is always present as true or false.
            if (TaxYear > 2010)
            {
                if (strnonactivepartner.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " nonactivepartner=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " nonactivepartner=\"" + "false" + "\"";
            }

            if (TaxYear >= 2012)
            {
                // The field is set to "No" on the instance, so from 2012 submitixblviaros is
                // always written as false. Later tests in this call also see No, and so does any
                // later call on the same instance.
                strsubmitixblviaros = "No";//for old system
                if (strsubmitixblviaros.Trim().ToUpper() == "YES")
                    strXMLString = strXMLString + " submitixblviaros=\"" + "true" + "\"";
                else
                    strXMLString = strXMLString + " submitixblviaros=\"" + "false" + "\"";
                // For 2012 to 2014 the farm partner flags sit here under lower-case names. From
                // 2015 they move to the Farmer element.
                if (TaxYear < 2015)
                {
                    if (strregfarmpartner.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " regfarmpartner=\"" + "true" + "\"";
                    else
                        strXMLString = strXMLString + " regfarmpartner=\"" + "false" + "\"";

                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " wholeorpartsharefarm=\"" + "true" + "\"";
                    else
                        strXMLString = strXMLString + " wholeorpartsharefarm=\"" + "false" + "\"";
                }
                //Spouse PartnerTradeNumber
                if (TaxYear >= 2017)
                {
                    // From 2017 spousepartnertradenum is written when it is above 0.
                    if (intspousepartnertradenum > 0)
                        strXMLString = strXMLString + " spousepartnertradenum=\"" + intspousepartnertradenum + "\"";
                }
            }

            // partnershipppsn is always written, even when empty, and is inserted as given without
            // ChangeText. It closes the single AccountChoice element.
            strXMLString = strXMLString + " partnershipppsn=\"" + strpartnershipppsn + "\"/>";

            strXMLString += "</AccountChoices>";
            #endregion

            // The small-accounts sections follow only when the PPSN is blank after trimming and
            // the accounts year is exactly 0. For example, a PPSN of spaces with accounts year 0
            // gets them, while any PPSN or an accounts year of 12 ends the fragment at
            // AccountChoices. The PPSN field must be non-null.
            if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
            {
                #region AccScrnNotes Section

                // The note text is trimmed, passed through ChangeText and stored back into the
                // field. AdditionalNote is written even when the text is empty.
                stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
                strXMLString += "<AccScrnNotes>";
                strXMLString = strXMLString + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                strXMLString += "</AccScrnNotes>";
                #endregion

                #region AdjProfitLess250 Section

                strXMLString += "<AdjProfitLess250>";

                // Exactly one ProfitLess250 attribute is written: profit when positive, else loss
                // when positive, else profit="0".
                if (dblprofit > 0)
                    strXMLString = strXMLString + "    <ProfitLess250 profit=\"" + dblprofit + "\"/>";
                else if (dblloss > 0)
                    strXMLString = strXMLString + "    <ProfitLess250 loss=\"" + dblloss + "\"/>";
                else
                    strXMLString = strXMLString + "    <ProfitLess250 profit=\"" + 0 + "\"/>";

                //When any attributes are available in norequiredajusttoprofit Element
                if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                {
                    // When the no-adjustment answer is anything but YES, every amount that is zero
                    // or more is written, zeros included. When it is YES, only positive amounts
                    // are written. The same split repeats for the carbon tax, add-back, deduction
                    // and stock relief items below.
                    if (dbldonation >= 0)
                        strXMLString = strXMLString + "    <Adjustments donation=\"" + dbldonation + "\"";

                    if (dblgainssaleassets >= 0)
                        strXMLString = strXMLString + " gainssaleassets=\"" + dblgainssaleassets + "\"";

                    if (dbllightheatphoneless250 >= 0)
                        strXMLString = strXMLString + " lightheatphoneless250=\"" + dbllightheatphoneless250 + "\"";

                    if (dbllosssaleassets >= 0)
                        strXMLString = strXMLString + " losssaleassets=\"" + dbllosssaleassets + "\"";
                }
                else
                {
                    // In the YES branch the Adjustments tag opens with donation only when it is
                    // positive, and bare otherwise.
                    if (dbldonation > 0)
                        strXMLString = strXMLString + "    <Adjustments donation=\"" + dbldonation + "\"";
                    else
                        strXMLString = strXMLString + "    <Adjustments ";


                    if (dblgainssaleassets > 0)
                        strXMLString = strXMLString + " gainssaleassets=\"" + dblgainssaleassets + "\"";

                    if (dbllightheatphoneless250 > 0)
                        strXMLString = strXMLString + " lightheatphoneless250=\"" + dbllightheatphoneless250 + "\"";

                    if (dbllosssaleassets > 0)
                        strXMLString = strXMLString + " losssaleassets=\"" + dbllosssaleassets + "\"";
                }

                // From 2020 norequiredajusttoprofit is written only as true, followed by the
                // carbon tax deduction, other add-backs and other deductions.
                if (TaxYear > 2019)
                {
                    if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                        strXMLString = strXMLString + " norequiredajusttoprofit=\"" + "true" + "\"";

                    //When any attributes are available in norequiredajusttoprofit Element
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dbldeductionforincreasecarbontax >= 0)
                            strXMLString = strXMLString + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax + "\"";

                        if (dblotheraddbacks >= 0)
                            strXMLString = strXMLString + " otheraddbacks=\"" + dblotheraddbacks + "\"";

                        if (dblotherdeductions >= 0)
                            strXMLString = strXMLString + " otherdeductions=\"" + dblotherdeductions + "\"";
                    }
                    else
                    {
                        if (dbldeductionforincreasecarbontax > 0)
                            strXMLString = strXMLString + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax + "\"";

                        if (dblotheraddbacks > 0)
                            strXMLString = strXMLString + " otheraddbacks=\"" + dblotheraddbacks + "\"";

                        if (dblotherdeductions > 0)
                            strXMLString = strXMLString + " otherdeductions=\"" + dblotherdeductions + "\"";
                    }
                }

                #region Stockreleif
                // From 2012 the three stock relief amounts are written under the same
                // zero-or-positive rule.
                if (TaxYear >= 2012)
                {
                    //When any attributes are available in norequiredajusttoprofit Element
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dblstockrelief666 >= 0)
                            strXMLString = strXMLString + " stockrelief666=\"" + dblstockrelief666 + "\"";

                        if (dblstockrelief667B >= 0)
                            strXMLString = strXMLString + " stockrelief667B=\"" + dblstockrelief667B + "\"";

                        if (dblstockrelief667C >= 0)
                            strXMLString = strXMLString + " stockrelief667C=\"" + dblstockrelief667C + "\"";
                    }
                    else
                    {
                        if (dblstockrelief666 > 0)
                            strXMLString = strXMLString + " stockrelief666=\"" + dblstockrelief666 + "\"";

                        if (dblstockrelief667B > 0)
                            strXMLString = strXMLString + " stockrelief667B=\"" + dblstockrelief667B + "\"";

                        if (dblstockrelief667C > 0)
                            strXMLString = strXMLString + " stockrelief667C=\"" + dblstockrelief667C + "\"";
                    }
                }
                #endregion

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    //When any attributes are available in norequiredajusttoprofit Element
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        // motorexpenseless250 carries the "/>" that closes Adjustments. In the YES
                        // branch it is always present, with 0 in place of any value that is not
                        // positive.
                        if (dblmotorexpenseless250 >= 0)
                            strXMLString = strXMLString + " motorexpenseless250=\"" + dblmotorexpenseless250 + "\"/>";
                    }
                    else
                    {
                        if (dblmotorexpenseless250 > 0)
                            strXMLString = strXMLString + " motorexpenseless250=\"" + dblmotorexpenseless250 + "\"/>";
                        else
                            strXMLString = strXMLString + " motorexpenseless250=\"" + 0 + "\"/>";
                    }
                }
                else if (TaxYear < 2012)
                {
                    // Before 2012 the motor expense is always present, written as 0 when it is not
                    // positive, and it also closes Adjustments.
                    if (dblmotorexpenseless250 > 0)
                        strXMLString = strXMLString + " motorexpenseless250=\"" + dblmotorexpenseless250 + "\"/>";
                    else
                        strXMLString = strXMLString + " motorexpenseless250=\"" + 0 + "\"/>";
                }
                else
                    strXMLString = strXMLString + "/>";

                #region profitAssessable
                // From 2020 a profitAssessable element follows inside AdjProfitLess250 with
                // exactly one attribute: net profit when positive, else net loss when positive,
                // else amtadjustnetprofit="0".
                if (TaxYear > 2019)
                {
                    strXMLString = strXMLString + "    <profitAssessable ";
                    if (dblamtadjustnetprofit > 0)
                        strXMLString = strXMLString + " amtadjustnetprofit=\"" + dblamtadjustnetprofit + "\"";
                    else if (dblamtadjustnetloss > 0)
                        strXMLString = strXMLString + " amtadjustnetloss=\"" + dblamtadjustnetloss + "\"";
                    else
                        strXMLString = strXMLString + " amtadjustnetprofit=\"" + 0 + "\"";
                    strXMLString = strXMLString + "/>";
                }
                #endregion

                // Closes AdjProfitLess250.
                strXMLString += "</AdjProfitLess250>";
                #endregion

                #region AccScrnLess250 Section

                // AccScrnLess250 holds one AccScrnLess250Info element. Its first attribute is
                // assets when positive, else assetsneg when positive; otherwise the tag opens
                // bare.
                strXMLString += "<AccScrnLess250>";

                if (dblassets > 0)
                    strXMLString = strXMLString + "    <AccScrnLess250Info assets=\"" + dblassets + "\"";

                else if (dblassetsneg > 0)
                    strXMLString = strXMLString + "    <AccScrnLess250Info assetsneg=\"" + dblassetsneg + "\"";

                else
                    strXMLString = strXMLString + "    <AccScrnLess250Info ";

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    // Both year branches write bankcredit, using 0 when the value is not positive.
                    // For years from 2012 the flag is never YES by this point, so the first branch
                    // applies to every such year.
                    if (dblbankcredit > 0)
                        strXMLString = strXMLString + " bankcredit=\"" + dblbankcredit + "\"";
                    else
                        strXMLString = strXMLString + " bankcredit=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblbankcredit > 0)
                        strXMLString = strXMLString + " bankcredit=\"" + dblbankcredit + "\"";
                    else
                        strXMLString = strXMLString + " bankcredit=\"" + 0 + "\"";
                }

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblbankdebit > 0)
                        strXMLString = strXMLString + " bankdebit=\"" + dblbankdebit + "\"";
                    else
                        strXMLString = strXMLString + " bankdebit=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblbankdebit > 0)
                        strXMLString = strXMLString + " bankdebit=\"" + dblbankdebit + "\"";
                    else
                        strXMLString = strXMLString + " bankdebit=\"" + 0 + "\"";
                }

                // These balance sheet items appear only when positive, except consproffees, which
                // is also written at 0.
                if (dblcapitalintroduced > 0)
                    strXMLString = strXMLString + " capitalintroduced=\"" + dblcapitalintroduced + "\"";
                if (dblclientaccbalancecredit > 0)
                    strXMLString = strXMLString + " clientaccbalancecredit=\"" + dblclientaccbalancecredit + "\"";
                if (dblclientaccbalancedebit > 0)
                    strXMLString = strXMLString + " clientaccbalancedebit=\"" + dblclientaccbalancedebit + "\"";
                if (dblclosingbalance > 0)
                    strXMLString = strXMLString + " closingbalance=\"" + dblclosingbalance + "\"";
                // closingbalanceneg is considered only when closingbalance is not positive, so at
                // most one of the pair is written.
                if (dblclosingbalance <= 0)
                {
                    if (dblclosingbalanceneg > 0)
                        strXMLString = strXMLString + " closingbalanceneg=\"" + dblclosingbalanceneg + "\"";
                }
                if (dblconsproffees >= 0)
                    strXMLString = strXMLString + " consproffees=\"" + dblconsproffees + "\"";
                if (dblcreditorsaccruals > 0)
                    strXMLString = strXMLString + " creditorsaccruals=\"" + dblcreditorsaccruals + "\"";
                if (dbldebtors > 0)
                    strXMLString = strXMLString + " debtors=\"" + dbldebtors + "\"";
                // depreciation is written whenever it is zero or more, zeros included.
                if (dbldepreciation >= 0)
                    strXMLString = strXMLString + " depreciation=\"" + dbldepreciation + "\"";

                #region Added after 2019
                // From 2020 the four expense fields are written whenever they are zero or more,
                // zeros included.
                if (TaxYear > 2019)
                {
                    if (dblothersubcontractors >= 0)
                        strXMLString = strXMLString + " othersubcontractors=\"" + dblothersubcontractors + "\"";

                    if (dblrentpayable >= 0)
                        strXMLString = strXMLString + " rentpayable=\"" + dblrentpayable + "\"";

                    if (dbladditionalCosts >= 0)
                        strXMLString = strXMLString + " additionalCosts=\"" + dbladditionalCosts + "\"";

                    if (dblexpensesothernegative >= 0)
                        strXMLString = strXMLString + " expensesothernegative=\"" + dblexpensesothernegative + "\"";
                }
                #endregion

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    // drawings is always present and falls back to 0, as do government receipts,
                    // other income, sales, staff costs and subcontractors.
                    if (dbldrawings > 0)
                        strXMLString = strXMLString + " drawings=\"" + dbldrawings + "\"";
                    else
                        strXMLString = strXMLString + " drawings=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dbldrawings > 0)
                        strXMLString = strXMLString + " drawings=\"" + dbldrawings + "\"";
                    else
                        strXMLString = strXMLString + " drawings=\"" + 0 + "\"";
                }

                // expensesother is written whenever it is zero or more, zeros included.
                if (dblexpensesother >= 0)
                    strXMLString = strXMLString + " expensesother=\"" + dblexpensesother + "\"";

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblgovnreceipts > 0)
                        strXMLString = strXMLString + " govnreceipts=\"" + dblgovnreceipts + "\"";
                    else
                        strXMLString = strXMLString + " govnreceipts=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblgovnreceipts > 0)
                        strXMLString = strXMLString + " govnreceipts=\"" + dblgovnreceipts + "\"";
                    else
                        strXMLString = strXMLString + " govnreceipts=\"" + 0 + "\"";
                }

                // motortravelsubsist has no year split and is always present, with 0 for values
                // that are not positive.
                if (dblmotortravelsubsist > 0)
                    strXMLString = strXMLString + " motortravelsubsist=\"" + dblmotortravelsubsist + "\"";
                else
                    strXMLString = strXMLString + " motortravelsubsist=\"" + 0 + "\"";

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblotherincome > 0)
                        strXMLString = strXMLString + " otherincome=\"" + dblotherincome + "\"";
                    else
                        strXMLString = strXMLString + " otherincome=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblotherincome > 0)
                        strXMLString = strXMLString + " otherincome=\"" + dblotherincome + "\"";
                    else
                        strXMLString = strXMLString + " otherincome=\"" + 0 + "\"";
                }

                // Exactly one provision attribute is written: the positive provision, else the
                // positive negative-provision amount, else provisionbaddebts="0".
                if (dblprovisionbaddebts > 0)
                    strXMLString = strXMLString + " provisionbaddebts=\"" + dblprovisionbaddebts + "\"";

                else if (dblprovisionbaddebtsneg > 0)
                    strXMLString = strXMLString + " provisionbaddebtsneg=\"" + dblprovisionbaddebtsneg + "\"";

                else
                    strXMLString = strXMLString + " provisionbaddebts=\"" + 0 + "\"";

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    // From 2012 purchases is written at 0 too; before 2012 it appears only when
                    // positive. For example, purchases of 0 give purchases="0" in 2013 and no
                    // attribute in 2011.
                    if (dblpurchases >= 0)
                        strXMLString = strXMLString + " purchases=\"" + dblpurchases + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblpurchases > 0)
                        strXMLString = strXMLString + " purchases=\"" + dblpurchases + "\"";
                }

                // repairsrenewals is written whenever it is zero or more.
                if (dblrepairsrenewals >= 0)
                    strXMLString = strXMLString + " repairsrenewals=\"" + dblrepairsrenewals + "\"";

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblsales > 0)
                        strXMLString = strXMLString + " sales=\"" + dblsales + "\"";
                    else
                        strXMLString = strXMLString + " sales=\"" + 0 + "\"";

                    // From 2023 included is always present as true or false, alongside sales.
                    if (TaxYear >= 2023)//--Available from 2023 onwards for employer provided childcare facilities
                    {
                        if (strincluded.Trim().ToUpper() == "YES")
                            strXMLString = strXMLString + " included=\"" + "true" + "\"";
                        else
                            strXMLString = strXMLString + " included=\"" + "false" + "\"";
                    }
                }
                else if (TaxYear < 2012)
                {
                    if (dblsales > 0)
                        strXMLString = strXMLString + " sales=\"" + dblsales + "\"";
                    else
                        strXMLString = strXMLString + " sales=\"" + 0 + "\"";
                }

                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblstaffcosts > 0)
                        strXMLString = strXMLString + " staffcosts=\"" + dblstaffcosts + "\"";
                    else
                        strXMLString = strXMLString + " staffcosts=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblstaffcosts > 0)
                        strXMLString = strXMLString + " staffcosts=\"" + dblstaffcosts + "\"";
                    else
                        strXMLString = strXMLString + " staffcosts=\"" + 0 + "\"";
                }

                // stock and taxcreditors appear only when positive.
                if (dblstock > 0)
                    strXMLString = strXMLString + " stock=\"" + dblstock + "\"";

                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    if (dblsubcontractors > 0)
                        strXMLString = strXMLString + " subcontractors=\"" + dblsubcontractors + "\"";
                    else
                        strXMLString = strXMLString + " subcontractors=\"" + 0 + "\"";
                }
                else if (TaxYear < 2012)
                {
                    if (dblsubcontractors > 0)
                        strXMLString = strXMLString + " subcontractors=\"" + dblsubcontractors + "\"";
                    else
                        strXMLString = strXMLString + " subcontractors=\"" + 0 + "\"";
                }

                if (dbltaxcreditors > 0)
                    strXMLString = strXMLString + " taxcreditors=\"" + dbltaxcreditors + "\"";

                //Base on Context and id the same attributes are removed from RRR and these are all are used for non-XBRL
                if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                {
                    // tradeprofit carries the "/>" that closes AccScrnLess250Info. From 2020 the
                    // raw value is written, negatives included; earlier years write 0 for any
                    // value that is not positive. For example, a trade profit of -250 gives
                    // tradeprofit="-250" in 2021 and tradeprofit="0" in 2018.
                    if (TaxYear > 2019)//--Negative values are shown after 2019
                        strXMLString = strXMLString + " tradeprofit=\"" + dbltradeprofit + "\"/>";
                    else if (dbltradeprofit > 0)
                        strXMLString = strXMLString + " tradeprofit=\"" + dbltradeprofit + "\"/>";
                    else
                        strXMLString = strXMLString + " tradeprofit=\"" + 0 + "\"/>";
                }
                else if (TaxYear < 2012)
                {
                    if (dbltradeprofit > 0)
                        strXMLString = strXMLString + " tradeprofit=\"" + dbltradeprofit + "\"/>";
                    else
                        strXMLString = strXMLString + " tradeprofit=\"" + 0 + "\"/>";
                }
                else
                    strXMLString = strXMLString + "/>";

                // Closes AccScrnLess250, which ends the small-accounts part.
                strXMLString += "</AccScrnLess250>";

                #endregion
            }

            // The returned fragment is a run of sibling elements with no enclosing element.
            return strXMLString;
        }
        #endregion
        #endregion

    }
}
