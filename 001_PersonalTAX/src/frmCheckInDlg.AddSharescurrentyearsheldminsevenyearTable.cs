/*
 * Maps named text values onto business-layer record objects held by frmCheckInDlg, with one loader
 * method per record type. Each loader takes a field name and its value and adds one to the shared
 * attributeCount when the value is non-empty. It then rewrites TRUE/FALSE text as Yes/No, compares
 * the upper-cased name against a fixed list and stores the trimmed value, converted to a date,
 * double or int where the target property needs it. The target objects and dtblFlatRate are form
 * fields that these methods read but never assign, so they must be set before the first call.
 * Conversion errors reach the caller, except inside the flat-rate table lookups, which discard
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {

        #region "Del1156"
/// <summary>
/// Record filled by AddSharescurrentyearsheldminsevenyearTable, one property per call. The method
/// only dereferences it, so it must already hold an instance when that method runs.
/// </summary>
private PT_BusinessLayer.clsSharesissuedincurrentyearsheldminsevenyears objSharesissuedincurrentyearsheldminsevenyears;

        /// <summary>
        /// Stores one named value on objSharesissuedincurrentyearsheldminsevenyears. fvalue must
        /// not be null, because ToUpper is called on it straight away. Example:
        /// ("AmtInvestedPrevSelf", " 2500 ") adds 1 to attributeCount, is not TRUE/FALSE, matches
        /// AMTINVESTEDPREVSELF and stores 2500.0.
        /// </summary>
        private void AddSharescurrentyearsheldminsevenyearTable(string fname, string fvalue)
        {
            // The count is taken on the raw value before trimming. A whitespace-only value
            // therefore counts but is stored as an empty string. A non-empty value also counts
            // when fname matches none of the names below.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            // Matching is case-insensitive, so true, True and TRUE all become Yes, and likewise
            // for No. This runs before the name checks, so a TRUE sent to a numeric or date field
            // becomes Yes, and that field's conversion then throws FormatException.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // Each test stands alone with no else, so every comparison runs on every call. Because
            // the names in this method are all distinct, at most one property is written per call.
            // fname is upper-cased but not trimmed, so a name with surrounding spaces matches
            // nothing and is only counted.
            if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.companynameself = fvalue.Trim();
            }
            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.companynamespouse = fvalue.Trim();
            }
            // Reference numbers are kept as trimmed text, so leading zeros and letters survive
            // unchanged.
            if (fname.ToUpper() == "TAXREFERENCESELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.taxreferenceself = fvalue.Trim();
            }

            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.taxreferencespouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "EII5DATESELF")
            {
                // Convert.ToDateTime parses with the current culture, so the day/month order
                // accepted depends on the machine's settings. An empty or unparsable value throws
                // FormatException out of this method, and the property keeps its old value.
                objSharesissuedincurrentyearsheldminsevenyears.eii5dateself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "EII5DATESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.eii5datespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "STATEQUALYDATESELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.statequalydateself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The self and spouse values of each pair are separate properties, filled by separate
            // calls with their own field names.
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());
            }
            // These two names exist only in this loader and in AddSCIinvestmentssevenyearsTable.
            // The three-months loader has no match for them and only counts them.
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objSharesissuedincurrentyearsheldminsevenyears.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        #endregion

        #region "Del1369"
        /// <summary>
        /// Certificate record filled by AddFoodMarineAgricultureQualyCert. It must be assigned
        /// before that method is called.
        /// </summary>
        private PT_BusinessLayer.clsPTaxqualifyingCert objqualifyingCert;

        /// <summary>
        /// Recognises only two names. The certificate number is stored as trimmed text and the
        /// claimed amount is parsed as a double. Any other name changes only attributeCount.
        /// Example: ("AmountClaimed", "150.75") stores 150.75.
        /// </summary>
        private void AddFoodMarineAgricultureQualyCert(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            if (fname.ToUpper() == "CERTNUMBER")
            {
                objqualifyingCert.certnumber = fvalue.Trim();
            }

            if (fname.ToUpper() == "AMOUNTCLAIMED")
            {
                objqualifyingCert.amountclaimed = Convert.ToDouble(fvalue.Trim());
            }
        }
        #endregion
        #region "Del1370"
        /// <summary>
        /// Record filled by AddInterestPaidTaxDeductionTable. It must be assigned before that
        /// method runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxInterestPaidTaxDeduction objInterestPaidTaxDeduction;

        /// <summary>
        /// Uses the same count, Yes/No and match steps as the other loaders, writing
        /// objInterestPaidTaxDeduction. Country fields stay text, while interest and tax amounts
        /// are parsed as doubles and throw FormatException on empty or non-numeric text.
        /// </summary>
        private void AddInterestPaidTaxDeductionTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            if (fname.ToUpper() == "TAXDEDUCTIONCOUNTRYSELF")
            {
                objInterestPaidTaxDeduction.taxdeductioncountryself = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXDEDUCTIONCOUNTRYSPOUSE")
            {
                objInterestPaidTaxDeduction.taxdeductioncountryspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "INTERESTAMOUNTPAIDSELF")
            {
                objInterestPaidTaxDeduction.interestamountpaidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTERESTAMOUNTPAIDSPOUSE")
            {
                objInterestPaidTaxDeduction.interestamountpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCOMETAXDEDUCTEDSELF")
            {
                objInterestPaidTaxDeduction.incometaxdeductedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCOMETAXDEDUCTEDSPOUSE")
            {
                objInterestPaidTaxDeduction.incometaxdeductedspouse = Convert.ToDouble(fvalue.Trim());
            }
            // The NO... names are separate fields, not negations of the TAXDEDUCTION... ones. A
            // value for NOTAXDEDUCTIONCOUNTRYSELF never touches taxdeductioncountryself, because
            // each comparison is exact equality.
            if (fname.ToUpper() == "NOTAXDEDUCTIONCOUNTRYSELF")
            {
                objInterestPaidTaxDeduction.notaxdeductioncountryself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NOTAXDEDUCTIONCOUNTRYSPOUSE")
            {
                objInterestPaidTaxDeduction.notaxdeductioncountryspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "NODEDUCTIONINTERESTPAIDSELF")
            {
                objInterestPaidTaxDeduction.nodeductioninterestpaidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NODEDUCTIONINTERESTPAIDSPOUSE")
            {
                objInterestPaidTaxDeduction.nodeductioninterestpaidspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        #endregion
        #region "Del1371"
        /// <summary>
        /// Record filled by AddSharesissuedthreemonthsbeforeTable. It must be assigned before that
        /// method runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxSharesissuedthreemonthsbefore objSharesissuedthreemonthsbefore;

        /// <summary>
        /// Accepts the same share names as AddSharescurrentyearsheldminsevenyearTable but writes
        /// objSharesissuedthreemonthsbefore. It has no AMTINVESTEDPREV names, so those values are
        /// only counted here.
        /// </summary>
        private void AddSharesissuedthreemonthsbeforeTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // The same field name is accepted by several share loaders. Which object receives the
            // value depends only on which loader is called, not on the name.
            if (fname.ToUpper() == "AMTELIGIBLESHARESSELF")
            {
                objSharesissuedthreemonthsbefore.amteligiblesharesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTELIGIBLESHARESSPOUSE")
            {
                objSharesissuedthreemonthsbefore.amteligiblesharesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                objSharesissuedthreemonthsbefore.companynameself = fvalue.Trim();
            }

            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objSharesissuedthreemonthsbefore.companynamespouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXREFERENCESELF")
            {
                objSharesissuedthreemonthsbefore.taxreferenceself = fvalue.Trim();
            }

            if (fname.ToUpper() == "TAXREFERENCESPOUSE")
            {
                objSharesissuedthreemonthsbefore.taxreferencespouse = fvalue.Trim();
            }
            // The date fields here follow the same culture-dependent parsing as the other share
            // loaders, and an empty value throws before anything is stored.
            if (fname.ToUpper() == "EII5DATESELF")
            {
                objSharesissuedthreemonthsbefore.eii5dateself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "EII5DATESPOUSE")
            {
                objSharesissuedthreemonthsbefore.eii5datespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "STATEQUALYDATESELF")
            {
                objSharesissuedthreemonthsbefore.statequalydateself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "STATEQUALYDATESPOUSE")
            {
                objSharesissuedthreemonthsbefore.statequalydatespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objSharesissuedthreemonthsbefore.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objSharesissuedthreemonthsbefore.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objSharesissuedthreemonthsbefore.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objSharesissuedthreemonthsbefore.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objSharesissuedthreemonthsbefore.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objSharesissuedthreemonthsbefore.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        #endregion

        #region "Del1502"
        /// <summary>
        /// Record filled by AddSCIinvestmentssevenyearsTable. It must be assigned before that
        /// method runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxSCIinvestmentssevenyears objSCIinvestmentssevenyears;

        /// <summary>
        /// Follows the same pattern for objSCIinvestmentssevenyears. It uses TAXNUMBER and
        /// DATEOFQUALIFICATION names where the other share loaders use TAXREFERENCE, EII5DATE and
        /// STATEQUALYDATE, so those other names are only counted here.
        /// </summary>
        private void AddSCIinvestmentssevenyearsTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Only the upper-cased fname is compared, so AmtSharesSelf, amtsharesself and
            // AMTSHARESSELF all land here. The mixed-case property name plays no part in matching.
            if (fname.ToUpper() == "AMTSHARESSELF")
            {
                objSCIinvestmentssevenyears.amtSharesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSHARESSPOUSE")
            {
                objSCIinvestmentssevenyears.amtSharesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COMPANYNAMESELF")
            {
                objSCIinvestmentssevenyears.companynameself = fvalue.Trim();
            }

            if (fname.ToUpper() == "COMPANYNAMESPOUSE")
            {
                objSCIinvestmentssevenyears.companynamespouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXNUMBERSELF")
            {
                objSCIinvestmentssevenyears.taxnumberself = fvalue.Trim();
            }

            if (fname.ToUpper() == "TAXNUMBERSPOUSE")
            {
                objSCIinvestmentssevenyears.taxnumberspouse = fvalue.Trim();
            }
            // The qualification date is parsed with the current culture's format, and an empty or
            // malformed value throws FormatException to the caller.
            if (fname.ToUpper() == "DATEOFQUALIFICATIONSELF")
            {
                objSCIinvestmentssevenyears.dateofqualificationself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATEOFQUALIFICATIONSPOUSE")
            {
                objSCIinvestmentssevenyears.dateofqualificationspouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTINVESTUNDER502ASELF")
            {
                objSCIinvestmentssevenyears.amtinvestunder502aself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTINVESTUNDER502ASPOUSE")
            {
                objSCIinvestmentssevenyears.amtinvestunder502aspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASELF")
            {
                objSCIinvestmentssevenyears.amtdeductionunder502aself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTDEDUCTIONUNDER502ASPOUSE")
            {
                objSCIinvestmentssevenyears.amtdeductionunder502aspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSELF")
            {
                objSCIinvestmentssevenyears.amttobecarriedfwdself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOBECARRIEDFWDSPOUSE")
            {
                objSCIinvestmentssevenyears.amttobecarriedfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objSCIinvestmentssevenyears.amtinvestedprevself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objSCIinvestmentssevenyears.amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
        }
        #endregion
        #region "Del1773"
        /// <summary>
        /// Record filled by AddRenttaxAddrlistTable. It must be assigned before that method runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxRenttaxAddrlist objRenttaxAddrlist;

        /// <summary>
        /// Fills objRenttaxAddrlist. Most of its names store trimmed text; only the tenancy dates
        /// and gross rent are converted. As in the other loaders, fvalue must be non-null and the
        /// date and amount fields must hold parsable text.
        /// </summary>
        private void AddRenttaxAddrlistTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Registration, address, Eircode, tenant and PPS values are kept as trimmed text with
            // no format check, so any string is accepted.
            if (fname.ToUpper() == "RTBREGISTRATIONNUMSELF")
            {
                objRenttaxAddrlist.rtbRegistrationNumSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "RTBREGISTRATIONNUMSPOUSE")
            {
                objRenttaxAddrlist.rtbRegistrationNumSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTEDPROPERTYADDRESSSELF")
            {
                objRenttaxAddrlist.rentedPropertyAddressSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTEDPROPERTYADDRESSSPOUSE")
            {
                objRenttaxAddrlist.rentedPropertyAddressSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTEDPROPERTYEIRCODESELF")
            {
                objRenttaxAddrlist.rentedPropertyEircodeSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTEDPROPERTYEIRCODESPOUSE")
            {
                objRenttaxAddrlist.rentedPropertyEircodeSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "NAMEOFTENANTSELF")
            {
                objRenttaxAddrlist.nameOfTenantSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "NAMEOFTENANTSPOUSE")
            {
                objRenttaxAddrlist.nameOfTenantSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "PPSNUMOFTENANTSELF")
            {
                objRenttaxAddrlist.ppsNumOfTenantSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "PPSNUMOFTENANTSPOUSE")
            {
                objRenttaxAddrlist.ppsNumOfTenantSpouse = fvalue.Trim();
            }
            // Start dates go through Convert.ToDateTime, so an empty value throws here, while the
            // text fields around it accept empty input.
            if (fname.ToUpper() == "TENANCYSTARTDATESELF")
            {
                objRenttaxAddrlist.tenancyStartDateSelf = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "TENANCYSTARTDATESPOUSE")
            {
                objRenttaxAddrlist.tenancyStartDateSpouse = Convert.ToDateTime(fvalue.Trim());
            }
            // Three year-specific names all write tenancyEndDate2022Self, so the last call wins.
            // For example, a 2023 value followed by a 2024 value leaves the 2024 date stored.
            if ((fname.ToUpper() == "TENANCYENDDATE2022SELF") || (fname.ToUpper() == "TENANCYENDDATE2023SELF") || (fname.ToUpper() == "TENANCYENDDATE2024SELF"))
            {
                objRenttaxAddrlist.tenancyEndDate2022Self = Convert.ToDateTime(fvalue.Trim());
            }

            // The spouse end date follows the same rule: whichever of the three year names arrives
            // last sets tenancyEndDate2022Spouse.
            if ((fname.ToUpper() == "TENANCYENDDATE2022SPOUSE") || (fname.ToUpper() == "TENANCYENDDATE2023SPOUSE") || (fname.ToUpper() == "TENANCYENDDATE2024SPOUSE"))
            {
                objRenttaxAddrlist.tenancyEndDate2022Spouse = Convert.ToDateTime(fvalue.Trim());
            }
            // Gross rent is the only numeric field in this loader and is parsed as a double under
            // the current culture.
            if (fname.ToUpper() == "GROSSRENTPAIDSELF")
            {
                objRenttaxAddrlist.grossRentPaidSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "GROSSRENTPAIDSPOUSE")
            {
                objRenttaxAddrlist.grossRentPaidSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTEDPROPERTYLLADDRESSSELF")
            {
                objRenttaxAddrlist.rentedPropertyLLAddressSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTEDPROPERTYLLADDRESSSPOUSE")
            {
                objRenttaxAddrlist.rentedPropertyLLAddressSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LANDLORDEIRCODESELF")
            {
                objRenttaxAddrlist.landlordEircodeSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "LANDLORDEIRCODESPOUSE")
            {
                objRenttaxAddrlist.landlordEircodeSpouse = fvalue.Trim();
            }
            // Stored as text. A boolean answer therefore arrives here as Yes or No after the
            // rewrite at the top of the method.
            if (fname.ToUpper() == "LANDLORDNONRESIDIENTSELF")
            {
                objRenttaxAddrlist.landlordNonResidientSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "LANDLORDNONRESIDIENTSPOUSE")
            {
                objRenttaxAddrlist.landlordNonResidientSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "AGENTNAMEADDRESSOFLANDLORDSELF")
            {
                objRenttaxAddrlist.agentNameAddressOfLandlordSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "AGENTNAMEADDRESSOFLANDLORDSPOUSE")
            {
                objRenttaxAddrlist.agentNameAddressOfLandlordSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "LANDLORDPPSSELF")
            {
                objRenttaxAddrlist.landlordPPSSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "LANDLORDPPSSPOUSE")
            {
                objRenttaxAddrlist.landlordPPSSpouse = fvalue.Trim();
            }
        }
        #endregion

        #region "Del1791"
        /// <summary>
        /// Record filled by AddMortgageInterestTable. It must be assigned before that method runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxMortgageInterest objMortgageInterest;

        /// <summary>
        /// Fills objMortgageInterest from current-year and previous-year groups. Interest amounts
        /// are parsed as doubles and day counts as ints, while the residence and property answers
        /// stay text.
        /// </summary>
        private void AddMortgageInterestTable(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // These answers are stored as text. TRUE/FALSE input therefore lands as Yes/No.
            if (fname.ToUpper() == "SOLERESIDENCESELF")
            {
                objMortgageInterest.soleresidenceself = fvalue.Trim();
            }
            if (fname.ToUpper() == "SOLERESIDENCESPOUSE")
            {
                objMortgageInterest.soleresidencespouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "FORMERSEPARATEDSELF")
            {
                objMortgageInterest.formerseparatedself = fvalue.Trim();
            }
            if (fname.ToUpper() == "FORMERSEPARATEDSPOUSE")
            {
                objMortgageInterest.formerseparatedspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "DEPENDENTRELATIVESELF")
            {
                objMortgageInterest.dependentrelativeself = fvalue.Trim();
            }
            if (fname.ToUpper() == "DEPENDENTRELATIVESPOUSE")
            {
                objMortgageInterest.dependentrelativespouse = fvalue.Trim();
            }
            // LPTID and QUALIFYINGPROPERTY have no self/spouse variant. Each fills a single
            // property for the whole record.
            if (fname.ToUpper() == "LPTID")
            {
                objMortgageInterest.lptid = fvalue.Trim();
            }
            if (fname.ToUpper() == "QUALIFYINGPROPERTY")
            {
                objMortgageInterest.qualifyingproperty = fvalue.Trim();
            }
            if (fname.ToUpper() == "LOANVALUEPREVYEARSELF")
            {
                objMortgageInterest.loanvalueprevyearself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "LOANVALUEPREVYEARSPOUSE")
            {
                objMortgageInterest.loanvalueprevyearspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTERESTPAIDCURRENTYEARSELF")
            {
                objMortgageInterest.interestpaidcurrentyearself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTERESTPAIDCURRENTYEARSPOUSE")
            {
                objMortgageInterest.interestpaidcurrentyearspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTERESTYOUCURRENTYEARSELF")
            {
                objMortgageInterest.interestyoucurrentyearself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTERESTYOUCURRENTYEARSPOUSE")
            {
                objMortgageInterest.interestyoucurrentyearspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Day counts go through Convert.ToInt32, which rejects fractional text such as 12.5
            // with FormatException. The double fields next to them accept it.
            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEARSELF")
            {
                objMortgageInterest.daysintpaidcurrentyearself = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEARSPOUSE")
            {
                objMortgageInterest.daysintpaidcurrentyearspouse = Convert.ToInt32(fvalue.Trim());
            }
            // The OTHER2 and OTHER3 names repeat the amount and day-count pair under their own
            // properties, so each pair is set independently of the first.
            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER2SELF")
            {
                objMortgageInterest.intpaidcurrentyearother2self = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER2SPOUSE")
            {
                objMortgageInterest.intpaidcurrentyearother2spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER2SELF")
            {
                objMortgageInterest.daysintpaidcurrentyearother2self = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER2SPOUSE")
            {
                objMortgageInterest.daysintpaidcurrentyearother2spouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER3SELF")
            {
                objMortgageInterest.intpaidcurrentyearother3self = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTPAIDCURRENTYEAROTHER3SPOUSE")
            {
                objMortgageInterest.intpaidcurrentyearother3spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER3SELF")
            {
                objMortgageInterest.daysintpaidcurrentyearother3self = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSINTPAIDCURRENTYEAROTHER3SPOUSE")
            {
                objMortgageInterest.daysintpaidcurrentyearother3spouse = Convert.ToInt32(fvalue.Trim());
            }
            // The previous-year block mirrors the current-year names one for one and writes
            // separate properties. Values for the two years never overwrite each other.
            if (fname.ToUpper() == "INTERESTPAIDPREVYEARSELF")
            {
                objMortgageInterest.interestpaidprevyearself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTERESTPAIDPREVYEARSPOUSE")
            {
                objMortgageInterest.interestpaidprevyearspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTERESTYOUPREVYEARSELF")
            {
                objMortgageInterest.interestyouprevyearself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTERESTYOUPREVYEARSPOUSE")
            {
                objMortgageInterest.interestyouprevyearspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DAYSINTPAIDPREVYEARSELF")
            {
                objMortgageInterest.daysintpaidprevyearself = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEARSPOUSE")
            {
                objMortgageInterest.daysintpaidprevyearspouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER2SELF")
            {
                objMortgageInterest.intpaidprevyearother2self = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER2SPOUSE")
            {
                objMortgageInterest.intpaidprevyearother2spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER2SELF")
            {
                objMortgageInterest.daysintpaidprevyearother2self = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER2SPOUSE")
            {
                objMortgageInterest.daysintpaidprevyearother2spouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER3SELF")
            {
                objMortgageInterest.intpaidprevyearother3self = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INTPAIDPREVYEAROTHER3SPOUSE")
            {
                objMortgageInterest.intpaidprevyearother3spouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER3SELF")
            {
                objMortgageInterest.daysintpaidprevyearother3self = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSINTPAIDPREVYEAROTHER3SPOUSE")
            {
                objMortgageInterest.daysintpaidprevyearother3spouse = Convert.ToInt32(fvalue.Trim());
            }
        }
        #endregion
        /// <summary>
        /// Flat-rate record. AddFlatRate writes both the chosen type numbers and the description
        /// and value looked up for them.
        /// </summary>
        private PT_BusinessLayer.clsPTaxFlatRateExpense objclsPTaxFlatRateExpense;
/// <summary>
/// Lookup table read by AddFlatRate. Its rows are matched on a TypeValue column and supply
/// Description and Value. It must be assigned before lookups can succeed.
/// </summary>
private System.Data.DataTable dtblFlatRate;

        /// <summary>
        /// Stores a flat-rate type for self or spouse, then reruns the lookup for both people on
        /// every call, whatever fname was. Example: ("FlatRateSelf", "7") sets FlatRateTypeSelf to
        /// 7 and selects rows where TypeValue = 7. It copies Description and Value from the last
        /// matching row, then repeats the lookup with the current spouse type.
        /// </summary>
        private void AddFlatRate(string fname, string fvalue)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // This conversion is outside the try blocks. A non-integer or empty type value
            // therefore throws to the caller before any lookup runs.
            if (fname.ToUpper() == "FLATRATESELF")
            {
                objclsPTaxFlatRateExpense.FlatRateTypeSelf = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "FLATRATESPOUSE")
            {
                objclsPTaxFlatRateExpense.FlatRateTypeSpouse = Convert.ToInt32(fvalue.Trim());
            }
            try
            {
                // A type of zero or below skips the lookup and leaves FlatDescSelf and
                // FlatValueSelf as they were.
                if (objclsPTaxFlatRateExpense.FlatRateTypeSelf > 0)
                {
                    // The filter is built by concatenating the integer, giving an expression such
                    // as TypeValue = 7. When several rows match, each overwrites the one before,
                    // so the last row wins. With no match, nothing changes.
                    foreach (DataRow dr in dtblFlatRate.Select("TypeValue = " + objclsPTaxFlatRateExpense.FlatRateTypeSelf))
                    {
                        objclsPTaxFlatRateExpense.FlatDescSelf = SetString(dr["Description"]);
                        objclsPTaxFlatRateExpense.FlatValueSelf = Convert.ToDouble(dr["Value"]);
                    }
                }
            }
            catch { }
            // Any exception from the self lookup, including one from a null dtblFlatRate, is
            // discarded by the empty catch. The spouse lookup below still runs.
            try
            {
                // The spouse lookup runs even when this call only set the self type, so an earlier
                // spouse type is looked up again each time.
                if (objclsPTaxFlatRateExpense.FlatRateTypeSpouse > 0)
                {
                    foreach (DataRow dr in dtblFlatRate.Select("TypeValue = " + objclsPTaxFlatRateExpense.FlatRateTypeSpouse))
                    {
                        // Same order as the self branch: the spouse description can change even
                        // when the value conversion fails, and the empty catch below discards that
                        // failure.
                        objclsPTaxFlatRateExpense.FlatDescSpouse = SetString(dr["Description"]);
                        objclsPTaxFlatRateExpense.FlatValueSpouse = Convert.ToDouble(dr["Value"]);
                    }
                }
            }
            catch { }
        }
    }
}
