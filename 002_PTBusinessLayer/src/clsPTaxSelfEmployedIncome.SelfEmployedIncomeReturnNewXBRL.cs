/*
 * Builds, from the object's fields, the XML markup for one self-employed trade as a single string.
 * The markup is a run of sibling elements with no shared root: TradeInfo, then Farmer,
 * TradeCapital, Losses, IndividualLessees, PSWT, PRSIPaid, Review and AccountChoices, some of
 * which appear only in certain years. A final notes and adjusted-profit block is added only under
 * one condition. TaxYear decides which attributes and elements exist, and most attributes also
 * need a positive amount or a "YES" flag. The method writes back into several fields as it runs:
 * the account dates, the yes/no flags, the trade description and the note text. Its output
 * therefore depends on the object's state at the moment of the call.
 */
using System;
using System.Data.SqlClient;
using System.Security;
namespace PT_BusinessLayer
{
   public partial class clsPTaxSelfEmployedIncome
    {
       /// <summary>
       /// Gets its result by appending to one string in a fixed order, so the element and attribute
       /// order below is the output order. SchemaYear is used only to decide whether the account
       /// dates move back a year. Numbers are written with ToString() and dates with
       /// ToShortDateString(), so both follow the current culture. Every string field on which
       /// Trim(), ToUpper() or Length is called must be non-null, or the call throws; only the
       /// trade description and the note text are null-checked first.
       /// </summary>
       public string SelfEmployedIncomeReturnNewXBRL(int TaxYear, int SchemaYear)
       {
           string strSEXML = "";

           // Convert.ToDateTime(null) gives DateTime.MinValue, which serves throughout as the "no
           // date" value. When the schema is older than the return, each account date whose year
           // is past SchemaYear is moved back one year and stored in the field. Example: TaxYear
           // 2024, SchemaYear 2023 and accounts 01/01/2024 to 31/12/2024 become 01/01/2023 to
           // 31/12/2023. A date two years ahead moves only one year per call, and a second call on
           // the same object moves it again.
           if (SchemaYear < TaxYear)
           {
               //dateconvert
               if (dtaccountsfrom != System.Convert.ToDateTime(null) && dtaccountsfrom.Year > SchemaYear)
               {
                   dtaccountsfrom = dtaccountsfrom.AddYears(-1);
               }
               if (dtaccountsto != System.Convert.ToDateTime(null) && dtaccountsto.Year > SchemaYear)
               {
                   dtaccountsto = dtaccountsto.AddYears(-1);
               }
           }
           // schedule process start
           if (dbladjustednetprofit > 0)
           {
               // TradeInfo is opened here and collects attributes only, with no child elements,
               // until the closing "/>" after the subsequent-year loss attributes.
               // adjustednetprofit goes first and only when it is positive.
               strSEXML = strSEXML + "<TradeInfo adjustednetprofit=\"" + dbladjustednetprofit.ToString() + "\"";
           }
           else
           {
               strSEXML = strSEXML + "<TradeInfo ";
           }
           if (TaxYear >= 2013)
           {
               // The field itself is overwritten with "true". A later call on the same object then
               // sees "TRUE", which no longer equals "YES", so the attribute is dropped on that
               // call. Only the affirmative value is ever written.
               if (stremployeeofanpost.Length > 0 && stremployeeofanpost.ToUpper() == "YES")
               {
                   stremployeeofanpost = "true";
                   strSEXML = strSEXML + " employeeofanpost=\"" + stremployeeofanpost + "\"";
               }
           }
           // adjustednetloss is written when the loss is positive, or as "0" when the profit is
           // not positive. It is left out only when the profit is positive and the loss is not.
           // Example: profit 0 and loss 0 give adjustednetloss="0"; profit 1200 and loss 0 give no
           // adjustednetloss attribute.
           if (dbladjustednetloss > 0)
           {
               strSEXML = strSEXML + " adjustednetloss=\"" + dbladjustednetloss.ToString() + "\"";
           }
           else if (dbladjustednetprofit == 0 || dbladjustednetprofit < 0)
           {
               strSEXML = strSEXML + " adjustednetloss=\"" + (0).ToString() + "\"";
           }
           if (TaxYear < 2015) // Added this condition for GreyHoundSchedule Removal.
           {
               // greyhoundfees, like stallionfees further down, is written only for tax years up
               // to 2014 and only when it is positive.
               if (dblgreyhoundfees > 0)
               {
                   strSEXML = strSEXML + " greyhoundfees=\"" + dblgreyhoundfees.ToString() + "\"";
               }
           }
           if (TaxYear >= 2014)
           {
               // A MinValue commencement date means no date, and the attribute is left out.
               if (dtnewbusinesscommencementdate != System.Convert.ToDateTime(null))
               {
                   strSEXML = strSEXML + " newbusinesscommencementdate=\"" + dtnewbusinesscommencementdate.ToShortDateString() + "\"";
               }
               // As with the An Post flag, the field is rewritten to "true". A repeated call
               // therefore omits unemployedfortwelvemonths.
               if (strunemployedfortwelvemonths.Length > 0 && strunemployedfortwelvemonths.ToUpper() == "YES")
               {
                   strunemployedfortwelvemonths = "true";
                   strSEXML = strSEXML + " unemployedfortwelvemonths=\"" + strunemployedfortwelvemonths + "\"";
               }
           }
           // For trade numbers 7 and 8, both income flags are recomputed from the counts of
           // further trades, replacing whatever they held before. Example: intmoretradnoself 2 and
           // intmoretradnospouse 0 give "Yes" and "No". For any other trade number, the stored
           // strincomeforself value is used unchanged.
           if ((inttradeno == 7) || (inttradeno == 8))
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
           // Only "Yes" or "yes" match here; "YES" does not, unlike the upper-cased tests
           // elsewhere. No false value is written for incomeforself. strincomeforspouse is set
           // above but not written in this method.
           if (strincomeforself == "Yes" || strincomeforself == "yes")
           {
               strSEXML = strSEXML + " incomeforself=\"true\"";
           }
           if (TaxYear > 2017)
           {
               // From 2018, isTradeRCTRelated is always present. Any value other than "Yes" or
               // "yes", including null (string == does not throw), gives "false".
               if (strisTradeRCTRelated == "Yes" || strisTradeRCTRelated == "yes")
               {
                   strSEXML = strSEXML + " isTradeRCTRelated=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " isTradeRCTRelated=\"false\"";
               }
           }
           if ((inttradeno == 7) || (inttradeno == 8))
           {
            // moretradnoself appears only for trades 7 and 8, and only with a positive count, the
            // same count that set incomeforself to "Yes" above.
            if (intmoretradnoself > 0)
               {
                   strSEXML = strSEXML + " moretradnoself=\"" + intmoretradnoself.ToString() + "\"";
               }
           }
           if (dblbalcharges > 0)
           {
               strSEXML = strSEXML + " balcharges=\"" + dblbalcharges.ToString() + "\"";
           }
           if (TaxYear >= 2012)
           {
               // balchargesnotrelusc exists only from 2012. balcharges above is written in every
               // year when it is positive.
               if (dblbalchargesnotrelusc > 0)
               {
                   strSEXML = strSEXML + " balchargesnotrelusc=\"" + dblbalchargesnotrelusc.ToString() + "\"";
               }
           }
           if (TaxYear > 2010)
           {
               // After 2010, unusedcapnotded is always present, as "0" when the amount is zero or
               // negative, so the attribute never disappears in those years.
               if (dblunusedcapnotded > 0)
               {
                   strSEXML = strSEXML + " unusedcapnotded=\"" + dblunusedcapnotded.ToString() + "\"";
               }
               else
               {
                   strSEXML = strSEXML + " unusedcapnotded=\"0\"";
               }
           }
           if (TaxYear <= 2010)
           {

               // doublerentded is written only up to 2010, the reverse range of unusedcapnotded.
               if (dbldoublerentded > 0)
               {
                   strSEXML = strSEXML + " doublerentded=\"" + dbldoublerentded.ToString() + "\"";
               }
           }
           if (dtcease != System.Convert.ToDateTime(null))
           {
               strSEXML = strSEXML + " cease=\"" + dtcease.ToShortDateString() + "\"";
           }
           // profityear is always written. A zero or negative value becomes "0", so negative
           // figures never reach the output here.
           if (dblprofityear > 0)
           {
               strSEXML = strSEXML + " profityear=\"" + dblprofityear.ToString() + "\"";
           }
           else
           {
               strSEXML = strSEXML + " profityear=\"" + (0).ToString() + "\"";
           }
           if (TaxYear < 2015) // Added this condition for GreyHoundSchedule Removal.
           {
               if (dblstallionfees > 0)
               {
                   strSEXML = strSEXML + " stallionfees=\"" + dblstallionfees.ToString() + "\"";
               }
           }
           if (TaxYear < 2012)
           {
               // Up to 2011, section657B is always present as true or false. Trim() throws if the
               // field is null.
               if (strsection657B.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " section657B=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " section657B=\"false\"";
               }
           }
           // The trade description is null-guarded here but used only after the 2014+ loss
           // attributes. Its position in the string is therefore after amountoflossrelief and
           // datetradeceased.
           if (strtradedes == null)
           {
               strtradedes = "";
           }
           if (TaxYear < 2015) // Added this condition for XSD.
           {
               // rezoninggains is written only before 2015 and only when it is positive.
               if (dblrezoninggains > 0)
               {
                   strSEXML = strSEXML + " rezoninggains=\"" + dblrezoninggains.ToString() + "\"";
               }
           }
           if (TaxYear >= 2014)
           {
               // The three unused loss, unused capital allowance and loss relief amounts exist
               // from 2014, each written only when it is positive.
               if (dblamountofunusedloss > 0)
               {
                   strSEXML = strSEXML + " amountofunusedloss=\"" + dblamountofunusedloss.ToString() + "\"";
               }
               if (dblamountofunusedcapallw > 0)
               {
                   strSEXML = strSEXML + " amountofunusedcapallw=\"" + dblamountofunusedcapallw.ToString() + "\"";
               }
               if (dblamountoflossrelief > 0)
               {
                   strSEXML = strSEXML + " amountoflossrelief=\"" + dblamountoflossrelief.ToString() + "\"";
               }
               if (dtdatetradeceased != System.Convert.ToDateTime(null))
               {
                   strSEXML = strSEXML + " datetradeceased=\"" + datetradeceased.ToShortDateString() + "\"";
               }
           }
           // The trimmed description goes through GlobalFunction.ChangeText, and the result is
           // stored back in the field. tradedes is written only when that result is non-empty.
           strtradedes = GlobalFunction.ChangeText(strtradedes.Trim());
           if(strtradedes != "")
           {
               strSEXML = strSEXML + " tradedes=\"" + strtradedes + "\"";
           }
           if (TaxYear >= 2012)
           {
               // These TradeInfo specreliefcap attributes come from dblspecreliefcap and
               // dblotherspecreliefcap. TradeCapital and Losses write attributes with the same
               // names from their own separate fields (dblCA... and dblL...).
               if (dblspecreliefcap > 0)
               {
                   strSEXML = strSEXML + " specreliefcap=\"" + dblspecreliefcap.ToString() + "\"";
               }
               if (dblotherspecreliefcap > 0)
               {
                   strSEXML = strSEXML + " otherspecreliefcap=\"" + dblotherspecreliefcap.ToString() + "\"";
               }
               if (TaxYear < 2018)
               {
                   // For 2012 to 2017, rctacctperiodchange is always written as true or false.
                   // From 2018 it is no longer written, and isTradeRCTRelated appears instead.
                   if (strrctacctperiodchange.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " rctacctperiodchange=\"true\"";
                   }
                   else
                   {
                       strSEXML = strSEXML + " rctacctperiodchange=\"false\"";
                   }
               }
           }
           // tradeno is written only for values of 1 and above, so a zero trade number gives no
           // attribute.
           if (inttradeno >= 1)
           {
               strSEXML = strSEXML + " tradeno=\"" + inttradeno.ToString() + "\"";
           }
           if (dblunusedcap > 0)
           {
               strSEXML = strSEXML + " unusedcap=\"" + dblunusedcap.ToString() + "\"";
           }
           if (TaxYear > 2018)
           {
               // From 2019, the subsequent-year attributes for years one and two follow one
               // pattern. Flags are written only as "true" on a trimmed "YES", and amounts only
               // when positive. No false values or zero amounts appear. Each flag field must be
               // non-null for Trim().
               if (strlosssubsequentyrone.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " losssubsequentyrone=\"true\"";
               }
               if (dbllossescarriedbacksubsequentyrone > 0)
               {
                   strSEXML = strSEXML + " lossescarriedbacksubsequentyrone=\"" + dbllossescarriedbacksubsequentyrone.ToString() + "\"";
               }
               if (dblcacarriedbacksubsequentyrone > 0)
               {
                   strSEXML = strSEXML + " cacarriedbacksubsequentyrone=\"" + dblcacarriedbacksubsequentyrone.ToString() + "\"";
               }
               if (strclaiminterimreliefsubsequentyrone.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " claiminterimreliefsubsequentyrone=\"true\"";
               }
               if (strtaxsec395bsubsequentyrone.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " taxsec395bsubsequentyrone=\"true\"";
               }
               if (strlosssubsequentyrtwo.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " losssubsequentyrtwo=\"true\"";
               }
               if (dbllossescarriedbacksubsequentyrtwo > 0)
               {
                   strSEXML = strSEXML + " lossescarriedbacksubsequentyrtwo=\"" + dbllossescarriedbacksubsequentyrtwo.ToString() + "\"";
               }
               if (dblcacarriedbacksubsequentyrtwo > 0)
               {
                   strSEXML = strSEXML + " cacarriedbacksubsequentyrtwo=\"" + dblcacarriedbacksubsequentyrtwo.ToString() + "\"";
               }
               if (strclaiminterimreliefsubsequentyrtwo.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " claiminterimreliefsubsequentyrtwo=\"true\"";
               }
               if (strtaxsec395bsubsequentyrtwo.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " taxsec395bsubsequentyrtwo=\"true\"";
               }
               if (dblamountofsubsequentlossrelief > 0)
               {
                   strSEXML = strSEXML + " amountofsubsequentlossrelief=\"" + dblamountofsubsequentlossrelief.ToString() + "\"";
               }
           }
           // Closes TradeInfo. Every attribute above is appended before this point, so any new
           // TradeInfo attribute must also be added above it.
           strSEXML = strSEXML + "/>";//Ending TradeInfo Tag


           if (TaxYear > 2014)
           {
               // Farmer exists only after 2014. Its first four flags are always present and
               // default to "false". In these years, regFarmPartner and wholeOrPartShareFarm are
               // written here in camel case. For 2012 to 2014, they are written on AccountChoice
               // in lower case.
               if (strassessableProfitForYear.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + "<Farmer assessableProfitForYear=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + "<Farmer assessableProfitForYear=\"false\"";
               }
               if (strelectToIncomeAvg.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " electToIncomeAvg=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " electToIncomeAvg=\"false\"";
               }
               if (strwithdrawFromIncomeAvg.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " withdrawFromIncomeAvg=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " withdrawFromIncomeAvg=\"false\"";
               }
               if (strregfarmpartner.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " regFarmPartner=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " regFarmPartner=\"false\"";
               }

               if (TaxYear > 2015)
               {
                   // From 2016, the 667B and 667C shares of stock relief are written only when
                   // positive. The 667C share also decides below, from 2021, whether zero
                   // prior-year relief values are written.
                   if (dblshareofstockrelief667B > 0)
                   {
                       strSEXML = strSEXML + " shareofstockrelief667B=\"" + dblshareofstockrelief667B.ToString() + "\"";
                   }
                   if (dblshareofstockrelief667C > 0)
                   {
                       strSEXML = strSEXML + " shareofstockrelief667C=\"" + dblshareofstockrelief667C.ToString() + "\"";
                   }

                   if (strincomeAvgS657.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " incomeAvgS657=\"true\"";
                   }

                   if (strincomeAvgS657.Trim().ToUpper() == "YES")
                   {
                       // With income averaging under S657 set to "YES", netProfitAssessable is
                       // written even when it is zero. Without it, the attribute is written only
                       // after 2016 and only when it is positive. Example: S657 "YES" and profit 0
                       // give netProfitAssessable="0". S657 "NO" in 2016 gives nothing. S657 "NO"
                       // in 2018 with profit 500 gives "500".
                       if (dblnetProfitAssessable >= 0)
                       {
                           strSEXML = strSEXML + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                       }
                   }
                   else if (TaxYear > 2016)
                   {
                       if (dblnetProfitAssessable > 0)
                       {
                           strSEXML = strSEXML + " netProfitAssessable=\"" + dblnetProfitAssessable.ToString() + "\"";
                       }
                   }




               }
               // wholeOrPartShareFarm is always present on Farmer, after the 2016+ relief
               // attributes and before the succession details.
               if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " wholeOrPartShareFarm=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " wholeOrPartShareFarm=\"false\"";
               }
               if (TaxYear > 2016)
               {
                   if (strsuccessortaxreference.Trim().Length > 0)
                   {
                       // The successor tax reference is user text, so SecurityElement.Escape turns
                       // &, <, >, quotes and apostrophes into entities before it goes inside the
                       // quoted attribute.
                       strSEXML = strSEXML + " successortaxreference=\"" + SecurityElement.Escape(strsuccessortaxreference) + "\"";
                   }
                   // The partnership entry date is written only when it is not MinValue, formatted
                   // like the other dates with the current culture.
                   if (dtdatepartnershipentered != System.Convert.ToDateTime(null))
                   {
                       strSEXML = strSEXML + " datepartnershipentered=\"" + dtdatepartnershipentered.ToShortDateString() + "\"";
                   }
                   if (strfarmerbox.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " farmerbox=\"true\"";
                   }
                   if (strsuccessorbox.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " successorbox=\"true\"";
                   }
                   if (strconfirmsuccessorage.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " confirmsuccessorage=\"true\"";
                   }
                   // The profit share percentage is written only when it is above zero.
                   if (intprofitsharepercentage > 0)
                   {
                       strSEXML = strSEXML + " profitsharepercentage=\"" + intprofitsharepercentage.ToString() + "\"";
                   }
                   if (dblsuccessiontaxcredit > 0)
                   {
                       strSEXML = strSEXML + " successiontaxcredit=\"" + dblsuccessiontaxcredit.ToString() + "\"";
                   }
                   if (TaxYear > 2020)
                   {
                       // successiontaxcreditprioryears starts a year later than the other
                       // succession fields, from 2021.
                       if (dblsuccessiontaxcreditprioryears > 0)
                       {
                           strSEXML = strSEXML + " successiontaxcreditprioryears=\"" + dblsuccessiontaxcreditprioryears.ToString() + "\"";
                       }
                   }
               }
               if (TaxYear > 2017)
               {
                   // registeredFarmPartnerReliefPriorYears is written only for 2018 to 2020. From
                   // 2021 it gives way to the one-year and two-year attributes below.
                   // qualifyFarmerReliefPriorYears continues in every year from 2018.
                   if (TaxYear > 2017 && TaxYear < 2021)
                   {
                       if (dblregisteredFarmPartnerReliefPriorYears > 0)
                       {
                           strSEXML = strSEXML + " registeredFarmPartnerReliefPriorYears=\"" + dblregisteredFarmPartnerReliefPriorYears.ToString() + "\"";
                       }
                   }
                   if (dblqualifyFarmerReliefPriorYears > 0)
                   {
                       strSEXML = strSEXML + " qualifyFarmerReliefPriorYears=\"" + dblqualifyFarmerReliefPriorYears.ToString() + "\"";
                   }

               }
               if (TaxYear > 2020)
               {
                   // From 2021, a positive 667C share makes the one-year and two-year relief
                   // values appear even at zero. Otherwise they appear only when positive.
                   // Example: 667C 1000 and both reliefs 0 give both attributes as "0"; 667C 0
                   // with the same reliefs gives neither.
                   if (dblshareofstockrelief667C > 0)
                   {
                       if (dblregisteredFarmPartnerReliefPriorOneYear >= 0)
                       {
                           strSEXML = strSEXML + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                       }
    
                       if (dblregisteredFarmPartnerReliefPriorTwoYears >= 0)
                       {
                           strSEXML = strSEXML + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                       }
                   }
                   else
                   {
                       if (dblregisteredFarmPartnerReliefPriorOneYear > 0)
                       {
                           strSEXML = strSEXML + " registeredFarmPartnerReliefPriorOneYear=\"" + dblregisteredFarmPartnerReliefPriorOneYear.ToString() + "\"";
                       }

                       if (dblregisteredFarmPartnerReliefPriorTwoYears > 0)
                       {
                           strSEXML = strSEXML + " registeredFarmPartnerReliefPriorTwoYears=\"" + dblregisteredFarmPartnerReliefPriorTwoYears.ToString() + "\"";
                       }
                   }

                   if (TaxYear >= 2022)
                   {
                       // The 667D succession tax share for prior years is written only from 2022
                       // and only when it is positive.
                       if (dblshareofsuccessiontax667DpriorYears > 0)
                       {
                           strSEXML = strSEXML + " shareofsuccessiontax667DpriorYears=\"" + dblshareofsuccessiontax667DpriorYears.ToString() + "\"";
                       }
                   }
               }
               // Closes Farmer, which is written only for years after 2014.
               strSEXML = strSEXML + "/>";
           }
           //TradeCapital Start
           if (dbladdunused > 0)
           {
               // TradeCapital opens with addunused first when it is positive. How the element ends
               // depends on the year. After 2014 it becomes a container holding one
               // SpecReliefCapitalAllow child; up to 2014 it is self-closing.
               strSEXML = strSEXML + "<TradeCapital addunused=\"" + dbladdunused.ToString() + "\"";
           }
           else
           {
               strSEXML = strSEXML + "<TradeCapital ";
           }

