/*
 * Maps one imported name/value pair at a time onto the fields of objCG, and builds foreign tax
 * rows in arCapitalGainsTaxation. The caller supplies the pairs in document order. State carries
 * from one call to the next through attributeCount, objCG and objTempCapitalGainTaxation, so a
 * TAXATIONNO must come before the country and amount pairs meant for its row. Each value is first
 * normalised (TRUE/FALSE become Yes/No), and then every name test runs in turn. Conversion
 * failures are not caught here; they reach the caller as exceptions.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Maps one imported name/value pair onto objCG, or onto the current foreign tax row. Every
        /// branch is tested with no else, so an unknown name sets nothing, and a conversion that
        /// throws leaves the fields set by earlier calls in place. fvalue must not be null: it
        /// passes the first test and ToUpper then throws NullReferenceException.
        /// </summary>
        void AddCGTable(string fname, string fvalue)
        {
            // Counted before any name check or conversion, so unrecognised names and values that
            // later fail to convert are counted too. The test is not trimmed: a value of one space
            // counts as non-empty.
            if (fvalue != "")
                attributeCount++;

            // The test ignores case but is not trimmed. "true" and "True" both become exactly
            // "Yes", but " true " does not match, so a text field stores "true" after Trim. This
            // runs before any name is checked, so a numeric or date name sent as TRUE receives
            // "Yes" and its conversion throws FormatException.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";

            // Running after the TRUE test causes no clash, because "Yes" uppercases to "YES" and
            // cannot match here. "FALSE" becomes "No" by the same untrimmed, case-insensitive
            // rule.
            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";

            // Every name test uppercases fname with the current culture and then compares exactly.
            // "sharesQuotedAggConsid" matches, but a name with surrounding spaces matches nothing.
            // Under a Turkish culture a lowercase i uppercases to a dotted capital, so a lowercase
            // name containing i matches nothing. A name sent twice keeps the later value.
            if (fname.ToUpper() == "SHARESQUOTEDAGGCONSID")
                objCG.sharesquotedaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "SHARESUNQUOTEDAGGCONSID")
                objCG.sharesunquotedaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AGRIAGGCONSID")
                objCG.agriaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DEVAGGCONSID")
                objCG.devaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEAGGCONSID")
                objCG.foreignlifeaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFFSHOREFUNDSHIGHRTAGGCONSID")
                objCG.offshorefundshighrtaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "COMMERCIALAGGCONSID")
                objCG.commercialaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RESIDENTIALAGGCONSID")
                objCG.residentialaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "SHARESEXCHANGEDAGGCONSID")
                objCG.sharesexchangedaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OTHERASSETSAGGCONSID")
                objCG.otherassetsaggconsid = Convert.ToDouble(fvalue.Trim());

            // The total is stored as sent and is not summed from the per-category figures. If the
            // categories add up to 300 and TOTALCONSID is 250, objCG.totalconsid holds 250. No
            // field in this method is range-checked, so negative values are kept as well.
            if (fname.ToUpper() == "TOTALCONSID")
                objCG.totalconsid = Convert.ToDouble(fvalue.Trim());

            // Acreage uses the same double conversion, so a fractional area such as "12.5" is kept
            // as parsed and is not rounded.
            if (fname.ToUpper() == "AGRICULTURALACREAGE")
                objCG.agriculturalacreage = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DEVELOPMENTLANDACREAGE")
                objCG.developmentlandacreage = Convert.ToDouble(fvalue.Trim());

            // AGRICULTURAL and AGRIAGGCONSID fill different fields, and neither one sets or checks
            // the other.
            if (fname.ToUpper() == "AGRICULTURAL")
                objCG.agricultural = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DEVELOPMENTLAND")
                objCG.developmentland = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFE")
                objCG.foreignlife = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OFFSHOREFUNDSHIGHRT")
                objCG.offshorefundshighrt = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "COMMERCIAL")
                objCG.commercial = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RESIDENTIAL")
                objCG.residential = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "SHARESEXCHANGED")
                objCG.sharesexchanged = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "OTHERASSETS")
                objCG.otherassets = Convert.ToDouble(fvalue.Trim());

            // Text fields are stored trimmed.
            if (fname.ToUpper() == "DISPOSALCONNECTPARTIESSELF")
                objCG.disposalconnectpartiesself = fvalue.Trim();

            // Text fields take the value after the Yes/No mapping, so a flag sent as "False" is
            // stored as "No". An empty value is stored as an empty string and is not added to
            // attributeCount.
            if (fname.ToUpper() == "DISPOSALCONNECTPARTIESSPOUSE")
                objCG.disposalconnectpartiesspouse = fvalue.Trim();

            if (fname.ToUpper() == "MKTACQSELF")
                objCG.mktacqself = fvalue.Trim();

            if (fname.ToUpper() == "MKTACQSPOUSE")
                objCG.mktacqspouse = fvalue.Trim();

            if (fname.ToUpper() == "ORGACQSELF")
                objCG.orgacqself = fvalue.Trim();

            if (fname.ToUpper() == "ORGACQSPOUSE")
                objCG.orgacqspouse = fvalue.Trim();

            // Relief amounts follow the numeric rule. A blank value throws FormatException instead
            // of storing zero, so a zero relief has to arrive as "0" or not be sent at all.
            if (fname.ToUpper() == "RESIDENTRELIEFAMOUNT")
                objCG.residentreliefamount = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RESIDENTRELIEFSPOUSE")
                objCG.residentreliefspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RETIREMENTRELIEFFAMILYAMOUNT")
                objCG.retirementrelieffamilyamount = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RETIREMENTRELIEFFAMILYAMOUNTSPOUSE")
                objCG.retirementrelieffamilyamountspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RETIREMENTRELIEFOTHERAMOUNT")
                objCG.retirementreliefotheramount = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "RETIREMENTRELIEFOTHERAMOUNTSPOUSE")
                objCG.retirementreliefotheramountspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DISPOSALSITECHILDSELF")
                objCG.disposalsitechildself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DISPOSALSITECHILDSPOUSE")
                objCG.disposalsitechildspouse = Convert.ToDouble(fvalue.Trim());

            // Self and spouse figures are independent fields. A pair sets only the one its name
            // ends with, and the other keeps its earlier value.
            if (fname.ToUpper() == "AMOUNTCONSIDERATIONSELF")
                objCG.amountconsiderationself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMOUNTCONSIDERATIONSPOUSE")
                objCG.amountconsiderationspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "GAINSELF")
                objCG.gainself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "GAINSPOUSE")
                objCG.gainspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "PREVIOUSGAINSROLLEDOVERSELF")
                objCG.previousgainsrolledoverself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "PREVIOUSGAINSROLLEDOVERSPOUSE")
                objCG.previousgainsrolledoverspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSSELF")
                objCG.lossself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSSPOUSE")
                objCG.lossspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSFORWARDSELF")
                objCG.lossforwardself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSFORWARDSPOUSE")
                objCG.lossforwardspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "EXEMPTIONSELF")
                objCG.exemptionself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "EXEMPTIONSPOUSE")
                objCG.exemptionspouse = Convert.ToDouble(fvalue.Trim());

            // The chargeable gain is stored as sent and is not derived from the gain, loss and
            // exemption figures. With GAINSELF 5000, LOSSSELF 1000 and EXEMPTIONSELF 1270, a
            // CHARGEABLEGAINSELF of 0 is still stored as 0.
            if (fname.ToUpper() == "CHARGEABLEGAINSELF")
                objCG.chargeablegainself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEABLEGAINSPOUSE")
                objCG.chargeablegainspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEHIGHRT")
                objCG.foreignlifehighrt = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEHIGHRTSPOUSE")
                objCG.foreignlifehighrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSCARRIEDFORWARDSELF")
                objCG.losscarriedforwardself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSCARRIEDFORWARDSPOUSE")
                objCG.losscarriedforwardspouse = Convert.ToDouble(fvalue.Trim());

            // A trimmed text field: "  Art  " is stored as "Art".
            if (fname.ToUpper() == "OTHERSPECIFY")
                objCG.otherspecify = fvalue.Trim();

            if (fname.ToUpper() == "OTHERSPECIFYSPOUSE")
                objCG.otherspecifyspouse = fvalue.Trim();

            if (fname.ToUpper() == "CHARGEGAINALOWRTSELF")
                objCG.chargegainalowrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINALOWRTSPOUSE")
                objCG.chargegainalowrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAHIGHRTSELF")
                objCG.chargegainahighrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAHIGHRTSPOUSE")
                objCG.chargegainahighrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEASELF")
                objCG.foreignlifeaself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEASPOUSE")
                objCG.foreignlifeaspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBLOWRTSELF")
                objCG.chargegainblowrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBLOWRTSPOUSE")
                objCG.chargegainblowrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBHIGHRTSELF")
                objCG.chargegainbhighrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBHIGHRTSPOUSE")
                objCG.chargegainbhighrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEBSELF")
                objCG.foreignlifebself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEBSPOUSE")
                objCG.foreignlifebspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBLOWT22SELF")
                objCG.chargegainblowt22self = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBLOWT22SPOUSE")
                objCG.chargegainblowt22spouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "VENTUREFUNCAPAGGCONSID")
                objCG.venturefuncapaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMID22RTSELF")
                objCG.chargegainamid22rtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMID22RTSPOUSE")
                objCG.chargegainamid22rtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMIDRTSELF")
                objCG.chargegainamidrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMIDRTSPOUSE")
                objCG.chargegainamidrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBMIDRTSELF")
                objCG.chargegainbmidrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBMIDRTSPOUSE")
                objCG.chargegainbmidrtspouse = Convert.ToDouble(fvalue.Trim());

            // Each name test stands alone, so moving a block changes nothing, unless it is moved
            // into or out of the TaxYear or TAXATIONNO branches below.
            if (fname.ToUpper() == "CHARGEACPOSELF")
                objCG.chargeacpoself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEACPOSPOUSE")
                objCG.chargeacpospouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEAREZONESELF")
                objCG.chargearezoneself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEAREZONESPOUSE")
                objCG.chargearezonespouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEBCPOSELF")
                objCG.chargebcpoself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEBCPOSPOUSE")
                objCG.chargebcpospouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEBREZONESELF")
                objCG.chargebrezoneself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEBREZONESPOUSE")
                objCG.chargebrezonespouse = Convert.ToDouble(fvalue.Trim());

            // Like the retirement relief and deferred gain dates further down, an empty date is
            // skipped. Parsing follows the current culture, so a day-first value is read
            // month-first under a culture that puts the month first.
            if (fname.ToUpper() == "CHARGEACPODATEDISPOSALSELF" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.chargeacpodatedisposalself = (DateTime)Convert.ToDateTime(fvalue);

            // A blank spouse date is skipped, so it keeps any date already on objCG from an
            // earlier call.
            if (fname.ToUpper() == "CHARGEACPODATEDISPOSALSPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.chargeacpodatedisposalspouse = (DateTime)Convert.ToDateTime(fvalue);

            if (fname.ToUpper() == "CHARGEBCPODATEDISPOSALSELF" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.chargebcpodatedisposalself = (DateTime)Convert.ToDateTime(fvalue);

            if (fname.ToUpper() == "CHARGEBCPODATEDISPOSALSPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.chargebcpodatedisposalspouse = (DateTime)Convert.ToDateTime(fvalue);

            if (fname.ToUpper() == "CHARGEGAINBMEDIUMRTSELF")
                objCG.chargegainbmediumrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBMEDIUMRTSPOUSE")
                objCG.chargegainbmediumrtspouse = Convert.ToDouble(fvalue.Trim());

            // From tax year 2016 each of these four fields accepts two names; when both arrive,
            // the later call wins. For earlier years these names set nothing, though they are
            // still counted in attributeCount.
            if (BriteRel.TaxYear >= 2016)
            {
                // There is no Trim here, yet " 250 " still converts, because double parsing
                // accepts leading and trailing white space. If both names for one field arrive in
                // a 2016 return, first "100" and then "200", the field ends up as 200.
                if (fname.ToUpper() == "CHARGEADISPOSALBUSINESSASSETSELF" || fname.ToUpper() == "CHARGEGAINAENTRESELF")
                    objCG.chargeadisposalbusinessassetself = Convert.ToDouble(fvalue);

                if (fname.ToUpper() == "CHARGEADISPOSALBUSINESSASSETSPOUSE" || fname.ToUpper() == "CHARGEGAINAENTRESPOUSE")
                    objCG.chargeadisposalbusinessassetspouse = Convert.ToDouble(fvalue);

                if (fname.ToUpper() == "CHARGEBDISPOSALBUSINESSASSETSELF" || fname.ToUpper() == "CHARGEGAINBENTRESELF")
                    objCG.chargebdisposalbusinessassetself = Convert.ToDouble(fvalue);

                if (fname.ToUpper() == "CHARGEBDISPOSALBUSINESSASSETSPOUSE" || fname.ToUpper() == "CHARGEGAINBENTRESPOUSE")
                    objCG.chargebdisposalbusinessassetspouse = Convert.ToDouble(fvalue);
            }

            // Whole-year figures use the same conversion without Trim. Surrounding spaces are
            // still accepted, but an empty value throws.
            if (fname.ToUpper() == "CHARGEABLEGAINSYEAR")
                objCG.chargeablegainsyear = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINSYEARSPOUSE")
                objCG.chargeablegainsyearspouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "LOSSESINYEAR")
                objCG.lossesinyear = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "LOSSESINYEARSPOUSE")
                objCG.lossesinyearspouse = Convert.ToDouble(fvalue);

            // TAXATIONNO opens a new foreign tax row, stamped with the current client and tax year
            // and added to arCapitalGainsTaxation at once. The country and amount names that
            // follow are written to objTempCapitalGainTaxation, so they attach to the row of the
            // latest TAXATIONNO. A row's fields must therefore arrive after its own TAXATIONNO.
            if (fname.ToUpper() == "TAXATIONNO")
            {
                if (fname.ToUpper() == "TAXATIONNO")
                {
                    // Every TAXATIONNO creates a fresh row, so duplicates are not merged. Two
                    // pairs with TAXATIONNO=1 give two rows in arCapitalGainsTaxation, both
                    // numbered 1.
                    objTempCapitalGainTaxation = new clsPTaxCapitalGainsTaxation();
                    // Must be a whole number: an empty value, "Yes" or "1.0" throws
                    // FormatException. If it throws, objTempCapitalGainTaxation already refers to
                    // the new object but it was never added, so the details that follow go to an
                    // object outside the list.
                    objTempCapitalGainTaxation.TaxationNo = Convert.ToInt32(fvalue.Trim());
                    // Client and year are read from BriteRel when TAXATIONNO arrives, not
                    // when the row's other fields arrive.
                    objTempCapitalGainTaxation.ClientID = BriteRel.ClientID;
                    objTempCapitalGainTaxation.PTaxYearID = BriteRel.PTaxYearID;
                    // The row is added before its details arrive, so it is in the list even if no
                    // country or amount follows. Its other fields then keep whatever the new
                    // object starts with.
                    arCapitalGainsTaxation.Add(objTempCapitalGainTaxation);
                }
            }
            else if (objTempCapitalGainTaxation != null)
            {
                // Reached only when a row exists, so these names set nothing before the first
                // TAXATIONNO. objTempCapitalGainTaxation is a member, not a local, so it still
                // holds the last row from any earlier call until the next TAXATIONNO replaces it.
                if (fname.ToUpper() == "COUNTRYSELF")
                {
                    // An empty country is stored as an empty string. Unlike the dates, nothing
                    // here is skipped when blank.
                    objTempCapitalGainTaxation.countryself = fvalue.Trim();
                }
                if (fname.ToUpper() == "COUNTRYSPOUSE")
                {
                    objTempCapitalGainTaxation.countryspouse = fvalue.Trim();
                }
                if (fname.ToUpper() == "AMOUNTOFGAINSELF")
                {
                    // Row amounts follow the numeric rule. An empty AMOUNTOFGAINSELF throws
                    // FormatException after the row is already in the list, so the list can hold a
                    // row whose amounts were never filled.
                    objTempCapitalGainTaxation.amountofgainself = Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMOUNTOFGAINSPOUSE")
                {
                    objTempCapitalGainTaxation.amountofgainspouse = Convert.ToDouble(fvalue.Trim());
                }
                // The foreign tax relief amount is stored as sent and is not checked against the
                // row's amount of gain.
                if (fname.ToUpper() == "AMOUNTFOREIGNTAXRELIEFSELF")
                {
                    objTempCapitalGainTaxation.amountforeigntaxreliefself = Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMOUNTFOREIGNTAXRELIEFSPOUSE")
                {
                    objTempCapitalGainTaxation.amountforeigntaxreliefspouse = Convert.ToDouble(fvalue.Trim());
                }
            }
            // Outside the row branch, so these apply whether or not a foreign tax row is open.
            if (fname.ToUpper() == "ELECCGTSELF")
                objCG.eleccgtself = fvalue.Trim();

            // A TRUE/FALSE election arrives here as Yes/No because of the mapping at the top, and
            // is then stored trimmed.
            if (fname.ToUpper() == "ELECCGTSPOUSE")
                objCG.eleccgtspouse = fvalue.Trim();

            // The relieved amount is only stored. Nothing here subtracts it from any gain or
            // chargeable gain field.
            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604A")
                objCG.gainrelievedunders604a = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604ASPOUSE")
                objCG.gainrelievedunders604aspouse = Convert.ToDouble(fvalue);

            // Whole numbers only: a decimal or an empty value throws FormatException.
            if (fname.ToUpper() == "YEAROFCLAIMSELF")
                objCG.yearOfClaimSelf = Convert.ToInt32(fvalue);

            // Integer parsing also accepts surrounding spaces, so " 2019 " gives 2019, while
            // "2019.0" throws.
            if (fname.ToUpper() == "YEAROFCLAIMSPOUSE")
                objCG.yearOfClaimSpouse = Convert.ToInt32(fvalue);

            // s604BTaxation controls
            if (fname.ToUpper() == "CONSIDERATIONPAIDWHENACQUIREDSELF")
                objCG.considerationPaidWhenAcquiredSelf = Convert.ToDouble(fvalue);

            // These s604B inputs are only stored, and nothing here computes a gain from them. With
            // an acquisition figure of 10000 and a sale figure of 15000, no field receives 5000.
            if (fname.ToUpper() == "CONSIDERATIONPAIDWHENACQUIREDSPOUSE")
                objCG.considerationPaidWhenAcquiredSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CONSIDERATIONONSALESELF")
                objCG.considerationOnSaleSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CONSIDERATIONONSALESPOUSE")
                objCG.considerationOnSaleSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CONSIDERATIONOTHERQUALIFYINGLANDSELF")
                objCG.considerationOtherQualifyingLandSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CONSIDERATIONOTHERQUALIFYINGLANDSPOUSE")
                objCG.considerationOtherQualifyingLandSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUESELF")
                objCG.caseOfExchangeOfQualifyingLandMarketValueSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUESPOUSE")
                objCG.caseOfExchangeOfQualifyingLandMarketValueSpouse = Convert.ToDouble(fvalue);

            // Like the other s604B figures, this value has no Trim, but surrounding spaces still
            // parse.
            if (fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUEOTHERQUALIFYINGLANDSELF")
                objCG.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = Convert.ToDouble(fvalue);

            // Either spelling fills the same field; the shorter name is accepted as it stands.
            if (fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUEOTHERQUALIFYINGLANDSPOUSE" || fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUEOTHERQUALIFYINGLANDSP")
                objCG.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = Convert.ToDouble(fvalue);

            // Incidental costs for acquisition, sale and exchange go to separate fields, and no
            // total of them is kept here.
            if (fname.ToUpper() == "INCIDENTALCOSTSACQUISITIONQUALIFYINGLANDSELF")
                objCG.incidentalCostsAcquisitionQualifyingLandSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSACQUISITIONQUALIFYINGLANDSPOUSE")
                objCG.incidentalCostsAcquisitionQualifyingLandSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSSALEQUALIFYINGLANDSELF")
                objCG.incidentalCostsSaleQualifyingLandSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSSALEQUALIFYINGLANDSPOUSE")
                objCG.incidentalCostsSaleQualifyingLandSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSEXCHANGEQUALIFYINGLANDSELF")
                objCG.incidentalCostsExchangeQualifyingLandSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSEXCHANGEQUALIFYINGLANDSPOUSE")
                objCG.incidentalCostsExchangeQualifyingLandSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSEXCHANGEQUALIFYINGLANDCONVEYEDORTRANSFERREDSELF")
                objCG.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSEXCHANGEQUALIFYINGLANDCONVEYEDORTRANSFERREDSPOUSE")
                objCG.incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSACQUISITIONOFOTHERQUALIFYINGLANDEXCHANGEDSELF")
                objCG.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "INCIDENTALCOSTSACQUISITIONOFOTHERQUALIFYINGLANDEXCHANGEDSPOUSE")
                objCG.incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = Convert.ToDouble(fvalue);

            // The gain before s604B relief is stored as sent. It is not checked against the
            // consideration and cost figures above.
            if (fname.ToUpper() == "CHARGEABLEGAINONDISPOSALOFQUALIFYINGLANDBEFORES604BSELF")
                objCG.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINONDISPOSALOFQUALIFYINGLANDBEFORES604BSPOUSE")
                objCG.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = Convert.ToDouble(fvalue);

            // Spouse comes before self here. The order makes no difference, because each test runs
            // independently of the others.
            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604BSPOUSE")
                objCG.gainRelievedUnders604bSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604BSELF")
                objCG.gainRelievedUnderS604bSelf = Convert.ToDouble(fvalue);

            // The net figure is stored as sent and is not derived. With a gain before s604B of
            // 1000 and relief of 400, a net value sent as 500 is kept as 500.
            if (fname.ToUpper() == "CHARGEABLEGAINNETOFS604BRELIEFSELF")
                objCG.chargeableGainNetOfS604bReliefSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINNETOFS604BRELIEFSPOUSE")
                objCG.chargeableGainNetOfS604bReliefSpouse = Convert.ToDouble(fvalue);

            // Convert.ToString returns the string unchanged, so these flags keep any surrounding
            // spaces, unlike the trimmed text fields. They hold Yes/No when the import sent
            // True/False.
            if (fname.ToUpper() == "TRANSACTIONOCCUREDWITHIN24MPERIODSELF")
                objCG.transactionOccuredWithin24mPeriodSelf = Convert.ToString(fvalue);

            if (fname.ToUpper() == "TRANSACTIONOCCUREDWITHIN24MPERIODSPOUSE")
                objCG.transactionOccuredWithin24mPeriodSpouse = Convert.ToString(fvalue);

            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEISSUEDSELF")
                objCG.farmRestructuringCertificateIssuedSelf = Convert.ToString(fvalue);

            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEISSUEDSPOUSE")
                objCG.farmRestructuringCertificateIssuedSpouse = Convert.ToString(fvalue);

            // Reference numbers stay as strings, so leading zeros survive: "00123" is stored as
            // "00123". A reference sent as "true" would be stored as "Yes".
            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEREFERENCENUMBERSELF")
                objCG.farmRestructuringCertificateReferenceNumberSelf = Convert.ToString(fvalue);

            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEREFERENCENUMBERSPOUSE")
                objCG.farmRestructuringCertificateReferenceNumberSpouse = Convert.ToString(fvalue);

            //Capital Gains
            if (fname.ToUpper() == "CHARGEGAINAENTREPREVIOUSSELF")
                objCG.chargegainaentrepreviousself = Convert.ToDouble(fvalue);

            // Previous-year figures are stored as sent. None of them is combined with the
            // current-year chargeable gain fields.
            if (fname.ToUpper() == "CHARGEGAINAENTREPREVIOUSSPOUSE")
                objCG.chargegainaentrepreviousspouse = Convert.ToDouble(fvalue);

            // Loss carry-forward figures are stored as sent. None of them is reduced by gains in
            // the year.
            if (fname.ToUpper() == "CURLOSSPRIORYEARCARRIEDFWSELF")
                objCG.curlossprioryearcarriedfwself = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CURLOSSPRIORYEARCARRIEDFWSPOUSE")
                objCG.curlossprioryearcarriedfwspouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "UNUSEDLOSSPRIORYEARCARRIEDFWSELF")
                objCG.unusedlossprioryearcarriedfwself = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "UNUSEDLOSSPRIORYEARCARRIEDFWSPOUSE")
                objCG.unusedlossprioryearcarriedfwspouse = Convert.ToDouble(fvalue);

            // These dates are skipped when empty or blank, so the field keeps whatever value it
            // already had. A non-empty value that is not a date still throws FormatException.
            if (fname.ToUpper() == "RETIREMENTRELIEFFAMILYDATE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.retirementrelieffamilydate = Convert.ToDateTime(fvalue.Trim());

            // A blank value is skipped, but a value such as "n/a" still throws FormatException
            // before the field is set.
            if (fname.ToUpper() == "RETIREMENTRELIEFFAMILYDATESPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.retirementrelieffamilydatespouse = Convert.ToDateTime(fvalue.Trim());

            // Trimming before parsing means " 01/06/2020 " reaches the parser as "01/06/2020".
            // Whether that is read as 1 June or 6 January depends on the current culture.
            if (fname.ToUpper() == "RETIREMENTRELIEFOTHERAMOUNTDATE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.retirementreliefotheramountdate = Convert.ToDateTime(fvalue.Trim());

            if (fname.ToUpper() == "RETIREMENTRELIEFOTHERAMOUNTDATESPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.retirementreliefotheramountdatespouse = Convert.ToDateTime(fvalue.Trim());

            // The amount and the date are separate pairs. A blank date is skipped but a blank
            // amount throws, so an amount sent without a date is still stored.
            if (fname.ToUpper() == "DEFCGAMOUNT")
                objCG.defcgamount = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DEFCGAMOUNTSPOUSE")
                objCG.defcgamountspouse = Convert.ToDouble(fvalue.Trim());

            // Skipped when blank, so defcgdate keeps its earlier value; any non-empty value must
            // parse as a date under the current culture.
            if (fname.ToUpper() == "DEFCGDATE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.defcgdate = Convert.ToDateTime(fvalue.Trim());

            if (fname.ToUpper() == "DEFCGDATESPOUSE" && !string.IsNullOrEmpty(fvalue.Trim()))
                objCG.defcgdatespouse = Convert.ToDateTime(fvalue.Trim());

            // The description is trimmed text. A description of "TRUE" would be stored as "Yes"
            // because of the mapping at the top.
            if (fname.ToUpper() == "DEFCGDESC")
                objCG.defcgdesc = fvalue.Trim();

            if (fname.ToUpper() == "DEFCGDESCSPOUSE")
                objCG.defcgdescspouse = fvalue.Trim();

            // A text field: a TRUE/FALSE value is stored as Yes/No, and other text is stored
            // trimmed.
            if (fname.ToUpper() == "S5994ADISELF")
                objCG.s5994adiself = fvalue.Trim();

            if (fname.ToUpper() == "S5994ADISPOUSE")
                objCG.s5994adispouse = fvalue.Trim();

            // The amount is separate from the text field above. Setting one neither requires nor
            // changes the other, and a blank amount throws FormatException.
            if (fname.ToUpper() == "S5994ADIAMOUNTSELF")
                objCG.s5994adiamountself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "S5994ADIAMOUNTSPOUSE")
                objCG.s5994adiamountspouse = Convert.ToDouble(fvalue.Trim());
        }
    }
}
