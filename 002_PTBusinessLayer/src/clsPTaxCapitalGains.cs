/*
 * Holds one record of numeric amounts, text answers and dates for a client and tax year, with many
 * values kept as separate self and spouse fields. Values sit in private backing fields and are
 * read or written through public properties that pass them straight through, with no validation,
 * rounding or calculation between fields. Nothing here derives one value from another, so any
 * total or net figure is whatever a caller last assigned. Unassigned members keep their .NET
 * defaults: 0 for numbers, null for strings and DateTime.MinValue for dates.
 */
using System;

namespace PT_BusinessLayer
{
    public partial class clsPTaxCapitalGains
    {
        /// <summary>
        /// ClientID and PTaxYearID are plain ints that start at 0, so a new instance identifies no
        /// client or year until both are set; nothing here checks that they are positive or refer
        /// to an existing record.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        /// <summary>
        /// These amounts have no self/spouse split and are stored as double, so sums of them can
        /// carry binary rounding error (0.1 + 0.2 gives 0.30000000000000004); compare or display
        /// them with a tolerance or rounding in mind.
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
        private double dbltotalconsid;
        /// <summary>
        /// Acreage is kept as double, so fractional areas such as 12.5 are stored as given, and
        /// nothing here rejects negative values.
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
        /// Text answers are stored exactly as given, with no trimming or case folding, and stay
        /// null until assigned, so a reader has to treat null, an empty string and any chosen
        /// yes/no text as different values.
        /// </summary>
        private string strdisposalconnectpartiesself;
        private string strdisposalconnectpartiesspouse;
        private string strmktacqself;
        private string strmktacqspouse;
        private string strorgacqself;
        private string strorgacqspouse;
        /// <summary>
        /// From here on most amounts come in self/spouse pairs; each half is its own field, so
        /// assigning one never changes the other.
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
        /// <summary>
        /// Gain, loss, exemption and chargeable gain are independent fields; none is worked out
        /// from the others in these members, so keeping them consistent is up to whoever assigns
        /// them.
        /// </summary>
        private double dblgainself;
        private double dblgainspouse;
        private double dblpreviousgainsrolledoverself;
        private double dblpreviousgainsrolledoverspouse;
        private double dbllossself;
        private double dbllossspouse;
        private double dbllossforwardself;
        private double dbllossforwardspouse;
        private double dblexemptionself;
        private double dblexemptionspouse;
        private double dblchargeablegainself;
        private double dblchargeablegainspouse;
        private double dblforeignlifehighrt;
        private double dblforeignlifehighrtspouse;
        private double dbllosscarriedforwardself;
        private double dbllosscarriedforwardspouse;
        private string strotherspecify;
        private string strotherspecifyspouse;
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
        /// DateTime fields default to DateTime.MinValue, not null, so an unset date looks like that
        /// value; code reading them should test against MinValue before treating one as a real
        /// date.
        /// </summary>
        private DateTime dtchargeacpodatedisposalself;
        private DateTime dtchargeacpodatedisposalspouse;
        private DateTime dtchargebcpodatedisposalself;
        private DateTime dtchargebcpodatedisposalspouse;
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
        /// The year-of-claim values are ints that read as 0 when never assigned, since no nullable
        /// type is used to mark a missing year.
        /// </summary>
        private int intyearOfClaimSelf;
        private int intyearOfClaimSpouse;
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
        /// For each person the before-relief gain, the relieved amount and the net amount are three
        /// stored fields; these members do not compute net as gain minus relief (for example 10000
        /// - 4000 = 6000), so a caller changing one must update the others itself.
        /// </summary>
        private double dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSelf;
        private double dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse;
        private double dblgainRelievedUnderS604bSelf;
        private double dblgainRelievedUnders604bSpouse;
        private double dblchargeableGainNetOfS604bReliefSelf;
        private double dblchargeableGainNetOfS604bReliefSpouse;
        /// <summary>
        /// These yes/no style answers are strings, not bools, so any text can be stored and a null
        /// means nothing was recorded.
        /// </summary>
        private string strtransactionOccuredWithin24mPeriodSelf;
        private string strtransactionOccuredWithin24mPeriodSpouse;
        private string strfarmRestructuringCertificateIssuedSelf;
        private string strfarmRestructuringCertificateIssuedSpouse;
        /// <summary>
        /// Reference numbers are kept as strings, which preserves leading zeros and any letters
        /// exactly as entered.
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
        /// Each relief amount has its own date field per person; the amount and the date are set
        /// separately, so one can be filled while the other still holds its default.
        /// </summary>
        private DateTime dtretirementrelieffamilydate;
        private DateTime dtretirementrelieffamilydatespouse;
        private DateTime dtretirementreliefotheramountdate;
        private DateTime dtretirementreliefotheramountdatespouse;
        /// <summary>
        /// The amount, date and description for each person form a trio of separate fields with
        /// separate defaults (0, DateTime.MinValue and null).
        /// </summary>
        private double dbldefcgamount;
        private double dbldefcgamountspouse;
        private DateTime dtdefcgdate;
        private DateTime dtdefcgdatespouse;
        private string strdefcgdesc;
        private string strdefcgdescspouse;
        /// <summary>
        /// The text answer and its amount are stored apart, so a non-null answer does not force a
        /// non-zero amount or the reverse.
        /// </summary>
        private string strs5994adiself;
        private string strs5994adispouse;
        private double dbls5994adiamountself;
        private double dbls5994adiamountspouse;

