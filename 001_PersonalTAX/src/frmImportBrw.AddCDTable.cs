/*
 * Copies one imported name and value pair into the form's shared objCD record, one call per field,
 * while attributeCount tallies how many non-empty values arrived. Each call counts the value,
 * returns early on blank text, rewrites true or false as Yes or No, then tests the upper-cased
 * name against every known field. A matching value is converted to double, Int32 or DateTime, or
 * kept as trimmed text. objCD and attributeCount carry over between calls, so a later call with
 * the same name overwrites an earlier one, and the ONCEOFFPAYMENTSELF branch depends on what
 * earlier calls stored. Conversion errors are not caught, so they reach the caller partway through
 * a record.
 */
#region Using Dirtives

using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Xml.Schema;
using DevExpress.XtraEditors;

#endregion

namespace Personal_TAX 
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Stores one imported field on objCD, converting fvalue to double, int, DateTime or
        /// trimmed text according to fname, and counts non-empty values in attributeCount. A
        /// conversion failure throws out of the method with attributeCount already incremented and
        /// the target field unchanged.
        /// </summary>
        private void AddCDTable(string fname, string fvalue)
        {
            // to add rec to table...
            #region Strings to table fields

            if (fvalue != "")
            {
                // This count happens before any conversion and whatever fname is. So it includes
                // values for unknown field names, whitespace-only values, and values that later
                // make a Convert call throw. A null fvalue is counted too, since null != "" is
                // true, just before Trim throws NullReferenceException.
                attributeCount++;
            }
            // Whitespace-only values stop here and leave objCD untouched, so a blank entry never
            // clears a value set by an earlier call. The empty string also stops here, but unlike
            // "   " it was not counted above. attributeCount therefore counts one of these blanks
            // but not the other, although neither is stored.
            if (fvalue.Trim() == "") { return; }

            // This must run before the field branches so that text fields store "Yes" or "No"
            // rather than "true" or "false". The match ignores case but not spaces: "True" becomes
            // "Yes", while "true " is left as is and later stored trimmed as "true".
            if (fvalue.ToUpper() == "TRUE")
            {
                // This rewrite happens whatever fname is. A numeric or date field that receives
                // "true" therefore reaches Convert as "Yes" and throws FormatException, so boolean
                // words can only be stored in the text fields.
                fvalue = "Yes";
            }

            // The TRUE and FALSE tests can never both match, so their order between themselves
            // does not matter.
            if (fvalue.ToUpper() == "FALSE")
            {
                // Only the words true and false are mapped. Values such as "1", "0", "Y" or "N"
                // pass through unchanged, so one import can leave "1" in a text field where
                // another import leaves "Yes".
                fvalue = "No";
            }

            // Each branch is a separate if, so every name is compared on every call. Names not
            // listed are ignored without error, and a name seen twice overwrites the earlier
            // value. ToUpper uses the current culture, so names with a lowercase i can fail to
            // match under cultures such as Turkish. A null fname throws NullReferenceException
            // here.
            if (fname.ToUpper() == "RENTPAYSELF")
            {
                objCD.rentpayself = Convert.ToDouble(fvalue.Trim());
            }
            // Every literal in these comparisons must be written fully upper-case, because it is
            // compared with fname.ToUpper(). A literal containing a lowercase letter could never
            // match.
            if (fname.ToUpper() == "RENTPAYSPOUSE")
            {
                objCD.rentpayspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Only fname is upper-cased; it is not trimmed. "amountSelf" matches here, but "
            // AMOUNTSELF" with a leading space matches no branch, so it is counted and then
            // dropped.
            if (fname.ToUpper() == "AMOUNTSELF")
            {
                // A blank value returns before reaching any branch, so it never resets an amount.
                // Sending "0" is the only way to store zero here.
                objCD.amountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTSPOUSE")
            {
                objCD.amountspouse = Convert.ToDouble(fvalue.Trim());
            }
            // PAYMENT has no SELF suffix, while its partner is PAYMENTSPOUSE. The comparison is
            // exact, so an incoming "PAYMENTSELF" matches nothing and is ignored.
            if (fname.ToUpper() == "PAYMENT")
            {
                objCD.payment = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYMENTSPOUSE")
            {
                objCD.paymentspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTPAYSELF")
            {
                objCD.maintpayself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTPAYSPOUSE")
            {
                objCD.maintpayspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTTAXNOTDEDSELF")
            {
                objCD.mainttaxnotdedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTTAXNOTDEDSPOUSE")
            {
                objCD.mainttaxnotdedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEDINCAPSELF")
            {
                objCD.deedincapself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEDINCAPSPOUSE")
            {
                objCD.deedincapspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEDELDERLYSELF")
            {
                objCD.deedelderlyself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEDELDERLYSPOUSE")
            {
                objCD.deedelderlyspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "ANNUITYPAYSELF")
            {
                objCD.annuitypayself = Convert.ToDouble(fvalue.Trim());
            }
            if(fname.ToUpper() == "ANNUITYPAYSPOUSE")
            {
                objCD.annuitypayspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Names are compared whole, never by prefix. AMTPRSAPAIDNEXT and AMTPRSAPAIDPRIOR
            // below fill only their own fields and never touch amtprsapaid.
            if (fname.ToUpper() == "AMTPRSAPAID")
            {
                objCD.amtprsapaid = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTPRSAPAIDSPOUSE")
            {
                objCD.amtprsapaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSACONDEDEMP")
            {
                objCD.prsacondedemp = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSACONDEDEMPSPOUSE")
            {
                objCD.prsacondedempspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSACONMADEEMP")
            {
                objCD.prsaconmadeemp = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSACONMADEEMPSPOUSE")
            {
                objCD.prsaconmadeempspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSACONPRSAPROV")
            {
                objCD.prsaconprsaprov = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PRSACONPRSAPROVSPOUSE")
            {
                objCD.prsaconprsaprovspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTPRSAPAIDNEXT")
            {
                objCD.amtprsapaidnext = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTPRSAPAIDNEXTSPOUSE")
            {
                objCD.amtprsapaidnextspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTPRSAPAIDPRIOR")
            {
                objCD.amtprsapaidprior = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTPRSAPAIDPRIORSPOUSE")
            {
                objCD.amtprsapaidpriorspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The total is stored as supplied. Nothing here adds up the amounts above or checks
            // them against it, so a total that disagrees with its parts is kept as it is.
            if (fname.ToUpper() == "TOTALPRSACLAIMED")
            {
                objCD.totalprsaclaimed = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALPRSACLAIMEDSPOUSE")
            {
                objCD.totalprsaclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTEUPENSIONPAID")
            {
                objCD.amteupensionpaid = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTEUPENSIONPAIDSPOUSE")
            {
                objCD.amteupensionpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTEUPENSIONPAIDNEXT")
            {
                objCD.amteupensionpaidnext = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTEUPENSIONPAIDNEXTSPOUSE")
            {
                objCD.amteupensionpaidnextspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTEUPENSIONCARRYFORWARD")
            {
                objCD.amteupensioncarryforward = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTEUPENSIONCARRYFORWARDSPOUSE")
            {
                objCD.amteupensioncarryforwardspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Matching uses this exact string. A name spelled any other way is counted in
            // attributeCount but stored nowhere.
            if (fname.ToUpper() == "TOTALEUPENSIONRCLAIMED")
            {
                objCD.totaleupensionrclaimed = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALEUPENSIONRCLAIMEDSPOUSE")
            {
                objCD.totaleupensionrclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Text fields keep the trimmed string, so a boolean arrives here as "Yes" or "No"
            // after the mapping above. Any other text is stored unchanged apart from trimming.
            if (fname.ToUpper() == "ISSPORTPERSONSELF")
            {
                // After trimming, the value keeps its inner spaces and its case. "yes" is stored
                // lower-case, while "TRUE" and "true" are both stored as "Yes".
                objCD.isSportpersonself = fvalue.Trim();
            }
            if (fname.ToUpper() == "ISSPORTPERSONSPOUSE")
            {
                objCD.isSportpersonspouse = fvalue.Trim();
            }
            // Dates go through Convert.ToDateTime with the current culture, so the same digits can
            // read day-first or month-first depending on the machine's settings.
            if (fname.ToUpper() == "RETRELIEFDATESELF")
            {
                // Convert.ToDateTime keeps any time part in the text. A value that holds only a
                // time is given the current day's date, so the stored value can differ from one
                // run to the next.
                objCD.retreliefdateself = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETRELIEFDATESPOUSE")
            {
                objCD.retreliefdatespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETRELIEFAMOUNTSELF")
            {
                // This amount is numeric while RETRELIEFDATESELF above is a date. The same text
                // can therefore parse for one of them and throw for the other.
                objCD.retreliefamountself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETRELIEFAMOUNTSPOUSE")
            {
                objCD.retreliefamountspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FIRSTHOMELOAN")
            {
                // Because this field is stored as text, a boolean arrives as "Yes" or "No", and
                // any other wording is kept verbatim apart from trimming.
                objCD.firsthomeloan = fvalue.Trim();
            }
            if (fname.ToUpper() == "FIRSTHOMELOANSPOUSE")
            {
                objCD.firsthomeloanspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOANDATE")
            {
                objCD.loandate = Convert.ToDateTime(fvalue.Trim());
            }
            // LOANDATESPOUSE is matched again further down, so one value sets both loandatespouse
            // here and loandatespouse1 there. Turning these separate ifs into an else-if chain
            // would leave loandatespouse1 unset.
            if (fname.ToUpper() == "LOANDATESPOUSE")
            {
                // If this conversion throws, the method exits before the second LOANDATESPOUSE
                // branch. A bad date therefore leaves both loandatespouse and loandatespouse1
                // unchanged.
                objCD.loandatespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMELOANINTSELF")
            {
                objCD.homeloanintself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMELOANINTSPOUSE")
            {
                objCD.homeloanintspouse = Convert.ToDouble(fvalue.Trim());
            }
            if(fname.ToUpper() == "INTPAIDSELF")
            {
                objCD.intpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTPAIDSPOUSE")
            {
                objCD.intpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SIGNIFICANTBUILDINGSELF")
            {
                objCD.significantbuildingself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SIGNIFICANTBUILDINGSPOUSE")
            {
                objCD.significantbuildingspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RACNONPENSELF")
            {
                objCD.racnonpenself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RACNONPENSPOUSE")
            {
                objCD.racnonpenspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "RETMTAMTSELF")
            {
                objCD.retmtamtself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RETMTAMTSPOUSE")
            {
                objCD.retmtamtspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Here the owner comes first in the name. SELFEMPINCOME pairs with SPOUSEEMPINCOME,
            // and a SELFEMPINCOMESPOUSE name would match nothing.
            if (fname.ToUpper() == "SELFEMPINCOME")
            {
                objCD.selfempincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEEMPINCOME")
            {
                objCD.spouseempincome = Convert.ToDouble(fvalue.Trim());
            }
            // Like PAYMENT, BALCHARGES has no SELF suffix, so an incoming BALCHARGESSELF is not
            // recognised.
            if (fname.ToUpper() == "BALCHARGES")
            {
                objCD.balcharges = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BALCHARGESSPOUSE")
            {
                objCD.balchargesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYEINCOME")
            {
                objCD.payeincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PAYEINCOMESPOUSE")
            {
                objCD.payeincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERINCOME")
            {
                objCD.otherincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERINCOMESPOUSE")
            {
                objCD.otherincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELEVANTEARNING")
            {
                objCD.relevantearning = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELEVANTEARNINGSPOUSE")
            {
                objCD.relevantearningspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADECHARGES")
            {
                objCD.tradecharges = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TRADECHARGESSPOUSE")
            {
                objCD.tradechargesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEDCOVENANTS")
            {
                objCD.deedcovenants = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEEDCOVENANTSSPOUSE")
            {
                objCD.deedcovenantsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTENANCEPAY")
            {
                objCD.maintenancepay = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAINTENANCEPAYSPOUSE")
            {
                objCD.maintenancepayspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERDEDUCTIONS")
            {
                objCD.otherdeductions = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OTHERDEDUCTIONSSPOUSE")
            {
                objCD.otherdeductionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSES")
            {
                objCD.losses = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOSSESSPOUSE")
            {
                objCD.lossesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEEXCESS")
            {
                objCD.incomeexcess = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMEEXCESSSPOUSE")
            {
                objCD.incomeexcessspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETEARNINGS")
            {
                objCD.netearnings = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETEARNINGSSPOUSE")
            {
                objCD.netearningsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETRELEARNINGSDUE")
            {
                objCD.netrelearningsdue = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NETRELEARNINGSDUESPOUSE")
            {
                objCD.netrelearningsduespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PERCENTMAXRELIEF")
            {
                objCD.percentmaxrelief = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PERCENTMAXRELIEFSPOUSE")
            {
                objCD.percentmaxreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXRELIEF")
            {
                objCD.maxrelief = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXRELIEFSPOUSE")
            {
                objCD.maxreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPECIFIED")
            {
                objCD.specified = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPECIFIEDSPOUSE")
            {
                objCD.specifiedspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "AMTRACPAIDCURRENTYR")
            {
                objCD.amtracpaidcurrentyr = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTRACPAIDCURRENTYRSPOUSE")
            {
                objCD.amtracpaidcurrentyrspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTRACPAIDNEXTYR")
            {
                objCD.amtracpaidnextyr = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTRACPAIDNEXTYRSPOUSE")
            {
                objCD.amtracpaidnextyrspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTRACPAIDPRIOR")
            {
                objCD.amtracpaidprior = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTRACPAIDPRIORSPOUSE")
            {
                objCD.amtracpaidpriorspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Two ONCEOFFPAYMENTSELF values in one import are split. The first goes to
            // onceoffpaymentself and any later one to onceoffpaymentspouse. The check is against
            // "" only, so if onceoffpaymentself is null, the first value already goes to the
            // spouse field. Clearing onceoffpaymentself between calls changes where a value lands.
            if (fname.ToUpper() == "ONCEOFFPAYMENTSELF")
            {
                // Example, with onceoffpaymentself starting as "". A first "500" goes to
                // onceoffpaymentself. A second "200" goes to onceoffpaymentspouse. A third "300"
                // overwrites the spouse field, and "200" is lost. Whatever onceoffpaymentself
                // holds before the import therefore decides where the first value goes.
                if (objCD.onceoffpaymentself != "")
                    objCD.onceoffpaymentspouse = fvalue.Trim();
                else
                    objCD.onceoffpaymentself = fvalue.Trim();
            }
            // An explicit ONCEOFFPAYMENTSPOUSE overwrites whatever the self branch routed there,
            // so whichever of the two arrives last wins.
            if (fname.ToUpper() == "ONCEOFFPAYMENTSPOUSE")
            {
                objCD.onceoffpaymentspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TOTALRACCLAIMED")
            {
                objCD.totalracclaimed = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALRACCLAIMEDSPOUSE")
            {
                objCD.totalracclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALRACALLOWABLE")
            {
                objCD.totalracallowable = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "TOTALRACALLOWABLESPOUSE")
            {
                objCD.totalracallowablespouse = Convert.ToDouble(fvalue.Trim());
            }
            // This PD1 name and HOMELOANINTPAIDSELF below are compared whole, so each fills its
            // own field. HOMELOANINTSELF earlier is a third, separate name.
            if (fname.ToUpper() == "HOMELOANINTPAIDPD1SELF")
            {
                objCD.homeloanintpaidpd1self = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMELOANINTPAIDPD1SPOUSE")
            {
                objCD.homeloanintpaidpd1spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMELOANINTPAIDSELF")
            {
                objCD.homeloanintpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HOMELOANINTPAIDSPOUSE")
            {
                objCD.homeloanintpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RECEIVEDTRSFOROTHERLOANSELF")
            {
                objCD.receivedtrsforotherloanself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RECEIVEDTRSFOROTHERLOANSPOUSE")
            {
                objCD.receivedtrsforotherloanspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Tax years are parsed as Int32, so "3" gives 3. "3.0" throws FormatException, and a
            // number beyond the Int32 range throws OverflowException.
            if (fname.ToUpper() == "TAXYEARSSELF")
            {
                objCD.taxyearsself = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "TAXYEARSSPOUSE")
            {
                objCD.taxyearsspouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOTSECUREDHOMELOANSELF")
            {
                objCD.notsecuredhomeloanself = fvalue.Trim();
            }
            if (fname.ToUpper() == "NOTSECUREDHOMELOANSPOUSE")
            {
                objCD.notsecuredhomeloanspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "PASSIVEINVESTMENTSELF")
            {
                objCD.passiveinvestmentself = fvalue.Trim();
            }
            if (fname.ToUpper() == "PASSIVEINVESTMENTSPOUSE")
            {
                objCD.passiveinvestmentspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LIPINTPAIDSELF")
            {
                objCD.LIPintpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LIPINTPAIDSPOUSE")
            {
                objCD.LIPintpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALALLOWANCES")
            {
                objCD.capitalallowances = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CAPITALALLOWANCESSPOUSE")
            {
                objCD.capitalallowancesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GROSSEMPLOYMENTINCOME")
            {
                objCD.grossemploymentincome = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "GROSSEMPLOYMENTINCOMESPOUSE")
            {
                objCD.grossemploymentincomespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXRELIEFDUE")
            {
                objCD.maxreliefdue = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXRELIEFDUESPOUSE")
            {
                objCD.maxreliefduespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PENSIONCONTRIBUTIONS")
            {
                objCD.pensioncontributions = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "PENSIONCONTRIBUTIONSSPOUSE")
            {
                objCD.pensioncontributionsspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXADDITIONALRELIEFDUE")
            {
                objCD.maxadditionalreliefdue = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MAXADDITIONALRELIEFDUESPOUSE")
            {
                objCD.maxadditionalreliefduespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BALANCEOFEARNINGS")
            {
                objCD.balanceofearnings = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "BALANCEOFEARNINGSSPOUSE")
            {
                objCD.balanceofearningsspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Unlike numeric interest fields such as intpaidself, this one is stored as text.
            // "1200" stays the string "1200" and is never parsed, so text that is not a number is
            // accepted without error.
            if (fname.ToUpper() == "INTERESTPAIDRESIDENCESELF")
            {
                objCD.interestpaidresidenceself = fvalue.Trim();
            }
            if (fname.ToUpper() == "INTERESTPAIDRESIDENCESPOUSE")
            {
                objCD.interestpaidresidencespouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOANDATESELF")
            {
                objCD.loandateself = Convert.ToDateTime(fvalue.Trim());
            }
            // This is the same field name as the earlier LOANDATESPOUSE branch, and both branches
            // run on one call. LOANDATESELF here and LOANDATE above are different names and fill
            // different fields.
            if (fname.ToUpper() == "LOANDATESPOUSE")
            {
                objCD.loandatespouse1 = Convert.ToDateTime(fvalue.Trim());
            }
            // This name is separate from AMTRACPAIDCURRENTYRSELF-style names above such as
            // AMTRACPAIDCURRENTYR. One import can set both fields to different values, and neither
            // overwrites the other.
            if (fname.ToUpper() == "RACPAIDCURYEARSELF")
            {
                objCD.racpaidcuryearself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RACPAIDCURYEARSPOUSE")
            {
                objCD.racpaidcuryearspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RACPAIDNEXTYRSELF")
            {
                objCD.racpaidnextyrself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RACPAIDNEXTYRSPOUSE")
            {
                objCD.racpaidnextyrspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RACPAIDPRIORSELF")
            {
                objCD.racpaidpriorself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RACPAIDPRIORSPOUSE")
            {
                objCD.racpaidpriorspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMINTPAIDSELF")
            {
                objCD.Farmintpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "FARMINTPAIDSPOUSE")
            {
                objCD.Farmintpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONFARMINTPAIDSELF")
            {
                objCD.NonFarmintpaidself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONFARMINTPAIDSPOUSE")
            {
                objCD.NonFarmintpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The self and spouse branches here are grouped by owner rather than alternating. Each
            // if is independent, so branch order affects the result only where branches share
            // state, as with LOANDATESPOUSE and ONCEOFFPAYMENTSELF.
            if (fname.ToUpper() == "SUPERANNUATIONCONTRIB")
            {
                objCD.superannuationcontrib = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONTRIBALLOWABLE")
            {
                objCD.contriballowable = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUPERANNUATIONCONTRIBSPOUSE")
            {
                objCD.superannuationcontribspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "CONTRIBALLOWABLESPOUSE")
            {
                objCD.contriballowablespouse = Convert.ToDouble(fvalue.Trim());
            }
            // Names are kept as text with their inner spacing intact. A name consisting only of
            // the word true or false would be stored as "Yes" or "No" by the mapping at the top.
            if (fname.ToUpper() == "SPOUSENAMESELF")
            {
                objCD.spouseNameSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSENAMESPOUSE")
            {
                objCD.spouseNameSpouse = fvalue.Trim();
            }
            // These values stay strings, so leading zeros and letters survive exactly as imported,
            // apart from trimming.
            if (fname.ToUpper() == "SPOUSEPPSNUMBERSELF")
            {
                objCD.spousePpsNumberSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSEPPSNUMBERSPOUSE")
            {
                objCD.spousePpsNumberSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SPOUSEDATESELF")
            {
                // Date fields hold DateTime values, so this method cannot clear one. A blank
                // returns early, and any other text that is not a date throws FormatException.
                objCD.spouseDateSelf = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "SPOUSEDATESPOUSE")
            {
                objCD.spouseDateSpouse = Convert.ToDateTime(fvalue.Trim());
            }             
            #endregion
        }
    }
}