           if (TaxYear > 2014)
           {
               // Each capital allowance category is written only when positive. livingCity starts
               // in 2015, aviationservicesfacility in 2016 and energyefficientequipment in 2017.
               // farmnitrates, industrial and machinery are written in every year.
               if (dbllivingCity > 0)
               {
                   strSEXML = strSEXML + " livingCity=\"" + dbllivingCity.ToString() + "\"" ;
               }
           }
           if (TaxYear > 2016)
           {
               if (dblenergyefficientequipment > 0)
               {
                   strSEXML = strSEXML + " energyefficientequipment=\"" + dblenergyefficientequipment.ToString() + "\"";
               }
           }
           if (TaxYear > 2015)
           {
               if (dblaviationservicesfacility > 0)
               {
                   strSEXML = strSEXML + " aviationservicesfacility=\"" + dblaviationservicesfacility.ToString() + "\"";
               }
           }
           if (dblfarmnitrates > 0)
           {
               strSEXML = strSEXML + " farmnitrates=\"" + dblfarmnitrates.ToString() + "\"";
           }
           if (dblindustrial > 0)
           {
               strSEXML = strSEXML + " industrial=\"" + dblindustrial.ToString() + "\"";
           }
           if (dblmachinery > 0)
           {
               strSEXML = strSEXML + " machinery=\"" + dblmachinery.ToString() + "\"";
           }
           if (TaxYear >= 2024)
           {
               // The farm building and two slurry storage amounts exist only from 2024.
               if (dblfarmbuildingsamt > 0)
               {
                   strSEXML = strSEXML + " farmbuildingsamt=\"" + dblfarmbuildingsamt.ToString() + "\"";
               }
               if (dblslurrystorageamta > 0)
               {
                   strSEXML = strSEXML + " slurrystorageamta=\"" + dblslurrystorageamta.ToString() + "\"";
               }
               if (dblslurrystorageamtb > 0)
               {
                   strSEXML = strSEXML + " slurrystorageamtb=\"" + dblslurrystorageamtb.ToString() + "\""; 
               }
           }
           if (TaxYear >= 2012)
           {
               // TradeCapital's specreliefcap and otherspecreliefcap come from the dblCA fields,
               // not from the TradeInfo fields of the same name.
               if (dblCAspecreliefcap > 0)
               {
                   strSEXML = strSEXML + " specreliefcap=\"" + dblCAspecreliefcap.ToString() + "\"";
               }
               if (dblCAotherspecreliefcap > 0)
               {
                   strSEXML = strSEXML + " otherspecreliefcap=\"" + dblCAotherspecreliefcap.ToString() + "\"";
               }
           }
           if (TaxYear >= 2013)
           {
               // From 2013, propertyincentive is written only as "true" on a trimmed "YES".
               if (strpropertyincentive.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " propertyincentive=\"true\"";
               }
           }
           if (TaxYear >= 2019)
           {
               // From 2019, the child care, fitness and gas refuelling equipment and the child
               // care or fitness building amounts are written when positive. farmsafetyequip is
               // added from 2021.
               if (dblmachinerychildfitnesscentreequip > 0)
               {
                   strSEXML = strSEXML + " machinerychildfitnesscentreequip=\"" + dblmachinerychildfitnesscentreequip.ToString() + "\"";
               }
               if (dblmachinerygasrefuelcentreequip > 0)
               {
                   strSEXML = strSEXML + " machinerygasrefuelcentreequip=\"" + dblmachinerygasrefuelcentreequip.ToString() + "\"";
               }
               if (dblchildCareOrFitnessBuildCap > 0)
               {
                   strSEXML = strSEXML + " childCareOrFitnessBuildCap=\"" + dblchildCareOrFitnessBuildCap.ToString() + "\"";
               }
               if (TaxYear >= 2021)
               {
                  if (dblfarmsafetyequip > 0)
                   {
                       strSEXML = strSEXML + " farmsafetyequip=\"" + dblfarmsafetyequip.ToString() + "\"";
                   }
               }
           }
           if (TaxYear > 2014)
           {
               // After 2014, other must be the last TradeCapital attribute, because the same
               // append closes the start tag with ">" so that the child element can follow.
               if (dblother > 0)
               {
                   strSEXML = strSEXML + " other=\"" + dblother.ToString() + "\">";
               }
               else
               {
                   strSEXML = strSEXML + ">";
               }
               if (dblamountSpecReliefCap > 0)
               {
                   // SpecReliefCapitalAllow is always written in these years, possibly with no
                   // attributes. amountSpecReliefCap goes first when it is positive.
                   strSEXML = strSEXML + "<SpecReliefCapitalAllow amountSpecReliefCap=\"" + dblamountSpecReliefCap.ToString() + "\"";
               }
               else
               {
                   strSEXML = strSEXML + "<SpecReliefCapitalAllow ";
               }
               if (dbllivingCitySpecReliefCap > 0)
               {
                   strSEXML = strSEXML + " livingCitySpecReliefCap=\"" + dbllivingCitySpecReliefCap.ToString() + "\"";
               }

               // The qualifying premises address and the expenditure detail are free text. They
               // are written only when non-blank after trimming, and they are escaped with
               // SecurityElement.Escape.
               if (strqualPremisesAddress.Trim().Length > 0)
               {
                   strSEXML = strSEXML + " qualPremisesAddress=\"" + SecurityElement.Escape(strqualPremisesAddress) + "\"";
               }
               if (straggQualExpendDetail.Trim().Length > 0)
               {
                   strSEXML = strSEXML + " aggQualExpendDetail=\"" + SecurityElement.Escape(straggQualExpendDetail) + "\"";
               }
               // serviceDescription is written only when it is positive.
               if (intserviceDescription > 0)
               {
                   strSEXML = strSEXML + " serviceDescription=\"" + intserviceDescription.ToString() + "\"";
               }
               if (TaxYear < 2017)
               {
                   // Because the enclosing test already requires a year after 2014,
                   // marketValuePrior can appear only for 2015 and 2016.
                   if (dblmarketValuePrior > 0)
                   {
                       strSEXML = strSEXML + " marketValuePrior=\"" + dblmarketValuePrior.ToString() + "\"";
                   }
               }
               if (TaxYear > 2015)
               { 
                   // From 2016, the aviation facility allowance, the aggregate amount and the
                   // escaped building or structure address are added. The address is written only
                   // when it is non-blank after trimming.
                   if(dblaviationservicefacilitiescapallow > 0)
                   {
                       strSEXML = strSEXML + " aviationservicefacilitiescapallow=\"" + dblaviationservicefacilitiescapallow.ToString() + "\"";
                   }
                   if(dblaggamountspeccapital > 0)
                   {
                       strSEXML = strSEXML + " aggamountspeccapital=\"" + dblaggamountspeccapital.ToString() + "\"";
                   }
                   if(straddressbuildingstruc.Trim() != "")
                   {
                       strSEXML = strSEXML + " addressbuildingstruc=\"" + SecurityElement.Escape(straddressbuildingstruc) + "\"";
                   }
               }
               if (dblotherSpecReliefCap_Spec > 0)
               {
                   // This otherSpecReliefCap comes from the _Spec field, which is separate from
                   // the TradeCapital and TradeInfo "other" fields.
                   strSEXML = strSEXML + " otherSpecReliefCap=\"" + dblotherSpecReliefCap_Spec.ToString() + "\"";
               }
               if (TaxYear >= 2019)
               {
                   // From 2019, childCareOrFitnessBuildCap is also written on the child element,
                   // from its own _SpecReliefCap field, independent of the TradeCapital attribute
                   // with the same name.
                   if (dblSpecReliefCap_childCareOrFitnessBuildCap > 0)
                   {
                       strSEXML = strSEXML + " childCareOrFitnessBuildCap=\"" + dblSpecReliefCap_childCareOrFitnessBuildCap.ToString() + "\"";
                   }
               }

               // Closes the self-closing child first and then the TradeCapital container. The two
               // appends must stay in this order.
               strSEXML = strSEXML + "/>";
               strSEXML = strSEXML + " </TradeCapital>";
           }
           else if (dblother > 0)
           {
               // Up to 2014 there is no child element, so other is appended together with the
               // self-closing "/>" when it is positive. Otherwise the start tag is simply closed.
               strSEXML = strSEXML + " other=\"" + dblother.ToString() + "\"/>";
           }
           else
           {
               strSEXML = strSEXML + "/>";
           }
           //TradeCapital End
           //Losses Start
           if (dblcurrentloss > 0)
           {
               // Losses opens with currentloss first when it is positive. The remaining attributes
               // are appended until totalloss closes the element.
               strSEXML = strSEXML + "<Losses currentloss=\"" + dblcurrentloss.ToString() + "\"";
           }
           else
           {
               strSEXML = strSEXML + "<Losses ";
           }
           if (dblpriorloss > 0)
           {
               strSEXML = strSEXML + " priorloss=\"" + dblpriorloss.ToString() + "\"";
           }
           // taxcredloss is filled as "0" when a prior loss exists. taxpayloss is filled as "0"
           // when there is a prior loss or a tax credit loss. Example: priorloss 500, taxcredloss
           // 200 and taxpayloss 0 give taxcredloss="200" taxpayloss="0". With priorloss 0 and both
           // others 0, neither attribute is written.
           if (dbltaxcredloss > 0)
           {
               strSEXML = strSEXML + " taxcredloss=\"" + dbltaxcredloss.ToString() + "\"";
           }
           else if (dblpriorloss > 0)
           {
               strSEXML = strSEXML + " taxcredloss=\"" + (0).ToString() + "\"";
           }
           if (dbltaxpayloss > 0)
           {
               strSEXML = strSEXML + " taxpayloss=\"" + dbltaxpayloss.ToString() + "\"";
           }
           else if (dblpriorloss > 0 || dbltaxcredloss > 0)
           {
               strSEXML = strSEXML + " taxpayloss=\"" + (0).ToString() + "\"";
           }
           if (TaxYear >= 2012)
           {
               // Losses uses its own dblL fields for the two special relief attributes.
               if (dblLspecreliefcap > 0)
               {
                   strSEXML = strSEXML + " specreliefcap=\"" + dblLspecreliefcap.ToString() + "\"";
               }
               if (dblLotherspecreliefcap > 0)
               {
                   strSEXML = strSEXML + " otherspecreliefcap=\"" + dblLotherspecreliefcap.ToString() + "\"";
               }
           }
           if (TaxYear > 2014)
           {
               // From 2015, currentRelevantLoss is written when it is positive.
               if (dblcurrentRelevantLoss > 0)
               {
                   strSEXML = strSEXML + " currentRelevantLoss=\"" + dblcurrentRelevantLoss.ToString() + "\"";
               }
               if (dblcurrentRelevantLossUsed > 0)
               {
                   strSEXML = strSEXML + " currentRelevantLossUsed=\"" + currentRelevantLossUsed.ToString() + "\"";
               }
           }
           // totalloss has to come last, since its append also closes Losses. With no positive
           // total, a bare "/>" closes it instead.
           if (dbltotalloss > 0)
           {
               strSEXML = strSEXML + " totalloss=\"" + dbltotalloss.ToString() + "\"/>";
           }
           else
           {
               strSEXML = strSEXML + "/>";
           }
           //Losses End
           if(TaxYear >= 2024)
           {
            // From 2024, IndividualLessees is always written, even with no attributes. Trim() on
            // the joint election field throws if it is null.
            strSEXML = strSEXML + "<IndividualLessees ";

            if (strjointelection.Trim().ToUpper() == "YES")
            {
                strSEXML = strSEXML + " jointelection=\"true\"";
            }

            if (strjointelection.Trim().ToUpper() == "YES")
            {
                // With a joint election, the four amounts and the lease count are written even
                // when zero, because the tests are >= 0. Without one, they need to be positive.
                // Example: no joint election, numofleases 2 and all amounts 0 give only
                // numofleases="2". lessorsassociatedenterprise needs a positive value in both
                // branches.
                if (dblnumofleases >= 0)
                {
                    strSEXML = strSEXML + " numofleases=\"" + dblnumofleases.ToString() + "\"";
                }
                if (dbldeductibleleasepayments >= 0)
                {
                    strSEXML = strSEXML + " deductibleleasepayments=\"" + dbldeductibleleasepayments.ToString() + "\"";
                }
                if (dblactualleasepayments >= 0)
                {
                    strSEXML = strSEXML + " actualleasepayments=\"" + dblactualleasepayments.ToString() + "\"";
                }
                if (dbldeemedcapitalexpenditure >= 0)
                {
                    strSEXML = strSEXML + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure.ToString() + "\"";
                }
                if (dblcapitalallowancesperiod >= 0)
                {
                    strSEXML = strSEXML + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod.ToString() + "\"";
                }
                if (intlessorsassociatedenterprise > 0)
                {
                    strSEXML = strSEXML + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise.ToString() + "\"";
                }
               
                strSEXML = strSEXML + "/>";
            }
            else
            {
                if (dblnumofleases > 0)
                {
                    strSEXML = strSEXML + " numofleases=\"" + dblnumofleases.ToString() + "\"";
                }
                if (dbldeductibleleasepayments > 0)
                {
                    strSEXML = strSEXML + " deductibleleasepayments=\"" + dbldeductibleleasepayments.ToString() + "\"";
                }
                if (dblactualleasepayments > 0)
                {
                    strSEXML = strSEXML + " actualleasepayments=\"" + dblactualleasepayments.ToString() + "\"";
                }
                if (dbldeemedcapitalexpenditure > 0)
                {
                    strSEXML = strSEXML + " deemedcapitalexpenditure=\"" + dbldeemedcapitalexpenditure.ToString() + "\"";
                }
                if (dblcapitalallowancesperiod > 0)
                {
                    strSEXML = strSEXML + " capitalallowancesperiod=\"" + dblcapitalallowancesperiod.ToString() + "\"";
                }
                if (intlessorsassociatedenterprise > 0)
                {
                    strSEXML = strSEXML + " lessorsassociatedenterprise=\"" + intlessorsassociatedenterprise.ToString() + "\"";
                }

                // Both branches close the element the same way. Only the zero-or-positive tests
                // differ.
                strSEXML = strSEXML + "/>";
            }

           }
           //PSWT Start
           if (TaxYear >= 2022)
           {
               // From 2022, PSWT is written only when at least one of the four amounts is
               // positive. Once it is written, every non-negative amount appears, so zeros are
               // written too. Example: payment 1000 with the other three at 0 gives all four
               // attributes, three of them "0". Negative values are left out. If no amount is
               // positive, no PSWT element is written.
               if (dblpswtPayment > 0 || dblpswtDeductions > 0 || dblpswtInterimRefunds > 0 || dblpswtRemainingRefunds > 0)
               {
                   strSEXML = strSEXML + "<PSWT ";
                   
                   if (dblpswtPayment >= 0)
                   {
                       strSEXML = strSEXML + " pswtPayment=\"" + dblpswtPayment.ToString() + "\"";
                   }
                   if (dblpswtDeductions >= 0)
                   {
                       strSEXML = strSEXML + " pswtDeductions=\"" + dblpswtDeductions.ToString() + "\"";
                   }
                   if (dblpswtInterimRefunds >= 0)
                   {
                       strSEXML = strSEXML + " pswtInterimRefunds=\"" + dblpswtInterimRefunds.ToString() + "\"";
                   }
                   if (dblpswtRemainingRefunds >= 0)
                   {
                       strSEXML = strSEXML + " pswtRemainingRefunds=\"" + dblpswtRemainingRefunds.ToString() + "\"";
                   }

                   strSEXML = strSEXML + " />";
               }
           }
           else
           {
               // Before 2022, a PSWT element is always present, carrying pswt only when it is
               // positive.
               if (dblpswt > 0)
               {
                   strSEXML = strSEXML + "<PSWT pswt=\"" + dblpswt.ToString() + "\"/>";
               }
               else
               {
                   strSEXML = strSEXML + "<PSWT/>";
               }
           }
           
