using System;
using System.Windows.Forms;
using System.Security;
using System.Xml.Schema;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Data;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Copies one imported name/value pair onto objPTC. Each call sets at most one field,
        /// because every key below is distinct, so any order of calls gives the same record.
        /// Names no branch recognises leave
        /// objPTC untouched but are still counted. Parse failures throw FormatException or
        /// OverflowException to the caller after attributeCount has already moved, and objPTC keeps
        /// its earlier values.
        /// </summary>
        private void AddPTCTable(string fname, string fvalue)
        {
            // The count is taken on the raw value before any trimming, so "   " counts as filled
            // and "" does not. A null fvalue is not equal to "", so it is counted and then fails
            // at the ToUpper call below; callers must pass a non-null string.
            if (fvalue != "")
            {
                // attributeCount is the same field AddIOITable raises, so counts from both record
                // types add up in one total rather than one per record.
                attributeCount++;
            }

            // The match ignores case but not padding, because it runs before Trim. "True" becomes
            // "Yes", while " True" keeps its text and a text key later stores it as "True".
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            if (fname.ToUpper() == "AMTPERSONALTAXCREDIT")
            {
                // This key alone maps blank text to 0 before parsing: "" and "   " store 0, while
                // " 1650 " stores 1650. Every other numeric or date key in the method throws
                // FormatException on blank text.
                objPTC.amtpersonaltaxcredit = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDBODIES")
            {
                objPTC.approvedbodies = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDBODIESSPOUSE")
            {
                // This key and APPROVEDBODIES fill separate fields, so a value for one never
                // changes the other; the whole-string comparison keeps the shorter name from
                // matching the longer one.
                objPTC.approvedbodiesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDSPORTBODIES")
            {
                objPTC.approvedsportbodies = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDSPORTBODIESSPOUSE")
            {
                objPTC.approvedsportbodiesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BLINDALLOWSELF")
            {
                // Flag-style keys are stored as trimmed text with no check on content, so any
                // string, including the "Yes"/"No" produced above or an empty one, is accepted.
                objPTC.blindallowself = fvalue.Trim();
            }

            if (fname.ToUpper() == "BLINDALLOWSPOUSE")
            {
                objPTC.blindallowspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOGALLOWSELF")
            {
                // DOGALLOWSELF is text, while ASSISTDOGSELF and DOGCREDITSELF in the 2020 block
                // are parsed as integers. The same input "Yes" is stored here but throws
                // FormatException there.
                objPTC.dogallowself = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOGALLOWSPOUSE")
            {
                objPTC.dogallowspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "SEEDCAPITALSELF")
            {
                objPTC.seedcapitalself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEEDCAPITALSPOUSE")
            {
                objPTC.seedcapitalspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTBESSELF")
            {
                objPTC.amtbesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTBESSPOUSE")
            {
                objPTC.amtbesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NORELATIVE")
            {
                // Stored as a double with no whole-number check, so "2" gives 2.0 and "2.5" is
                // accepted as 2.5.
                objPTC.norelative = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NORELATIVESPOUSE")
            {
                objPTC.norelativespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RELATIVEALLOW")
            {
                // The allowance is stored as sent and is not derived from NORELATIVE; the two keys
                // are independent, so either can be imported without the other.
                objPTC.relativeallow = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RELATIVEALLOWSPOUSE")
            {
                objPTC.relativeallowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCAPPERSONALLOW")
            {
                objPTC.incappersonallow = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCAPPERSONALLOWSPOUSE")
            {
                objPTC.incappersonallowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTFILMSELF")
            {
                objPTC.amtfilmself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTFILMSPOUSE")
            {
                objPTC.amtfilmspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SERVICES")
            {
                // The individual expense keys from here down are stored one by one, and nothing in
                // this method adds them up. With DRUGSEXPENSES=300 and DENTALEXPENSES=200, the
                // total field changes only when TOTALEXPENSES itself is sent.
                objPTC.services = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DRUGSEXPENSES")
            {
                objPTC.drugsexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DIAGNOSTICEXPENSES")
            {
                objPTC.diagnosticexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ORTHOPTICEXPENSES")
            {
                objPTC.orthopticexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PHYSIOEXPENSES")
            {
                objPTC.physioexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPLIANCEEXPENSES")
            {
                objPTC.applianceexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DENTALEXPENSES")
            {
                objPTC.dentalexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ASSESSMENTS")
            {
                objPTC.assessments = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SPEECHTHERAPY")
            {
                objPTC.speechtherapy = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "HOSPITALEXPENSES")
            {
                objPTC.hospitalexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NURSINGHOMEEXPENSES")
            {
                objPTC.nursinghomeexpenses = Convert.ToDouble(fvalue.Trim());
            }

            // Stored as text, unlike the neighbouring expense amounts, so an empty or non-numeric
            // value here never throws.
            if (fname.ToUpper() == "NURSINGHOME1")
            {
                objPTC.nursinghome1 = fvalue.Trim();
            }

            if (fname.ToUpper() == "OTHEREXPENSES")
            {
                // OTHEREXPENSES is numeric, while the description key just below is text, so only
                // the amount can fail to parse.
                objPTC.otherexpenses = Convert.ToDouble(fvalue.Trim());
            }

            // The key is matched exactly as written, letter for letter, after upper-casing.
            if (fname.ToUpper() == "OTHERESPENSESDESC")
            {
                objPTC.otherespensesdesc = fvalue.Trim();
            }

            // TOTALEXPENSES feeds amtmedexpenses before 2009 and totalexpenses from
            // 2009 on.
            if (fname.ToUpper() == "TOTALEXPENSES")
            {
                // The two year tests together cover every year exactly once, so each TOTALEXPENSES
                // call writes exactly one field. With TaxYear 2008 and value 900, amtmedexpenses
                // becomes 900 and totalexpenses is untouched; with TaxYear 2009 the same call sets
                // totalexpenses instead.
                if (BriteRel.TaxYear < 2009)
                {
                    objPTC.amtmedexpenses = Convert.ToDouble(fvalue.Trim());
                }
                // BriteRel.TaxYear is read at call time, so it must be set before import
                // starts or the wrong branch is taken.
                if (BriteRel.TaxYear >= 2009)
                {
                    objPTC.totalexpenses = Convert.ToDouble(fvalue.Trim());
                }
            }

            if (fname.ToUpper() == "PUBLICDEDUCTION")
            {
                // The deduction keys from here to TOTALDEDUCTIONS are separate numeric fields, and
                // each throws FormatException on blank text.
                objPTC.publicdeduction = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INSDEDUCTION")
            {
                objPTC.insdeduction = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "COMPENSATION")
            {
                objPTC.compensation = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALDEDUCTIONS")
            {
                // TOTALDEDUCTIONS is stored as sent and is not the sum of PUBLICDEDUCTION,
                // INSDEDUCTION and COMPENSATION. Sending 100, 200 and 50 for those three leaves
                // totaldeductions at whatever this key supplies.
                objPTC.totaldeductions = Convert.ToDouble(fvalue.Trim());
            }

            // AMTMEDEXPENSES always feeds reliefclaimed. From 2009 on it also sets
            // amtmedexpenses, which TOTALEXPENSES does not write for those years. For those years
            // the order of the two keys does not matter. With TOTALEXPENSES=900 and
            // AMTMEDEXPENSES=180 it holds 180 in either order. Before 2009
            // only TOTALEXPENSES sets it.
            if (fname.ToUpper() == "AMTMEDEXPENSES")
            {
                // The parse happens before the assignment, so a bad value throws with neither
                // reliefclaimed nor amtmedexpenses changed.
                objPTC.reliefclaimed = Convert.ToDouble(fvalue.Trim());

                if (BriteRel.TaxYear >= 2009)
                {
                    // The value is parsed a second time rather than reused from the line above.
                    // Both parses see the same trimmed text, so when this branch runs the two
                    // fields receive the same number.
                    objPTC.amtmedexpenses = Convert.ToDouble(fvalue.Trim());
                }
            }

            if (fname.ToUpper() == "CLAIM")
            {
                // CLAIM is numeric and separate from AMTMEDEXPENSES and TOTALEXPENSES; it is not
                // compared with either.
                objPTC.claim = Convert.ToDouble(fvalue.Trim());
            }

            // Kept as text with no conversion, so empty values are allowed here even though they
            // are counted only when non-empty.
            if (fname.ToUpper() == "LOOKBACK")
            {
                objPTC.lookback = fvalue.Trim();
            }

            if (fname.ToUpper() == "CLAIMFAMILYTAXCREDIT")
            {
                // Stored as text, so a true/false input arrives here as "Yes" or "No", and any
                // other wording is kept as sent.
                objPTC.claimfamilytaxcredit = fvalue.Trim();
            }

            if (fname.ToUpper() == "NUMINCAPCHILD")
            {
                // A child count kept as a double with no whole-number check. It is not multiplied
                // into INCAPCHILDALLOWAMT, which is taken as sent.
                objPTC.numincapchild = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCAPCHILDALLOWAMT")
            {
                objPTC.incapchildallowamt = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTJOBCLAIMSELF")
            {
                objPTC.amtjobclaimself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTJOBCLAIMSPOUSE")
            {
                objPTC.amtjobclaimspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTMEDINSURANCESELF")
            {
                // Self and spouse insurance amounts are parsed separately, so a failure on one
                // leaves the other side as it was.
                objPTC.amtmedinsuranceself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTMEDINSURANCESPOUSE")
            {
                objPTC.amtmedinsurancespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OCCUPIERRELIEFSELF")
            {
                objPTC.occupierreliefself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OCCUPIERRELIEFSPOUSE")
            {
                objPTC.occupierreliefspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDICATEPROPINCENTIVESELF")
            {
                // This indicator is text, so "Yes", "No" or any other wording is stored as sent
                // after trimming.
                objPTC.indicatepropincentiveself = fvalue.Trim();
            }

            if (fname.ToUpper() == "INDICATEPROPINCENTIVESPOUSE")
            {
                objPTC.indicatepropincentivespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "PAYESELF")
            {
                // PAYESELF is text, while PAYEMANUALSELF further down is numeric. The two keys
                // differ and fill different fields.
                objPTC.payeself = fvalue.Trim();
            }

            if (fname.ToUpper() == "PAYESPOUSE")
            {
                objPTC.payespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "AMTHEALTHSELF")
            {
                objPTC.amthealthself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTHEALTHSPOUSE")
            {
                objPTC.amthealthspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSHARESELF")
            {
                objPTC.amtshareself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSHARESPOUSE")
            {
                objPTC.amtsharespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDCOLLEGESSELF")
            {
                objPTC.approvedcollegesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDCOLLEGESSPOUSE")
            {
                objPTC.approvedcollegesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTPAID")
            {
                // RENTPAID and RENTPAIDS55 are separate keys. The whole-string comparison keeps
                // RENTPAID from matching the longer name.
                objPTC.rentpaid = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTPAIDSPOUSE")
            {
                objPTC.rentpaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTPAIDS55")
            {
                objPTC.rentpaids55 = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTPAIDS55SPOUSE")
            {
                objPTC.rentpaids55spouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTADDRESS1")
            {
                // Each address line has its own key and is stored as sent. The lines are not
                // joined or checked for order, so RENTADDRESS3 can be set without the first two.
                objPTC.rentaddress1 = fvalue.Trim();
            }

            if (fname.ToUpper() == "RENTADDRESS2")
            {
                objPTC.rentaddress2 = fvalue.Trim();
            }

            if (fname.ToUpper() == "RENTADDRESS3")
            {
                objPTC.rentaddress3 = fvalue.Trim();
            }

            if (fname.ToUpper() == "LANDLORD")
            {
                // The landlord name and address lines are plain text, so blank values are stored
                // as empty strings instead of throwing.
                objPTC.landlord = fvalue.Trim();
            }

            if (fname.ToUpper() == "LORDADDRESS1")
            {
                objPTC.lordaddress1 = fvalue.Trim();
            }

            if (fname.ToUpper() == "LORDADDRESS2")
            {
                objPTC.lordaddress2 = fvalue.Trim();
            }

            // Identifier-style values are kept as text, so leading zeros and letters survive
            // exactly as imported after trimming.
            if (fname.ToUpper() == "LANDLORDPPSN")
            {
                objPTC.landlordppsn = fvalue.Trim();
            }

            if (fname.ToUpper() == "SEANODAYSSELF")
            {
                // Days at sea are a double here but an Int32 under FTCDAYSATSEASELF in the 2020
                // block, so "10.5" is accepted here and throws there.
                objPTC.seanodaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEANODAYSSPOUSE")
            {
                objPTC.seanodaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEASALARYSELF")
            {
                objPTC.seasalaryself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEASALARYSPOUSE")
            {
                objPTC.seasalaryspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEACLAIMSELF")
            {
                objPTC.seaclaimself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEACLAIMSPOUSE")
            {
                objPTC.seaclaimspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SCANNUALSELF")
            {
                // The annual and tag-system amounts are independent numeric fields; neither is
                // derived from the other.
                objPTC.scannualself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SCANNUALSPOUSE")
            {
                objPTC.scannualspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SCTAGSYSTEMSELF")
            {
                objPTC.sctagsystemself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SCTAGSYSTEMSPOUSE")
            {
                objPTC.sctagsystemspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TRADEUNIONSUBSELF")
            {
                // Stored as text rather than as an amount, so a trade-union value of "Yes", "No"
                // or a figure is kept exactly as trimmed.
                objPTC.tradeunionsubself = fvalue.Trim();
            }

            if (fname.ToUpper() == "TRADEUNIONSUBSPOUSE")
            {
                objPTC.tradeunionsubspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "YOMRELIEF")
            {
                // Text with no conversion, so a true/false input becomes "Yes" or "No" and is
                // stored that way.
                objPTC.yomrelief = fvalue.Trim();
            }

            if (fname.ToUpper() == "AMTSPOUSEINCOME")
            {
                // A single field with no self/spouse pair. A name such as AMTSPOUSEINCOMESELF
                // would match no branch and would only be counted.
                objPTC.amtspouseincome = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTREPAYMENTCLAIMEDSELF")
            {
                objPTC.amtrepaymentclaimedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTREPAYMENTCLAIMEDSPOUSE")
            {
                objPTC.amtrepaymentclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYEMANUALSELF")
            {
                objPTC.payemanualself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYEMANUALSPOUSE")
            {
                objPTC.payemanualspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FILMCERTAMOUNTSELF")
            {
                objPTC.filmcertamountself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FILMCERTAMOUNTSPOUSE")
            {
                objPTC.filmcertamountspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SERVICECERTAMOUNTSELF")
            {
                // Stored as text, unlike FILMCERTAMOUNTSELF just above: "1200" stays the string
                // "1200", and blank input is stored rather than throwing.
                objPTC.servicecertamountself = fvalue.Trim();
            }

            if (fname.ToUpper() == "SERVICECERTAMOUNTSPOUSE")
            {
                objPTC.servicecertamountspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "AMTWIDOWEDPARENTCREDIT")
            {
                objPTC.amtwidowedparentcredit = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDCHARITIES")
            {
                objPTC.approvedcharities = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "APPROVEDCHARITIESSPOUSE")
            {
                objPTC.approvedcharitiesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTMEDAGETAXSELF")
            {
                // The age-tax and contribution amounts from here down are separate numeric fields,
                // each with its own self and spouse key.
                objPTC.amtmedagetaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTMEDAGETAXSPOUSE")
            {
                objPTC.amtmedagetaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTMEDCONTRIBSELF")
            {
                objPTC.amtmedcontribself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTMEDCONTRIBSPOUSE")
            {
                objPTC.amtmedcontribspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTNURSINGEXPENSES")
            {
                objPTC.amtnursingexpenses = Convert.ToDouble(fvalue.Trim());
            }

            // The keys ending in O are separate from TOTALDEDUCTIONS, COMPENSATION, INSDEDUCTION
            // and PUBLICDEDUCTION and fill their own fields. A value sent under one name never
            // reaches the other.
            if (fname.ToUpper() == "TOTALDEDUCTIONSO")
            {
                objPTC.totaldeductionsO = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "COMPENSATIONO")
            {
                objPTC.compensationO = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INSDEDUCTIONO")
            {
                objPTC.insdeductionO = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PUBLICDEDUCTIONO")
            {
                objPTC.publicdeductionO = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTAGETAXCREDIT")
            {
                // AMTAGETAXCREDIT is a single numeric field with no self/spouse pair, stored as
                // sent.
                objPTC.amtagetaxcredit = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EIIAMTSELF")
            {
                objPTC.eiiamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EIIAMTSPOUSE")
            {
                objPTC.eiiamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RENTCONFIRMATIONSELF")
            {
                // The unnumbered confirmation keys are text; any content, including an empty
                // string, is stored after trimming.
                objPTC.rentconfirmationself = fvalue.Trim();
            }

            if (fname.ToUpper() == "RENTCONFIRMATIONSPOUSE")
            {
                objPTC.rentconfirmationspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "APPROVEDSPORTSBODIESNAMEADDRESS")
            {
                objPTC.approvedsportsbodiesnameaddress = fvalue.Trim();
            }

            if (fname.ToUpper() == "APPROVEDSPORTSBODIESNAMEADDRESSSPOUSE")
            {
                objPTC.approvedsportsbodiesnameaddressspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EIIADDTNLAMTSELF")
            {
                objPTC.eiiaddtnlamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EIIADDTNLAMTSPOUSE")
            {
                objPTC.eiiaddtnlamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "LIVINGCITYSELF")
            {
                // Parsed as a number, so only numeric text is accepted; a true input, already
                // recast to "Yes", throws FormatException.
                objPTC.livingCitySelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "LIVINGCITYSPOUSE")
            {
                objPTC.livingCitySpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTDUECURRYEARSELF")
            {
                objPTC.amountDueCurrYearSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTDUECURRYEARSPOUSE")
            {
                objPTC.amountDueCurrYearSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ADDRESSQUALPREMISESSELF")
            {
                // The premises address is one text field per person, unlike the rent address,
                // which is split over three keys.
                objPTC.addressQualPremisesSelf = fvalue.Trim();
            }

            if (fname.ToUpper() == "ADDRESSQUALPREMISESSPOUSE")
            {
                objPTC.addressQualPremisesSpouse = fvalue.Trim();
            }

            // Stored as trimmed text with no format check.
            if (fname.ToUpper() == "IDENTIFIERSELF")
            {
                objPTC.identifierSelf = fvalue.Trim();
            }

            if (fname.ToUpper() == "IDENTIFIERSPOUSE")
            {
                objPTC.identifierSpouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "AGGQUALEXPENDDETAILSSELF")
            {
                objPTC.aggQualExpendDetailsSelf = fvalue.Trim();
            }

            if (fname.ToUpper() == "AGGQUALEXPENDDETAILSSPOUSE")
            {
                objPTC.aggQualExpendDetailsSpouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "REFNUMBERSELF")
            {
                objPTC.refNumberSelf = fvalue.Trim();
            }

            if (fname.ToUpper() == "REFNUMBERSPOUSE")
            {
                objPTC.refNumberSpouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "MARKETVALUESELF")
            {
                // Market value is parsed with the current culture, so grouping and decimal
                // separators in the input follow that culture's rules.
                objPTC.marketValueSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "MARKETVALUESPOUSE")
            {
                objPTC.marketValueSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "HRIONLINECLAIMSELF")
            {
                // Only the self side has a carried-forward key. HRICARRIEDFORWARDSPOUSE matches no
                // branch and is only counted.
                objPTC.hriOnlineClaimSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "HRICARRIEDFORWARDSELF")
            {
                objPTC.hriCarriedForwardSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "HRIONLINECLAIMSPOUSE")
            {
                objPTC.hriOnlineClaimSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EARNEDINCOMECREDITSELF")
            {
                // Stored as text like the other credit flags, so true/false input is stored as
                // "Yes" or "No".
                objPTC.earnedincomecreditself = fvalue.Trim();
            }

            if (fname.ToUpper() == "EARNEDINCOMECREDITSPOUSE")
            {
                objPTC.earnedincomecreditspouse = fvalue.Trim();
            }


            #region FTC code for 2020
            // Convert.ToInt32 accepts only whole numbers: "12" gives 12, while "12.0", "" or "Yes"
            // throw FormatException, and a value beyond the Int32 range throws OverflowException.
            if (fname.ToUpper() == "FTCDAYSATSEASELF")
            {
                objPTC.ftcdaysatseaself = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "FTCDAYSATSEASPOUSE")
            {
                objPTC.ftcdaysatseaspouse = Convert.ToInt32(fvalue.Trim());
            }

            // The same integer rules as above apply: a "true"/"false" value has already become
            // "Yes"/"No" and throws here.
            if (fname.ToUpper() == "ASSISTDOGSELF")
            {
                objPTC.assistdogself = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "ASSISTDOGSPOUSE")
            {
                objPTC.assistdogspouse = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DOGCREDITSELF")
            {
                // DOGCREDITSELF is an integer, separate from the text DOGALLOWSELF flag, and both
                // can be set in one import.
                objPTC.dogcreditself = Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "DOGCREDITSPOUSE")
            {
                objPTC.dogcreditspouse = Convert.ToInt32(fvalue.Trim());
            }


            #endregion

            #region SureAllowance
            // Keys in this region fill the SureAllowance_ fields. The key names themselves carry
            // no SureAllowance prefix, so they share one namespace with every other key in this
            // method.
            if (fname.ToUpper() == "AMTELISELF")
            {
                // Self and spouse amounts for each year are parsed on their own, and the method
                // never copies one side into the other.
                objPTC.SureAllowance_amteliself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTELISPOUSE")
            {
                objPTC.SureAllowance_amtelispouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTFIVEYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtfiveyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTFIVEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtfiveyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTFOURYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtfouryearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTFOURYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtfouryearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            // AMTONEYEARBEFORESELF here and DEDUCTIONAMTONEYEARSBEFORESELF further down are
            // different keys with different spellings. Each fills only its own field.
            if (fname.ToUpper() == "AMTONEYEARBEFORESELF")
            {
                objPTC.SureAllowance_amtoneyearbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTONEYEARBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtoneyearbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSIXYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtsixyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSIXYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtsixyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTHREEYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtthreeyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTHREEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtthreeyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOBECARRIEDFWSELF")
            {
                // The carried-forward amount is stored as sent and is not worked out from the
                // yearly amounts above. With AMTONEYEARBEFORESELF=100 and
                // AMTTWOYEARSBEFORESELF=50, it stays at whatever this key supplies.
                objPTC.SureAllowance_amttobecarriedfwself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOBECARRIEDFWSPOUSE")
            {
                objPTC.SureAllowance_amttobecarriedfwspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOTALDEDUCTSELF")
            {
                // The total deduction is taken as sent, not summed from the yearly values in this
                // region.
                objPTC.SureAllowance_amttotaldeductself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTOTALDEDUCTSPOUSE")
            {
                objPTC.SureAllowance_amttotaldeductspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTWOYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amttwoyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTWOYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amttwoyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            // Convert.ToString on an already trimmed string returns the same text, so these behave
            // like the plain text assignments elsewhere.
            if (fname.ToUpper() == "COMPANYSELF")
            {
                objPTC.SureAllowance_companyself = Convert.ToString(fvalue.Trim());
            }

            if (fname.ToUpper() == "COMPANYSPOUSE")
            {
                // Company names keep their case and inner spacing; only leading and trailing
                // whitespace is removed.
                objPTC.SureAllowance_companyspouse = Convert.ToString(fvalue.Trim());
            }

            // Convert.ToDateTime parses with the current culture. A value such as "03/04/2020"
            // gives 3 April under a day-first culture and March 4 under a month-first one. Empty
            // text throws FormatException, so a blank date cannot be imported through this key.
            if (fname.ToUpper() == "SUREDATESELF")
            {
                objPTC.SureAllowance_suredateself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "SUREDATESPOUSE")
            {
                // The same culture-dependent parse as the self date. A time part in the text is
                // kept in the stored DateTime.
                objPTC.SureAllowance_suredatespouse = Convert.ToDateTime(fvalue.Trim());
            }

            // Kept as text, so a tax number with leading zeros is not shortened.
            if (fname.ToUpper() == "TAXNUMBERSELF")
            {
                objPTC.SureAllowance_taxnumberself = Convert.ToString(fvalue.Trim());
            }

            if (fname.ToUpper() == "TAXNUMBERSPOUSE")
            {
                objPTC.SureAllowance_taxnumberspouse = Convert.ToString(fvalue.Trim());
            }




            #endregion




            // The carry-forward keys ending in NOTUSED are checked on their own.
            // AMTCLAIMEDCARRYFWDSELF does not also match AMTCLAIMEDCARRYFWDNOTUSEDSELF because the
            // comparison is on the whole string.
            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDNOTUSEDSELF")
            {
                objPTC.amtclaimedcarryfwdnotusedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDNOTUSEDSPOUSE")
            {
                objPTC.amtclaimedcarryfwdnotusedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDSELF")
            {
                // The claimed amount and its not-used counterpart are stored independently, and
                // the method does not subtract one from the other.
                objPTC.amtclaimedcarryfwdself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDSPOUSE")
            {
                objPTC.amtclaimedcarryfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
            
            // Only the three-years-before and year-before share amounts have keys here. Other
            // years sent under similar names fall through unmatched and are only counted.
            if (fname.ToUpper() == "AMTSHARESTHREEYEARSBEFORESELF")
            {
                objPTC.amtsharesthreeyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESTHREEYEARSBEFORESPOUSE")
            {
                objPTC.amtsharesthreeyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESYEARBEFORESELF")
            {
                // AMTSHARESYEARBEFORESELF is distinct from AMTSHARESELF further up, and each fills
                // its own field.
                objPTC.amtsharesyearbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESYEARBEFORESPOUSE")
            {
                objPTC.amtsharesyearbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONROUTINEDENTALEXPENSES")
            {
                // A separate field from DENTALEXPENSES, so a value sent under one key does not
                // reach the other.
                objPTC.nonroutinedentalexpenses = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEAGOINGNAVALSELF")
            {
                objPTC.seaGoingNavalSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SEAGOINGNAVALSPOUSE")
            {
                objPTC.seaGoingNavalSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SSTOTALCLAIMSELF")
            {
                // The total claim is stored as given and not built from the sea-going or other
                // amounts.
                objPTC.ssTotalClaimSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SSTOTALCLAIMSPOUSE")
            {
                objPTC.ssTotalClaimSpouse = Convert.ToDouble(fvalue.Trim());
            }

            // This is a date like the SUREDATE keys, parsed with the current culture. An empty
            // value throws instead of clearing the date.
            if (fname.ToUpper() == "SPOUSEDEATH")
            {
                objPTC.spousedeath = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "REALTIMECLAIMED")
            {
                // Numeric with no blank check, so an empty value throws FormatException rather
                // than clearing realtimeclaimed.
                objPTC.realtimeclaimed = Convert.ToDouble(fvalue.Trim());
            }
            #region RCTI
            // The numbered confirmation keys are stored separately from
            // RENTCONFIRMATIONSELF/SPOUSE above. A value sent without the number suffix does not
            // fill slot 1.
            if (fname.ToUpper() == "RENTCONFIRMATIONSELF1")
            {
                objPTC.rentConfirmationSelf1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSPOUSE1")
            {
                objPTC.rentConfirmationSpouse1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSELF2")
            {
                objPTC.rentConfirmationSelf2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSPOUSE2")
            {
                objPTC.rentConfirmationSpouse2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSELF3")
            {
                // Each person has three numbered slots. RENTCONFIRMATIONSELF4 or any higher number
                // matches no branch and is only counted.
                objPTC.rentConfirmationSelf3 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSPOUSE3")
            {
                objPTC.rentConfirmationSpouse3 = fvalue.Trim();
            }

            #endregion

            #region Property
            // Stored as trimmed text with no content check, like the rent confirmations.
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSELF1")
            {
                objPTC.propertyConfirmationSelf1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSPOUSE1")
            {
                objPTC.propertyConfirmationSpouse1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSELF2")
            {
                // Property confirmations have two slots per person, one fewer than the rent
                // confirmations, so PROPERTYCONFIRMATIONSELF3 is only counted.
                objPTC.propertyConfirmationSelf2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSPOUSE2")
            {
                objPTC.propertyConfirmationSpouse2 = fvalue.Trim();
            }
            #endregion

            // These two keys fill SureAllowance_ fields even though they sit outside that region.
            // Their position in the method does not affect which field they set.
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                objPTC.SureAllowance_amtinvestedprevself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objPTC.SureAllowance_amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
            #region Deduction from total amount

            if (fname.ToUpper() == "DEDUCTIONFROMTOTALAMOUNTSELF")
            {
                // Stored as sent. The method does not check that the yearly DEDUCTIONAMT keys
                // below add up to it: with SELF=600 and yearly values of 100 each, all the fields
                // simply hold what was imported.
                objPTC.SureAllowance_deductionFromTotalAmountSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONFROMTOTALAMOUNTSPOUSE")
            {
                objPTC.SureAllowance_deductionFromTotalAmountSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTONEYEARSBEFORESELF")
            {
                // The yearly deduction keys follow the AMT...YEARSBEFORE keys in the SureAllowance
                // region but fill separate deduction fields, and neither set is copied into the
                // other.
                objPTC.SureAllowance_deductionAmtoneyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTONEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_deductionAmtoneyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTTWOYEARSBEFORESELF")
            {
                objPTC.SureAllowance_deductionAmttwoyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTTWOYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_deductionAmttwoyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTTHREEYEARSBEFORESELF")
            {
                objPTC.SureAllowance_deductionAmtthreeyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTTHREEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_deductionAmtthreeyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTFOURYEARSBEFORESELF")
            {
                objPTC.SureAllowance_deductionAmtfouryearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTFOURYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_deductionAmtfouryearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTFIVEYEARSBEFORESELF")
            {
                objPTC.SureAllowance_deductionAmtfiveyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTFIVEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_deductionAmtfiveyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTSIXYEARSBEFORESELF")
            {
                objPTC.SureAllowance_deductionAmtsixyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTSIXYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_deductionAmtsixyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTTOBECARRIEDFWSELF")
            {
                // The carry-forward deduction is its own field and is not computed from the
                // deduction years above.
                objPTC.SureAllowance_deductionAmttobecarriedfwself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMTTOBECARRIEDFWSPOUSE")
            {
                objPTC.SureAllowance_deductionAmttobecarriedfwspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Percentages are taken as plain numbers with no scaling: "12.5" is stored as 12.5,
            // not 0.125, and no range check is applied.
            if (fname.ToUpper() == "DEDUCTIONAMOUNTPERCENTSELF")
            {
                objPTC.SureAllowance_deductionAmountPercentSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONAMOUNTPERCENTSPOUSE")
            {
                // The spouse percentage is independent of the self one, so sending only the self
                // key leaves this field as it was.
                objPTC.SureAllowance_deductionAmountPercentSpouse = Convert.ToDouble(fvalue.Trim());
            }


            // The fifty, eighty-seven and hundred-twenty-five percent keys are separate fields.
            // The method does not compute one from another or from DEDUCTIONAMOUNTPERCENT.
            if (fname.ToUpper() == "DEDUCTIONFIFTYPERCENTSELF")
            {
                objPTC.SureAllowance_deductionFiftyPercentSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONFIFTYPERCENTSPOUSE")
            {
                objPTC.SureAllowance_deductionFiftyPercentSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONEIGHTYSEVENPERCENTSELF")
            {
                objPTC.SureAllowance_deductionEightySevenPercentSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONEIGHTYSEVENPERCENTSPOUSE")
            {
                objPTC.SureAllowance_deductionEightySevenPercentSpouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONHUNDREDTWENTYFIVEPERCENTSELF")
            {
                // "125" is stored as 125.0 without scaling, the same as the general percent key; a
                // blank value throws FormatException.
                objPTC.SureAllowance_deductionHundredTwentyFivePercentSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEDUCTIONHUNDREDTWENTYFIVEPERCENTSPOUSE")
            {
                objPTC.SureAllowance_deductionHundredTwentyFivePercentSpouse = Convert.ToDouble(fvalue.Trim());
            }
            #endregion

        }

    }
}
