/*
 * Copies one named import value into the matching property of the form's objPTC record. Per name,
 * it either keeps the trimmed text as a string or converts it to a double, an Int32 or a DateTime.
 * Callers pass one name/value pair per call, and the record and the attributeCount tally are form
 * state that lasts between calls, so the record is complete only after every pair has been passed
 * in. The tax year held by BriteRel at call time decides where the expense totals go. Nothing is
 * caught, so a value that fails to convert throws to the caller at that pair.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using Newtonsoft.Json;

using PT_BusinessLayer;

using DevExpress.XtraGrid.Columns;

using De = System.Diagnostics.Debug;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Stores one imported field on objPTC by name and adds to attributeCount when the raw
        /// value is not empty. Each call handles a single name/value pair. The record fills in step
        /// by step over repeated calls, and a later call for the same name overwrites the earlier
        /// value.
        /// </summary>
        private void AddPTCTable(string fname, string fvalue)
        {
            // The count is taken from the raw value, before trimming and before the Yes/No
            // mapping. A value of only spaces therefore counts, and so does a value whose name
            // matches no branch below. The increment also comes before any conversion, so a value
            // that later throws has already been counted. A null value passes this test, is
            // counted, and then throws NullReferenceException at the Trim call below.
            if (fvalue != "")
            {
                // attributeCount is a form field that this method never resets, so it keeps a
                // running total across calls. For example, three calls with "10", "" and "abc"
                // (the last under an unknown name) raise it by two.
                attributeCount++;
            }
            // Returning here means a blank value never touches objPTC, so it cannot clear a field.
            // Passing "AMTBESSELF" with "100" and then with "   " leaves amtbesself at 100. Trim
            // does not change fvalue itself, so the flag tests below still see any surrounding
            // spaces.
            if (fvalue.Trim() == "") { return; }

            // The flag mapping is case-insensitive ("true", "True" and "TRUE" all become "Yes"),
            // but the value is not trimmed first. " true " is left unchanged and is later stored
            // as "true". The mapping applies to every field, not just the flag-like text fields,
            // and it runs before the name is matched.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";

            }
            // Once the value has become "Yes" it can no longer equal "FALSE", so a value gets at
            // most one of the two mappings.
            if (fvalue.ToUpper() == "FALSE")
            {
                // In the same way, "false" sent for a double or integer field becomes "No" and
                // fails to convert, while a text field stores "No".
                fvalue = "No";
            }


            // Each block below is an independent exact-equality test on the upper-cased name, and
            // no two literals are the same. A name therefore triggers at most one assignment (the
            // TOTALEXPENSES and AMTMEDEXPENSES blocks each set two properties). A name that
            // matches nothing changes no property. A null name throws NullReferenceException here.
            // Upper-casing follows the current culture.
            if (fname.ToUpper() == "AMTPERSONALTAXCREDIT")
            {
                objPTC.amtpersonaltaxcredit = fvalue.Trim() == "" ? 0 : Convert.ToDouble(fvalue.Trim());
            }
            // Upper-casing in the current culture means a lowercase name containing "i" can miss
            // every branch under a Turkish culture, where "i" upper-cases to a dotted capital. For
            // example, "approvedbodies" becomes "APPROVEDBODİES" and matches nothing. Names sent
            // already in capitals are not affected.
            if (fname.ToUpper() == "APPROVEDBODIES")
            {
                objPTC.approvedbodies = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "APPROVEDBODIESSPOUSE")
            {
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
            // Text fields take the trimmed value as it is. A true/false flag arrives here as "Yes"
            // or "No".
            if (fname.ToUpper() == "BLINDALLOWSELF")
            {
                // Only the exact words true and false, in any case, are rewritten. Other forms
                // such as "Y", "1" or "yes" are stored as given, so this field can hold mixed
                // spellings across imports.
                objPTC.blindallowself = fvalue.Trim();
            }
            if (fname.ToUpper() == "BLINDALLOWSPOUSE")
            {
                objPTC.blindallowspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "DOGALLOWSELF")
            {
                objPTC.dogallowself = fvalue.Trim();
            }
            if (fname.ToUpper() == "DOGALLOWSPOUSE")
            {
                objPTC.dogallowspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "SEEDCAPITALSELF")
            {
                // No range check is applied to the amounts. "-50" is stored as -50 and "0" as 0,
                // the same way a positive figure would be.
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
                // The relative count goes through the same double conversion as the amounts, so a
                // value such as "1.5" is accepted rather than rejected.
                objPTC.norelative = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NORELATIVESPOUSE")
            {
                objPTC.norelativespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RELATIVEALLOW")
            {
                // The allowance amount and the count under NORELATIVE are filled by separate
                // pairs, and nothing here relates one to the other.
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
                // The medical expense items from SERVICES through OTHEREXPENSES each go to their
                // own property. No branch adds them together, so any total has to arrive as its
                // own TOTALEXPENSES pair.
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
            // Dental expenses here and NONROUTINEDENTALEXPENSES further down are distinct names.
            // The same amount sent under both is stored twice and not netted.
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
            // NURSINGHOME1 is kept as text, unlike the surrounding expense amounts, which are
            // parsed as numbers.
            if (fname.ToUpper() == "NURSINGHOME1")
            {
                objPTC.nursinghome1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "OTHEREXPENSES")
            {
                objPTC.otherexpenses = Convert.ToDouble(fvalue.Trim());
            }
            // The name compared here must match the import exactly as written, letter for letter.
            if (fname.ToUpper() == "OTHERESPENSESDESC")
            {
                objPTC.otherespensesdesc = fvalue.Trim();
            }
            // TOTALEXPENSES writes amtmedexpenses before 2009, and writes totalexpenses from
            // 2009 on.
            if (fname.ToUpper() == "TOTALEXPENSES")
            {
                // With TaxYear 2008, a TOTALEXPENSES value of "750" sets amtmedexpenses to 750 and
                // does not touch totalexpenses. With TaxYear 2009, the same pair sets
                // totalexpenses and does not touch amtmedexpenses.
                if (BriteRel.TaxYear < 2009)
                {
                    objPTC.amtmedexpenses = Convert.ToDouble(fvalue.Trim());
                }

                // The tax year is read from BriteRel at the time of the call. The value it
                // holds then decides which properties are written.
                if (BriteRel.TaxYear >= 2009)
                {
                    objPTC.totalexpenses = Convert.ToDouble(fvalue.Trim());
                }
            }
            if (fname.ToUpper() == "PUBLICDEDUCTION")
            {
                // These deduction figures are stored exactly as imported. TOTALDEDUCTIONS is not
                // computed from PUBLICDEDUCTION, INSDEDUCTION and COMPENSATION here, so an import
                // can carry a total that differs from their sum.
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
                objPTC.totaldeductions = Convert.ToDouble(fvalue.Trim());
            }
            // AMTMEDEXPENSES always sets reliefclaimed. From 2009 on it also writes
            // amtmedexpenses, which TOTALEXPENSES does not write for those years, so the order of
            // the two keys does not matter. For example, with TaxYear 2010, TOTALEXPENSES "500"
            // and AMTMEDEXPENSES "200" leave amtmedexpenses 200, totalexpenses 500 and
            // reliefclaimed 200. With TaxYear 2008 amtmedexpenses is 500, and reliefclaimed is 200.
            if (fname.ToUpper() == "AMTMEDEXPENSES")
            {
                // reliefclaimed is assigned first, and a value that fails to convert throws before
                // either property changes. From 2009 on, the same text is converted a second time
                // for amtmedexpenses, so both properties receive the same double.
                objPTC.reliefclaimed = Convert.ToDouble(fvalue.Trim());

                // Same year test as the TOTALEXPENSES block. The two must agree so that only one
                // of them writes amtmedexpenses.
                if (BriteRel.TaxYear >= 2009)
                {
                    objPTC.amtmedexpenses = Convert.ToDouble(fvalue.Trim());
                }
            }
            if (fname.ToUpper() == "CLAIM")
            {
                objPTC.claim = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "LOOKBACK")
            {
                // LOOKBACK and CLAIMFAMILYTAXCREDIT are text. A true/false value arrives as "Yes"
                // or "No", and any other wording is kept as written.
                objPTC.lookback = fvalue.Trim();
            }
            if (fname.ToUpper() == "CLAIMFAMILYTAXCREDIT")
            {
                objPTC.claimfamilytaxcredit = fvalue.Trim();
            }
            // The child count is held as a double, so "2" becomes 2.0 and "2.5" is kept as 2.5
            // without rounding.
            if (fname.ToUpper() == "NUMINCAPCHILD")
            {
                objPTC.numincapchild = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INCAPCHILDALLOWAMT")
            {
                // incapchildallowamt is stored on its own. Nothing here multiplies numincapchild
                // by a rate or checks the two against each other.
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
                objPTC.amtmedinsuranceself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTMEDINSURANCESPOUSE")
            {
                objPTC.amtmedinsurancespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OCCUPIERRELIEFSELF")
            {
                // The occupier relief amounts are plain doubles. Like the other self/spouse pairs,
                // each name sets only its own side, so sending only the self value leaves the
                // spouse property unchanged.
                objPTC.occupierreliefself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "OCCUPIERRELIEFSPOUSE")
            {
                objPTC.occupierreliefspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "INDICATEPROPINCENTIVESELF")
            {
                // The property-incentive and PAYE indicators are text, so "FALSE" is stored as
                // "No". An empty cell leaves the previous text in place.
                objPTC.indicatepropincentiveself = fvalue.Trim();
            }
            if (fname.ToUpper() == "INDICATEPROPINCENTIVESPOUSE")
            {
                objPTC.indicatepropincentivespouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "PAYESELF")
            {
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
                // RENTPAID, RENTPAIDSPOUSE and the S55 pair are four separate properties. Exact
                // matching means "RENTPAIDS55" never also sets rentpaid.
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
            // Address lines and the landlord details are kept as text, so blank lines import
            // without error.
            if (fname.ToUpper() == "RENTADDRESS1")
            {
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
            if (fname.ToUpper() == "LANDLORDPPSN")
            {
                // landlordppsn is text, so a value such as "00123A" keeps its leading zeros and
                // letter exactly as sent.
                objPTC.landlordppsn = fvalue.Trim();
            }
            // Day counts for these sea fields are parsed as doubles, unlike the FTCDAYSATSEA
            // fields further down, which must be whole numbers.
            if (fname.ToUpper() == "SEANODAYSSELF")
            {
                objPTC.seanodaysself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEANODAYSSPOUSE")
            {
                objPTC.seanodaysspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEASALARYSELF")
            {
                // The sea salary and sea claim amounts are stored as imported. seaclaimself is not
                // derived here from seasalaryself or from the day count.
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
                // The SC annual and tag-system amounts are independent doubles, and neither is
                // calculated from the other in this method.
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
                // The trade union fields are kept as text. "120" is stored as the string "120",
                // and non-numeric text is accepted without error.
                objPTC.tradeunionsubself = fvalue.Trim();
            }
            if (fname.ToUpper() == "TRADEUNIONSUBSPOUSE")
            {
                objPTC.tradeunionsubspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "YOMRELIEF")
            {
                // yomrelief is text, so a true/false value is stored as "Yes" or "No".
                objPTC.yomrelief = fvalue.Trim();
            }
            if (fname.ToUpper() == "AMTSPOUSEINCOME")
            {
                // Unlike most fields here, this name has no self/spouse pair. One name sets the
                // single property.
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
                // PAYEMANUALSELF is numeric, while PAYESELF above is text. "true" is accepted for
                // PAYESELF as "Yes" but throws FormatException for PAYEMANUALSELF.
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
                // These certificate amounts are text, while the film certificate amounts just
                // above are doubles. "1,000" is stored here as the string "1,000", but under en-US
                // FILMCERTAMOUNTSELF stores it as 1000.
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
            // Approved charities for each side are separate doubles from the approved bodies
            // amounts at the top. Each name writes only its own property.
            if (fname.ToUpper() == "APPROVEDCHARITIESSPOUSE")
            {
                objPTC.approvedcharitiesspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTMEDAGETAXSELF")
            {
                objPTC.amtmedagetaxself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTMEDAGETAXSPOUSE")
            {
                objPTC.amtmedagetaxspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTMEDCONTRIBSELF")
            {
                // The medical contribution amounts are separate from AMTMEDINSURANCESELF and
                // AMTMEDINSURANCESPOUSE. Sending a figure under one name does not fill the other.
                objPTC.amtmedcontribself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTMEDCONTRIBSPOUSE")
            {
                objPTC.amtmedcontribspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTNURSINGEXPENSES")
            {
                // amtnursingexpenses is a different property from nursinghomeexpenses and from the
                // nursinghome1 text, and each has its own import name.
                objPTC.amtnursingexpenses = Convert.ToDouble(fvalue.Trim());
            }
            // The names ending in O are separate fields from TOTALDEDUCTIONS, COMPENSATION,
            // INSDEDUCTION and PUBLICDEDUCTION. The equality tests keep each pair apart.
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
                objPTC.amtagetaxcredit = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EIIAMTSELF")
            {
                // EIIAMT and EIIADDTNLAMT are distinct names for each side. An additional amount
                // is stored on its own, not added to the base amount.
                objPTC.eiiamtself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "EIIAMTSPOUSE")
            {
                objPTC.eiiamtspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSELF")
            {
                // The unnumbered rent confirmations are text, so a true/false value becomes "Yes"
                // or "No".
                objPTC.rentconfirmationself = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSPOUSE")
            {
                objPTC.rentconfirmationspouse = fvalue.Trim();
            }
            // These name-and-address fields are text, so a "Yes"/"No" mapping is stored as given.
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
                // Trim removes whitespace, including line breaks, only at the ends. A multi-line
                // address keeps its inner line breaks.
                objPTC.addressQualPremisesSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "ADDRESSQUALPREMISESSPOUSE")
            {
                objPTC.addressQualPremisesSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "IDENTIFIERSELF")
            {
                objPTC.identifierSelf = fvalue.Trim();
            }
            // Identifiers are text, so letters and leading zeros survive unchanged.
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
                // Reference numbers are text. "00123" stays "00123", whereas a double conversion
                // would give 123.
                objPTC.refNumberSelf = fvalue.Trim();
            }
            if (fname.ToUpper() == "REFNUMBERSPOUSE")
            {
                objPTC.refNumberSpouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "MARKETVALUESELF")
            {
                objPTC.marketValueSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MARKETVALUESPOUSE")
            {
                // Market values follow the double rule. "250000" becomes 250000, and a value
                // written with a culture-foreign decimal mark can be misread as described above.
                objPTC.marketValueSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "HRIONLINECLAIMSELF")
            {
                // HRI has three names here, two for self and one for spouse. A spouse
                // carried-forward name is not among them and changes no property.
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
                // The earned income credit fields are text, so a true/false flag becomes "Yes" or
                // "No" and other values stay as written.
                objPTC.earnedincomecreditself = fvalue.Trim();
            }
            if (fname.ToUpper() == "EARNEDINCOMECREDITSPOUSE")
            {
                objPTC.earnedincomecreditspouse = fvalue.Trim();
            }
            // These fields go through Convert.ToInt32, which accepts only whole numbers. "3"
            // becomes 3, but "3.0" throws FormatException, and a number outside the Int32 range
            // throws OverflowException.
            if (fname.ToUpper() == "FTCDAYSATSEASELF")
            {
                objPTC.ftcdaysatseaself = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "FTCDAYSATSEASPOUSE")
            {
                objPTC.ftcdaysatseaspouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "ASSISTDOGSELF")
            {
                // The assistance dog fields are integers. "1" becomes 1, while "true", which has
                // already become "Yes", throws FormatException.
                objPTC.assistdogself = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "ASSISTDOGSPOUSE")
            {
                objPTC.assistdogspouse = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "DOGCREDITSELF")
            {
                // The dog credit fields are also Int32, so a currency-style value such as "250.00"
                // throws here even though it would parse for the double fields.
                objPTC.dogcreditself = Convert.ToInt32(fvalue.Trim());
            }
            if (fname.ToUpper() == "DOGCREDITSPOUSE")
            {
                objPTC.dogcreditspouse = Convert.ToInt32(fvalue.Trim());
            }
            // The import name lacks the SureAllowance_ prefix that the property carries. Matching
            // is always on the import name in the string literal.
            if (fname.ToUpper() == "AMTELISELF")
            {
                objPTC.SureAllowance_amteliself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTELISPOUSE")
            {
                objPTC.SureAllowance_amtelispouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "COMPANYSELF")
            {
                // The company names are text and are stored as trimmed, with their inner spacing
                // and case kept.
                objPTC.SureAllowance_companyself = fvalue.Trim();
            }
            if (fname.ToUpper() == "COMPANYSPOUSE")
            {
                objPTC.SureAllowance_companyspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXNUMBERSELF")
            {
                // The tax numbers are text, so leading zeros and embedded letters are kept.
                objPTC.SureAllowance_taxnumberself = fvalue.Trim();
            }
            if (fname.ToUpper() == "TAXNUMBERSPOUSE")
            {
                objPTC.SureAllowance_taxnumberspouse = fvalue.Trim();
            }
            // Dates are parsed with Convert.ToDateTime in the current culture, so "03/04/2015"
            // reads as March 4 under en-US and as April 3 under en-GB.
            if (fname.ToUpper() == "SUREDATESELF")
            {
                objPTC.SureAllowance_suredateself = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "SUREDATESPOUSE")
            {
                // A year-first value written with dashes reads the same under en-US and en-GB, so
                // that layout avoids the day/month swap. A time of day included in the value is
                // kept in the stored DateTime.
                objPTC.SureAllowance_suredatespouse = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTOTALDEDUCTSELF")
            {
                // The total deduction amounts are stored as imported. They are not checked against
                // the yearly amounts that follow.
                objPTC.SureAllowance_amttotaldeductself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTOTALDEDUCTSPOUSE")
            {
                objPTC.SureAllowance_amttotaldeductspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTONEYEARBEFORESELF")
            {
                objPTC.SureAllowance_amtoneyearbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTONEYEARBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtoneyearbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTWOYEARSBEFORESELF")
            {
                // The amounts for one to six years before are independent properties. Each pair
                // sets only its own year, and a year missing from the import keeps its previous
                // value.
                objPTC.SureAllowance_amttwoyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTWOYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amttwoyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTHREEYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtthreeyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTHREEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtthreeyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTFOURYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtfouryearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTFOURYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtfouryearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTFIVEYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtfiveyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTFIVEYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtfiveyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSIXYEARSBEFORESELF")
            {
                objPTC.SureAllowance_amtsixyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSIXYEARSBEFORESPOUSE")
            {
                objPTC.SureAllowance_amtsixyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            // Like the year-by-year amounts above, these are stored as imported. Nothing here
            // checks them against the yearly figures.
            if (fname.ToUpper() == "AMTTOBECARRIEDFWSELF")
            {
                objPTC.SureAllowance_amttobecarriedfwself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTOBECARRIEDFWSPOUSE")
            {
                objPTC.SureAllowance_amttobecarriedfwspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESYEARBEFORESELF")
            {
                // Only two earlier-year share names appear here, one year before and three years
                // before. A two-years-before share name matches nothing.
                objPTC.amtsharesyearbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESYEARBEFORESPOUSE")
            {
                objPTC.amtsharesyearbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESTHREEYEARSBEFORESELF")
            {
                objPTC.amtsharesthreeyearsbeforeself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTSHARESTHREEYEARSBEFORESPOUSE")
            {
                objPTC.amtsharesthreeyearsbeforespouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDSELF")
            {
                // The claimed carry-forward and the not-used carry-forward are separate
                // properties. Neither is computed from the other or from the yearly amounts.
                objPTC.amtclaimedcarryfwdself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDSPOUSE")
            {
                objPTC.amtclaimedcarryfwdspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDNOTUSEDSELF")
            {
                objPTC.amtclaimedcarryfwdnotusedself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCLAIMEDCARRYFWDNOTUSEDSPOUSE")
            {
                objPTC.amtclaimedcarryfwdnotusedspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NONROUTINEDENTALEXPENSES")
            {
                objPTC.nonroutinedentalexpenses = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEAGOINGNAVALSELF")
            {
                // The sea-going naval amounts are doubles, so a count with decimals is kept as
                // given, for example "10.5" is stored as 10.5.
                objPTC.seaGoingNavalSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEAGOINGNAVALSPOUSE")
            {
                objPTC.seaGoingNavalSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SSTOTALCLAIMSELF")
            {
                // ssTotalClaimSelf and ssTotalClaimSpouse are stored as sent, and no sum of other
                // fields replaces them.
                objPTC.ssTotalClaimSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SSTOTALCLAIMSPOUSE")
            {
                objPTC.ssTotalClaimSpouse = Convert.ToDouble(fvalue.Trim());
            }
            // An empty spouse death date leaves the field unset.
            if (fname.ToUpper() == "SPOUSEDEATH")
            {
                // Text that is not a date throws FormatException. A "true" or "false" value, which
                // has become "Yes" or "No" by this point, also throws.
                objPTC.spousedeath = Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "REALTIMECLAIMED")
            {
                // realtimeclaimed is a single double with no self/spouse split.
                objPTC.realtimeclaimed = Convert.ToDouble(fvalue.Trim());
            }
            // The numbered names are separate fields from RENTCONFIRMATIONSELF and
            // RENTCONFIRMATIONSPOUSE. The match is exact equality, not a prefix test, so
            // "RENTCONFIRMATIONSELF1" never sets rentconfirmationself.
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
                objPTC.rentConfirmationSelf3 = fvalue.Trim();
            }
            if (fname.ToUpper() == "RENTCONFIRMATIONSPOUSE3")
            {
                objPTC.rentConfirmationSpouse3 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSELF1")
            {
                // Property confirmations have slots 1 and 2 for each side, while rent
                // confirmations have 1 to 3. A PROPERTYCONFIRMATIONSELF3 name changes no property.
                objPTC.propertyConfirmationSelf1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSPOUSE1")
            {
                objPTC.propertyConfirmationSpouse1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSELF2")
            {
                objPTC.propertyConfirmationSelf2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "PROPERTYCONFIRMATIONSPOUSE2")
            {
                objPTC.propertyConfirmationSpouse2 = fvalue.Trim();
            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSELF")
            {
                // The earlier-investment amounts share the SureAllowance_ property prefix but are
                // matched on the shorter import name in the literal.
                objPTC.SureAllowance_amtinvestedprevself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTINVESTEDPREVSPOUSE")
            {
                objPTC.SureAllowance_amtinvestedprevspouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONFROMTOTALAMOUNTSELF")
            {
                // The deduction-from-total amounts are stored as imported. Nothing here derives
                // them from the percentage fields further down.
                objPTC.SureAllowance_deductionFromTotalAmountSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONFROMTOTALAMOUNTSPOUSE")
            {
                objPTC.SureAllowance_deductionFromTotalAmountSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONAMTONEYEARSBEFORESELF")
            {
                // The deduction-year import names spell "ONEYEARSBEFORE" with an S, while the
                // amount names above use "ONEYEARBEFORE". Each must be sent exactly as its
                // literal, or it matches nothing.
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
                // The carried-forward deduction amounts are independent of the six yearly
                // deduction amounts, and no sum is checked.
                objPTC.SureAllowance_deductionAmttobecarriedfwself = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONAMTTOBECARRIEDFWSPOUSE")
            {
                objPTC.SureAllowance_deductionAmttobecarriedfwspouse = Convert.ToDouble(fvalue.Trim());
            }
            // Percentages are stored as the number given. "12.5" is kept as 12.5 and is not
            // divided by 100 here.
            if (fname.ToUpper() == "DEDUCTIONAMOUNTPERCENTSELF")
            {
                objPTC.SureAllowance_deductionAmountPercentSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONAMOUNTPERCENTSPOUSE")
            {
                objPTC.SureAllowance_deductionAmountPercentSpouse = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONFIFTYPERCENTSELF")
            {
                // The fifty, eighty-seven and hundred-twenty-five percent values are taken as
                // imported. Nothing here applies those rates to another amount, so "1000" is
                // stored as 1000.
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
                // This is the last branch. After it the method returns having changed at most the
                // one or two properties that this pair's name selects.
                objPTC.SureAllowance_deductionHundredTwentyFivePercentSelf = Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEDUCTIONHUNDREDTWENTYFIVEPERCENTSPOUSE")
            {
                objPTC.SureAllowance_deductionHundredTwentyFivePercentSpouse = Convert.ToDouble(fvalue.Trim());
            }
        }
    }
}
