/*
 * Keeps one return's capital gains figures as get/set properties over backing fields and turns
 * them into attribute-only XML text, with the tax year deciding which attributes appear. Callers
 * fill the properties first, then call CapitalGainsReturn with the tax year and two DataTables.
 * The method reads the backing fields directly, so whatever was set through a property is what it
 * writes. Control runs top to bottom through AssetDescription, DisposalDetails, AcquisitionDetails
 * and Reliefs, then hands connected persons to clsPTAXConnectedPerson and the foreign relief rows
 * to GlobalFunction helpers, and ends with the farm restructuring claim. Because the method writes
 * chargeablegainself and otherspecify back into their fields, reading those properties after the
 * call can return values other than the ones set. Most attribute names equal the property names,
 * so a field can be traced in the output by its name; the business asset figures from 2018 are the
 * exception.
 */
using System;
using System.Data;


namespace PT_BusinessLayer
{
    /// <summary>
    /// Holds one taxpayer's capital gains figures for a single return. Dates use DateTime.MinValue
    /// to mean "not set". String flags hold yes/no text and are compared as "YES".
    /// </summary>
    public partial class clsPTaxCapitalGains
    {

        #region "Variable Declarations"


        #endregion


        #region "Property Definitions"

        /// <summary>
        /// Written as the sharesquotedaggconsid attribute on AssetDescription only when above zero,
        /// so a value of 0 or a negative value leaves no trace in the output.
        /// </summary>
        public double sharesquotedaggconsid 
        { 
            get { return dblsharesquotedaggconsid; }
            set { dblsharesquotedaggconsid = value; }
        }

        /// <summary>
        /// Like the quoted shares figure, this appears on AssetDescription only when positive; the
        /// code here never adds it into totalconsid.
        /// </summary>
        public double sharesunquotedaggconsid
        {
            get { return dblsharesunquotedaggconsid; }
            set { dblsharesunquotedaggconsid = value; }
        }

        /// <summary>
        /// Decides how AssetDescription opens. When above zero it becomes the element's first
        /// attribute; otherwise the tag opens without it and the later attributes attach to the
        /// bare tag.
        /// </summary>
        public double agriaggconsid 
        { 
            get { return dblagriaggconsid; }
            set { dblagriaggconsid = value; }
        }

        /// <summary>
        /// AssetDescription attribute written only when greater than zero; it is tested apart from
        /// developmentland and developmentlandacreage, so any of the three can appear alone.
        /// </summary>
        public double devaggconsid
        {
            get { return dbldevaggconsid; }
            set { dbldevaggconsid = value; }
        }

        /// <summary>
        /// Goes on AssetDescription when positive; it is a separate field from foreignlife and from
        /// the per-person foreign life figures written in AcquisitionDetails.
        /// </summary>
        public double foreignlifeaggconsid
        {
            get { return dblforeignlifeaggconsid; }
            set { dblforeignlifeaggconsid = value; }
        }

        /// <summary>
        /// Written on AssetDescription when positive, right after offshorefundshighrt, with no
        /// check that the two values agree.
        /// </summary>
        public double offshorefundshighrtaggconsid
        {
            get { return dbloffshorefundshighrtaggconsid; }
            set { dbloffshorefundshighrtaggconsid = value; }
        }

        /// <summary>
        /// A positive value becomes the commercialaggconsid attribute of AssetDescription; a value
        /// of zero or less omits the attribute.
        /// </summary>
        public double commercialaggconsid
        {
            get { return dblcommercialaggconsid; }
            set { dblcommercialaggconsid = value; }
        }

        /// <summary>
        /// A positive value becomes the residentialaggconsid attribute of AssetDescription; it is
        /// tested separately from residential.
        /// </summary>
        public double residentialaggconsid
        {
            get { return dblresidentialaggconsid; }
            set { dblresidentialaggconsid = value; }
        }

        /// <summary>
        /// A positive value becomes sharesexchangedaggconsid on AssetDescription; it sits next to
        /// sharesexchanged but is tested on its own.
        /// </summary>
        public double sharesexchangedaggconsid
        {
            get { return dblsharesexchangedaggconsid; }
            set { dblsharesexchangedaggconsid = value; }
        }

        /// <summary>
        /// A positive value becomes otherassetsaggconsid on AssetDescription.
        /// </summary>
        public double otherassetsaggconsid
        {
            get { return dblotherassetsaggconsid; }
            set { dblotherassetsaggconsid = value; }
        }

        /// <summary>
        /// Written as given when positive. CapitalGainsReturn never derives it from the other
        /// aggregate figures, so whatever the caller stores is what appears.
        /// </summary>
        public double totalconsid
        {
            get { return dbltotalconsid; }
            set { dbltotalconsid = value; }
        }

        /// <summary>
        /// Written on AssetDescription when positive. No rounding is applied before ToString, so
        /// fractional values go out as entered.
        /// </summary>
        public double agriculturalacreage
        {
            get { return dblagriculturalacreage; }
            set { dblagriculturalacreage = value; }
        }

        /// <summary>
        /// Handled the same way as agriculturalacreage: written on AssetDescription only when above
        /// zero, with no rounding.
        /// </summary>
        public double developmentlandacreage
        {
            get { return dbldevelopmentlandacreage; }
            set { dbldevelopmentlandacreage = value; }
        }

        /// <summary>
        /// Written on AssetDescription when positive, before agriculturalacreage and apart from
        /// agriaggconsid, so any one of the three may appear without the others.
        /// </summary>
        public double agricultural
        {
            get { return dblagricultural; }
            set { dblagricultural = value; }
        }

        /// <summary>
        /// A positive value is written as developmentland on AssetDescription.
        /// </summary>
        public double developmentland
        {
            get { return dbldevelopmentland; }
            set { dbldevelopmentland = value; }
        }
        
        /// <summary>
        /// Asset-level foreign life figure, written on AssetDescription when positive; it takes no
        /// part in the chargeable gain sum.
        /// </summary>
        public double foreignlife
        {
            get { return dblforeignlife; }
            set { dblforeignlife = value; }
        }

        /// <summary>
        /// A positive value becomes offshorefundshighrt on AssetDescription; it has no effect on
        /// the AcquisitionDetails figures.
        /// </summary>
        public double offshorefundshighrt
        {
            get { return dbloffshorefundshighrt; }
            set { dbloffshorefundshighrt = value; }
        }

        /// <summary>
        /// Written as commercial on AssetDescription when above zero.
        /// </summary>
        public double commercial
        {
            get { return dblcommercial; }
            set { dblcommercial = value; }
        }

        /// <summary>
        /// Written as residential on AssetDescription when above zero.
        /// </summary>
        public double residential
        {
            get { return dblresidential; }
            set { dblresidential = value; }
        }

        /// <summary>
        /// Written as sharesexchanged on AssetDescription when above zero.
        /// </summary>
        public double sharesexchanged
        {
            get { return dblsharesexchanged; }
            set { dblsharesexchanged = value; }
        }