           //PSWT End
           if (TaxYear >= 2013)
           {
               // PRSIPaid is written from 2013 and only when the amount paid is positive.
               if (dblamountofprsipaid > 0)
               {
                   strSEXML = strSEXML + "<PRSIPaid amountofprsipaid=\"" + dblamountofprsipaid.ToString() + "\" />";
               }
           }
           //Review Start
           
           if (TaxYear < 2016)
           {
               // Review exists only before 2016. A cessation of trade or a changed period forces
               // adjustedprofits and profitsassessed to appear as "0" when they are not positive.
               // Example: cessation "YES" with both amounts 0 gives adjustedprofits="0"
               // cessationoftrade="true" profitsassessed="0". The profitsassessed append or the
               // bare "/>" closes the element.
               if (dbladjustedprofits > 0)
               {
                   strSEXML = strSEXML + "<Review adjustedprofits=\"" + dbladjustedprofits.ToString() + "\"";
               }
               else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + "<Review adjustedprofits=\"" + (0).ToString() + "\"";
               }
               else
               {
                   strSEXML = strSEXML + "<Review ";
               }
               if (strcessationoftrade.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " cessationoftrade=\"true\"";
               }
               if (strhavechangedperiod.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " havechangedperiod=\"true\"";
               }
               if (dblprofitsassessed > 0)
               {
                   strSEXML = strSEXML + " profitsassessed=\"" + dblprofitsassessed.ToString() + "\"/>";
               }
               else if (strcessationoftrade.Trim().ToUpper() == "YES" || strhavechangedperiod.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " profitsassessed=\"" + (0).ToString() + "\"/>";
               }
               else
               {
                   strSEXML = strSEXML + "/>";
               }
           }
           //Review End
           //AccountChoices Start
           strSEXML = strSEXML + "<AccountChoices>";
           // AccountChoices always holds exactly one AccountChoice; accountsfrom is written only
           // when there is an accounts-from date.
           if (dtaccountsfrom != System.Convert.ToDateTime(null))
           {
               strSEXML = strSEXML + "    <AccountChoice accountsfrom=\"" + dtaccountsfrom.ToShortDateString() + "\"";
           }
           else
           {
               strSEXML = strSEXML + "    <AccountChoice ";
           }
           // accountsto follows the same MinValue rule as accountsfrom and is written only when
           // there is a date. Its value may have been moved back a year at the start of the
           // method.
           if (dtaccountsto != System.Convert.ToDateTime(null))
           {
               strSEXML = strSEXML + " accountsto=\"" + dtaccountsto.ToShortDateString() + "\"";
           }
           // accountsyear is written only when positive. A value of exactly 0 is also one of the
           // two conditions for the notes block that follows AccountChoices.
           if (dblaccountsyear > 0)
           {
               strSEXML = strSEXML + " accountsyear=\"" + dblaccountsyear.ToString() + "\"";
           }
           if (TaxYear > 2010)
           {
               // After 2010, nonactivepartner is always present as true or false.
               if (strnonactivepartner.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " nonactivepartner=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " nonactivepartner=\"false\"";
               }
           }
           if (TaxYear >= 2012)
           {
               // From 2012, submitixblviaros is always present. For 2012 to 2014, the farm partner
               // and share farm flags are also written here, in lower-case names. From 2015 those
               // flags move to Farmer.
               if (strsubmitixblviaros.Trim().ToUpper() == "YES")
               {
                   strSEXML = strSEXML + " submitixblviaros=\"true\"";
               }
               else
               {
                   strSEXML = strSEXML + " submitixblviaros=\"false\"";
               }
               if (TaxYear < 2015)
               {
                   if (strregfarmpartner.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " regfarmpartner=\"true\"";
                   }
                   else
                   {
                       strSEXML = strSEXML + " regfarmpartner=\"false\"";
                   }
                   if (strwholeorpartsharefarm.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " wholeorpartsharefarm=\"true\"";
                   }
                   else
                   {
                       strSEXML = strSEXML + " wholeorpartsharefarm=\"false\"";
                   }
               }
           }
           if (TaxYear >= 2017)
           {
               // From 2017, spousepartnertradenum is written only when it is positive.
               if (intspousepartnertradenum > 0)
               {
                   strSEXML = strSEXML + " spousepartnertradenum=\"" + intspousepartnertradenum.ToString() + "\"";
               }
           }
           // partnershipppsn is escaped and always written, even if it is empty, and closes
           // AccountChoice. Trim() below throws if it is null.
           strSEXML = strSEXML + " partnershipppsn=\"" + SecurityElement.Escape(strpartnershipppsn) + "\"/>";
           // Closes AccountChoices, which always contains exactly the one AccountChoice built
           // above.
           strSEXML = strSEXML + "</AccountChoices>";
           //AccountChoices End
           if (strpartnershipppsn.Trim().Length == 0 && dblaccountsyear == 0)
           {
               //remarks Start
               strSEXML = strSEXML + "<AccScrnNotes>";
               // This block runs only when the partnership reference is blank after trimming and
               // accountsyear is exactly 0. A positive or negative accountsyear skips it. Example:
               // an empty reference with accountsyear 0 adds AccScrnNotes and AdjProfitLess250; a
               // reference of "X" skips both. A null note text is replaced with an empty string
               // before Trim().
               if (stradditionalnotetext == null)
               {
                   stradditionalnotetext = "";
               }
               // The trimmed note goes through GlobalFunction.ChangeText and is stored back. An
               // empty result gives a bare AdditionalNote, so AccScrnNotes always has one child.
               stradditionalnotetext = GlobalFunction.ChangeText(stradditionalnotetext.Trim());
               if (stradditionalnotetext != "")
               {
                   strSEXML = strSEXML + "    <AdditionalNote additionalnotetext=\"" + stradditionalnotetext + "\"/>";
               }
               else
               {
                   strSEXML = strSEXML + "    <AdditionalNote/>";
               }
               
               strSEXML = strSEXML + "</AccScrnNotes>";
               //remarks end

               //AdjProfitSIF less code
               strSEXML = strSEXML + "<AdjProfitLess250>";
               //Adjustments Start

               if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || (TaxYear > 2019 && (dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")))
               {
                   // Adjustments opens only for positive stock relief in years up to 2019. From
                   // 2020, the other attributes also open it, matching the closing test.
                   strSEXML = strSEXML + "  <Adjustments ";
               }
               // Each attribute is appended under the same positive-amount or "YES" test that
               // appears in the opening condition. As a result, Adjustments attributes are only
               // ever written after "<Adjustments" has been opened.
               if (dblstockrelief666 > 0)
               {
                   strSEXML = strSEXML + " stockrelief666=\"" + dblstockrelief666.ToString() + "\"";
               }
               if (dblstockrelief667B > 0)
               {
                   strSEXML = strSEXML + " stockrelief667B=\"" + dblstockrelief667B.ToString() + "\"";
               }
               if (dblstockrelief667C > 0)
               {
                   strSEXML = strSEXML + " stockrelief667C=\"" + dblstockrelief667C.ToString() + "\"";
               }
               // From 2020, the carbon tax deduction, the no-adjustment flag and the other
               // add-backs and deductions are added. The flag is written only as "true".
               if (TaxYear > 2019)
               {
                   if (dbldeductionforincreasecarbontax > 0)
                   {
                       strSEXML = strSEXML + " deductionforincreasecarbontax=\"" + dbldeductionforincreasecarbontax.ToString() + "\"";
                   }
                   if (strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + " norequiredajusttoprofit=\"true\"";
                   }
                   if (dblotheraddbacks > 0)
                   {
                       strSEXML = strSEXML + " otheraddbacks=\"" + dblotheraddbacks.ToString() + "\"";
                   }
                   if (dblotherdeductions > 0)
                   {
                       strSEXML = strSEXML + " otherdeductions=\"" + dblotherdeductions.ToString() + "\"";
                   }
                   if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0 || dbldeductionforincreasecarbontax > 0 || dblotheraddbacks > 0 || dblotherdeductions > 0 || strnorequiredajusttoprofit.Trim().ToUpper() == "YES")
                   {
                       strSEXML = strSEXML + "/>";
                   }
               }
               else
               {
                   // Up to 2019, the element is closed only when it was opened, that is, when a
                   // stock relief amount is positive.
                   if (dblstockrelief666 > 0 || dblstockrelief667B > 0 || dblstockrelief667C > 0)
                   {
                       strSEXML = strSEXML + "/>";
                   }
               }
               
        
               //Adjustments End

               //profitAssessable Start

               if (TaxYear > 2019)
               {
                   // From 2020, profitAssessable always carries exactly one attribute. A positive
                   // profit takes precedence, then a positive loss, and otherwise the profit is
                   // written as "0". Example: profit 0 and loss 300 give amtadjustnetloss="300";
                   // profit 0 and loss 0 give amtadjustnetprofit="0".
                   strSEXML = strSEXML + "    <profitAssessable ";
                   if (dblamtadjustnetprofit > 0)
                   {
                       strSEXML = strSEXML + " amtadjustnetprofit=\"" + dblamtadjustnetprofit.ToString() + "\"";
                   }
                   else if (dblamtadjustnetloss > 0)
                   {
                       strSEXML = strSEXML + " amtadjustnetloss=\"" + dblamtadjustnetloss.ToString() + "\"";
                   }
                   else
                   {
                       strSEXML = strSEXML + " amtadjustnetprofit=\"" + (0).ToString() + "\"";
                   }
                   strSEXML = strSEXML + "/>";
               }
               //profitAssessable End
               strSEXML = strSEXML + "</AdjProfitLess250>";
               //AdjProfitSIF less code ending
           }
           // The result is never empty, since TradeInfo, TradeCapital, Losses and AccountChoices
           // are always written. It has several top-level elements, so the caller has to place it
           // inside an enclosing element.
           return strSEXML;
       }
    }
}
