/*
 * Builds the self-employed trade section of a return as a string of XML elements. The elements and
 * attributes are chosen by tax year and filled from the many fields of clsPTaxSelfEmployedIncome.
 * From 2012, when strsubmitixblviaros is YES, the work is handed to
 * SelfEmployedIncomeReturnNewXBRL. Otherwise the method concatenates TradeInfo, Farmer,
 * TradeCapital, Losses, IndividualLessees, PSWT, PRSIPaid, Review and AccountChoices, plus three
 * accounts-screen blocks when strpartnershipppsn is blank and dblaccountsyear is zero, so the
 * result has no single root element. Fields are read as state set earlier on the object, and some
 * are rewritten during the call: the accounts dates, several Yes/No strings, the trade description
 * and the additional note.
 */
using System;
using System.Data;

namespace PT_BusinessLayer
{
    public partial class clsPTaxSelfEmployedIncome
    {
        /// <summary>
        /// TaxYear decides which elements and attributes exist. SchemaYear is used only to pull the
        /// accounts dates back a year. dtblqualifyingCert is read in this branch only for 2021 and
        /// later, and only through its Rows. Most Yes/No fields are tested after Trim and ToUpper,
        /// so " yes " matches. strincomeforself and strisTradeRCTRelated are compared only with
        /// "Yes" and "yes", so "YES" does not match them. String fields that are trimmed must be
        /// non-null; only strtradedes and stradditionalnotetext are normalised from null here.
        /// </summary>
        public string SelfEmployedIncomeReturnNew(int TaxYear, int SchemaYear, DataTable dtblqualifyingCert)
        {
            // Delegation is decided before any field is touched, so the field rewrites made
            // further down in this method do not happen on this path. The flag test trims and
            // upper-cases, so "Yes", "yes " and "YES" all take this route from 2012 on. For
            // earlier years the flag does not send the call elsewhere.
            if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() == "YES")
            {
                return SelfEmployedIncomeReturnNewXBRL(TaxYear, SchemaYear, dtblqualifyingCert);
            }
            else
            {
                // The result is built by plain string concatenation in a fixed element order.
                // Values are inserted as produced by ToString or ToShortDateString, so number and
                // date text follow the current culture.
                string source = "";

                // When the schema year is older than the tax year, each set accounts date whose
                // year is past the schema year is moved back one year. Example: SchemaYear 2022,
                // TaxYear 2023 and dtaccountsfrom 1 Jan 2023 gives 1 Jan 2022. The fields
                // themselves change, and the shifted values are the ones written later in
                // AccountChoice.
                if (SchemaYear < TaxYear)
                {
                    // An unset date is recognised by comparing with Convert.ToDateTime(null),
                    // which is DateTime.MinValue. The same sentinel test is used for every date
                    // field in this method.
                    if (dtaccountsfrom != System.Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
                    {
                        dtaccountsfrom = dtaccountsfrom.AddYears(-1);
                    }
                    if (dtaccountsto != System.Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
                    {
                        dtaccountsto = dtaccountsto.AddYears(-1);
                    }
                }

                // TradeInfo is opened either with adjustednetprofit or bare. Each later TradeInfo
                // attribute begins with a space, so it joins either form of the opening correctly.
                if (dbladjustednetprofit > 0)
                {
                    source += "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
                }
                else { source = source + "<TradeInfo "; }

                // From 2013 a YES value is overwritten in the field with "true", and that text is
                // written as the attribute. Any other value leaves the field untouched and omits
                // the attribute.
                if (TaxYear >= 2013 && stremployeeofanpost.Length > 0 && stremployeeofanpost.ToUpper() == "YES")
                {
                    stremployeeofanpost = "true";
                    source = source + " employeeofanpost=\"" + stremployeeofanpost + "\"";
                }

                // adjustednetloss is written when there is a loss, and also as 0 when there is no
                // positive profit. Example: profit 1200 and loss 0 gives only
                // adjustednetprofit="1200". Profit 0 and loss 0 gives adjustednetloss="0" with no
                // profit attribute. Profit 0 and loss 300 gives adjustednetloss="300".
                if (dbladjustednetloss > 0)
                {
                    source = source + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
                }
                else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
                {
                    source = source + " adjustednetloss=\"" + 0.ToString() + "\"";
                }

                // greyhoundfees, like stallionfees and rezoninggains further down, is written only
                // for tax years before 2015 and only when positive.
                if (TaxYear < 2015 && dblgreyhoundfees > 0)
                {
                    source = source + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\""; }

                // From 2014 a set dtnewbusinesscommencementdate and a YES in
                // strunemployedfortwelvemonths are added. As with employeeofanpost, the YES field
                // is overwritten with "true" in place.
                if (TaxYear >= 2014)
                {
                    if (dtnewbusinesscommencementdate != System.Convert.ToDateTime(null))
                    {
                        source = source + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
                    }

                    if (strunemployedfortwelvemonths.Length > 0 && strunemployedfortwelvemonths.ToUpper() == "YES")
                    {
                        strunemployedfortwelvemonths = "true";
                        source = source + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
                    }
                }

                // For trade numbers 7 and 8, strincomeforself and strincomeforspouse are not taken
                // as set but derived from the trade counts. For example, intmoretradnoself 2 sets
                // strincomeforself to "Yes", and 0 sets it to "No". The fields keep these values
                // after the call. For other trade numbers the existing strings are used unchanged.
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

                // The exact match against "Yes" or "yes" accepts the values set just above for
                // trades 7 and 8. "No" or any other text writes nothing, so there is no false form
                // of incomeforself.
                if (strincomeforself == "Yes" || strincomeforself == "yes")
                {
                    source += " incomeforself=\"true\"";
                }

                // From 2018 isTradeRCTRelated is always written, as "false" unless the field is
                // "Yes" or "yes".
                if (TaxYear > 2017)
                {
                    if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
                    {
                        source += " isTradeRCTRelated=\"true\"";
                    }
                    else { source += " isTradeRCTRelated=\"false\""; }
                }

                // This repeats the condition used above to derive strincomeforself. For trades 7
                // and 8, incomeforself="true" and a moretradnoself count therefore appear together
                // or not at all.
                if (inttradeno == 7 || inttradeno == 8)
                {
                    if (intmoretradnoself > 0)
                    {
                        source = source + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
                    }
                }

                if (dblbalcharges > 0)
                {
                    source = source + " balcharges=\"" + dblbalcharges.ToString() + "\""; }

                // balchargesnotrelusc exists only from 2012, while balcharges is written for any
                // year when positive.
                if (TaxYear >= 2012 && dblbalchargesnotrelusc > 0)
                {
                    source = source + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc.ToString() + "\""; }

                // After 2010 unusedcapnotded is always present, written as 0 when not positive. Up
                // to 2010 it is absent, and doublerentded may appear instead.
                if (TaxYear > 2010)
                {
                    if (dblunusedcapnotded > 0)
                    {
                        source = source + " unusedcapnotded=\"" + dblunusedcapnotded.ToString() + "\"";
                    }
                    else { source += " unusedcapnotded=\"0\""; }
                }

                if (TaxYear <= 2010 && dbldoublerentded > 0)
                {
                    source = source + " doublerentded=\"" + dbldoublerentded.ToString() + "\"";
                }

                // cease is written for any tax year whenever dtcease is set. The separate
                // datetradeceased attribute below is written only from 2014.
                if (dtcease != System.Convert.ToDateTime(null))
                {
                    source = source + " cease=\"" + dtcease.ToShortDateString() + "\"";
                }

                // profityear is always written, and zero or negative values are written as 0. A
                // figure of -500 therefore becomes profityear="0".
                if (dblprofityear > 0)
                {
                    source = source + " profityear=\"" + dblprofityear.ToString() + "\"";
                }
                else
                {
                    source = source + " profityear=\"" + 0.ToString() + "\"";
                }

                if (TaxYear < 2015 && dblstallionfees > 0)
                {
                    source = source + " stallionfees=\"" + dblstallionfees.ToString() + "\""; }

                // section657B is written only before 2012, and then always as true or false.
                if (TaxYear < 2012)
                {
                    if (strsection657B.Trim().ToUpper() == "YES")
                    {
                        source += " section657B=\"true\"";
                    }
                    else { source += " section657B=\"false\""; }
                }

                // A null trade description is replaced with an empty string so the Trim call
                // further down cannot throw. The field keeps the normalised value.
                if (strtradedes == null)
                {
                    strtradedes = "";
                }

                if (TaxYear < 2015 && dblrezoninggains > 0)
                {
                    source = source + " rezoninggains=\"" + dblrezoninggains.ToString() + "\""; }

                // From 2014 the unused loss, unused capital allowance and loss relief amounts are
                // each written only when positive.
                if (TaxYear >= 2014)
                {
                    if (dblamountofunusedloss > 0)
                    {
                        source = source + " amountofunusedloss=\"" + dblamountofunusedloss.ToString() + "\"";
                    }

                    if (dblamountofunusedcapallw > 0)
                    {
                        source = source + " amountofunusedcapallw=\"" + dblamountofunusedcapallw.ToString() + "\"";
                    }

                    if (dblamountoflossrelief > 0)
                    {
                        source = source + " amountoflossrelief=\"" + dblamountoflossrelief.ToString() + "\"";
                    }
                    
                    if (dtdatetradeceased != System.Convert.ToDateTime(null))
                    {
                        source = source + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
                    }
                }

                // The trimmed description is passed through GlobalFunction.ChangeText and stored
                // back in strtradedes. The empty test is made on that result, so the attribute is
                // omitted only when it is empty.
                strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());

                if (strtradedes != "")
                {
                    source = source + " tradedes=\"" + strtradedes + "\"";
                }

                // On TradeInfo, specreliefcap and otherspecreliefcap come from dblspecreliefcap
                // and dblotherspecreliefcap. Attributes with the same names on TradeCapital and
                // Losses are fed by the separate dblCA and dblL fields, so each element carries
                // its own figures.
                if (TaxYear >= 2012)
                {
                    if (dblspecreliefcap > 0)
                    {
                        source = source + " specreliefcap=\"" + dblspecreliefcap.ToString() + "\"";
                    }

                    if (dblotherspecreliefcap > 0)
                    {
                        source = source + " otherspecreliefcap=\"" + dblotherspecreliefcap.ToString() + "\"";
                    }

                    // rctacctperiodchange exists only for 2012 to 2017, and is then always written
                    // as true or false.
                    if (TaxYear < 2018)
                    {
                        if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                        {
                            source += " rctacctperiodchange=\"true\"";
                        }
                        else { source += " rctacctperiodchange=\"false\""; }
                    }
                }

                // tradeno is left out when the trade number is 0 or negative.
                if (inttradeno >= 1)
                {
                    source = source + " tradeno=\"" + inttradeno.ToString() + "\"";
                }

                if (dblunusedcap > 0)
                {
                    source = source + " unusedcap=\"" + dblunusedcap.ToString() + "\"";
                }

                // After 2018 TradeInfo carries two parallel sets of attributes, one for subsequent
                // year one and one for year two. The YES flags are written only as true, never as
                // false, and the amounts only when positive.
                if (TaxYear > 2018)
                {
                    if (strlosssubsequentyrone.Trim().ToUpper() == "YES") { source += " losssubsequentyrone=\"true\""; }

                    if (dbllossescarriedbacksubsequentyrone > 0)
                    {
                        source = source + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone.ToString() + "\"";
                    }

                    if (dblcacarriedbacksubsequentyrone > 0)
                    {
                        source = source + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone.ToString() + "\"";
                    }

                    if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES") { source += " claiminterimreliefsubsequentyrone=\"true\""; }

                    if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES") { source += " taxsec395bsubsequentyrone=\"true\""; }

                    if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES") { source += " losssubsequentyrtwo=\"true\""; }