        /// <summary>
        /// Each property is an expression-bodied get/set over one backing field: reading returns
        /// the last value written and writing replaces it outright, with no change notification or
        /// checks.
        /// </summary>
        public int ClientID { get => intClientID; set => intClientID = value; }
        public int PTaxYearID { get => intPTaxYearID; set => intPTaxYearID = value; }

        /// <summary>
        /// Spouse-side properties use the field name without its type prefix, so
        /// dblresidentreliefspouse is exposed as residentreliefspouse; code that maps columns or
        /// controls by name relies on that pattern.
        /// </summary>
        public double residentreliefspouse { get => dblresidentreliefspouse; set => dblresidentreliefspouse = value; }

        public double retirementrelieffamilyamountspouse { get => dblretirementrelieffamilyamountspouse; set => dblretirementrelieffamilyamountspouse = value; }

        public double retirementreliefotheramountspouse { get => dblretirementreliefotheramountspouse; set => dblretirementreliefotheramountspouse = value; }

        public double disposalsitechildspouse { get => dbldisposalsitechildspouse; set => dbldisposalsitechildspouse = value; }

        public double amountconsiderationspouse { get => dblamountconsiderationspouse; set => dblamountconsiderationspouse = value; }

        /// <summary>
        /// Assigning a negative gain or loss is accepted as is; these setters keep whatever sign
        /// the caller passes.
        /// </summary>
        public double gainspouse { get => dblgainspouse; set => dblgainspouse = value; }

        public double previousgainsrolledoverspouse { get => dblpreviousgainsrolledoverspouse; set => dblpreviousgainsrolledoverspouse = value; }

        public double lossspouse { get => dbllossspouse; set => dbllossspouse = value; }

        public double lossforwardspouse { get => dbllossforwardspouse; set => dbllossforwardspouse = value; }

        public double exemptionspouse { get => dblexemptionspouse; set => dblexemptionspouse = value; }

        public double chargeablegainspouse { get => dblchargeablegainspouse; set => dblchargeablegainspouse = value; }

        public double foreignlifehighrtspouse { get => dblforeignlifehighrtspouse; set => dblforeignlifehighrtspouse = value; }

        public double losscarriedforwardspouse { get => dbllosscarriedforwardspouse; set => dbllosscarriedforwardspouse = value; }

        public double chargegainalowrtspouse { get => dblchargegainalowrtspouse; set => dblchargegainalowrtspouse = value; }

        public double chargegainahighrtspouse { get => dblchargegainahighrtspouse; set => dblchargegainahighrtspouse = value; }

        public double chargegainblowrtspouse { get => dblchargegainblowrtspouse; set => dblchargegainblowrtspouse = value; }

        public double chargegainbhighrtspouse { get => dblchargegainbhighrtspouse; set => dblchargegainbhighrtspouse = value; }

        public double foreignlifebspouse { get => dblforeignlifebspouse; set => dblforeignlifebspouse = value; }
        /// <summary>
        /// Both the self and the spouse half of this pair are exposed, each reading and writing
        /// only its own field.
        /// </summary>
        public double chargegainblowt22self { get => dblchargegainblowt22self; set => dblchargegainblowt22self = value; }
        public double chargegainblowt22spouse { get => dblchargegainblowt22spouse; set => dblchargegainblowt22spouse = value; }

        public string disposalconnectpartiesspouse { get => strdisposalconnectpartiesspouse; set => strdisposalconnectpartiesspouse = value; }

        public string mktacqspouse { get => strmktacqspouse; set => strmktacqspouse = value; }

        public string orgacqspouse { get => strorgacqspouse; set => strorgacqspouse = value; }

        public string otherspecifyspouse { get => strotherspecifyspouse; set => strotherspecifyspouse = value; }

        /// <summary>
        /// These two properties follow the same pass-through pattern for the self and spouse values
        /// of this amount.
        /// </summary>
        public double chargegainamid22rtself { get => dblchargegainamid22rtself; set => dblchargegainamid22rtself = value; }
        public double chargegainamid22rtspouse { get => dblchargegainamid22rtspouse; set => dblchargegainamid22rtspouse = value; }

        public double chargegainamidrtspouse { get => dblchargegainamidrtspouse; set => dblchargegainamidrtspouse = value; }

        public double chargegainbmidrtspouse { get => dblchargegainbmidrtspouse; set => dblchargegainbmidrtspouse = value; }

        public double chargegainbmediumrtspouse { get => dblchargegainbmediumrtspouse; set => dblchargegainbmediumrtspouse = value; }

        public double chargeacpospouse { get => dblchargeacpospouse; set => dblchargeacpospouse = value; }

        public double chargearezonespouse { get => dblchargearezonespouse; set => dblchargearezonespouse = value; }