        /// <summary>
        /// Written as otherassets on AssetDescription when above zero.
        /// </summary>
        public double otherassets
        {
            get { return dblotherassets; }
            set { dblotherassets = value; }
        }

        /// <summary>
        /// Reliefs attribute written when positive, in every tax year, after the otherspecify text.
        /// </summary>
        public double residentreliefamount
        {
            get { return dblresidentreliefamount; }
            set { dblresidentreliefamount = value; }
        }

        /// <summary>
        /// Reliefs attribute written when positive. From 2025 retirementrelieffamilydate is also
        /// written when set, and whether one appears does not depend on the other.
        /// </summary>
        public double retirementrelieffamilyamount
        {
            get { return dblretirementrelieffamilyamount; }
            set { dblretirementrelieffamilyamount = value; }
        }

        /// <summary>
        /// Last Reliefs attribute. The method appends it together with the element's closing, and
        /// when the value is zero or less it writes only the closing.
        /// </summary>
        public double retirementreliefotheramount
        {
            get { return dblretirementreliefotheramount; }
            set { dblretirementreliefotheramount = value; }
        }
        
        /// <summary>
        /// Reliefs attribute written when positive in every tax year, after the year totals.
        /// </summary>
        public double disposalsitechildself
        {
            get { return dbldisposalsitechildself; }
            set { dbldisposalsitechildself = value; }
        }
        
        /// <summary>
        /// Opens Reliefs. When positive it is the element's first attribute; otherwise Reliefs
        /// opens bare.
        /// </summary>
        public double amountconsiderationself
        {
            get { return dblamountconsiderationself; }
            set { dblamountconsiderationself = value; }
        }

        /// <summary>
        /// Always present in AcquisitionDetails, and written as 0 when not positive; it does not
        /// feed chargeablegainself.
        /// </summary>
        public double gainself
        {
            get { return dblgainself; }
            set { dblgainself = value; }
        }

        /// <summary>
        /// Final AcquisitionDetails attribute, written together with that element's closing.
        /// </summary>
        public double previousgainsrolledoverself
        {
            get { return dblpreviousgainsrolledoverself; }
            set { dblpreviousgainsrolledoverself = value; }
        }