                    if (dbllossescarriedbacksubsequentyrtwo > 0)
                    {
                        source = source + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo.ToString() + "\"";
                    }

                    if (dblcacarriedbacksubsequentyrtwo > 0)
                    {
                        source = source + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo.ToString() + "\"";
                    }

                    if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES") { source += " claiminterimreliefsubsequentyrtwo=\"true\""; }

                    if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES") { source += " taxsec395bsubsequentyrtwo=\"true\""; }
                 
                    if (dblamountofsubsequentlossrelief > 0)
                    {
                        source = source + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief.ToString() + "\"";
                    }
                }

                // Closes the TradeInfo element; everything appended above is its attributes.
                source += "/>";

                // The Farmer element exists from 2015. Its four opening flags are always written
                // as true or false, so the element is present even when every farming field is
                // empty. regFarmPartner and wholeOrPartShareFarm read the same fields that
                // AccountChoice writes under lower-case names for 2012 to 2014.
                if (TaxYear > 2014)
                {
                    if (strassessableProfitForYear.Trim().ToUpper() == "YES") { source += "<Farmer assessableProfitForYear=\"true\""; }
                    else { source += "<Farmer assessableProfitForYear=\"false\""; }

                    if (strelectToIncomeAvg.Trim().ToUpper() == "YES") { source += " electToIncomeAvg=\"true\""; }
                    else { source += " electToIncomeAvg=\"false\""; }

                    if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES") { source += " withdrawFromIncomeAvg=\"true\""; }
                    else { source += " withdrawFromIncomeAvg=\"false\""; }

                    if (strregfarmpartner.Trim().ToUpper() == "YES") { source += " regFarmPartner=\"true\""; }
                    else { source += " regFarmPartner=\"false\""; }

                    // From 2016 the stock relief shares are added. netProfitAssessable depends on
                    // strincomeAvgS657: with YES it is written even at 0; without it, only from
                    // 2017 and only when positive. Example: YES and 0 gives incomeAvgS657="true"
                    // netProfitAssessable="0", while NO and 0 gives neither attribute.
                    if (TaxYear > 2015)
                    {
                        if (dblshareofstockrelief667B > 0)
                        {
                            source = source + " shareofstockrelief667B=\"" + dblshareofstockrelief667B.ToString() + "\"";
                        }

                        if (dblshareofstockrelief667C > 0)
                        {
                            source = source + " shareofstockrelief667C=\"" + dblshareofstockrelief667C.ToString() + "\"";
                        }

                        if (strincomeAvgS657.Trim().ToUpper() == "YES") { source += " incomeAvgS657=\"true\""; }

                        if (strincomeAvgS657.Trim().ToUpper() == "YES")
                        {
                            if (dblnetProfitAssessable >= 0)
                            {
                                source = source + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                            }
                        }
                        else if (TaxYear > 2016 && dblnetProfitAssessable > 0)
                        {
                            source = source + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                        }
                    }

                    if (strwholeorpartsharefarm.Trim().ToUpper() == "YES") { source += " wholeOrPartShareFarm=\"true\""; }
                    else { source += " wholeOrPartShareFarm=\"false\""; }

                    // From 2017 the successor tax reference is passed through
                    // GlobalFunction.ChangeText before insertion. The three successor flags appear
                    // only when YES, with no false form.
                    if (TaxYear > 2016)
                    {
                        if (strsuccessortaxreference.Trim().Length > 0)
                        {
                            source = source + " successortaxreference=\"" + GlobalFunction.ChangeText(strsuccessortaxreference) + "\"";
                        }

                        // datepartnershipentered uses the same MinValue sentinel as the other
                        // dates and the current culture's short date pattern.
                        if (dtdatepartnershipentered != System.Convert.ToDateTime(null))
                        {
                            source = source + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";
                        }

                        if (strfarmerbox.Trim().ToUpper() == "YES") { source += " farmerbox=\"true\""; }

                        if (strsuccessorbox.Trim().ToUpper() == "YES") { source += " successorbox=\"true\""; }

                        if (strconfirmsuccessorage.Trim().ToUpper() == "YES") { source += " confirmsuccessorage=\"true\""; }

                        if (intprofitsharepercentage > 0)
                        {
                            source = source + " profitsharepercentage=\"" + intprofitsharepercentage.ToString() + "\"";
                        }

                        if (dblsuccessiontaxcredit > 0)
                        {
                            source = source + " successiontaxcredit=\"" + dblsuccessiontaxcredit.ToString() + "\"";
                        }

                        if (TaxYear > 2020 && dblsuccessiontaxcreditprioryears > 0)
                        {
                            source = source + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears.ToString() + "\"";
                        }
                    }

                    // registeredFarmPartnerReliefPriorYears is limited to 2018 to 2020 by the
                    // inner test. qualifyFarmerReliefPriorYears continues for every year after
                    // 2017.
                    if (TaxYear > 2017)
                    {
                        if (TaxYear > 2017 && TaxYear < 2021 && dblregisteredFarmPartnerReliefPriorYears > 0)
                        {
                            source = source + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears.ToString() + "\"";
                        }

                        if (dblqualifyFarmerReliefPriorYears > 0)
                        {
                            source = source + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears.ToString() + "\"";
                        }
                    }

                    // From 2021 a positive dblshareofstockrelief667C makes both prior-year relief
                    // figures appear even when 0; otherwise they appear only when positive.
                    // Example: 667C 1000 with prior one year 0 gives
                    // registeredFarmPartnerReliefPriorOneYear="0". 667C 0 with the same figure
                    // gives nothing.
                    if (TaxYear > 2020)
                    {
                        if (dblshareofstockrelief667C > 0)
                        {
                            if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                            {
                                source = source + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                            }

                            if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                            {
                                source = source + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                            {
                                source = source + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                            }

                            if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                            {
                                source = source + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                            }
                        }

                        if (TaxYear >= 2022 && dblshareofsuccessiontax667DpriorYears > 0)
                        {
                            source = source + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears.ToString() + "\"";
                        }
                    }

                    // Closes Farmer. This close sits inside the 2015+ block, so earlier years get
                    // no Farmer element at all.
                    source += "/>";
                }

                // TradeCapital is always written. Its opening tag is finished further down in one
                // of two ways, depending on whether child elements follow.
                if (dbladdunused > 0)
                {
                    source = source + "<TradeCapital addunused=\"" + dbladdunused.ToString() + "\"";
                }
                else { source = source + "<TradeCapital "; }

                if (TaxYear > 2014 && dbllivingCity > 0)
                {
                    source = source + " livingCity=\"" + dbllivingCity.ToString() + "\"";
                }

                if (TaxYear > 2016 && dblenergyefficientequipment > 0)
                {
                    source = source + " energyefficientequipment=\"" + dblenergyefficientequipment.ToString() + "\"";
                }

                if (TaxYear > 2015 && dblaviationservicesfacility > 0)
                {
                    source = source + " aviationservicesfacility=\"" + dblaviationservicesfacility.ToString() + "\"";
                }

                if (dblfarmnitrates > 0)
                {
                    source = source + " farmnitrates=\"" + dblfarmnitrates.ToString() + "\"";
                }
                
                if (dblindustrial > 0)
                {
                    source = source + " industrial=\"" + dblindustrial.ToString() + "\"";
                }

                if (dblmachinery > 0)
                {
                    source = source + " machinery=\"" + dblmachinery.ToString() + "\"";
                }

                // From 2024 the farm building and slurry storage amounts are appended by implicit
                // double-to-string conversion, which yields the same text as ToString.
                if (TaxYear >= 2024)
                {
                    if (dblfarmbuildingsamt > 0) { source += " farmbuildingsamt=\"" + dblfarmbuildingsamt + "\""; }

                    if (dblslurrystorageamta > 0) { source += " slurrystorageamta=\"" + dblslurrystorageamta + "\""; }

                    if (dblslurrystorageamtb > 0) { source += " slurrystorageamtb=\"" + dblslurrystorageamtb + "\""; }
                }

                // These read the CA-prefixed fields, so the values are independent of the
                // TradeInfo attributes of the same name.
                if (TaxYear >= 2012)
                {
                    if (dblCAspecreliefcap > 0)
                    {
                        source = source + " specreliefcap=\"" + dblCAspecreliefcap.ToString() + "\"";
                    }

                    if (dblCAotherspecreliefcap > 0)
                    {
                        source = source + " otherspecreliefcap=\"" + dblCAotherspecreliefcap.ToString() + "\"";
                    }
                }

                // propertyincentive appears from 2013 only when YES; there is no false form.
                if (TaxYear >= 2013 && strpropertyincentive.Trim().ToUpper() == "YES")
                {
                    source += " propertyincentive=\"true\"";
                }

                // From 2019 the dblmachinerychildfitnesscentreequip,
                // dblmachinerygasrefuelcentreequip and dblchildCareOrFitnessBuildCap amounts are
                // added when positive, and from 2021 dblfarmsafetyequip as well.
                if (TaxYear >= 2019)
                {
                    if (dblmachinerychildfitnesscentreequip > 0)
                    {
                        source = source + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip.ToString() + "\"";
                    }

                    if (dblmachinerygasrefuelcentreequip > 0)
                    {
                        source = source + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip.ToString() + "\"";
                    }

                    if (dblchildCareOrFitnessBuildCap > 0)
                    {
                        source = source + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap.ToString() + "\"";
                    }

                    if (TaxYear >= 2021 && dblfarmsafetyequip > 0)
                    {
                        source = source + " farmsafetyequip=\"" + dblfarmsafetyequip.ToString() + "\"";
                    }
                }

                // From 2015 TradeCapital gets child elements. Its opening tag ends with ">",
                // followed by SpecReliefCapitalAllow, optional certificate content and a closing
                // tag. Before 2015 it is self-closed with "/>". In both cases the other attribute
                // is the last one, so any new TradeCapital attribute must be added above this
                // block.
                if (TaxYear > 2014)
                {
                    if (dblother > 0)
                    {
                        source = source + " other=\"" + dblother.ToString() + "\">";
                    }
                    else { source += ">"; }
                    // SpecReliefCapitalAllow is always written from 2015. It is bare when no
                    // amount is positive and no text field is filled.
                    if (dblamountSpecReliefCap > 0)
                    {
                        source = source + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\""; }
                    else { source += "<SpecReliefCapitalAllow "; }

                    if (dbllivingCitySpecReliefCap > 0)
                    {
                        source = source + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
                    }

                    // Free-text fields here are omitted when blank after Trim. Otherwise they are
                    // passed through GlobalFunction.ChangeText before insertion.
                    if (strqualPremisesAddress.Trim().Length > 0)
                    {
                        source = source + " qualPremisesAddress=\"" + GlobalFunction.ChangeText(strqualPremisesAddress) + "\"";
                    }

                    if (straggQualExpendDetail.Trim().Length > 0)
                    {
                        source = source + " aggQualExpendDetail=\"" + GlobalFunction.ChangeText(straggQualExpendDetail) + "\"";
                    }

                    // serviceDescription is an integer written only when positive.
                    if (intserviceDescription > 0)
                    {
                        source = source + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
                    }

                    // marketValuePrior can appear only for 2015 and 2016, the overlap of this
                    // block and the < 2017 test.
                    if (TaxYear < 2017 && dblmarketValuePrior > 0)
                    {
                        source = source + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                    }

                    if (TaxYear > 2015)
                    {
                        if (dblaviationservicefacilitiescapallow > 0)
                        {
                            source = source + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                        }

                        if (dblaggamountspeccapital > 0)
                        {
                            source = source + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                        }

                        if (straddressbuildingstruc.Trim() != "")
                        {
                            source = source + " addressbuildingstruc=\"" + GlobalFunction.ChangeText(straddressbuildingstruc) + "\"";
                        }
                    }

                    // otherSpecReliefCap and childCareOrFitnessBuildCap here come from their own
                    // fields, separate from the TradeCapital attributes of similar names.
                    if (dblotherSpecReliefCap_Spec > 0)
                    {
                        source = source + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec.ToString() + "\"";
                    }
                    if (TaxYear >= 2019 && dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                    {
                        source = source + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap.ToString() + "\"";
                    }

                    source += "/>"; // of SpecReliefCapitalAllow

                    // Certificate content is requested only from 2021 and only when the table has
                    // rows; for earlier years the table is not read. The returned string goes
                    // after SpecReliefCapitalAllow and before the closing TradeCapital tag.
                    if (TaxYear >= 2021 && dtblqualifyingCert.Rows.Count > 0)
                    {
                        source += ReturnFoodMarineAgricultureQualyCert(TaxYear, dtblqualifyingCert);
                    }
                    source += " </TradeCapital>";
                }
                else
                {
                    // Before 2015 TradeCapital has no children. A positive other attribute is
                    // written just before the self-closing mark.
                    if (dblother > 0)
                    {
                        source = source + " other=\"" + dblother.ToString() + "\"/>";
                    }
                    else { source += "/>"; }
                }

                // Losses is always written, opened with currentloss when that is positive.
                if (dblcurrentloss > 0)
                {
                    source = source + "<Losses currentloss=\"" + dblcurrentloss.ToString() + "\"";
                }
                else { source += "<Losses "; }

                if (dblpriorloss > 0)
                {
                    source = source + " priorloss=\"" + dblpriorloss.ToString() + "\"";
                }

                // A positive priorloss forces taxcredloss and taxpayloss to appear, as 0 when not
                // positive. A positive taxcredloss alone also forces taxpayloss. Example:
                // priorloss 500 with the other two at 0 gives priorloss="500" taxcredloss="0"
                // taxpayloss="0". All three at 0 gives none of them.
                if (dbltaxcredloss > 0)
                {
                    source = source + " taxcredloss=\"" + dbltaxcredloss.ToString() + "\"";
                }
                else if (dblpriorloss > 0) { source += " taxcredloss=\"0\""; }

                if (dbltaxpayloss > 0)
                {
                    source = source + " taxpayloss=\"" + dbltaxpayloss.ToString() + "\"";
                }
                else if (dblpriorloss > 0 || dbltaxcredloss > 0) { source += " taxpayloss=\"0\""; }

                if (TaxYear >= 2012)
                {
                    if (dblLspecreliefcap > 0)
                    {
                        source = source + " specreliefcap=\"" + dblLspecreliefcap.ToString() + "\"";
                    }

                    if (dblLotherspecreliefcap > 0)
                    {
                        source = source + " otherspecreliefcap=\"" + dblLotherspecreliefcap.ToString() + "\"";
                    }
                }

                // From 2015 the current relevant loss and the amount of it used are added when
                // positive.
                if (TaxYear > 2014)
                {
                    if (dblcurrentRelevantLoss > 0)
                    {
                        source = source + " currentRelevantLoss=\"" + dblcurrentRelevantLoss.ToString() + "\"";
                    }

                    if (dblcurrentRelevantLossUsed > 0)
                    {
                        source = source + " currentRelevantLossUsed=\"" + currentRelevantLossUsed.ToString() + "\"";
                    }
                }

                // totalloss is the last attribute and carries the self-closing mark, so Losses is
                // closed whether or not it is written.
                if (dbltotalloss > 0)
                {
                    source = source + " totalloss=\"" + dbltotalloss.ToString() + "\"/>";
                }
                else { source += "/>"; }

                // From 2024 IndividualLessees is always written. With strjointelection YES, the
                // lease figures are written even at 0, so a fully zero election still lists
                // numofleases="0" and the rest. Without it, only positive figures appear.
                // lessorsassociatedenterprise needs a positive value in both branches.
                if (TaxYear >= 2024)
                {
                    source += "<IndividualLessees ";

                    if (strjointelection.Trim().ToUpper() == "YES") { source += " jointelection=\"true\""; }
                    // Both tests read the same trimmed, upper-cased value: the first writes the
                    // jointelection flag, and the second picks which zero rule applies to the
                    // lease figures.
                    if (strjointelection.Trim().ToUpper() == "YES")
                    {
                        if (dblnumofleases >= 0)
                        {
                            source = source + " numofleases=\"" + dblnumofleases.ToString() + "\"";
                        }

                        if (dbldeductibleleasepayments >= 0)
                        {
                            source = source + " deductibleleasepayments=\"" + dbldeductibleleasepayments.ToString() + "\"";
                        }

                        if (dblactualleasepayments >= 0)
                        {
                            source = source + " actualleasepayments=\"" + dblactualleasepayments.ToString() + "\"";
                        }

                        if (dbldeemedcapitalexpenditure >= 0)
                        {
                            source = source + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure.ToString() + "\"";
                        }

                        if (dblcapitalallowancesperiod >= 0)
                        {
                            source = source + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod.ToString() + "\"";
                        }
                        
                        if (intlessorsassociatedenterprise > 0)
                        {
                            source = source + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise.ToString() + "\"";
                        }

                        source += "/>";
                    }
                    else
                    {
                        if (dblnumofleases > 0)
                        {
                            source = source + " numofleases=\"" + dblnumofleases.ToString() + "\"";
                        }

                        if (dbldeductibleleasepayments > 0)
                        {
                            source = source + " deductibleleasepayments=\"" + dbldeductibleleasepayments.ToString() + "\"";
                        }

                        if (dblactualleasepayments > 0)
                        {
                            source = source + " actualleasepayments=\"" + dblactualleasepayments.ToString() + "\"";
                        }

                        if (dbldeemedcapitalexpenditure > 0)
                        {
                            source = source + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure.ToString() + "\"";
                        }

                        if (dblcapitalallowancesperiod > 0)
                        {
                            source = source + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod.ToString() + "\"";
                        }
                        
                        if (intlessorsassociatedenterprise > 0)
                        {
                            source = source + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise.ToString() + "\"";
                        }

                        source += "/>";
                    }
                }

                // From 2022 PSWT is written only if at least one of its four amounts is positive.
                // Then every amount of 0 or more is included. Example: payment 300 with the other
                // three at 0 gives all four attributes, three of them "0". Before 2022 a PSWT
                // element is always written, empty when dblpswt is not positive.
                if (TaxYear >= 2022)
                {
                    if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
                    {
                        source += "<PSWT ";
                        // These four use implicit double-to-string conversion, giving the same
                        // text as ToString. The space before "/>" is kept in the output.
                        if (dblpswtPayment >= 0) { source += " pswtPayment=\"" + dblpswtPayment + "\""; }
                        if (dblpswtDeductions >= 0) { source += " pswtDeductions=\"" + dblpswtDeductions + "\""; }
                        if (dblpswtInterimRefunds >= 0) { source += " pswtInterimRefunds=\"" + dblpswtInterimRefunds + "\""; }
                        if (dblpswtRemainingRefunds >= 0) { source += " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds + "\""; }
                        source += " />";
                    }
                }
                else
                {
                    if (dblpswt > 0) { source += "<PSWT pswt=\"" + dblpswt + "\"/>"; }
                    else { source += "<PSWT/>"; }
                }

                // PRSIPaid appears from 2013 only when the amount is positive.
                if (TaxYear >= 2013 && dblamountofprsipaid > 0)
                {
                    source = source + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid.ToString() + "\" />";
                }

                // Review exists only before 2016. A YES in strcessationoftrade or
                // strhavechangedperiod forces adjustedprofits and profitsassessed to be written,
                // as 0 if needed. Example: no adjusted profits with strcessationoftrade YES gives
                // adjustedprofits="0" cessationoftrade="true" profitsassessed="0".
                if (TaxYear < 2016)
                {
                    if (dbladjustedprofits > 0)
                    {
                        source = source + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
                    }
                    else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                    {
                        source = source + "<Review adjustedprofits=\"" + 0.ToString() + "\"";
                    }
                    else { source += "<Review "; }

                    if (strcessationoftrade.Trim().ToUpper() == "YES")
                    {
                        source += " cessationoftrade=\"true\"";
                    }
                    if (strhavechangedperiod.Trim().ToUpper() == "YES")
                    {
                        source += " havechangedperiod=\"true\"";
                    }

                    if (dblprofitsassessed > 0)
                    {
                        source = source + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
                    }
                    else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
                    {
                        source = source + " profitsassessed=\"" + 0.ToString() + "\"/>";
                    }
                    else { source += "/>"; }
                }

                // AccountChoices always holds exactly one AccountChoice; accountsfrom is written
                // only when an accounts-from date is set.
                source += "<AccountChoices>";

                if (dtaccountsfrom != System.Convert.ToDateTime(null))
                {
                    // The leading spaces are literal text in the output. The same indentation
                    // appears before the child elements of the accounts-screen blocks further
                    // down.
                    source = source + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
                }
                else
                {
                    source = source + "    <AccountChoice ";
                }

                // accountsto, like accountsfrom, is the value possibly shifted back a year at the
                // start of the method.
                if (dtaccountsto != System.Convert.ToDateTime(null))
                {
                    source = source + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
                }

                if (dblaccountsyear > 0)
                {
                    source = source + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";
                }

                // nonactivepartner is always written from 2011, as true or false.
                if (TaxYear > 2010)
                {
                    if (strnonactivepartner.Trim().ToUpper() == "YES") { source += " nonactivepartner=\"true\""; }
                    else { source += " nonactivepartner=\"false\""; }
                }

                // From 2012 the strsubmitixblviaros flag is echoed as true or false. For 2012 to
                // 2014 regfarmpartner and wholeorpartsharefarm are written here; from 2015 the
                // same fields go on Farmer instead.
                if (TaxYear >= 2012)
                {
                    if (strsubmitixblviaros.Trim().ToUpper() == "YES") { source += " submitixblviaros=\"true\""; }
                    else { source += " submitixblviaros=\"false\""; }

                    if (TaxYear < 2015)
                    {
                        if (strregfarmpartner.Trim().ToUpper() == "YES")
                        {
                            source += " regfarmpartner=\"true\"";
                        }
                        else { source += " regfarmpartner=\"false\""; }

                        if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                        {
                            source += " wholeorpartsharefarm=\"true\"";
                        }
                        else { source += " wholeorpartsharefarm=\"false\""; }
                    }
                }

                if (TaxYear >= 2017 && intspousepartnertradenum > 0)
                {
                    source = source + " spousepartnertradenum=\"" + intspousepartnertradenum.ToString() + "\"";
                }

                // The partnership PPSN attribute is always written, even when empty, and closes
                // the AccountChoice element.
                source = source + " partnershipppsn=\"" + GlobalFunction.ChangeText(strpartnershipppsn) + "\"/>";

                // Closes the single AccountChoice wrapper; the element order up to here is the
                // same for every year.
                source += "</AccountChoices>";

                // The accounts-screen blocks are written only when strpartnershipppsn is blank and
                // dblaccountsyear is zero. A return with either value set ends after
                // AccountChoices.
                if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
                {
                    source += "<AccScrnNotes>";

                    // The same null normalisation as for the trade description, needed before
                    // Trim. The field is left trimmed and passed through
                    // GlobalFunction.ChangeText.
                    if (stradditionalnotetext == null)
                    {
                        stradditionalnotetext = "";
                    }

                    stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());

                    // AdditionalNote is always present inside AccScrnNotes, and empty when there
                    // is no note text.
                    if (stradditionalnotetext != "")
                    {
                        source = source + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
                    }
                    else
                    {
                        source += "    <AdditionalNote/>";
                    }

                    source += "</AccScrnNotes>";

                    source += "<AdjProfitLess250>";
                    // ProfitLess250 carries either profit or loss, never both. A positive profit
                    // wins, then a positive loss; otherwise profit="0" is written. Example: profit
                    // 0 and loss 150 gives loss="150".
                    if (dblprofit > 0)
                    {
                        source = source + "    <ProfitLess250 profit=\"" + dblprofit.ToString() + "\"/>";
                    }
                    else if (dblloss > 0)
                    {
                        source = source + "    <ProfitLess250 loss=\"" + dblloss.ToString() + "\"/>";
                    }
                    else
                    {
                        source = source + "    <ProfitLess250 profit=\"" + 0.ToString() + "\"/>";
                    }

                    // Adjustments is built across this and the following blocks and is closed by
                    // the motorexpenseless250 attribute. When strnorequiredajusttoprofit is not
                    // YES, figures are written even at 0. When it is YES, only positive figures
                    // are written and the opening tag is always produced. Example: donation 0
                    // gives donation="0" in the first case and no donation attribute in the
                    // second.
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dbldonation >= 0)
                        {
                            source = source + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                        }

                        if (dblgainssaleassets >= 0)
                        {
                            source = source + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                        }

                        if (dbllightheatphoneless250 >= 0)
                        {
                            source = source + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                        }

                        if (dbllosssaleassets >= 0)
                        {
                            source = source + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                        }
                    }
                    else
                    {
                        if (dbldonation > 0)
                        {
                            source = source + "    <Adjustments donation=\"" + dbldonation.ToString() + "\"";
                        }
                        else { source += "    <Adjustments "; }

                        if (dblgainssaleassets > 0)
                        {
                            source = source + " gainssaleassets=\"" + dblgainssaleassets.ToString() + "\"";
                        }

                        if (dbllightheatphoneless250 > 0)
                        {
                            source = source + " lightheatphoneless250=\"" + dbllightheatphoneless250.ToString() + "\"";
                        }

                        if (dbllosssaleassets > 0)
                        {
                            source = source + " losssaleassets=\"" + dbllosssaleassets.ToString() + "\"";
                        }
                    }

                    // From 2020 strnorequiredajusttoprofit is echoed as true when YES. The carbon
                    // tax deduction, other add-backs and other deductions follow the same zero
                    // rule as above.
                    if (TaxYear > 2019)
                    {
                        if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                        {
                            source += " norequiredajusttoprofit=\"true\"";
                        }

                        if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                        {
                            if (dbldeductionforincreasecarbontax >= 0)
                            {
                                source = source + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                            }

                            if (dblotheraddbacks >= 0)
                            {
                                source = source + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                            }

                            if (dblotherdeductions >= 0)
                            {
                                source = source + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (dbldeductionforincreasecarbontax > 0)
                            {
                                source = source + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                            }

                            if (dblotheraddbacks > 0)
                            {
                                source = source + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                            }

                            if (dblotherdeductions > 0)
                            {
                                source = source + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                            }
                        }
                    }

                    // From 2012 the three stock relief figures follow the same rule: written at 0
                    // or more when adjustments are required, and only when positive otherwise.
                    if (TaxYear >= 2012)
                    {
                        if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                        {
                            if (dblstockrelief666 >= 0)
                            {
                                source = source + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
                            }

                            if (dblstockrelief667B >= 0)
                            {
                                source = source + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
                            }

                            if (dblstockrelief667C >= 0)
                            {
                                source = source + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
                            }
                        }
                        else
                        {
                            if (dblstockrelief666 > 0)
                            {
                                source = source + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
                            }

                            if (dblstockrelief667B > 0)
                            {
                                source = source + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
                            }

                            if (dblstockrelief667C > 0)
                            {
                                source = source + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
                            }
                        }
                    }

                    // motorexpenseless250 carries the closing mark of Adjustments. With the
                    // no-adjustment flag YES, a non-positive value is written as 0, so the element
                    // is still closed.
                    if (strnorequiredajusttoprofit.Trim().ToUpper() != "YES")
                    {
                        if (dblmotorexpenseless250 >= 0)
                        {
                            source = source + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                        }
                    }
                    else if (dblmotorexpenseless250 > 0)
                    {
                        source = source + " motorexpenseless250=\"" + dblmotorexpenseless250.ToString() + "\"/>";
                    }
                    else
                    {
                        source = source + " motorexpenseless250=\"" + 0.ToString() + "\"/>";
                    }

                    // From 2020 profitAssessable holds either amtadjustnetprofit or
                    // amtadjustnetloss, chosen like ProfitLess250: positive profit first, then
                    // positive loss, otherwise amtadjustnetprofit="0".
                    if (TaxYear > 2019)
                    {
                        source += "    <profitAssessable ";

                        if (dblamtadjustnetprofit > 0)
                        {
                            source = source + " amtadjustnetprofit=\"" + dblamtadjustnetprofit.ToString() + "\"";
                        }
                        else if (dblamtadjustnetloss > 0)
                        {
                            source = source + " amtadjustnetloss=\"" + dblamtadjustnetloss.ToString() + "\"";
                        }
                        else { source = source + " amtadjustnetprofit=\"" + 0.ToString() + "\""; }

                        source += "/>";
                    }

                    source += "</AdjProfitLess250>";
                        
                    // AccScrnLess250Info is a single self-closing element whose last attribute,
                    // tradeprofit, carries the closing mark.
                    source += "<AccScrnLess250>";
                    

                    // assets and assetsneg are exclusive; a positive assets value suppresses
                    // assetsneg.
                    if (dblassets > 0)
                    {
                        source = source + "    <AccScrnLess250Info assets=\"" + dblassets.ToString() + "\"";
                    }
                    else if (dblassetsneg > 0)
                    {
                        source = source + "    <AccScrnLess250Info assetsneg=\"" + dblassetsneg.ToString() + "\"";
                    }
                    else { source += "    <AccScrnLess250Info "; }

                    // bankcredit, bankdebit, drawings, govnreceipts, otherincome, sales,
                    // staffcosts and subcontractors are always written, with 0 for non-positive
                    // values. The remaining figures appear only when positive, or when 0 or more,
                    // as each test shows.
                    if (dblbankcredit > 0)
                    {
                        source = source + " bankcredit=\"" + dblbankcredit.ToString() + "\"";
                    }
                    else { source += " bankcredit=\"" + 0.ToString() + "\""; }

                    if (dblbankdebit > 0)
                    {
                        source = source + " bankdebit=\"" + dblbankdebit.ToString() + "\"";
                    }
                    else { source += " bankdebit=\"" + 0.ToString() + "\""; }

                    if (dblcapitalintroduced > 0)
                    {
                        source = source + " capitalintroduced=\"" + dblcapitalintroduced.ToString() + "\"";
                    }

                    if (dblclientaccbalancecredit > 0)
                    {
                        source = source + " clientaccbalancecredit=\"" + dblclientaccbalancecredit.ToString() + "\"";
                    }

                    if (dblclientaccbalancedebit > 0)
                    {
                        source = source + " clientaccbalancedebit=\"" + dblclientaccbalancedebit.ToString() + "\"";
                    }

                    if (dblclosingbalance > 0)
                    {
                        source = source + " closingbalance=\"" + dblclosingbalance.ToString() + "\"";
                    }

                    // closingbalanceneg is written only when closingbalance is not positive, so
                    // the two never appear together.
                    if (dblclosingbalance <= 0 && dblclosingbalanceneg > 0)
                    {
                        source = source + " closingbalanceneg=\"" + dblclosingbalanceneg.ToString() + "\"";
                    }

                    if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() == "YES")
                    {
                        dblconsproffees = 0;
                    }

                    if (dblconsproffees >= 0)
                    {
                        source = source + " consproffees=\"" + dblconsproffees.ToString() + "\"";
                    }

                    if (dblcreditorsaccruals > 0)
                    {
                        source = source + " creditorsaccruals=\"" + dblcreditorsaccruals.ToString() + "\"";
                    }

                    if (dbldebtors > 0)
                    {
                        source = source + " debtors=\"" + dbldebtors.ToString() + "\"";
                    }

                    if (dbldepreciation >= 0)
                    {
                        source = source + " depreciation=\"" + dbldepreciation.ToString() + "\"";
                    }

                    // From 2020 four more expense figures are added whenever they are 0 or more.
                    if (TaxYear > 2019)
                    {
                        if (dblothersubcontractors >= 0)
                        {
                            source = source + " othersubcontractors=\"" + dblothersubcontractors.ToString() + "\"";
                        }

                        if (dblrentpayable >= 0)
                        {
                            source = source + " rentpayable=\"" + dblrentpayable.ToString() + "\"";
                        }

                        if (dbladditionalCosts >= 0)
                        {
                            source = source + " additionalCosts=\"" + dbladditionalCosts.ToString() + "\"";
                        }

                        if (dblexpensesothernegative >= 0)
                        {
                            source = source + " expensesothernegative=\"" + dblexpensesothernegative.ToString() + "\"";
                        }
                    }

                    if (dbldrawings > 0)
                    {
                        source = source + " drawings=\"" + dbldrawings.ToString() + "\"";
                    }
                    else { source += " drawings=\"" + 0.ToString() + "\""; }

                    if (dblexpensesother >= 0)
                    {
                        source = source + " expensesother=\"" + dblexpensesother.ToString() + "\"";
                    }

                    if (dblgovnreceipts > 0)
                    {
                        source = source + " govnreceipts=\"" + dblgovnreceipts.ToString() + "\"";
                    }
                    else { source += " govnreceipts=\"" + 0.ToString() + "\""; }

                    // motortravelsubsist is written, as 0 for non-positive values, before 2012,
                    // and from 2012 when strsubmitixblviaros is not YES.
                    if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                    {
                        if (dblmotortravelsubsist > 0)
                        {
                            source = source + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                        }
                        else
                        {
                            source = source + " motortravelsubsist=\"" + 0.ToString() + "\"";
                        }
                    }
                    else if (TaxYear < 2012)
                    {
                        if (dblmotortravelsubsist > 0)
                        {
                            source = source + " motortravelsubsist=\"" + dblmotortravelsubsist.ToString() + "\"";
                        }
                        else
                        {
                            source = source + " motortravelsubsist=\"" + 0.ToString() + "\"";
                        }
                    }

                    if (dblotherincome > 0)
                    {
                        source = source + " otherincome=\"" + dblotherincome.ToString() + "\"";
                    }
                    else { source += " otherincome=\"" + 0.ToString() + "\""; }

                    // provisionbaddebts and provisionbaddebtsneg are exclusive. A positive
                    // provision wins, then a positive negative provision; otherwise
                    // provisionbaddebts="0" is written.
                    if (dblprovisionbaddebts > 0)
                    {
                        source = source + " provisionbaddebts=\"" + dblprovisionbaddebts.ToString() + "\"";
                    }
                    else if (dblprovisionbaddebtsneg > 0)
                    {
                        source = source + " provisionbaddebtsneg=\"" + dblprovisionbaddebtsneg.ToString() + "\"";
                    }
                    else { source += " provisionbaddebts=\"" + 0.ToString() + "\""; }

                    if (dblpurchases >= 0)
                    {
                        source = source + " purchases=\"" + dblpurchases.ToString() + "\"";
                    }

                    // repairsrenewals is written only from 2012, only when the flag is not YES,
                    // and only at values of 0 or more. Earlier years have no such attribute.
                    if (TaxYear >= 2012 && strsubmitixblviaros.Trim().ToUpper() != "YES")
                    {
                        if (dblrepairsrenewals >= 0)
                        {
                            source = source + " repairsrenewals=\"" + dblrepairsrenewals.ToString() + "\"";
                        }
                    }

                    if (dblsales > 0)
                    {
                        source = source + " sales=\"" + dblsales.ToString() + "\"";
                    }
                    else { source += " sales=\"" + 0.ToString() + "\""; }

                    // included is written from 2023, as true or false.
                    if (TaxYear >= 2023)
                    {
                        if (strincluded.Trim().ToUpper() == "YES") { source += " included=\"true\""; }
                        else { source += " included=\"false\""; }
                    }

                    if (dblstaffcosts > 0)
                    {
                        source = source + " staffcosts=\"" + dblstaffcosts.ToString() + "\"";
                    }
                    else { source += " staffcosts=\"" + 0.ToString() + "\""; }

                    if (dblstock > 0)
                    {
                        source = source + " stock=\"" + dblstock.ToString() + "\"";
                    }

                    if (dblsubcontractors > 0)
                    {
                        source = source + " subcontractors=\"" + dblsubcontractors.ToString() + "\"";
                    }
                    else { source += " subcontractors=\"" + 0.ToString() + "\""; }

                    if (dbltaxcreditors > 0)
                    {
                        source = source + " taxcreditors=\"" + dbltaxcreditors.ToString() + "\"";
                    }

                    // From 2020 tradeprofit is written exactly as held, negatives included.
                    // Earlier years write it only when positive, and otherwise as 0. Example: -800
                    // gives tradeprofit="-800" for 2021 and tradeprofit="0" for 2019.
                    if (TaxYear > 2019)
                    {
                        source = source + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                    }
                    else if (dbltradeprofit > 0)
                    {
                        source = source + " tradeprofit=\"" + dbltradeprofit.ToString() + "\"/>";
                    }
                    else { source = source + " tradeprofit=\"" + 0.ToString() + "\"/>"; }

                    source += "</AccScrnLess250>";
                } // close if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear==0) {

                // Returns the accumulated fragment. The field changes made along the way stay on
                // the object after return.
                return source;
            }
        }
    }
}