        public double chargebcpospouse { get => dblchargebcpospouse; set => dblchargebcpospouse = value; }

        public double chargebrezonespouse { get => dblchargebrezonespouse; set => dblchargebrezonespouse = value; }

        /// <summary>
        /// A date is stored exactly as assigned, including its Kind and any time-of-day part;
        /// nothing truncates it to midnight or converts time zones.
        /// </summary>
        public DateTime chargeacpodatedisposalspouse { get => dtchargeacpodatedisposalspouse; set => dtchargeacpodatedisposalspouse = value; }

        public DateTime chargebcpodatedisposalspouse { get => dtchargebcpodatedisposalspouse; set => dtchargebcpodatedisposalspouse = value; }

        /// <summary>
        /// Like the other text answers, this stays null until set and accepts any string.
        /// </summary>
        public string eleccgtspouse { get => streleccgtspouse; set => streleccgtspouse = value; }

        public double gainrelievedunders604aspouse { get => dblgainrelievedunders604aspouse; set => dblgainrelievedunders604aspouse = value; }

        /// <summary>
        /// yearOfClaimSpouse accepts any int, including 0 or negative numbers, without a range
        /// check.
        /// </summary>
        public int yearOfClaimSpouse { get => intyearOfClaimSpouse; set => intyearOfClaimSpouse = value; }

        public double considerationPaidWhenAcquiredSpouse { get => dblconsiderationPaidWhenAcquiredSpouse; set => dblconsiderationPaidWhenAcquiredSpouse = value; }

        public double considerationOnSaleSpouse { get => dblconsiderationOnSaleSpouse; set => dblconsiderationOnSaleSpouse = value; }

        public double considerationOtherQualifyingLandSpouse { get => dblconsiderationOtherQualifyingLandSpouse; set => dblconsiderationOtherQualifyingLandSpouse = value; }

        /// <summary>
        /// Market-value and consideration amounts for an exchange are separate fields; no property
        /// here adds them together or compares them.
        /// </summary>
        public double caseOfExchangeOfQualifyingLandMarketValueSpouse { get => dblcaseOfExchangeOfQualifyingLandMarketValueSpouse; set => dblcaseOfExchangeOfQualifyingLandMarketValueSpouse = value; }

        public double caseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse { get => dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse; set => dblcaseOfExchangeOfQualifyingLandMarketValueOtherQualifyingLandSpouse = value; }

        /// <summary>
        /// Each incidental-cost property stores one cost figure; the costs are not summed into any
        /// other field by these members.
        /// </summary>
        public double incidentalCostsAcquisitionQualifyingLandSpouse { get => dblincidentalCostsAcquisitionQualifyingLandSpouse; set => dblincidentalCostsAcquisitionQualifyingLandSpouse = value; }

        public double incidentalCostsSaleQualifyingLandSpouse { get => dblincidentalCostsSaleQualifyingLandSpouse; set => dblincidentalCostsSaleQualifyingLandSpouse = value; }

        public double incidentalCostsExchangeQualifyingLandSpouse { get => dblincidentalCostsExchangeQualifyingLandSpouse; set => dblincidentalCostsExchangeQualifyingLandSpouse = value; }

        public double incidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse { get => dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse; set => dblincidentalCostsExchangeQualifyingLandConveyedOrTransferredSpouse = value; }

        public double incidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse { get => dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse; set => dblincidentalCostsAcquisitionOfOtherQualifyingLandExchangedSpouse = value; }

        /// <summary>
        /// The before-relief gain, relieved amount and net amount for the spouse are each read and
        /// written on their own, matching the self fields described above.
        /// </summary>
        public double chargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse { get => dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse; set => dblchargeableGainOnDisposalOfQualifyingLandBeforeS604bSpouse = value; }
        public double gainRelievedUnders604bSpouse { get => dblgainRelievedUnders604bSpouse; set => dblgainRelievedUnders604bSpouse = value; }

        public double chargeableGainNetOfS604bReliefSpouse { get => dblchargeableGainNetOfS604bReliefSpouse; set => dblchargeableGainNetOfS604bReliefSpouse = value; }

        /// <summary>
        /// These spouse answers are strings, so code testing them must compare against the exact
        /// text stored and handle null.
        /// </summary>
        public string transactionOccuredWithin24mPeriodSpouse { get => strtransactionOccuredWithin24mPeriodSpouse; set => strtransactionOccuredWithin24mPeriodSpouse = value; }

        public string farmRestructuringCertificateIssuedSpouse { get => strfarmRestructuringCertificateIssuedSpouse; set => strfarmRestructuringCertificateIssuedSpouse = value; }

        public string farmRestructuringCertificateReferenceNumberSpouse { get => strfarmRestructuringCertificateReferenceNumberSpouse; set => strfarmRestructuringCertificateReferenceNumberSpouse = value; }

        /// <summary>
        /// The last spouse property follows the same pattern: a direct read and write of its field,
        /// defaulting to 0.
        /// </summary>
        public double chargegainaentrepreviousspouse { get => dblchargegainaentrepreviousspouse; set => dblchargegainaentrepreviousspouse = value; }

    }
}
