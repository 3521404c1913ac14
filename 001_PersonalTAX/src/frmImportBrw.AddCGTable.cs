/*
 * Copies one named value from an imported capital gains data set onto the objCG record, or onto a
 * foreign tax relief entry held in objTempTaxation and listed in arCapitalGainsTaxation. The name
 * is upper-cased and tested against a long run of independent if statements. None of them returns
 * early, so every test runs on every call that gets past the blank check. A matched value is kept
 * as text, or converted to double, Int32 or DateTime. A failed conversion throws out of the
 * method, and assignments made earlier in the same import stay in place. The state shared across
 * calls is attributeCount, objCG, objTempTaxation (once set, it takes every later foreign relief
 * field) and BriteRel, whose tax year and identifiers are read here.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Maps one imported field onto objCG, or onto the current foreign tax relief entry, by its
        /// name. It is called once per field. A name that matches no branch changes nothing except
        /// the count below. Every branch is a plain assignment, so if a field arrives twice the
        /// last value wins. fvalue must not be null, because the first Trim call would throw.
        /// </summary>
        private void AddCGTable(string fname,string fvalue)
        {
            // This counts every non-empty value, including whitespace-only ones, names that match
            // no branch, and business asset fields skipped before 2016.
            if (fvalue != "")
                attributeCount++;
            // A value of spaces alone, such as "   ", has already raised attributeCount by one but
            // is dropped here, so blank input never clears or overwrites a property. From this
            // point on fvalue holds at least one non-space character.
            if (fvalue.Trim() == "") return;

            // This runs before any name is matched, so it applies to every field, not only yes/no
            // ones. The comparison is not trimmed, so " true" with spaces keeps its text and does
            // not become Yes.
            if (fvalue.ToUpper() == "TRUE")
                fvalue = "Yes";

            if (fvalue.ToUpper() == "FALSE")
                fvalue = "No";


            if (fname.ToUpper() == "SHARESQUOTEDAGGCONSID")
                objCG.sharesquotedaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "SHARESUNQUOTEDAGGCONSID")
                objCG.sharesunquotedaggconsid = Convert.ToDouble(fvalue.Trim());

            // There is no else chain, so a name that matched here is still compared with every
            // later name. This is harmless because the names are distinct, apart from the aliases
            // further down.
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

            // The total is taken as imported and is not checked against the aggregate amounts
            // above.
            if (fname.ToUpper() == "TOTALCONSID")
                objCG.totalconsid = Convert.ToDouble(fvalue.Trim());

            // Acreage is kept as a double, so fractional input such as "12.5" is stored as 12.5
            // and is not rounded.
            if (fname.ToUpper() == "AGRICULTURALACREAGE")
                objCG.agriculturalacreage = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DEVELOPMENTLANDACREAGE")
                objCG.developmentlandacreage = Convert.ToDouble(fvalue.Trim());

            // Because matching is whole-name equality, "AGRICULTURAL" sets only this property and
            // never the acreage or aggregate properties whose names begin with the same letters.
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

            // Text fields store the trimmed value with no conversion, so TRUE or FALSE arrives
            // here as Yes or No.
            if (fname.ToUpper() == "DISPOSALCONNECTPARTIESSELF")
                objCG.disposalconnectpartiesself = fvalue.Trim();

            // Self and spouse values are stored independently, and setting one leaves the other as
            // it was, so a record can end up with only one side filled.
            if (fname.ToUpper() == "DISPOSALCONNECTPARTIESSPOUSE")
                objCG.disposalconnectpartiesspouse = fvalue.Trim();

            // These values are stored as trimmed text with no validation, so any non-blank value
            // such as "N/A" is kept as sent.
            if (fname.ToUpper() == "MKTACQSELF")
                objCG.mktacqself = fvalue.Trim();

            if (fname.ToUpper() == "MKTACQSPOUSE")
                objCG.mktacqspouse = fvalue.Trim();

            if (fname.ToUpper() == "ORGACQSELF")
                objCG.orgacqself = fvalue.Trim();

            if (fname.ToUpper() == "ORGACQSPOUSE")
                objCG.orgacqspouse = fvalue.Trim();

            // Relief amounts go through the same culture-aware double parse. A sign is accepted,
            // so "-200" stores -200, and there is no range check here.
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

            // This amount is converted to a double like the relief amounts above, so text in it
            // throws and is not stored.
            if (fname.ToUpper() == "DISPOSALSITECHILDSELF")
                objCG.disposalsitechildself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DISPOSALSITECHILDSPOUSE")
                objCG.disposalsitechildspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMOUNTCONSIDERATIONSELF")
                objCG.amountconsiderationself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "AMOUNTCONSIDERATIONSPOUSE")
                objCG.amountconsiderationspouse = Convert.ToDouble(fvalue.Trim());

            // Gains, losses and exemptions are stored exactly as parsed. Nothing here derives a
            // chargeable gain from them, so CHARGEABLEGAINSELF is set only when that name is
            // imported itself.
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

            // LOSSFORWARDSELF and LOSSCARRIEDFORWARDSELF are separate names feeding separate
            // properties, and importing one does not fill the other.
            if (fname.ToUpper() == "LOSSFORWARDSELF")
                objCG.lossforwardself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSFORWARDSPOUSE")
                objCG.lossforwardspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "EXEMPTIONSELF")
                objCG.exemptionself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "EXEMPTIONSPOUSE")
                objCG.exemptionspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEABLEGAINSELF")
                objCG.chargeablegainself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEABLEGAINSPOUSE")
                objCG.chargeablegainspouse = Convert.ToDouble(fvalue.Trim());

            // FOREIGNLIFEHIGHRT, FOREIGNLIFE and the FOREIGNLIFEA and FOREIGNLIFEB names are
            // distinct, and each sets only its own property.
            if (fname.ToUpper() == "FOREIGNLIFEHIGHRT")
                objCG.foreignlifehighrt = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "FOREIGNLIFEHIGHRTSPOUSE")
                objCG.foreignlifehighrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSCARRIEDFORWARDSELF")
                objCG.losscarriedforwardself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "LOSSCARRIEDFORWARDSPOUSE")
                objCG.losscarriedforwardspouse = Convert.ToDouble(fvalue.Trim());

            // Unlike the amounts around it, this value stays text, so "100" is stored as the
            // string "100".
            if (fname.ToUpper() == "OTHERSPECIFY")
                objCG.otherspecify = fvalue.Trim();

            if (fname.ToUpper() == "OTHERSPECIFYSPOUSE")
                objCG.otherspecifyspouse = fvalue.Trim();

            // From here down, each chargeable gain amount pairs a self name with a spouse name.
            // Every one is parsed as a double, and none is checked against the others or against
            // the totals.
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

            // VENTUREFUNCAPAGGCONSID is not added into any sum here, so TOTALCONSID keeps whatever
            // value was imported for it.
            if (fname.ToUpper() == "VENTUREFUNCAPAGGCONSID")
                objCG.venturefuncapaggconsid = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMID22RTSELF")
                objCG.chargegainamid22rtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMID22RTSPOUSE")
                objCG.chargegainamid22rtspouse = Convert.ToDouble(fvalue.Trim());

            // CHARGEGAINAMIDRTSELF and CHARGEGAINAMID22RTSELF above are distinct names, so
            // importing one leaves the other property unchanged.
            if (fname.ToUpper() == "CHARGEGAINAMIDRTSELF")
                objCG.chargegainamidrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINAMIDRTSPOUSE")
                objCG.chargegainamidrtspouse = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBMIDRTSELF")
                objCG.chargegainbmidrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBMIDRTSPOUSE")
                objCG.chargegainbmidrtspouse = Convert.ToDouble(fvalue.Trim());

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

            // Like the retirement relief and deferred gain dates further down, an empty or
            // whitespace-only date is skipped, leaving the property as it was. Parsing
            // follows the current culture: "03/04/2020" is 3 April under a day-first culture and 4
            // March under a month-first one.
            if (fname.ToUpper() == "CHARGEACPODATEDISPOSALSELF")
            {
                // Convert.ToDateTime throws FormatException for text it cannot read, such as
                // "31/31/2020", and the property then keeps its earlier value.
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.chargeacpodatedisposalself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGEACPODATEDISPOSALSPOUSE")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.chargeacpodatedisposalspouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGEBCPODATEDISPOSALSELF")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.chargebcpodatedisposalself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGEBCPODATEDISPOSALSPOUSE")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.chargebcpodatedisposalspouse = Convert.ToDateTime(fvalue.Trim());
            }

            // The MEDIUMRT names are separate from the MIDRT names above, and each feeds only its
            // own property.
            if (fname.ToUpper() == "CHARGEGAINBMEDIUMRTSELF")
                objCG.chargegainbmediumrtself = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "CHARGEGAINBMEDIUMRTSPOUSE")
                objCG.chargegainbmediumrtspouse = Convert.ToDouble(fvalue.Trim());

            

            // Foreign tax relief fields go into an entry of arCapitalGainsTaxation rather than
            // onto objCG.
            if (fname.ToUpper() == "COUNTRYSELF" || fname.ToUpper() == "COUNTRYSPOUSE" ||
                fname.ToUpper() == "AMOUNTOFGAINSELF" || fname.ToUpper() == "AMOUNTOFGAINSPOUSE" ||
                fname.ToUpper() == "AMOUNTFOREIGNTAXRELIEFSELF" || fname.ToUpper() == "AMOUNTFOREIGNTAXRELIEFSPOUSE")
            {

                // The entry is created and added to the list only while objTempTaxation is null.
                // Later foreign relief fields fill the same object, so a repeated country or
                // amount overwrites the current entry instead of starting a new one. The list
                // holds the reference, so values set after the Add still show in the list entry.
                if (objTempTaxation == null)
                {
                    // The entry is created on whichever of the six foreign relief names arrives
                    // first, so country, gain and relief amounts for self and spouse all collect
                    // on one object.
                    objTempTaxation = new PT_BusinessLayer.clsPTaxCapitalGainsTaxation();

                    // ClientID and PTaxYearID are copied from BriteRel once, when the entry
                    // is created.
                    objTempTaxation.ClientID = BriteRel.ClientID;
                    objTempTaxation.PTaxYearID = BriteRel.PTaxYearID;

                    // The entry is added to the list before any of its fields is set. If a
                    // conversion below throws, the list still holds the entry with ClientID and
                    // PTaxYearID but without the failing value.
                    arCapitalGainsTaxation.Add(objTempTaxation);
                }

                // Country text is trimmed, so "  Spain " is stored as "Spain".
                if (fname.ToUpper() == "COUNTRYSELF")
                    objTempTaxation.countryself = fvalue.Trim();

                if (fname.ToUpper() == "COUNTRYSPOUSE")
                    objTempTaxation.countryspouse = fvalue.Trim();

                // Gain and relief amounts on the entry use the same double parse as objCG, so
                // "1,500" under an English culture becomes 1500.
                if (fname.ToUpper() == "AMOUNTOFGAINSELF")
                    objTempTaxation.amountofgainself = Convert.ToDouble(fvalue.Trim());

                if (fname.ToUpper() == "AMOUNTOFGAINSPOUSE")
                    objTempTaxation.amountofgainspouse = Convert.ToDouble(fvalue.Trim());

                if (fname.ToUpper() == "AMOUNTFOREIGNTAXRELIEFSELF")
                    objTempTaxation.amountforeigntaxreliefself = Convert.ToDouble(fvalue.Trim());

                if (fname.ToUpper() == "AMOUNTFOREIGNTAXRELIEFSPOUSE")
                    objTempTaxation.amountforeigntaxreliefspouse = Convert.ToDouble(fvalue.Trim());

                
            }


            // ELECCGTSELF and ELECCGTSPOUSE are stored on objCG, not on the foreign relief entry,
            // even though they come after that block.
            if (fname.ToUpper() == "ELECCGTSELF")
                objCG.eleccgtself = fvalue.Trim();

            if (fname.ToUpper() == "ELECCGTSPOUSE")
                objCG.eleccgtspouse = fvalue.Trim();

           

            // Before 2016 these names are ignored without any error, though they were still
            // counted above.
            if (BriteRel.TaxYear >= 2016)
            {
                // Two imported names feed each business asset property. If both arrive, whichever
                // is passed in later wins.
                if (fname.ToUpper() == "CHARGEADISPOSALBUSINESSASSETSELF" || fname.ToUpper() == "CHARGEGAINAENTRESELF")//ChargeGainAEntre
                    objCG.chargeadisposalbusinessassetself = Convert.ToDouble(fvalue);

                if (fname.ToUpper() == "CHARGEADISPOSALBUSINESSASSETSPOUSE" || fname.ToUpper() == "CHARGEGAINAENTRESPOUSE")//ChargeGainAEntre
                    objCG.chargeadisposalbusinessassetspouse = Convert.ToDouble(fvalue);

                // The B pair behaves like the A pair. For a 2015 return, "CHARGEGAINBENTRESELF"
                // with "500" is counted but stores nothing.
                if (fname.ToUpper() == "CHARGEBDISPOSALBUSINESSASSETSELF" || fname.ToUpper() == "CHARGEGAINBENTRESELF")//ChargeGainBEntre
                    objCG.chargebdisposalbusinessassetself = Convert.ToDouble(fvalue);

                if (fname.ToUpper() == "CHARGEBDISPOSALBUSINESSASSETSPOUSE" || fname.ToUpper() == "CHARGEGAINBENTRESPOUSE")//ChargeGainBEntre
                    objCG.chargebdisposalbusinessassetspouse = Convert.ToDouble(fvalue);
            }

            // From here on, many branches pass fvalue untrimmed. For numbers the result is the
            // same as trimming. Only the text branches that use Convert.ToString keep the
            // surrounding white space.
            if (fname.ToUpper() == "CHARGEABLEGAINSYEAR")
                objCG.chargeablegainsyear = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINSYEARSPOUSE")
                objCG.chargeablegainsyearspouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "LOSSESINYEAR")
                objCG.lossesinyear = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "LOSSESINYEARSPOUSE")
                objCG.lossesinyearspouse = Convert.ToDouble(fvalue);

            // These s604a amounts are independent of the s604b values further down, and nothing
            // links or nets them here.
            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604A")
                objCG.gainrelievedunders604a = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604ASPOUSE")
                objCG.gainrelievedunders604aspouse = Convert.ToDouble(fvalue);

            // Convert.ToInt32 accepts whole numbers only. "2019" works, but "2019.0" throws
            // FormatException.
            if (fname.ToUpper() == "YEAROFCLAIMSELF")
                objCG.yearOfClaimSelf = Convert.ToInt32(fvalue);

            // Int32 parsing rules apply. " 2019 " and "+2019" both parse, "2,019" throws
            // FormatException, and a value above 2147483647 throws OverflowException.
            if (fname.ToUpper() == "YEAROFCLAIMSPOUSE")
                objCG.yearOfClaimSpouse = Convert.ToInt32(fvalue);

            // Acquisition and sale considerations are stored separately, and no gain is computed
            // from them in this method.
            if (fname.ToUpper() == "CONSIDERATIONPAIDWHENACQUIREDSELF")
                objCG.considerationPaidWhenAcquiredSelf = Convert.ToDouble(fvalue);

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

            // This self name has no shortened alias and is set only by the full name, unlike the
            // spouse property below.
            if (fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUEOTHERQUALIFYINGLANDSELF")
                objCG.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = Convert.ToDouble(fvalue);

            // The full name and its shortened form ending in "SP" both map to the same spouse
            // property.
            if (fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUEOTHERQUALIFYINGLANDSPOUSE" || fname.ToUpper() == "CASEOFEXCHANGEOFQUALIFYINGLANDMARKETVALUEOTHERQUALIFYINGLANDSP")
                objCG.caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = Convert.ToDouble(fvalue);

            // Each incidental cost name maps to exactly one property, so acquisition, sale and
            // exchange costs are never summed here.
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

            // The gain before s604b relief, the relief and the net gain are each imported
            // separately. With a gain of 10000, relief of 4000 and an imported net of 7000, the
            // net stays 7000 and is not recomputed.
            if (fname.ToUpper() == "CHARGEABLEGAINONDISPOSALOFQUALIFYINGLANDBEFORES604BSELF")
                objCG.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINONDISPOSALOFQUALIFYINGLANDBEFORES604BSPOUSE")
                objCG.chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = Convert.ToDouble(fvalue);

            

            // The spouse test comes before the self test. This has no effect, because the branches
            // are independent and only one of these names can match a call.
            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604BSPOUSE")
                objCG.gainRelievedUnders604bSpouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "GAINRELIEVEDUNDERS604BSELF")
                objCG.gainRelievedUnderS604bSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINNETOFS604BRELIEFSELF")
                objCG.chargeableGainNetOfS604bReliefSelf = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEABLEGAINNETOFS604BRELIEFSPOUSE")
                objCG.chargeableGainNetOfS604bReliefSpouse = Convert.ToDouble(fvalue);

            // Convert.ToString keeps the text untrimmed, unlike the trimmed text fields. TRUE or
            // FALSE has already become Yes or No.
            if (fname.ToUpper() == "TRANSACTIONOCCUREDWITHIN24MPERIODSELF")
                objCG.transactionOccuredWithin24mPeriodSelf = Convert.ToString(fvalue);

            if (fname.ToUpper() == "TRANSACTIONOCCUREDWITHIN24MPERIODSPOUSE")
                objCG.transactionOccuredWithin24mPeriodSpouse = Convert.ToString(fvalue);

            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEISSUEDSELF")
                objCG.farmRestructuringCertificateIssuedSelf = Convert.ToString(fvalue);

            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEISSUEDSPOUSE")
                objCG.farmRestructuringCertificateIssuedSpouse = Convert.ToString(fvalue);

            // The reference number stays text, so leading zeros survive: "00123" is stored as
            // "00123", where a numeric parse would give 123.
            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEREFERENCENUMBERSELF")
                objCG.farmRestructuringCertificateReferenceNumberSelf = Convert.ToString(fvalue);

            if (fname.ToUpper() == "FARMRESTRUCTURINGCERTIFICATEREFERENCENUMBERSPOUSE")
                objCG.farmRestructuringCertificateReferenceNumberSpouse = Convert.ToString(fvalue);

            // The CHARGEGAINAENTREPREVIOUS names sit outside the 2016 check above, so they are set
            // for every tax year.
            if (fname.ToUpper() == "CHARGEGAINAENTREPREVIOUSSELF")
                objCG.chargegainaentrepreviousself = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CHARGEGAINAENTREPREVIOUSSPOUSE")
                objCG.chargegainaentrepreviousspouse = Convert.ToDouble(fvalue);

            // CURLOSSPRIORYEARCARRIEDFW and UNUSEDLOSSPRIORYEARCARRIEDFW are separate inputs.
            // Neither is derived from the other or from the loss forward amounts above.
            if (fname.ToUpper() == "CURLOSSPRIORYEARCARRIEDFWSELF")
                objCG.curlossprioryearcarriedfwself = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "CURLOSSPRIORYEARCARRIEDFWSPOUSE")
                objCG.curlossprioryearcarriedfwspouse = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "UNUSEDLOSSPRIORYEARCARRIEDFWSELF")
                objCG.unusedlossprioryearcarriedfwself = Convert.ToDouble(fvalue);

            if (fname.ToUpper() == "UNUSEDLOSSPRIORYEARCARRIEDFWSPOUSE")
                objCG.unusedlossprioryearcarriedfwspouse = Convert.ToDouble(fvalue);

            // An empty or whitespace-only date is skipped, leaving the property as it was instead
            // of throwing.
            if (fname.ToUpper() == "RETIREMENTRELIEFFAMILYDATE")
            {
                // A value such as "2020-04-03" is read as year, month, day. Slash forms depend on
                // the current culture, as described for the disposal dates.
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.retirementrelieffamilydate = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "RETIREMENTRELIEFFAMILYDATESPOUSE")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.retirementrelieffamilydatespouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "RETIREMENTRELIEFOTHERAMOUNTDATE")
            {
                // Any time part is kept, so "03/04/2020 14:30" stores that time along with the
                // date.
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.retirementreliefotheramountdate = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "RETIREMENTRELIEFOTHERAMOUNTDATESPOUSE")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.retirementreliefotheramountdatespouse = Convert.ToDateTime(fvalue.Trim());
            }

            // The deferred gain amount is parsed from trimmed text like the earlier amounts. Its
            // date and description arrive as separate names in separate calls.
            if (fname.ToUpper() == "DEFCGAMOUNT")
                objCG.defcgamount = Convert.ToDouble(fvalue.Trim());

            if (fname.ToUpper() == "DEFCGAMOUNTSPOUSE")
                objCG.defcgamountspouse = Convert.ToDouble(fvalue.Trim());

            // This follows the same empty-date rule as the retirement relief dates: blank text
            // leaves the date unchanged.
            if (fname.ToUpper() == "DEFCGDATE")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.defcgdate = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEFCGDATESPOUSE")
            {
                if (!String.IsNullOrEmpty(fvalue.Trim()))
                    objCG.defcgdatespouse = Convert.ToDateTime(fvalue.Trim());
            }

            // Descriptions are trimmed text with no length check in this method, so a long
            // description reaches objCG unchanged.
            if (fname.ToUpper() == "DEFCGDESC")
                objCG.defcgdesc = fvalue.Trim();


            if (fname.ToUpper() == "DEFCGDESCSPOUSE")
                objCG.defcgdescspouse = fvalue.Trim();

            // S5994ADISELF holds text, while S5994ADIAMOUNTSELF below holds a number, and the two
            // are set by separate calls.
            if (fname.ToUpper() == "S5994ADISELF")
                objCG.s5994adiself = fvalue.Trim();

            if (fname.ToUpper() == "S5994ADISPOUSE")
                objCG.s5994adispouse = fvalue.Trim();

            
            if (fname.ToUpper() == "S5994ADIAMOUNTSELF")
                objCG.s5994adiamountself = Convert.ToDouble(fvalue.Trim());

            // After this last test the method returns. A name matched by none of the tests leaves
            // objCG and the foreign relief list untouched, but it has still raised attributeCount
            // at the top.
            if (fname.ToUpper() == "S5994ADIAMOUNTSPOUSE")
                objCG.s5994adiamountspouse = Convert.ToDouble(fvalue.Trim());


        }
    }
}