        /// <summary>
        /// Written as lossself on AcquisitionDetails when positive, so a loss entered as a negative
        /// number is not written.
        /// </summary>
        public double lossself
        {
            get { return dbllossself; }
            set { dbllossself = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails when positive, just before lossself.
        /// </summary>
        public double lossforwardself
        {
            get { return dbllossforwardself; }
            set { dbllossforwardself = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails when positive. This code neither subtracts it from nor
        /// adds it to chargeablegainself.
        /// </summary>
        public double exemptionself
        {
            get { return dblexemptionself; }
            set { dblexemptionself = value; }
        }

        /// <summary>
        /// Works as an output as much as an input. CapitalGainsReturn replaces it with the band sum
        /// whenever the two differ, so a value set here survives only if it already equals that
        /// sum. For example, for 2020 with chargegainalowrtself at 800 and
        /// chargeadisposalbusinessassetself at 200, any stored value becomes 1000 after the call.
        /// </summary>
        public double chargeablegainself
        {
            get { return dblchargeablegainself; }
            set { dblchargeablegainself = value; }
        }

        /// <summary>
        /// AcquisitionDetails attribute written when positive; it is outside the band sum.
        /// </summary>
        public double foreignlifehighrt
        {
            get { return dblforeignlifehighrt; }
            set { dblforeignlifehighrt = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails when positive, ahead of lossforwardself and lossself; the
        /// code does not relate it to either of them.
        /// </summary>
        public double losscarriedforwardself
        {
            get { return dbllosscarriedforwardself; }
            set { dbllosscarriedforwardself = value; }
        }

        /// <summary>
        /// Counted in the chargeablegainself sum in every year, so a negative value lowers that
        /// total even though the attribute itself is written only when positive.
        /// </summary>
        public double chargegainalowrtself
        {
            get { return dblchargegainalowrtself; }
            set { dblchargegainalowrtself = value; }
        }

        /// <summary>
        /// Part of the band sum in every year, and written on AcquisitionDetails when positive.
        /// </summary>
        public double chargegainahighrtself
        {
            get { return dblchargegainahighrtself; }
            set { dblchargegainahighrtself = value; }
        }

        /// <summary>
        /// AcquisitionDetails attribute written when positive; it is outside the band sum.
        /// </summary>
        public double foreignlifeaself
        {
            get { return dblforeignlifeaself; }
            set { dblforeignlifeaself = value; }
        }

        /// <summary>
        /// Spouse figure written inside AcquisitionDetails when positive; it never enters the
        /// chargeablegainself sum.
        /// </summary>
        public double foreignlifeaspouse
        {
            get { return dblforeignlifeaspouse; }
            set { dblforeignlifeaspouse = value; }
        }

        /// <summary>
        /// Part of the band sum in every year, and written on AcquisitionDetails when positive.
        /// </summary>
        public double chargegainblowrtself
        {
            get { return dblchargegainblowrtself; }
            set { dblchargegainblowrtself = value; }
        }

        /// <summary>
        /// Part of the band sum in every year, and written on AcquisitionDetails only when above
        /// zero.
        /// </summary>
        public double chargegainbhighrtself
        {
            get { return dblchargegainbhighrtself; }
            set { dblchargegainbhighrtself = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails when positive; it is outside the band sum.
        /// </summary>
        public double foreignlifebself
        {
            get { return dblforeignlifebself; }
            set { dblforeignlifebself = value; }
        }

        /// <summary>
        /// Opens DisposalDetails and is always written as true or false. It must be non-null
        /// whenever CapitalGainsReturn runs.
        /// </summary>
        public string disposalconnectpartiesself
        {
            get { return strdisposalconnectpartiesself; }
            set { strdisposalconnectpartiesself = value; }
        }

        /// <summary>
        /// Always written on DisposalDetails as true or false. It must be non-null, because the
        /// method trims it unconditionally.
        /// </summary>
        public string mktacqself
        {
            get { return strmktacqself; }
            set { strmktacqself = value; }
        }

        /// <summary>
        /// Always written, and its attribute closes DisposalDetails. It must be non-null before the
        /// call.
        /// </summary>
        public string orgacqself
        {
            get { return strorgacqself; }
            set { strorgacqself = value; }
        }

        /// <summary>
        /// Free text for Reliefs. After CapitalGainsReturn, reading this property returns the
        /// trimmed, ChangeText-converted text rather than the text that was set.
        /// </summary>
        public string otherspecify
        {
            get { return strotherspecify; }
            set { strotherspecify = value; }
        }

        /// <summary>
        /// Always written on AssetDescription, as 0 when not positive, and its attribute closes
        /// that element.
        /// </summary>
        public double venturefuncapaggconsid
        {
            get { return dblventurefuncapaggconsid; }
            set { dblventurefuncapaggconsid = value; }
        }

        /// <summary>
        /// Counted in the band sum for every year, and written on AcquisitionDetails when positive.
        /// </summary>
        public double chargegainamidrtself
        {
            get { return dblchargegainamidrtself; }
            set { dblchargegainamidrtself = value; }
        }

        /// <summary>
        /// Counted in the band sum for every year, and written on AcquisitionDetails only when
        /// above zero.
        /// </summary>
        public double chargegainbmidrtself
        {
            get { return dblchargegainbmidrtself; }
            set { dblchargegainbmidrtself = value; }
        }

        /// <summary>
        /// Counted in the band sum for every year, but its attribute is written only after 2010.
        /// For example, for 2010 a value of 300 adds 300 to chargeablegainself while no
        /// chargegainbmediumrtself attribute appears.
        /// </summary>
        public double chargegainbmediumrtself
        {
            get { return dblchargegainbmediumrtself; }
            set { dblchargegainbmediumrtself = value; }
        }

        /// <summary>
        /// Counted in the band sum for every year. It is written with its disposal date, and as 0
        /// when that date is set but the amount is not positive.
        /// </summary>
        public double chargeacpoself
        {
            get { return dblchargeacpoself; }
            set { dblchargeacpoself = value; }
        }

        /// <summary>
        /// Counted in the sum only up to 2015 and written only up to 2014; from 2016 it has no
        /// effect on the output.
        /// </summary>
        public double chargearezoneself
        {
            get { return dblchargearezoneself; }
            set { dblchargearezoneself = value; }
        }

        /// <summary>
        /// Counted in the band sum for every year. It is written when positive, or as 0 when
        /// chargebcpodatedisposalself is set.
        /// </summary>
        public double chargebcpoself
        {
            get { return dblchargebcpoself; }
            set { dblchargebcpoself = value; }
        }

        /// <summary>
        /// Counted in the band sum for every year, although its attribute is written only before
        /// 2015.
        /// </summary>
        public double chargebrezoneself
        {
            get { return dblchargebrezoneself; }
            set { dblchargebrezoneself = value; }
        }

        /// <summary>
        /// Unset is DateTime.MinValue, the default for a DateTime field. Any other value is written
        /// as a short date and forces chargeacpoself to appear.
        /// </summary>
        public DateTime chargeacpodatedisposalself
        {
            get { return dtchargeacpodatedisposalself; }
            set { dtchargeacpodatedisposalself = value; }
        }

        /// <summary>
        /// Uses the same convention as the a-date: MinValue means unset, and a set date forces
        /// chargebcpoself to appear.
        /// </summary>
        public DateTime chargebcpodatedisposalself
        {
            get { return dtchargebcpodatedisposalself; }
            set { dtchargebcpodatedisposalself = value; }
        }

        /// <summary>
        /// Read only when TaxYear is 2015, so it may be null in other years; for 2015 it must be
        /// non-null.
        /// </summary>
        public string eleccgtself
        {
            get { return streleccgtself; }
            set { streleccgtself = value; }
        }
        
        /// <summary>
        /// Counted in the self band sum from 2016. It is written as
        /// chargeadisposalbusinessassetself for 2016 and 2017, and as chargegainaentreself from
        /// 2018.
        /// </summary>
        public double chargeadisposalbusinessassetself
        {
            get { return dblchargeadisposalbusinessassetself; }
            set { dblchargeadisposalbusinessassetself = value; }
        }

        /// <summary>
        /// Written from 2016 under a name that depends on the year, but never counted in
        /// chargeablegainself.
        /// </summary>
        public double chargeadisposalbusinessassetspouse
        {
            get { return dblchargeadisposalbusinessassetspouse; }
            set { dblchargeadisposalbusinessassetspouse = value; }
        }

        /// <summary>
        /// Counted in the band sum from 2016. It is written as chargebdisposalbusinessassetself for
        /// 2016–2017 and as chargegainbentreself from 2018.
        /// </summary>
        public double chargebdisposalbusinessassetself
        {
            get { return dblchargebdisposalbusinessassetself; }
            set { dblchargebdisposalbusinessassetself = value; }
        }

        /// <summary>
        /// Written from 2016 as chargebdisposalbusinessassetspouse, or as chargegainbentrespouse
        /// from 2018; it is not part of any sum.
        /// </summary>
        public double chargebdisposalbusinessassetspouse
        {
            get { return dblchargebdisposalbusinessassetspouse; }
            set { dblchargebdisposalbusinessassetspouse = value; }
        }

        /// <summary>
        /// Written on Reliefs from 2017 when positive. It is stored as entered and kept separate
        /// from chargeablegainself.
        /// </summary>
        public double chargeablegainsyear
        {
            get { return dblchargeablegainsyear; }
            set { dblchargeablegainsyear = value; }
        }

        /// <summary>
        /// Written on Reliefs from 2017 when positive, after lossesinyear.
        /// </summary>
        public double chargeablegainsyearspouse
        {
            get { return dblchargeablegainsyearspouse; }
            set { dblchargeablegainsyearspouse = value; }
        }

        /// <summary>
        /// Written on Reliefs from 2017 when positive, as a positive amount; a negative value is
        /// dropped.
        /// </summary>
        public double lossesinyear
        {
            get { return dbllossesinyear; }
            set { dbllossesinyear = value; }
        }

        /// <summary>
        /// Written on Reliefs from 2017 when positive; it is the last of the four year totals.
        /// </summary>
        public double lossesinyearspouse
        {
            get { return dbllossesinyearspouse; }
            set { dbllossesinyearspouse = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails from 2018 when positive. The code does not link it to
        /// gainRelievedUnderS604bSelf in the farm claim.
        /// </summary>
        public double gainrelievedunders604a
        {
            get { return dblgainrelievedunders604a; }
            set { dblgainrelievedunders604a = value; }
        }

        /// <summary>
        /// A positive year on its own is enough for the FarmRestructuringClaim element to be
        /// written from 2018.
        /// </summary>
        public int yearOfClaimSelf
        {
            get { return intyearOfClaimSelf; }
            set { intyearOfClaimSelf = value; }
        }

        /// <summary>
        /// One of the figures that opens FarmRestructuringClaim when positive; it is written inside
        /// that element from 2018.
        /// </summary>
        public double considerationPaidWhenAcquiredSelf
        {
            get { return dblconsiderationPaidWhenAcquiredSelf; }
            set { dblconsiderationPaidWhenAcquiredSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive, and is then written inside it.
        /// </summary>
        public double considerationOnSaleSelf
        {
            get { return dblconsiderationOnSaleSelf; }
            set { dblconsiderationOnSaleSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive, and is then written inside it.
        /// </summary>
        public double considerationOtherQualifyingLandSelf
        {
            get { return dblconsiderationOtherQualifyingLandSelf; }
            set { dblconsiderationOtherQualifyingLandSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive, and is then written inside it.
        /// </summary>
        public double caseOfExchangeOfQualifyingLandMarketValueSelf
        {
            get { return dblcaseOfExchangeOfQualifyingLandMarketValueSelf; }
            set { dblcaseOfExchangeOfQualifyingLandMarketValueSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive, and is then written inside it.
        /// </summary>
        public double caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf
        {
            get { return dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf; }
            set { dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive, and is then written inside it.
        /// </summary>
        public double incidentalCostsAcquisitionQualifyingLandSelf
        {
            get { return dblincidentalCostsAcquisitionQualifyingLandSelf; }
            set { dblincidentalCostsAcquisitionQualifyingLandSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive, and is then written inside it.
        /// </summary>
        public double incidentalCostsSaleQualifyingLandSelf
        {
            get { return dblincidentalCostsSaleQualifyingLandSelf; }
            set { dblincidentalCostsSaleQualifyingLandSelf = value; }
        }

        /// <summary>
        /// Opens FarmRestructuringClaim when positive; it is the last figure that does not trigger
        /// the yes/no answers.
        /// </summary>
        public double incidentalCostsExchangeQualifyingLandSelf
        {
            get { return dblincidentalCostsExchangeQualifyingLandSelf; }
            set { dblincidentalCostsExchangeQualifyingLandSelf = value; }
        }

        /// <summary>
        /// Opens the farm claim when positive, and also causes the two yes/no answers to be
        /// written.
        /// </summary>
        public double incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf
        {
            get { return dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf; }
            set { dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = value; }
        }

        /// <summary>
        /// Opens the farm claim when positive, and also causes the two yes/no answers to be
        /// written.
        /// </summary>
        public double incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf
        {
            get { return dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf; }
            set { dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = value; }
        }

        /// <summary>
        /// Opens the farm claim when positive, and also causes the yes/no answers to be written.
        /// The code does not check it against the net figure.
        /// </summary>
        public double chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf
        {
            get { return dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf; }
            set { dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = value; }
        }

        /// <summary>
        /// Opens the farm claim when positive, and also causes the yes/no answers to be written.
        /// </summary>
        public double gainRelievedUnderS604bSelf
        {
            get { return dblgainRelievedUnderS604bSelf; }
            set { dblgainRelievedUnderS604bSelf = value; }
        }

        /// <summary>
        /// Opens the farm claim when positive, and also causes the yes/no answers to be written. It
        /// is stored as entered rather than derived.
        /// </summary>
        public double chargeableGainNetOfS604bReliefSelf
        {
            get { return dblchargeableGainNetOfS604bReliefSelf; }
            set { dblchargeableGainNetOfS604bReliefSelf = value; }
        }

        /// <summary>
        /// Written as true or false only when one of the five later farm claim figures is positive,
        /// and it must be non-null in that case.
        /// </summary>
        public string transactionOccuredWithin24mPeriodSelf
        {
            get { return strtransactionOccuredWithin24mPeriodSelf; }
            set { strtransactionOccuredWithin24mPeriodSelf = value; }
        }

        /// <summary>
        /// Follows the same rule as transactionOccuredWithin24mPeriodSelf: written only with the
        /// later five figures, and non-null then.
        /// </summary>
        public string farmRestructuringCertificateIssuedSelf
        {
            get { return strfarmRestructuringCertificateIssuedSelf; }
            set { strfarmRestructuringCertificateIssuedSelf = value; }
        }

        /// <summary>
        /// Written trimmed when non-blank. It must be non-null whenever a FarmRestructuringClaim
        /// element is written.
        /// </summary>
        public string farmRestructuringCertificateReferenceNumberSelf
        {
            get { return strfarmRestructuringCertificateReferenceNumberSelf; }
            set { strfarmRestructuringCertificateReferenceNumberSelf = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails from 2020 when positive; it is not counted in
        /// chargeablegainself.
        /// </summary>
        public double chargegainaentrepreviousself
        {
            get { return dblchargegainaentrepreviousself; }
            set { dblchargegainaentrepreviousself = value; }
        }

        /// <summary>
        /// Written on AcquisitionDetails from 2021 when positive, next to the unused prior year
        /// loss figure.
        /// </summary>
        public double curlossprioryearcarriedfwself
        {
            get { return dblcurlossprioryearcarriedfwself; }
            set { dblcurlossprioryearcarriedfwself = value; }
        }


        

        #endregion


        
        #region "Function"

        /// <summary>
        /// Builds the capital gains part of the return as one string of XML elements:
        /// AssetDescription, DisposalDetails, AcquisitionDetails and Reliefs always, then connected
        /// persons, one DoubleTaxationRelief per row, and a FarmRestructuringClaim when it applies.
        /// Each element starts with a space and the fragments are joined with no root element. Most
        /// amounts are written only when greater than zero, so zero and negative figures are left
        /// out. Calling this changes state: chargeablegainself may be replaced by the sum of its
        /// band figures, and otherspecify is replaced by its trimmed, converted text.
        /// </summary>
        public string CapitalGainsReturn(int TaxYear, DataTable DTBLCapitalGainsTaxation, DataTable DTBLConnectedPerson)
        {
            // The result grows by string concatenation. Each fragment begins with a space, so the
            // returned text starts with one.
            string strreturn = "";

            // When there is no agricultural consideration the element opens bare and the
            // attributes below follow. Numbers use double.ToString with the current culture, which
            // decides the decimal separator.
            if (dblagriaggconsid > 0)
                strreturn = strreturn + " <AssetDescription agriaggconsid=\"" + dblagriaggconsid.ToString() + "\"";
            else
                strreturn = strreturn + " <AssetDescription ";
            
            // The asset attributes are appended in alphabetical order of their names, each only
            // when its value is above zero.
            if (dblagricultural > 0)
                strreturn = strreturn + " agricultural=\"" + dblagricultural.ToString() + "\"";
            if (dblagriculturalacreage > 0)
                strreturn = strreturn + " agriculturalacreage=\"" + dblagriculturalacreage.ToString() + "\"";
            if (dblcommercial > 0) 
                strreturn = strreturn + " commercial=\"" + dblcommercial.ToString() + "\"";
            if (dblcommercialaggconsid > 0) 
                strreturn = strreturn + " commercialaggconsid=\"" + dblcommercialaggconsid.ToString() + "\"";
            if (dbldevaggconsid > 0)
                strreturn = strreturn + " devaggconsid=\"" + dbldevaggconsid.ToString() + "\"";

            if (dbldevelopmentland > 0)
                strreturn = strreturn + " developmentland=\"" + dbldevelopmentland.ToString() + "\"";
            if (dbldevelopmentlandacreage > 0)
                strreturn = strreturn + " developmentlandacreage=\"" + dbldevelopmentlandacreage.ToString() + "\"";
            if (dblforeignlife > 0)
                strreturn = strreturn + " foreignlife=\"" + dblforeignlife.ToString() + "\"";
            if (dblforeignlifeaggconsid > 0)
                strreturn = strreturn + " foreignlifeaggconsid=\"" + dblforeignlifeaggconsid.ToString() + "\"";
            if (dbloffshorefundshighrt > 0)
                strreturn = strreturn + " offshorefundshighrt=\"" + dbloffshorefundshighrt.ToString() + "\"";
            if (dbloffshorefundshighrtaggconsid > 0)
                strreturn = strreturn + " offshorefundshighrtaggconsid=\"" + dbloffshorefundshighrtaggconsid.ToString() + "\"";
            if (dblotherassets > 0)
                strreturn = strreturn + " otherassets=\"" + dblotherassets.ToString() + "\"";
            if (dblotherassetsaggconsid > 0)
                strreturn = strreturn + " otherassetsaggconsid=\"" + dblotherassetsaggconsid.ToString() + "\"";
            if (dblresidential > 0)
                strreturn = strreturn + " residential=\"" + dblresidential.ToString() + "\"";
            if (dblresidentialaggconsid > 0)
                strreturn = strreturn + " residentialaggconsid=\"" + dblresidentialaggconsid.ToString() + "\"";
            if (dblsharesexchanged > 0)
                strreturn = strreturn + " sharesexchanged=\"" + dblsharesexchanged.ToString() + "\"";
            if (dblsharesexchangedaggconsid > 0)
                strreturn = strreturn + " sharesexchangedaggconsid=\"" + dblsharesexchangedaggconsid.ToString() + "\"";
            if (dblsharesquotedaggconsid > 0)
                strreturn = strreturn + " sharesquotedaggconsid=\"" + dblsharesquotedaggconsid.ToString() + "\"";
            if (dblsharesunquotedaggconsid > 0)
                strreturn = strreturn + " sharesunquotedaggconsid=\"" + dblsharesunquotedaggconsid.ToString() + "\"";
            if (dbltotalconsid > 0)
                strreturn = strreturn + " totalconsid=\"" + dbltotalconsid.ToString() + "\"";
            // This closes AssetDescription. venturefuncapaggconsid is always present and is
            // written as 0 when not positive, unlike the other asset attributes, which are left
            // out.
            if (dblventurefuncapaggconsid > 0)
                strreturn = strreturn + " venturefuncapaggconsid=\"" + dblventurefuncapaggconsid.ToString() + "\"/>";
            else
                strreturn = strreturn + " venturefuncapaggconsid=\"0\"/>";


            // Trim is called on the string fields with no null check, so each of these yes/no
            // fields must be set before the call or a NullReferenceException is thrown. Only
            // "YES", in any case and with surrounding spaces, writes true. Any other text writes
            // false.
            if (strdisposalconnectpartiesself.Trim().ToUpper() == "YES")
                strreturn = strreturn + " <DisposalDetails disposalconnectpartiesself=\"true\"";
            else
                strreturn = strreturn + " <DisposalDetails disposalconnectpartiesself=\"false\"";

            // Written in every year, before any DisposalDetails attribute that depends on the
            // year.
            if (strmktacqself.Trim().ToUpper() == "YES")
                strreturn = strreturn + " mktacqself=\"true\"";
            else
                strreturn = strreturn + " mktacqself=\"false\"";
            // eleccgtself is written only for tax year 2015.
            if (TaxYear > 2014 && TaxYear < 2016)
            {
                // For 2015 this flag is always written, as true or false.
                if (streleccgtself.Trim().ToUpper() == "YES")
                    strreturn = strreturn + " eleccgtself=\"true\"";
                else
                    strreturn = strreturn + " eleccgtself=\"false\"";
            }
            // From 2025 the s5994adiself flag is always written. When it is yes the amount is
            // written even if zero. When it is no the amount is written only if positive.
            if (TaxYear>=2025)
            {
                // Trimmed without a null check, so strs5994adiself must be set for 2025 and later.
                if (strs5994adiself.Trim().ToUpper() == "YES")
                {
                    strreturn = strreturn + " s5994adiself=\"true\"";
                    // There is no positivity test here, so a yes answer writes the amount even
                    // when it is zero or negative.
                    strreturn = strreturn + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                }
                else
                {
                    strreturn = strreturn + " s5994adiself=\"false\"";
                    if (dbls5994adiamountself > 0)
                        strreturn = strreturn + " s5994adiamountself=\"" + dbls5994adiamountself.ToString() + "\"";
                }
            }
            // The orgacqself attribute also closes the DisposalDetails element, so new
            // DisposalDetails attributes must be added above this line.
            if (strorgacqself.Trim().ToUpper() == "YES")
                strreturn = strreturn + " orgacqself=\"true\"/>";
            else
                strreturn = strreturn + " orgacqself=\"false\"/>";
            
            // Chooses which fields make up the chargeable gain. For example, with
            // chargearezoneself at 200 and chargeadisposalbusinessassetself at 400, the sum gains
            // 200 for 2015 but 400 for 2016.
            if (TaxYear > 2015)
            {
                // The chargeable gain is not taken as entered. If it differs from the sum of the
                // band figures, the sum replaces it in the field, so the property keeps the new
                // value after the call. For example, a stored 2000 with 1000 at the low rate and
                // 500 at the high rate becomes 1500. From 2016 the two business asset figures for
                // self are part of the sum and chargearezoneself is not.
                if (dblchargeablegainself != dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself
                + dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself 
                + dblchargebcpoself + dblchargebrezoneself  + dblchargeadisposalbusinessassetself  + dblchargebdisposalbusinessassetself)
                {
                    // The comparison uses exact double equality, so any rounding difference from
                    // the band sum also causes the overwrite.
                    dblchargeablegainself = dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself + dblchargeadisposalbusinessassetself + dblchargebdisposalbusinessassetself;
                }
            }
            else
            {
                // Up to 2015 chargearezoneself is part of the sum and the business asset figures
                // are not. Change the two sums together with the years in which their attributes
                // are written.
                if (dblchargeablegainself != dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself
                + dblchargearezoneself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself)
                {
                    // Recomputes the same terms the test compared, so after this line the field
                    // equals the pre-2016 band sum.
                    dblchargeablegainself = dblchargegainamidrtself + dblchargegainahighrtself + dblchargegainalowrtself + dblchargeacpoself
                        + dblchargearezoneself + dblchargegainbmidrtself + dblchargegainbmediumrtself + dblchargegainbhighrtself + dblchargegainblowrtself + dblchargebcpoself + dblchargebrezoneself;
                }
            }
            
            // Reads the field after any replacement, so the band sum decides this attribute. For
            // example, all bands at 0 and a stored 700 leave chargeablegainself at 0, and
            // AcquisitionDetails opens bare.
            if (dblchargeablegainself > 0)
                strreturn = strreturn + " <AcquisitionDetails chargeablegainself=\"" + dblchargeablegainself.ToString() + "\"";
            else
                strreturn = strreturn + " <AcquisitionDetails ";


            // Convert.ToDateTime(null) returns DateTime.MinValue, so this check means "a date was
            // set". Dates use ToShortDateString, so their format follows the current culture.
            if (dtchargeacpodatedisposalself != Convert.ToDateTime(null))
                strreturn = strreturn + " chargeacpodatedisposalself=\"" + dtchargeacpodatedisposalself.ToShortDateString() + "\"";
            // When a disposal date is present but the amount is zero or less, an explicit 0 is
            // written so the date is never sent without its amount.
            if (dblchargeacpoself > 0) 
                strreturn = strreturn + " chargeacpoself=\"" + dblchargeacpoself.ToString() + "\"";
            else if (dtchargeacpodatedisposalself != Convert.ToDateTime(null))
            strreturn = strreturn + " chargeacpoself=\"0\"";
            // The rezone amounts are written only up to 2014. The pre-2016 sum still counts
            // chargearezoneself for 2015.
            if (TaxYear < 2015)
            {
                // For 2015 chargearezoneself still changes chargeablegainself but is not written
                // itself.
                if (dblchargearezoneself > 0)
                    strreturn = strreturn + " chargearezoneself=\"" + dblchargearezoneself.ToString() + "\"";
            }
            
            // Same rule as for the a-date: the date is written when set, and the amount follows
            // it, as 0 if needed.
            if (dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                strreturn = strreturn + " chargebcpodatedisposalself=\"" + dtchargebcpodatedisposalself.ToShortDateString() + "\"";
            // Tested before the date, so a positive amount appears whether or not its date is set.
            if (dblchargebcpoself > 0) 
                strreturn = strreturn + " chargebcpoself=\"" + dblchargebcpoself.ToString() + "\"";
            else if (dtchargebcpodatedisposalself != Convert.ToDateTime(null))
                strreturn = strreturn + " chargebcpoself=\"0\"";

            // Uses the same year limit as chargearezoneself. From 2015 the b rezone figure still
            // feeds the sum but is not written here.
            if ( TaxYear < 2015)
            {
                if (dblchargebrezoneself > 0)
                    strreturn = strreturn + " chargebrezoneself=\"" + dblchargebrezoneself.ToString() + "\"";
            }
           	
            // The same four business asset fields are written from 2016. In 2016–2017 they use the
            // disposalbusinessasset names; from 2018 they use the entre names.
            if (TaxYear >= 2016)
            {
                // The two branches read the same four fields and differ only in their attribute
                // names.
                if (TaxYear < 2018)
                {
                    if (dblchargeadisposalbusinessassetself > 0)
                        strreturn = strreturn + " chargeadisposalbusinessassetself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    if (dblchargeadisposalbusinessassetspouse > 0)
                        strreturn = strreturn + " chargeadisposalbusinessassetspouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";

                    if (dblchargebdisposalbusinessassetself > 0)
                        strreturn = strreturn + " chargebdisposalbusinessassetself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";

                    if (dblchargebdisposalbusinessassetspouse > 0)
                        strreturn = strreturn + " chargebdisposalbusinessassetspouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                }
                else {
                    // From 2018 the values still come from the disposalbusinessasset fields; only
                    // the attribute names change.
                    if (dblchargeadisposalbusinessassetself > 0)
                        strreturn = strreturn + " chargegainaentreself=\"" + dblchargeadisposalbusinessassetself.ToString() + "\"";
                    if (dblchargeadisposalbusinessassetspouse > 0)
                        strreturn = strreturn + " chargegainaentrespouse=\"" + dblchargeadisposalbusinessassetspouse.ToString() + "\"";

                    if (dblchargebdisposalbusinessassetself > 0)
                        strreturn = strreturn + " chargegainbentreself=\"" + dblchargebdisposalbusinessassetself.ToString() + "\"";

                    if (dblchargebdisposalbusinessassetspouse > 0)
                        strreturn = strreturn + " chargegainbentrespouse=\"" + dblchargebdisposalbusinessassetspouse.ToString() + "\"";
                }
            }
            // Band attributes are written only when positive, but every band was summed above
            // regardless of sign, so the written bands need not add up to chargeablegainself when
            // one is negative.
            if (dblchargegainahighrtself > 0)
                strreturn = strreturn + " chargegainahighrtself=\"" + dblchargegainahighrtself.ToString() + "\"";
            if (dblchargegainalowrtself > 0)
                strreturn = strreturn + " chargegainalowrtself=\"" + dblchargegainalowrtself.ToString() + "\"";
            if (dblchargegainamidrtself > 0)
                strreturn = strreturn + " chargegainamidrtself=\"" + dblchargegainamidrtself.ToString() + "\"";

            if (dblchargegainbhighrtself > 0)
                strreturn = strreturn + " chargegainbhighrtself=\"" + dblchargegainbhighrtself.ToString() + "\"";
            if (dblchargegainblowrtself > 0)
                strreturn = strreturn + " chargegainblowrtself=\"" + dblchargegainblowrtself.ToString() + "\"";
            if (dblchargegainbmidrtself > 0)
                strreturn = strreturn + " chargegainbmidrtself=\"" + dblchargegainbmidrtself.ToString() + "\"";
            // The medium rate b figure is written only after 2010.
            if (TaxYear>2010 && dblchargegainbmediumrtself > 0)
                strreturn = strreturn + " chargegainbmediumrtself=\"" + dblchargegainbmediumrtself.ToString() + "\"";
            // exemptionself and the foreign life figures are written as stored; none of them took
            // part in the sum above.
            if (dblexemptionself > 0)
                strreturn = strreturn + " exemptionself=\"" + dblexemptionself.ToString() + "\"";
            if (dblforeignlifeaself > 0)
                strreturn = strreturn + " foreignlifeaself=\"" + dblforeignlifeaself.ToString() + "\"";
            if (dblforeignlifeaspouse > 0)
                strreturn = strreturn + " foreignlifeaspouse=\"" + dblforeignlifeaspouse.ToString() + "\"";
            if (dblforeignlifebself > 0)
                strreturn = strreturn + " foreignlifebself=\"" + dblforeignlifebself.ToString() + "\"";
            if (dblforeignlifehighrt > 0)
                strreturn = strreturn + " foreignlifehighrt=\"" + dblforeignlifehighrt.ToString() + "\"";
            // gainself is always written, and as 0 when not positive.
            if (dblgainself > 0)
                strreturn = strreturn + " gainself=\"" + dblgainself.ToString() + "\"";
            else
                strreturn = strreturn + " gainself=\"0\"";
            // The three loss figures are written independently, each only when positive.
            if (dbllosscarriedforwardself > 0)
                strreturn = strreturn + " losscarriedforwardself=\"" + dbllosscarriedforwardself.ToString() + "\"";
            if (dbllossforwardself > 0)
                strreturn = strreturn + " lossforwardself=\"" + dbllossforwardself.ToString() + "\"";
            if (dbllossself > 0)
                strreturn = strreturn + " lossself=\"" + dbllossself.ToString() + "\"";
            // gainrelievedunders604a is written only from 2018.
            if (TaxYear > 2017 && dblgainrelievedunders604a > 0)
                strreturn = strreturn + " gainrelievedunders604a=\"" + dblgainrelievedunders604a.ToString() + "\"";
            // chargegainaentrepreviousself is written only from 2020.
            if (TaxYear > 2019 && dblchargegainaentrepreviousself > 0)
                strreturn = strreturn + " chargegainaentrepreviousself=\"" + dblchargegainaentrepreviousself.ToString() + "\"";
            // The prior year loss figures are written only from 2021.
            if (TaxYear > 2020)
            {
                if (dblcurlossprioryearcarriedfwself > 0)
                    strreturn = strreturn + " curlossprioryearcarriedfwself=\"" + dblcurlossprioryearcarriedfwself.ToString() + "\"";
                if (dblunusedlossprioryearcarriedfwself > 0)
                    strreturn = strreturn + " unusedlossprioryearcarriedfwself=\"" + dblunusedlossprioryearcarriedfwself.ToString() + "\"";
            }
            
            // previousgainsrolledoverself also closes AcquisitionDetails, so any new attribute for
            // that element goes above this line.
            if (dblpreviousgainsrolledoverself > 0)
                strreturn = strreturn + " previousgainsrolledoverself=\"" + dblpreviousgainsrolledoverself.ToString() + "\"/>";
            else
                strreturn = strreturn + "/>";

            // Opens Reliefs, with the same bare-tag fallback as AssetDescription when the first
            // figure is not positive.
            if (dblamountconsiderationself > 0)
                strreturn = strreturn + " <Reliefs amountconsiderationself=\"" + dblamountconsiderationself.ToString() + "\"";
            else
                strreturn = strreturn + " <Reliefs ";
            // The retirement relief dates and the defcg figures are written only from 2025. They
            // use the same MinValue test for an unset date.
            if (TaxYear >= 2025)
            {
                // The retirement relief dates are written when set, whether or not the matching
                // amounts are positive.
                if (dtretirementrelieffamilydate != Convert.ToDateTime(null))
                    strreturn = strreturn + " retirementrelieffamilydate=\"" + dtretirementrelieffamilydate.ToShortDateString() + "\"";
                if (dtretirementreliefotheramountdate != Convert.ToDateTime(null))
                    strreturn = strreturn + " retirementreliefotheramountdate=\"" + dtretirementreliefotheramountdate.ToShortDateString() + "\"";
                // defcgamount and defcgdate are tested separately, so either can be written
                // without the other.
                if (dbldefcgamount>0)
                    strreturn = strreturn + " defcgamount=\"" + dbldefcgamount.ToString() + "\"";
                if (dtdefcgdate != Convert.ToDateTime(null))
                    strreturn = strreturn + " defcgdate=\"" + dtdefcgdate.ToShortDateString() + "\"";
                // strdefcgdesc is trimmed without a null check, so it must not be null when
                // TaxYear is 2025 or later. The length test is made on the raw text before
                // GlobalFunction.ChangeText.
                if (strdefcgdesc.Trim().Length>0)
                    strreturn = strreturn + " defcgdesc=\"" + GlobalFunction.ChangeText( strdefcgdesc)+ "\"";
            }
            // The year totals for self and spouse are written only from 2017.
            if (TaxYear > 2016)
            {
                // The self and spouse year totals are independent, and each appears only when
                // positive.
                if (dblchargeablegainsyear > 0)
                    strreturn = strreturn + " chargeablegainsyear=\"" + dblchargeablegainsyear.ToString() + "\"";
                if (dbllossesinyear > 0)
                    strreturn = strreturn + " lossesinyear=\"" + dbllossesinyear.ToString() + "\"";
                if (dblchargeablegainsyearspouse > 0)
                    strreturn = strreturn + " chargeablegainsyearspouse=\"" + dblchargeablegainsyearspouse.ToString() + "\"";
                if (dbllossesinyearspouse > 0)
                    strreturn = strreturn + " lossesinyearspouse=\"" + dbllossesinyearspouse.ToString() + "\"";
            }
           // Written in every year, unlike the year totals just before it.
           if (dbldisposalsitechildself > 0)
                strreturn = strreturn + " disposalsitechildself=\"" + dbldisposalsitechildself.ToString() + "\"";

            // A null otherspecify is treated as empty. The field itself is overwritten with the
            // converted text, so a second call passes the already converted value through
            // ChangeText again.
            if (strotherspecify == null)
                strotherspecify = "";
            
            // Trim runs before ChangeText, so the conversion never sees leading or trailing
            // spaces.
            strotherspecify = GlobalFunction.ChangeText(strotherspecify.Trim());
            // The check is made after trimming and conversion, so text of only spaces writes
            // nothing.
            if (strotherspecify !="")
                strreturn = strreturn + " otherspecify=\"" + strotherspecify + "\"";


            // residentreliefamount and retirementrelieffamilyamount have no year limit.
            if (dblresidentreliefamount > 0)
                strreturn = strreturn + " residentreliefamount=\"" + dblresidentreliefamount.ToString() + "\"";
            if (dblretirementrelieffamilyamount > 0)
                strreturn = strreturn + " retirementrelieffamilyamount=\"" + dblretirementrelieffamilyamount.ToString() + "\"";
            // retirementreliefotheramount also closes Reliefs, so new Reliefs attributes go above
            // this line.
            if (dblretirementreliefotheramount > 0)
                strreturn = strreturn + " retirementreliefotheramount=\"" + dblretirementreliefotheramount.ToString() + "\"/>";
            else
                strreturn = strreturn + "/>";

            // Connected persons are appended only from 2017. Their rows come from
            // DTBLConnectedPerson and their format is left to clsPTAXConnectedPerson.
            if (TaxYear > 2016)
            {
                //Connected Person
                clsPTAXConnectedPerson ptaxconn = new clsPTAXConnectedPerson();
                // The text ReturnConnectedPerson returns is appended unchanged, after Reliefs and
                // before any DoubleTaxationRelief.
                strreturn = strreturn + ptaxconn.ReturnConnectedPerson(DTBLConnectedPerson, TaxYear);
            }
            
            // From 2013 one DoubleTaxationRelief element is written per row, including rows with
            // no figures. The table must have all six columns read below, or the DataRow indexer
            // throws. An empty table writes nothing.
            if (TaxYear >= 2013)
            {
                // Rows are read in table order. DTBLCapitalGainsTaxation must not be null from
                // 2013, since its Rows are enumerated.
                foreach (DataRow DTRW in DTBLCapitalGainsTaxation.Rows)
                {
                        // Country values are read through GlobalFunction.SetString and, like otherspecify,
                        // passed through ChangeText.
                        if (GlobalFunction.SetString(DTRW["countryself"]).Length > 0)
                            strreturn = strreturn + " <DoubleTaxationRelief countryself=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(DTRW["countryself"])) + "\"";
                        else
                            strreturn = strreturn + " <DoubleTaxationRelief ";
                        // countryspouse is tested on its own, so a row can carry a spouse country
                        // without a self country.
                        if (GlobalFunction.SetString(DTRW["countryspouse"]).Length > 0)
                            strreturn = strreturn + " countryspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(DTRW["countryspouse"])) + "\"";
                        // SetDoubleValue is called twice per amount, once for the test and once
                        // for the text, and each amount is written only when positive.
                        if (GlobalFunction.SetDoubleValue(DTRW["amountofgainself"]) > 0)
                            strreturn = strreturn + " amountofgainself=\"" + GlobalFunction.SetDoubleValue(DTRW["amountofgainself"]).ToString() + "\"";
                        if (GlobalFunction.SetDoubleValue(DTRW["amountofgainspouse"]) > 0)
                            strreturn = strreturn + " amountofgainspouse=\"" + GlobalFunction.SetDoubleValue(DTRW["amountofgainspouse"]).ToString() + "\"";
                        if (GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefself"]) > 0)
                            strreturn = strreturn + " amountforeigntaxreliefself=\"" + GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefself"]).ToString() + "\"";
                        if (GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefspouse"]) > 0)
                            strreturn = strreturn + " amountforeigntaxreliefspouse=\"" + GlobalFunction.SetDoubleValue(DTRW["amountforeigntaxreliefspouse"]).ToString() + "\"";
                        // Each row's element is closed on its own.
                        strreturn = strreturn + "/>";
                }
            }

            // The farm restructuring claim is written only from 2018. The element appears only
            // when at least one of its numeric fields is positive, so a claim holding only yes/no
            // answers or a reference number is not written.
            if (TaxYear > 2017)
            {
                // Tests the same fourteen values that are written one by one below. If none is
                // positive, the whole claim is skipped, the yes/no answers and the reference
                // included.
                if (intyearOfClaimSelf > 0 || dblconsiderationPaidWhenAcquiredSelf > 0 || dblconsiderationOnSaleSelf > 0 || dblconsiderationOtherQualifyingLandSelf > 0 || dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0 || dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0 || dblincidentalCostsAcquisitionQualifyingLandSelf > 0 || dblincidentalCostsSaleQualifyingLandSelf > 0 || dblincidentalCostsExchangeQualifyingLandSelf > 0 || dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0 || dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0 || dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0 || dblgainRelievedUnderS604bSelf > 0 || dblchargeableGainNetOfS604bReliefSelf > 0)
                {
                    // The tag is opened with a trailing space, and each attribute adds its own
                    // leading space.
                    strreturn = strreturn + " <FarmRestructuringClaim ";
                    // The first nine claim values are written when positive, with no further year
                    // condition.
                    if (intyearOfClaimSelf > 0)
                        strreturn = strreturn + " yearOfClaimSelf=\"" + intyearOfClaimSelf.ToString() + "\"";
                    if (dblconsiderationPaidWhenAcquiredSelf > 0)
                        strreturn = strreturn + " considerationPaidWhenAcquiredSelf=\"" + dblconsiderationPaidWhenAcquiredSelf.ToString() + "\"";
                    if (dblconsiderationOnSaleSelf > 0)
                        strreturn = strreturn + " considerationOnSaleSelf=\"" + dblconsiderationOnSaleSelf.ToString() + "\"";
                    if (dblconsiderationOtherQualifyingLandSelf > 0)
                        strreturn = strreturn + " considerationOtherQualifyingLandSelf=\"" + dblconsiderationOtherQualifyingLandSelf.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueSelf > 0)
                        strreturn = strreturn + " caseOfExchangeOfQualifyingLandMarketValueSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueSelf.ToString() + "\"";
                    if (dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf > 0)
                        strreturn = strreturn + " caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf=\"" + dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf.ToString() + "\"";
                    if  (dblincidentalCostsAcquisitionQualifyingLandSelf > 0)
                        strreturn = strreturn + " incidentalCostsAcquisitionQualifyingLandSelf=\"" + dblincidentalCostsAcquisitionQualifyingLandSelf.ToString() + "\"";
                    if  (dblincidentalCostsSaleQualifyingLandSelf > 0)
                        strreturn = strreturn + " incidentalCostsSaleQualifyingLandSelf=\"" + dblincidentalCostsSaleQualifyingLandSelf.ToString() + "\"";
                    if  (dblincidentalCostsExchangeQualifyingLandSelf > 0)
                        strreturn = strreturn + " incidentalCostsExchangeQualifyingLandSelf=\"" + dblincidentalCostsExchangeQualifyingLandSelf.ToString() + "\"";
                    // Inside the TaxYear > 2017 block this test holds for every integer year that
                    // reaches it, so the later five figures are written whenever the claim is.
                    if (TaxYear >= 2018)
                    {
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0)
                            strreturn = strreturn + " incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf=\"" + dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf.ToString() + "\"";
                        if (dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0)
                            strreturn = strreturn + " incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf=\"" + dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf.ToString() + "\"";
                        if (dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0)
                            strreturn = strreturn + " chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf=\"" + dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf.ToString() + "\"";
                        if (dblgainRelievedUnderS604bSelf > 0)
                            strreturn = strreturn + " gainRelievedUnderS604bSelf=\"" + dblgainRelievedUnderS604bSelf.ToString() + "\"";
                        if (dblchargeableGainNetOfS604bReliefSelf > 0)
                            strreturn = strreturn + " chargeableGainNetOfS604bReliefSelf=\"" + dblchargeableGainNetOfS604bReliefSelf.ToString() + "\"";
                        // The two yes/no answers are written only when one of the later five
                        // figures is positive. In that case both fields must be non-null.
                        if (dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf > 0|| dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf > 0 || dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf > 0 || dblgainRelievedUnderS604bSelf > 0 || dblchargeableGainNetOfS604bReliefSelf > 0)
                        {
                            // Each answer is true only for YES after trimming and upper-casing;
                            // any other text, empty text included, writes false.
                            if (strtransactionOccuredWithin24mPeriodSelf.Trim().ToUpper() == "YES")
                                strreturn = strreturn + " transactionOccuredWithin24mPeriodSelf=\"true\"";
                            else
                                strreturn = strreturn + " transactionOccuredWithin24mPeriodSelf=\"false\"";
                            if (strfarmRestructuringCertificateIssuedSelf.Trim().ToUpper() == "YES")
                                strreturn = strreturn + " farmRestructuringCertificateIssuedSelf=\"true\"";
                            else
                                strreturn = strreturn + " farmRestructuringCertificateIssuedSelf=\"false\"";
                        }
                        // The certificate reference is trimmed without a null check, so it must be
                        // set whenever a claim element is written. It is written as trimmed, with
                        // no text conversion.
                        if (strfarmRestructuringCertificateReferenceNumberSelf.Trim().Length > 0)
                            strreturn = strreturn + " farmRestructuringCertificateReferenceNumberSelf=\"" + strfarmRestructuringCertificateReferenceNumberSelf.Trim() + "\"";
                    }   
                    // Closes FarmRestructuringClaim. This happens only inside the block that
                    // opened it.
                    strreturn = strreturn + "/>";
                }
            }

            // The fragments are returned even when every optional figure is zero. The text then
            // still holds AssetDescription with venturefuncapaggconsid, the DisposalDetails flags,
            // AcquisitionDetails with gainself and a Reliefs element, plus whatever the connected
            // person and tax relief parts add for that year.
            return strreturn;
        }

        #endregion
    }
}
