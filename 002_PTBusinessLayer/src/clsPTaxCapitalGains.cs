using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxCapitalGains
    {
        /// <summary>
        /// Every field holds its type's default until assigned: zero for the numbers, null for the
        /// strings and DateTime.MinValue for the dates. An unset figure therefore reads the same as
        /// a figure entered as zero, and an unset date reads as the earliest DateTime rather than
        /// as "no date".
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        /// <summary>
        /// The money figures are stored as double, so sums of amounts such as 0.10 + 0.20 can end
        /// in a binary fraction like 0.30000000000000004. Round before any comparison or display
        /// that depends on an exact value.
        /// </summary>
        private double dblsharesquotedaggconsid;
        private double dblsharesunquotedaggconsid;
        private double dblagriaggconsid;
        private double dbldevaggconsid;
        private double dblforeignlifeaggconsid;
        private double dbloffshorefundshighrtaggconsid;
        private double dblcommercialaggconsid;
        private double dblresidentialaggconsid;
        private double dblsharesexchangedaggconsid;
        private double dblotherassetsaggconsid;
        /// <summary>
        /// No property in this class computes totalconsid from the per-asset considerations above
        /// it. It holds only what a caller stores, so it stays equal to their sum only if the
        /// caller keeps it that way. For example, quoted 1000 and unquoted 500 leave totalconsid at
        /// 0 until it is set to 1500.
        /// </summary>
        private double dbltotalconsid;
        /// <summary>
        /// The acreage fields hold areas, not money. They sit beside the money figures with the
        /// same double type, so nothing but the name keeps an area from being added to an amount.
        /// </summary>
        private double dblagriculturalacreage;
        private double dbldevelopmentlandacreage;
        private double dblagricultural;
        private double dbldevelopmentland;
        private double dblforeignlife;
        private double dbloffshorefundshighrt;
        private double dblcommercial;
        private double dblresidential;
        private double dblsharesexchanged;
        private double dblotherassets;
        /// <summary>
        /// The connected-party and acquisition fields are free strings. No value set is enforced
        /// here, so every reader has to agree on the exact text, including its case, when comparing
        /// against these fields.
        /// </summary>
        private string strdisposalconnectpartiesself;
        private string strdisposalconnectpartiesspouse;
        private string strmktacqself;
        private string strmktacqspouse;
        private string strorgacqself;
        private string strorgacqspouse;
        /// <summary>
        /// The relief figures come in self/spouse pairs. Nothing in this class adds the two
        /// together, so any combined relief for the couple has to be formed by the caller.
        /// </summary>
        private double dblresidentreliefamount;
        private double dblresidentreliefspouse;
        private double dblretirementrelieffamilyamount;
        private double dblretirementrelieffamilyamountspouse;
        private double dblretirementreliefotheramount;
        private double dblretirementreliefotheramountspouse;
        private double dbldisposalsitechildself;
        private double dbldisposalsitechildspouse;
        private double dblamountconsiderationself;
        private double dblamountconsiderationspouse;
        private double dblgainself;
        private double dblgainspouse;
        private double dblpreviousgainsrolledoverself;
        private double dblpreviousgainsrolledoverspouse;
        private double dbllossself;
        private double dbllossspouse;
        /// <summary>
        /// The loss fields here (loss, lossforward, losscarriedforward, and further down
        /// curlossprioryear and unusedlossprioryear) are independent stored values. Nothing here
        /// carries one into another or checks that they balance.
        /// </summary>
        private double dbllossforwardself;
        private double dbllossforwardspouse;
        private double dblexemptionself;
        private double dblexemptionspouse;
        /// <summary>
        /// The chargeable gain is stored rather than derived. Changing the gain, the losses or the
        /// exemption does not update it.
        /// </summary>
        private double dblchargeablegainself;
        private double dblchargeablegainspouse;
        private double dblforeignlifehighrt;
        private double dblforeignlifehighrtspouse;
        private double dbllosscarriedforwardself;
        private double dbllosscarriedforwardspouse;
        private string strotherspecify;
        private string strotherspecifyspouse;
        /// <summary>
        /// The "a" and "b" groups of chargeable-gain fields are split by rate band, using the low,
        /// mid, mid22, medium and high name parts. The stored figures are never checked against
        /// chargeablegainself or chargeablegainspouse.
        /// </summary>
        private double dblchargegainalowrtself;
        private double dblchargegainalowrtspouse;
        private double dblchargegainahighrtself;
        private double dblchargegainahighrtspouse;
        private double dblforeignlifeaself;
        private double dblforeignlifeaspouse;
        private double dblchargegainblowrtself;
        private double dblchargegainblowrtspouse;
        private double dblchargegainbhighrtself;
        private double dblchargegainbhighrtspouse;
        private double dblforeignlifebself;
        private double dblforeignlifebspouse;
        private double dblchargegainblowt22self;
        private double dblchargegainblowt22spouse;
        private double dblventurefuncapaggconsid;
        private double dblchargegainamid22rtself;
        private double dblchargegainamid22rtspouse;
        private double dblchargegainamidrtself;
        private double dblchargegainamidrtspouse;
        private double dblchargegainbmidrtself;
        private double dblchargegainbmidrtspouse;
        private double dblchargegainbmediumrtself;
        private double dblchargegainbmediumrtspouse;
        private double dblchargeacpoself;
        private double dblchargeacpospouse;
        private double dblchargearezoneself;
        private double dblchargearezonespouse;
        private double dblchargebcpoself;
        private double dblchargebcpospouse;
        private double dblchargebrezoneself;
        private double dblchargebrezonespouse;
        /// <summary>
        /// The disposal dates are non-nullable DateTime values. When no disposal is recorded they
        /// hold DateTime.MinValue, and any code that stores or formats them must treat that value
        /// as unset.
        /// </summary>
        private DateTime dtchargeacpodatedisposalself;
        private DateTime dtchargeacpodatedisposalspouse;
        private DateTime dtchargebcpodatedisposalself;
        private DateTime dtchargebcpodatedisposalspouse;
        /// <summary>
        /// The election flags are strings, not bool, so null, an empty string and any other text
        /// are all possible states that a reader has to handle.
        /// </summary>
        private string streleccgtself;
        private string streleccgtspouse;
        private double dblchargeadisposalbusinessassetself;
        private double dblchargeadisposalbusinessassetspouse;
        private double dblchargebdisposalbusinessassetself;
        private double dblchargebdisposalbusinessassetspouse;
        private double dblchargeablegainsyear;
        private double dblchargeablegainsyearspouse;
        private double dbllossesinyear;
        private double dbllossesinyearspouse;
        private double dblgainrelievedunders604a;
        private double dblgainrelievedunders604aspouse;
        /// <summary>
        /// The year of claim is a plain int with a default of 0. Zero is how "not entered" looks to
        /// a reader of this field.
        /// </summary>
        private int intyearOfClaimSelf;
        private int intyearOfClaimSpouse;
        /// <summary>
        /// The qualifying-land fields from here down to the certificate reference describe a single
        /// sale or exchange for each person. There is one set for self and one for spouse, and no
        /// collection, so a second transaction cannot be held.
        /// </summary>
        private double dblconsiderationPaidWhenAcquiredSelf;
        private double dblconsiderationPaidWhenAcquiredSpouse;
        private double dblconsiderationOnSaleSelf;
        private double dblconsiderationOnSaleSpouse;
        private double dblconsiderationOtherQualifyingLandSelf;
        private double dblconsiderationOtherQualifyingLandSpouse;
        private double dblcaseOfExchangeOfQualifyingLandMarketValueSelf;
        private double dblcaseOfExchangeOfQualifyingLandMarketValueSpouse;
        private double dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf;
        private double dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse;
        private double dblincidentalCostsAcquisitionQualifyingLandSelf;
        private double dblincidentalCostsAcquisitionQualifyingLandSpouse;
        private double dblincidentalCostsSaleQualifyingLandSelf;
        private double dblincidentalCostsSaleQualifyingLandSpouse;
        private double dblincidentalCostsExchangeQualifyingLandSelf;
        private double dblincidentalCostsExchangeQualifyingLandSpouse;
        private double dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf;
        private double dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse;
        private double dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf;
        private double dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse;
        /// <summary>
        /// The before-relief gain, the relief and the net gain are three separate stored figures.
        /// The net value is not computed from the other two. With 10000 before relief and 4000
        /// relieved, the net reads 6000 only if it was set to 6000.
        /// </summary>
        private double dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf;
        private double dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse;
        private double dblgainRelievedUnderS604bSelf;
        /// <summary>
        /// This field and its property are spelled "Unders604b" for the spouse, but "UnderS604b"
        /// for self. Code that looks the name up as text, such as column mapping or reflection,
        /// must use each spelling exactly as it stands.
        /// </summary>
        private double dblgainRelievedUnders604bSpouse;
        private double dblchargeableGainNetOfS604bReliefSelf;
        private double dblchargeableGainNetOfS604bReliefSpouse;
        /// <summary>
        /// The 24-month and certificate flags are strings, not bool, so their accepted values are
        /// fixed only by the code that writes and reads them.
        /// </summary>
        private string strtransactionOccuredWithin24mPeriodSelf;
        private string strtransactionOccuredWithin24mPeriodSpouse;
        private string strfarmRestructuringCertificateIssuedSelf;
        private string strfarmRestructuringCertificateIssuedSpouse;
        /// <summary>
        /// The certificate reference is kept as text, so leading zeros and any separators survive
        /// as they were entered.
        /// </summary>
        private string strfarmRestructuringCertificateReferenceNumberSelf;
        private string strfarmRestructuringCertificateReferenceNumberSpouse;

        private double dblchargegainaentrepreviousself;
        private double dblchargegainaentrepreviousspouse;
        private double dblcurlossprioryearcarriedfwself;
        private double dblcurlossprioryearcarriedfwspouse;
        private double dblunusedlossprioryearcarriedfwself;
        private double dblunusedlossprioryearcarriedfwspouse;
        /// <summary>
        /// The retirement-relief and deferred-gain dates default to DateTime.MinValue when unset,
        /// in the same way as the disposal dates above.
        /// </summary>
        private DateTime dtretirementrelieffamilydate;
        private DateTime dtretirementrelieffamilydatespouse;
        private DateTime dtretirementreliefotheramountdate;
        private DateTime dtretirementreliefotheramountdatespouse;
        private double dbldefcgamount;
        private double dbldefcgamountspouse;
        private DateTime dtdefcgdate;
        private DateTime dtdefcgdatespouse;
        private string strdefcgdesc;
        private string strdefcgdescspouse;
        private string strs5994adiself;
        private string strs5994adispouse;
        private double dbls5994adiamountself;
        private double dbls5994adiamountspouse;

        /// <summary>
        /// ClientID and PTaxYearID together identify which return this object belongs to. Both
        /// default to 0 until assigned.
        /// </summary>
        public int ClientID { get => intClientID; set => intClientID = value; }
        public int PTaxYearID { get => intPTaxYearID; set => intPTaxYearID = value; }
        /// <summary>
        /// All properties pass values straight through to their fields with no validation, rounding
        /// or range check. Negative amounts, NaN and infinity are stored as given.
        /// </summary>
        public double sharesquotedaggconsid { get => dblsharesquotedaggconsid; set => dblsharesquotedaggconsid = value; }
        public double sharesunquotedaggconsid { get => dblsharesunquotedaggconsid; set => dblsharesunquotedaggconsid = value; }
        public double agriaggconsid { get => dblagriaggconsid; set => dblagriaggconsid = value; }
        public double devaggconsid { get => dbldevaggconsid; set => dbldevaggconsid = value; }
        public double foreignlifeaggconsid { get => dblforeignlifeaggconsid; set => dblforeignlifeaggconsid = value; }
        public double offshorefundshighrtaggconsid { get => dbloffshorefundshighrtaggconsid; set => dbloffshorefundshighrtaggconsid = value; }
        public double commercialaggconsid { get => dblcommercialaggconsid; set => dblcommercialaggconsid = value; }
        public double residentialaggconsid { get => dblresidentialaggconsid; set => dblresidentialaggconsid = value; }
        public double sharesexchangedaggconsid { get => dblsharesexchangedaggconsid; set => dblsharesexchangedaggconsid = value; }
        public double otherassetsaggconsid { get => dblotherassetsaggconsid; set => dblotherassetsaggconsid = value; }
        /// <summary>
        /// Assigning a component consideration does not change this total, and assigning this total
        /// does not change any component.
        /// </summary>
        public double totalconsid { get => dbltotalconsid; set => dbltotalconsid = value; }
        public double agriculturalacreage { get => dblagriculturalacreage; set => dblagriculturalacreage = value; }
        public double developmentlandacreage { get => dbldevelopmentlandacreage; set => dbldevelopmentlandacreage = value; }
        public double agricultural { get => dblagricultural; set => dblagricultural = value; }
        public double developmentland { get => dbldevelopmentland; set => dbldevelopmentland = value; }
        public double foreignlife { get => dblforeignlife; set => dblforeignlife = value; }
        public double offshorefundshighrt { get => dbloffshorefundshighrt; set => dbloffshorefundshighrt = value; }
        public double commercial { get => dblcommercial; set => dblcommercial = value; }
        public double residential { get => dblresidential; set => dblresidential = value; }
        public double sharesexchanged { get => dblsharesexchanged; set => dblsharesexchanged = value; }
        public double otherassets { get => dblotherassets; set => dblotherassets = value; }

        public double residentreliefamount { get => dblresidentreliefamount; set => dblresidentreliefamount = value; }
        public double residentreliefspouse { get => dblresidentreliefspouse; set => dblresidentreliefspouse = value; }
        public double retirementrelieffamilyamount { get => dblretirementrelieffamilyamount; set => dblretirementrelieffamilyamount = value; }
        public double retirementrelieffamilyamountspouse { get => dblretirementrelieffamilyamountspouse; set => dblretirementrelieffamilyamountspouse = value; }
        public double retirementreliefotheramount { get => dblretirementreliefotheramount; set => dblretirementreliefotheramount = value; }
        public double retirementreliefotheramountspouse { get => dblretirementreliefotheramountspouse; set => dblretirementreliefotheramountspouse = value; }
        /// <summary>
        /// Each self property is paired with a spouse property of the same stem. Code that copies
        /// or clears one side has to name each member explicitly, because no grouping ties the
        /// pairs together.
        /// </summary>
        public double disposalsitechildself { get => dbldisposalsitechildself; set => dbldisposalsitechildself = value; }
        public double disposalsitechildspouse { get => dbldisposalsitechildspouse; set => dbldisposalsitechildspouse = value; }
        public double amountconsiderationself { get => dblamountconsiderationself; set => dblamountconsiderationself = value; }
        public double amountconsiderationspouse { get => dblamountconsiderationspouse; set => dblamountconsiderationspouse = value; }
        public double gainself { get => dblgainself; set => dblgainself = value; }
        public double gainspouse { get => dblgainspouse; set => dblgainspouse = value; }
        public double previousgainsrolledoverself { get => dblpreviousgainsrolledoverself; set => dblpreviousgainsrolledoverself = value; }
        public double previousgainsrolledoverspouse { get => dblpreviousgainsrolledoverspouse; set => dblpreviousgainsrolledoverspouse = value; }
        public double lossself { get => dbllossself; set => dbllossself = value; }
        public double lossspouse { get => dbllossspouse; set => dbllossspouse = value; }
        public double lossforwardself { get => dbllossforwardself; set => dbllossforwardself = value; }
        public double lossforwardspouse { get => dbllossforwardspouse; set => dbllossforwardspouse = value; }
        public double exemptionself { get => dblexemptionself; set => dblexemptionself = value; }
        public double exemptionspouse { get => dblexemptionspouse; set => dblexemptionspouse = value; }
        public double chargeablegainself { get => dblchargeablegainself; set => dblchargeablegainself = value; }
        public double chargeablegainspouse { get => dblchargeablegainspouse; set => dblchargeablegainspouse = value; }
        public double foreignlifehighrt { get => dblforeignlifehighrt; set => dblforeignlifehighrt = value; }
        public double foreignlifehighrtspouse { get => dblforeignlifehighrtspouse; set => dblforeignlifehighrtspouse = value; }
        public double losscarriedforwardself { get => dbllosscarriedforwardself; set => dbllosscarriedforwardself = value; }
        public double losscarriedforwardspouse { get => dbllosscarriedforwardspouse; set => dbllosscarriedforwardspouse = value; }
        public double chargegainalowrtself { get => dblchargegainalowrtself; set => dblchargegainalowrtself = value; }
        public double chargegainalowrtspouse { get => dblchargegainalowrtspouse; set => dblchargegainalowrtspouse = value; }
        public double chargegainahighrtself { get => dblchargegainahighrtself; set => dblchargegainahighrtself = value; }
        public double chargegainahighrtspouse { get => dblchargegainahighrtspouse; set => dblchargegainahighrtspouse = value; }
        public double foreignlifeaself { get => dblforeignlifeaself; set => dblforeignlifeaself = value; }
        public double foreignlifeaspouse { get => dblforeignlifeaspouse; set => dblforeignlifeaspouse = value; }
        public double chargegainblowrtself { get => dblchargegainblowrtself; set => dblchargegainblowrtself = value; }
        public double chargegainblowrtspouse { get => dblchargegainblowrtspouse; set => dblchargegainblowrtspouse = value; }
        public double chargegainbhighrtself { get => dblchargegainbhighrtself; set => dblchargegainbhighrtself = value; }
        public double chargegainbhighrtspouse { get => dblchargegainbhighrtspouse; set => dblchargegainbhighrtspouse = value; }
        public double foreignlifebself { get => dblforeignlifebself; set => dblforeignlifebself = value; }
        public double foreignlifebspouse { get => dblforeignlifebspouse; set => dblforeignlifebspouse = value; }
        public double chargegainblowt22self { get => dblchargegainblowt22self; set => dblchargegainblowt22self = value; }
        public double chargegainblowt22spouse { get => dblchargegainblowt22spouse; set => dblchargegainblowt22spouse = value; }
        public string disposalconnectpartiesself { get => strdisposalconnectpartiesself; set => strdisposalconnectpartiesself = value; }
        public string disposalconnectpartiesspouse { get => strdisposalconnectpartiesspouse; set => strdisposalconnectpartiesspouse = value; }
        public string mktacqself { get => strmktacqself; set => strmktacqself = value; }
        public string mktacqspouse { get => strmktacqspouse; set => strmktacqspouse = value; }
        public string orgacqself { get => strorgacqself; set => strorgacqself = value; }
        public string orgacqspouse { get => strorgacqspouse; set => strorgacqspouse = value; }
        public string otherspecify { get => strotherspecify; set => strotherspecify = value; }
        public string otherspecifyspouse { get => strotherspecifyspouse; set => strotherspecifyspouse = value; }
        public double venturefuncapaggconsid { get => dblventurefuncapaggconsid; set => dblventurefuncapaggconsid = value; }
        public double chargegainamid22rtself { get => dblchargegainamid22rtself; set => dblchargegainamid22rtself = value; }
        public double chargegainamid22rtspouse { get => dblchargegainamid22rtspouse; set => dblchargegainamid22rtspouse = value; }
        public double chargegainamidrtself { get => dblchargegainamidrtself; set => dblchargegainamidrtself = value; }
        public double chargegainamidrtspouse { get => dblchargegainamidrtspouse; set => dblchargegainamidrtspouse = value; }
        public double chargegainbmidrtself { get => dblchargegainbmidrtself; set => dblchargegainbmidrtself = value; }
        public double chargegainbmidrtspouse { get => dblchargegainbmidrtspouse; set => dblchargegainbmidrtspouse = value; }
        public double chargegainbmediumrtself { get => dblchargegainbmediumrtself; set => dblchargegainbmediumrtself = value; }
        public double chargegainbmediumrtspouse { get => dblchargegainbmediumrtspouse; set => dblchargegainbmediumrtspouse = value; }
        public double chargeacpoself { get => dblchargeacpoself; set => dblchargeacpoself = value; }
        public double chargeacpospouse { get => dblchargeacpospouse; set => dblchargeacpospouse = value; }
        public double chargearezoneself { get => dblchargearezoneself; set => dblchargearezoneself = value; }
        public double chargearezonespouse { get => dblchargearezonespouse; set => dblchargearezonespouse = value; }
        public double chargebcpoself { get => dblchargebcpoself; set => dblchargebcpoself = value; }
        public double chargebcpospouse { get => dblchargebcpospouse; set => dblchargebcpospouse = value; }
        public double chargebrezoneself { get => dblchargebrezoneself; set => dblchargebrezoneself = value; }
        public double chargebrezonespouse { get => dblchargebrezonespouse; set => dblchargebrezonespouse = value; }
        /// <summary>
        /// The getter returns DateTime.MinValue until a date is assigned. Writing that value to a
        /// database date column with a narrower range than DateTime can fail.
        /// </summary>
        public DateTime chargeacpodatedisposalself { get => dtchargeacpodatedisposalself; set => dtchargeacpodatedisposalself = value; }
        public DateTime chargeacpodatedisposalspouse { get => dtchargeacpodatedisposalspouse; set => dtchargeacpodatedisposalspouse = value; }
        public DateTime chargebcpodatedisposalself { get => dtchargebcpodatedisposalself; set => dtchargebcpodatedisposalself = value; }
        public DateTime chargebcpodatedisposalspouse { get => dtchargebcpodatedisposalspouse; set => dtchargebcpodatedisposalspouse = value; }
        public string eleccgtself { get => streleccgtself; set => streleccgtself = value; }
        public string eleccgtspouse { get => streleccgtspouse; set => streleccgtspouse = value; }
        public double chargeadisposalbusinessassetself { get => dblchargeadisposalbusinessassetself; set => dblchargeadisposalbusinessassetself = value; }
        public double chargeadisposalbusinessassetspouse { get => dblchargeadisposalbusinessassetspouse; set => dblchargeadisposalbusinessassetspouse = value; }
        public double chargebdisposalbusinessassetself { get => dblchargebdisposalbusinessassetself; set => dblchargebdisposalbusinessassetself = value; }
        public double chargebdisposalbusinessassetspouse { get => dblchargebdisposalbusinessassetspouse; set => dblchargebdisposalbusinessassetspouse = value; }
        public double chargeablegainsyear { get => dblchargeablegainsyear; set => dblchargeablegainsyear = value; }
        public double chargeablegainsyearspouse { get => dblchargeablegainsyearspouse; set => dblchargeablegainsyearspouse = value; }
        public double lossesinyear { get => dbllossesinyear; set => dbllossesinyear = value; }
        public double lossesinyearspouse { get => dbllossesinyearspouse; set => dbllossesinyearspouse = value; }
        public double gainrelievedunders604a { get => dblgainrelievedunders604a; set => dblgainrelievedunders604a = value; }
        public double gainrelievedunders604aspouse { get => dblgainrelievedunders604aspouse; set => dblgainrelievedunders604aspouse = value; }
        /// <summary>
        /// When no year has been entered, the getter returns 0.
        /// </summary>
        public int yearOfClaimSelf { get => intyearOfClaimSelf; set => intyearOfClaimSelf = value; }
        public int yearOfClaimSpouse { get => intyearOfClaimSpouse; set => intyearOfClaimSpouse = value; }
        public double considerationPaidWhenAcquiredSelf { get => dblconsiderationPaidWhenAcquiredSelf; set => dblconsiderationPaidWhenAcquiredSelf = value; }
        public double considerationPaidWhenAcquiredSpouse { get => dblconsiderationPaidWhenAcquiredSpouse; set => dblconsiderationPaidWhenAcquiredSpouse = value; }
        public double considerationOnSaleSelf { get => dblconsiderationOnSaleSelf; set => dblconsiderationOnSaleSelf = value; }
        public double considerationOnSaleSpouse { get => dblconsiderationOnSaleSpouse; set => dblconsiderationOnSaleSpouse = value; }
        public double considerationOtherQualifyingLandSelf { get => dblconsiderationOtherQualifyingLandSelf; set => dblconsiderationOtherQualifyingLandSelf = value; }
        public double considerationOtherQualifyingLandSpouse { get => dblconsiderationOtherQualifyingLandSpouse; set => dblconsiderationOtherQualifyingLandSpouse = value; }
        public double caseOfExchangeOfQualifyingLandMarketValueSelf { get => dblcaseOfExchangeOfQualifyingLandMarketValueSelf; set => dblcaseOfExchangeOfQualifyingLandMarketValueSelf = value; }
        public double caseOfExchangeOfQualifyingLandMarketValueSpouse { get => dblcaseOfExchangeOfQualifyingLandMarketValueSpouse; set => dblcaseOfExchangeOfQualifyingLandMarketValueSpouse = value; }
        public double caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf { get => dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf; set => dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSelf = value; }
        public double caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse { get => dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse; set => dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = value; }
        public double incidentalCostsAcquisitionQualifyingLandSelf { get => dblincidentalCostsAcquisitionQualifyingLandSelf; set => dblincidentalCostsAcquisitionQualifyingLandSelf = value; }
        public double incidentalCostsAcquisitionQualifyingLandSpouse { get => dblincidentalCostsAcquisitionQualifyingLandSpouse; set => dblincidentalCostsAcquisitionQualifyingLandSpouse = value; }
        public double incidentalCostsSaleQualifyingLandSelf { get => dblincidentalCostsSaleQualifyingLandSelf; set => dblincidentalCostsSaleQualifyingLandSelf = value; }
        public double incidentalCostsSaleQualifyingLandSpouse { get => dblincidentalCostsSaleQualifyingLandSpouse; set => dblincidentalCostsSaleQualifyingLandSpouse = value; }
        public double incidentalCostsExchangeQualifyingLandSelf { get => dblincidentalCostsExchangeQualifyingLandSelf; set => dblincidentalCostsExchangeQualifyingLandSelf = value; }
        public double incidentalCostsExchangeQualifyingLandSpouse { get => dblincidentalCostsExchangeQualifyingLandSpouse; set => dblincidentalCostsExchangeQualifyingLandSpouse = value; }
        public double incidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf { get => dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf; set => dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSelf = value; }
        public double incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse { get => dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse; set => dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = value; }
        public double incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf { get => dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf; set => dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSelf = value; }
        public double incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse { get => dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse; set => dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = value; }
        public double chargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf { get => dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf; set => dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf = value; }
        public double chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse { get => dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse; set => dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = value; }
        /// <summary>
        /// In this pair the spouse property appears before the self property, and the two are
        /// spelled with a different capital S.
        /// </summary>
        public double gainRelievedUnders604bSpouse { get => dblgainRelievedUnders604bSpouse; set => dblgainRelievedUnders604bSpouse = value; }
        public double gainRelievedUnderS604bSelf { get => dblgainRelievedUnderS604bSelf; set => dblgainRelievedUnderS604bSelf = value; }
        public double chargeableGainNetOfS604bReliefSelf { get => dblchargeableGainNetOfS604bReliefSelf; set => dblchargeableGainNetOfS604bReliefSelf = value; }
        public double chargeableGainNetOfS604bReliefSpouse { get => dblchargeableGainNetOfS604bReliefSpouse; set => dblchargeableGainNetOfS604bReliefSpouse = value; }
        public string transactionOccuredWithin24mPeriodSelf { get => strtransactionOccuredWithin24mPeriodSelf; set => strtransactionOccuredWithin24mPeriodSelf = value; }
        public string transactionOccuredWithin24mPeriodSpouse { get => strtransactionOccuredWithin24mPeriodSpouse; set => strtransactionOccuredWithin24mPeriodSpouse = value; }
        public string farmRestructuringCertificateIssuedSelf { get => strfarmRestructuringCertificateIssuedSelf; set => strfarmRestructuringCertificateIssuedSelf = value; }
        public string farmRestructuringCertificateIssuedSpouse { get => strfarmRestructuringCertificateIssuedSpouse; set => strfarmRestructuringCertificateIssuedSpouse = value; }
        public string farmRestructuringCertificateReferenceNumberSelf { get => strfarmRestructuringCertificateReferenceNumberSelf; set => strfarmRestructuringCertificateReferenceNumberSelf = value; }
        public string farmRestructuringCertificateReferenceNumberSpouse { get => strfarmRestructuringCertificateReferenceNumberSpouse; set => strfarmRestructuringCertificateReferenceNumberSpouse = value; }

        /// <summary>
        /// These prior-year loss figures are stored alongside the current-year loss fields, and
        /// nothing in the class links or reconciles them.
        /// </summary>
        public double chargegainaentrepreviousself { get => dblchargegainaentrepreviousself; set => dblchargegainaentrepreviousself = value; }
        public double chargegainaentrepreviousspouse { get => dblchargegainaentrepreviousspouse; set => dblchargegainaentrepreviousspouse = value; }
        public double curlossprioryearcarriedfwself { get => dblcurlossprioryearcarriedfwself; set => dblcurlossprioryearcarriedfwself = value; }
        public double curlossprioryearcarriedfwspouse { get => dblcurlossprioryearcarriedfwspouse; set => dblcurlossprioryearcarriedfwspouse = value; }
        public double unusedlossprioryearcarriedfwself { get => dblunusedlossprioryearcarriedfwself; set => dblunusedlossprioryearcarriedfwself = value; }
        public double unusedlossprioryearcarriedfwspouse { get => dblunusedlossprioryearcarriedfwspouse; set => dblunusedlossprioryearcarriedfwspouse = value; }

        public DateTime retirementrelieffamilydate { get => dtretirementrelieffamilydate; set => dtretirementrelieffamilydate = value; }
        public DateTime retirementrelieffamilydatespouse { get => dtretirementrelieffamilydatespouse; set => dtretirementrelieffamilydatespouse = value; }
        public DateTime retirementreliefotheramountdate { get => dtretirementreliefotheramountdate; set => dtretirementreliefotheramountdate = value; }
        public DateTime retirementreliefotheramountdatespouse { get => dtretirementreliefotheramountdatespouse; set => dtretirementreliefotheramountdatespouse = value; }
        /// <summary>
        /// The deferred-gain amount, date and description are set independently. An amount with no
        /// date leaves the date at DateTime.MinValue, and the description stays null until
        /// assigned.
        /// </summary>
        public double defcgamount { get => dbldefcgamount; set => dbldefcgamount = value; }
        public double defcgamountspouse { get => dbldefcgamountspouse; set => dbldefcgamountspouse = value; }
        public DateTime defcgdate { get => dtdefcgdate; set => dtdefcgdate = value; }
        public DateTime defcgdatespouse { get => dtdefcgdatespouse; set => dtdefcgdatespouse = value; }
        public string defcgdesc { get => strdefcgdesc; set => strdefcgdesc = value; }
        public string defcgdescspouse { get => strdefcgdescspouse; set => strdefcgdescspouse = value; }

        /// <summary>
        /// This is a text flag, with its matching amount stored separately below. Setting the flag
        /// does not require or clear the amount.
        /// </summary>
        public string s5994adiself { get => strs5994adiself; set => strs5994adiself = value; }
        public string s5994adispouse { get => strs5994adispouse; set => strs5994adispouse = value; }
        public double s5994adiamountself { get => dbls5994adiamountself; set => dbls5994adiamountself = value; }
        public double s5994adiamountspouse { get => dbls5994adiamountspouse; set => dbls5994adiamountspouse = value; }
    }
}
