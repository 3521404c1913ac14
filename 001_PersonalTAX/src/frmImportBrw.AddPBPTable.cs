/*
 * Copies one imported field name and its text value onto the matching property of the form's
 * objPBP object. Depending on the target property, the text is converted to a double, converted to
 * a DateTime, or stored as trimmed text. Each call also raises the form-level attributeCount when
 * the value is not exactly empty. After a series of calls, that count has grown by the number of
 * such values passed. Before any name is tested, a value reading TRUE or FALSE in any letter case
 * is rewritten to Yes or No. A record is built up one call per field, and a later call with the
 * same name overwrites the earlier value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ICSharpCode.SharpZipLib.Zip;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DataColumn = System.Data.DataColumn;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Takes one imported field name and value per call and stores the value on the matching
        /// property of objPBP. Each other property keeps what it held before. Every test is a
        /// separate if rather than else-if, so all of them run on each call. Because fvalue is not
        /// changed inside any block, the order of the blocks does not change the outcome. A name
        /// that matches no block leaves objPBP untouched without error. Neither fname nor fvalue
        /// may be null. Nothing here catches exceptions, so a parse failure goes up to the caller
        /// with the target property unchanged and attributeCount already raised.
        /// </summary>
        private void AddPBPTable(string fname, string fvalue)
        {

            // The count is raised before any conversion or parsing, so it stays raised even when a
            // later Convert call throws or when fname matches no block. Whitespace-only text such
            // as "  " is not equal to "", so it is counted too. A null fvalue also passes this
            // test and then throws NullReferenceException on Trim below.
            if (fvalue != "")
            {
                // attributeCount belongs to the form rather than to this call, so it carries over
                // between calls and is never reset here. For example, calls with "12", "" and "  "
                // raise it from 0 to 2. The "" call is skipped by this test, while the "  " call
                // is counted even though it then returns before any property is touched.
                attributeCount++;
            }
            // The trimmed copy is used only for this test and is not stored back into fvalue, so
            // later tests still see any surrounding spaces. Because a blank value returns here, an
            // import cannot clear a property to empty or zero. The property keeps whatever an
            // earlier call or the object's starting state left in it.
            if (fvalue.Trim() == "") { return; }
            // ToUpper follows the current culture, and the comparison uses the untrimmed value. So
            // "true", "True" and "TRUE" all become "Yes", while " true " with spaces is left as it
            // is. A text property would then store "true" after trimming, and a numeric or date
            // property would throw FormatException.
            if (fvalue.ToUpper() == "TRUE")
            {
                // After this rewrite, a TRUE sent for a numeric or date property reaches Convert
                // as "Yes" and throws FormatException. Boolean values therefore land without an
                // exception only in the properties stored as text.
                fvalue = "Yes";
            }
            // Once the test above has set fvalue to "Yes", this test cannot match, so one value
            // never becomes both. The order of the two tests does not change the result.
            if (fvalue.ToUpper() == "FALSE")
            {
                // Like the TRUE rewrite, this runs for every name because it comes before all the
                // name tests. Only the whole text FALSE in any case matches, so values such as
                // "0", "no" or "falsey" pass through unchanged.
                fvalue = "No";
            }

            // Names match only exactly after uppercasing, and fname itself is never trimmed.
            // "salaryPayeSelf" matches this block, while " SALARYPAYESELF" matches none. A name is
            // never matched by prefix, so each block answers to one spelling only.
            if (fname.ToUpper() == "SALARYPAYESELF")
            {
                objPBP.salarypayeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SALARYPAYESPOUSE")
            {
                // objPBP is read here but never created or replaced in this method. It must
                // already refer to an object before the first call whose name matches a block, or
                // the assignment throws NullReferenceException.
                objPBP.salarypayespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNPAYESELF")
            {
                // The value is trimmed again inside each block, because the Trim in the empty test
                // was not saved. A value of " 500 " therefore parses as 500.0.
                objPBP.foreignpayeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNPAYESPOUSE")
            {
                objPBP.foreignpayespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "GROSSAMTPAYMENTSELF")
            {
                // Each test uppercases fname afresh. Since fname is never reassigned, every test
                // compares the same uppercased text, and the method goes on testing the remaining
                // names even after one has matched.
                objPBP.grossamtpaymentself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "GROSSAMTPAYMENTSPOUSE")
            {
                objPBP.grossamtpaymentspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCHARGEABLETAXSELF")
            {
                // Signs and ranges are not checked anywhere in this method. "-250" stores -250.0,
                // and a zero is stored as 0.0 like any other number.
                objPBP.amtchargeabletaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCHARGEABLETAXSPOUSE")
            {
                objPBP.amtchargeabletaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Text fields are stored trimmed and never parsed, so they never throw. A "true" or
            // "false" sent here is stored as "Yes" or "No" because of the conversion above.
            if (fname.ToUpper() == "NATUREOFPAYMENTSELF")
            {
                objPBP.natureofpaymentself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NATUREOFPAYMENTSPOUSE")
            {
                objPBP.natureofpaymentspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONPAYEINCOMESELF")
            {
                // Each amount comes as a SELF and SPOUSE pair with two separate import names. A
                // value sent under the SELF name never reaches the spouse property, and the
                // reverse also holds.
                objPBP.nonpayeincomeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONPAYEINCOMESPOUSE")
            {
                objPBP.nonpayeincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TSRCLAIMEDSELF")
            {
                objPBP.tsrclaimedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TSRCLAIMEDSPOUSE")
            {
                objPBP.tsrclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PUBLICOFFICESELF")
            {
                // Because fname.ToUpper() follows the current culture, a Turkish culture turns a
                // lowercase i into a dotted capital I. Under that culture "publicofficeself" would
                // not equal PUBLICOFFICESELF, and this block would be skipped without any error.
                objPBP.publicofficeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PUBLICOFFICESPOUSE")
            {
                objPBP.publicofficespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NATUREOFEMPLOYMENTSELF")
            {
                // Any text is accepted here, digits included. "123" is kept as the string "123"
                // and not read as a number.
                objPBP.natureofemploymentself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NATUREOFEMPLOYMENTSPOUSE")
            {
                objPBP.natureofemploymentspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXPENSESSELF")
            {
                objPBP.expensesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EXPENSESSPOUSE")
            {
                objPBP.expensesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CONTRIBUTIONSSELF")
            {
                objPBP.contributionsself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CONTRIBUTIONSSPOUSE")
            {
                objPBP.contributionsspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ALLOWANCESSELF")
            {
                objPBP.allowancesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ALLOWANCESSPOUSE")
            {
                objPBP.allowancesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALSELF")
            {
                // The total is stored as sent. Nothing here adds up the other amounts to produce
                // it or to compare against it.
                objPBP.totalself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALSPOUSE")
            {
                objPBP.totalspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RETIREMENTSAVINGSAMTSELF")
            {
                objPBP.retirementsavingsamtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RETIREMENTSAVINGSAMTSPOUSE")
            {
                objPBP.retirementsavingsamtspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSHARESBIKSELF")
            {
                objPBP.amtsharesbikself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTSHARESBIKSPOUSE")
            {
                objPBP.amtsharesbikspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERAMTSELF")
            {
                objPBP.otheramtself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "OTHERAMTSPOUSE")
            {
                objPBP.otheramtspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The taxpayer variant of this name has no SELF suffix, unlike almost every other
            // pair, so the imported name must be exactly OTHERBIKTYPE to reach otherbiktype.
            if (fname.ToUpper() == "OTHERBIKTYPE")
            {
                // This property can receive a "Yes" or "No" from a boolean value, since text
                // properties take whatever the earlier rewrite produced.
                objPBP.otherbiktype = fvalue.Trim();
            }

            if (fname.ToUpper() == "OTHERBIKTYPESPOUSE")
            {
                objPBP.otherbiktypespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "BENEFITSSELF")
            {
                objPBP.benefitsself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BENEFITSSPOUSE")
            {
                objPBP.benefitsspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCARERSALLOWANCESELF")
            {
                // AMTCARERSALLOWANCESELF reaches only amtcarersallowanceself. The
                // SOCIALWELFAREPEN-prefixed name fills its own separate property further down.
                objPBP.amtcarersallowanceself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCARERSALLOWANCESPOUSE")
            {
                objPBP.amtcarersallowancespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "WELFAREINCOMESELF")
            {
                objPBP.welfareincomeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "WELFAREINCOMESPOUSE")
            {
                objPBP.welfareincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FARMRETIREMENTPENSIONSELF")
            {
                objPBP.farmretirementpensionself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FARMRETIREMENTPENSIONSPOUSE")
            {
                objPBP.farmretirementpensionspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYEPENSIONSELF")
            {
                // PAYEPENSIONSELF and NONPAYEPENSIONINCOMESELF are tested by exact name. A value
                // sent for one of them never fills the other's property.
                objPBP.payepensionself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYEPENSIONSPOUSE")
            {
                objPBP.payepensionspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONPAYEPENSIONINCOMESELF")
            {
                objPBP.nonpayepensionincomeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONPAYEPENSIONINCOMESPOUSE")
            {
                objPBP.nonpayepensionincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ANNUITYPENSIONSELF")
            {
                objPBP.annuitypensionself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ANNUITYPENSIONSPOUSE")
            {
                objPBP.annuitypensionspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The match is exact, so PAIDSELF is kept apart from AMOUNTPAIDSELF, REPAIDSELF and
            // UNDERPAIDSELF, which each set their own property.
            if (fname.ToUpper() == "PAIDSELF")
            {
                objPBP.paidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAIDSPOUSE")
            {
                objPBP.paidspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "REPAIDSELF")
            {
                objPBP.repaidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "REPAIDSPOUSE")
            {
                objPBP.repaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UNDERPAIDSELF")
            {
                objPBP.underpaidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UNDERPAIDSPOUSE")
            {
                objPBP.underpaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGEABLESELF")
            {
                // CHARGEABLESELF and DEFERREDCHARGEABLESELF differ only by a prefix, but matching
                // is on the whole name, so each sets only its own property.
                objPBP.chargeableself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHARGEABLESPOUSE")
            {
                objPBP.chargeablespouse = Convert.ToDouble(fvalue.Trim());
            }

            // The value is stored as given with no scaling, so "20" stays 20 rather than becoming
            // 0.2.
            if (fname.ToUpper() == "RATEOFTAXSELF")
            {
                objPBP.rateoftaxself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RATEOFTAXSPOUSE")
            {
                objPBP.rateoftaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISPOSEDSELF")
            {
                // DISPOSEDSELF and NOTDISPOSEDSELF are separate names for separate properties.
                // Sending one leaves the other unchanged.
                objPBP.disposedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISPOSEDSPOUSE")
            {
                objPBP.disposedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEFERREDCHARGEABLESELF")
            {
                objPBP.deferredchargeableself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DEFERREDCHARGEABLESPOUSE")
            {
                objPBP.deferredchargeablespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTITPAYMENTSELF")
            {
                objPBP.amtitpaymentself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTITPAYMENTSPOUSE")
            {
                objPBP.amtitpaymentspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Date fields are parsed with Convert.ToDateTime under the current culture, so whether
            // a value is read day-first or month-first depends on the machine's settings.
            if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSELF")
            {
                // If the text carries a time of day, that time is kept in the stored DateTime, and
                // a date alone stores midnight. A converted "Yes" or any text Convert.ToDateTime
                // cannot read throws FormatException, leaving the old value in place.
                objPBP.dateshareoptionexcercisedself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSPOUSE")
            {
                objPBP.dateshareoptionexcercisedspouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOTDISPOSEDSELF")
            {
                objPBP.notdisposedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NOTDISPOSEDSPOUSE")
            {
                objPBP.notdisposedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCHARGEINCOMESELF")
            {
                objPBP.amtchargeincomeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCHARGEINCOMESPOUSE")
            {
                objPBP.amtchargeincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTAXDUESELF")
            {
                objPBP.amttaxdueself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTAXDUESPOUSE")
            {
                objPBP.amttaxduespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATEEXCERCISEDSELF")
            {
                // This date is separate from dateshareoptionexcercisedself above. Each import name
                // sets only its own DateTime property.
                objPBP.dateexcercisedself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATEEXCERCISEDSPOUSE")
            {
                objPBP.dateexcercisedspouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATESALESELF")
            {
                // A sale date is parsed the same way as the other dates here. Nothing checks that
                // it falls after the exercise dates set by other names.
                objPBP.datesaleself = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "DATESALESPOUSE")
            {
                objPBP.datesalespouse = Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "MVSHARESPERIODBSELF")
            {
                objPBP.mvsharesperiodbself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "MVSHARESPERIODBSPOUSE")
            {
                objPBP.mvsharesperiodbspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AGGNETGAINSSELF")
            {
                objPBP.aggnetgainsself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AGGNETGAINSSPOUSE")
            {
                objPBP.aggnetgainsspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DIRSALARYSELF")
            {
                objPBP.dirsalaryself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DIRSALARYSPOUSE")
            {
                objPBP.dirsalaryspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALDIRSELF")
            {
                // TOTALDIRSELF, TOTALEMPSELF and TOTALSELF are three different names for three
                // different properties. None of these blocks reads or changes another's total.
                objPBP.totaldirself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALDIRSPOUSE")
            {
                objPBP.totaldirspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALEMPSELF")
            {
                objPBP.totalempself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TOTALEMPSPOUSE")
            {
                objPBP.totalempspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "WIDOWSPENSIONSELF")
            {
                objPBP.widowspensionself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "WIDOWSPENSIONSPOUSE")
            {
                objPBP.widowspensionspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCHARGEDSELF")
            {
                objPBP.amtchargedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTCHARGEDSPOUSE")
            {
                objPBP.amtchargedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTAXEDSELF")
            {
                objPBP.amttaxedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMTTAXEDSPOUSE")
            {
                objPBP.amttaxedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPINCFORINCLEVYLOWSELF")
            {
                // The LOW and plain variants are tested by full name. EMPINCFORINCLEVYSELF
                // therefore never sets this LOW property, and the LOW name never sets the plain
                // one.
                objPBP.empincforinclevylowself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPINCFORINCLEVYLOWSPOUSE")
            {
                objPBP.empincforinclevylowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPINCFORINCLEVYSELF")
            {
                objPBP.empincforinclevyself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPINCFORINCLEVYSPOUSE")
            {
                objPBP.empincforinclevyspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCLEVYDEDUCTEDLOWSELF")
            {
                objPBP.inclevydeductedlowself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCLEVYDEDUCTEDLOWSPOUSE")
            {
                objPBP.inclevydeductedlowspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCLEVYDEDUCTEDSELF")
            {
                objPBP.inclevydeductedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCLEVYDEDUCTEDSPOUSE")
            {
                objPBP.inclevydeductedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PUBLICOFFICEPRSISELF")
            {
                objPBP.publicofficeprsiself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PUBLICOFFICEPRSISPOUSE")
            {
                objPBP.publicofficeprsispouse = Convert.ToDouble(fvalue.Trim());
            }

            // This stays text even though it sits among numeric fields, so any value, including
            // "Yes" from a converted "true", is accepted without parsing.
            if (fname.ToUpper() == "RESNONDOM825BSELF")
            {
                objPBP.resnondom825bself = fvalue.Trim();
            }

            if (fname.ToUpper() == "RESNONDOM825BSPOUSE")
            {
                objPBP.resnondom825bspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "FOREIGNNOTPAYESELF")
            {
                // FOREIGNNOTPAYESELF and FOREIGNPAYESELF differ only by NOT, and each fills its
                // own property. The EMPLOYMENTPEN-prefixed name sets yet another property further
                // down.
                objPBP.foreignnotpayeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FOREIGNNOTPAYESPOUSE")
            {
                objPBP.foreignnotpayespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISTAPPRETIRESELF")
            {
                // The three DIST names, with APP, MIN and PRSA in the middle, are separate names
                // for three separate amounts. Each is parsed as a double on its own.
                objPBP.distappretireself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISTAPPRETIRESPOUSE")
            {
                objPBP.distappretirespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISTMINRETIRESELF")
            {
                objPBP.distminretireself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISTMINRETIRESPOUSE")
            {
                objPBP.distminretirespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISTPRSARETIRESELF")
            {
                objPBP.distprsaretireself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DISTPRSARETIRESPOUSE")
            {
                objPBP.distprsaretirespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPINCFORUSCSELF")
            {
                objPBP.empincforuscself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPINCFORUSCSPOUSE")
            {
                objPBP.empincforuscspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "USCDEDUCTEDSELF")
            {
                // USCDEDUCTEDSELF, USCREFUNDEDSELF and EMPINCFORUSCSELF share no block. Each
                // parses into its own property.
                objPBP.uscdeductedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "USCDEDUCTEDSPOUSE")
            {
                objPBP.uscdeductedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCOMEINLIEUSELF")
            {
                objPBP.incomeinlieuself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INCOMEINLIEUSPOUSE")
            {
                objPBP.incomeinlieuspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDINCLUSIVESELF")
            {
                // AMOUNTPAIDSELF, AMOUNTPAIDINCLUSIVESELF and AMOUNTPAIDQOPPSELF share a prefix
                // but set three separate properties. Exact matching keeps the shorter name from
                // taking values meant for the longer ones.
                objPBP.amountpaidinclusiveself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDINCLUSIVESPOUSE")
            {
                objPBP.amountpaidinclusivespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDSELF")
            {
                objPBP.amountpaidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDSPOUSE")
            {
                objPBP.amountpaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDQOPPSELF")
            {
                objPBP.amountpaidqoppself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTPAIDQOPPSPOUSE")
            {
                objPBP.amountpaidqoppspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TAXFREEAMOUNTSELF")
            {
                objPBP.taxfreeamountself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TAXFREEAMOUNTSPOUSE")
            {
                objPBP.taxfreeamountspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTEXCESSSELF")
            {
                objPBP.amountexcessself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTEXCESSSPOUSE")
            {
                objPBP.amountexcessspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PORTIONCASEIVSELF")
            {
                // The CASEIV and SCHEDULEE portions are stored as plain doubles. Nothing here
                // checks whether they add up to any other amount.
                objPBP.portioncaseivself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PORTIONCASEIVSPOUSE")
            {
                objPBP.portioncaseivspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PORTIONSCHEDULEESELF")
            {
                objPBP.portionscheduleeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PORTIONSCHEDULEESPOUSE")
            {
                objPBP.portionscheduleespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTDCASEIVSTANDARDSELF")
            {
                objPBP.amountdcaseivstandardself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTDCASEIVSTANDARDSPOUSE")
            {
                objPBP.amountdcaseivstandardspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTDCASEIVRATESSELF")
            {
                objPBP.amountdcaseivratesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AMOUNTDCASEIVRATESSPOUSE")
            {
                objPBP.amountdcaseivratesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RELIEFYEARSELF")
            {
                // The relief year is held as a double, so a value such as "3" stores 3.0. Text
                // that is not a number throws FormatException.
                objPBP.reliefyearself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RELIEFYEARSPOUSE")
            {
                objPBP.reliefyearspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "S825CINCOMESELF")
            {
                // The S825C income and relief amounts are parsed like the other numbers. A boolean
                // sent to either of them becomes "Yes" and throws FormatException.
                objPBP.s825cincomeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "S825CINCOMESPOUSE")
            {
                objPBP.s825cincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "S825CRELIEFSELF")
            {
                objPBP.s825creliefself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "S825CRELIEFSPOUSE")
            {
                objPBP.s825creliefspouse = Convert.ToDouble(fvalue.Trim());
            }

            // This text field is distinct from S825CINDICATORSELFYES and S825CINDICATORSELFNO
            // further down. Exact matching keeps the three names on three separate properties.
            if (fname.ToUpper() == "S825CINDICATORSELF")
            {
                objPBP.s825cindicatorself = fvalue.Trim();
            }

            if (fname.ToUpper() == "S825CINDICATORSPOUSE")
            {
                objPBP.s825cindicatorspouse = fvalue.Trim();
            }

            // Day counts are stored as double, so "45" stores 45.0 and a fractional "12.5" is
            // accepted as it stands.
            if (fname.ToUpper() == "BRAZILDAYSSELF")
            {
                objPBP.brazildaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BRAZILDAYSSPOUSE")
            {
                objPBP.brazildaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RUSSIADAYSSELF")
            {
                objPBP.russiadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RUSSIADAYSSPOUSE")
            {
                objPBP.russiadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDIADAYSSELF")
            {
                objPBP.indiadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "INDIADAYSSPOUSE")
            {
                objPBP.indiadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHINADAYSSELF")
            {
                objPBP.chinadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CHINADAYSSPOUSE")
            {
                objPBP.chinadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SAFRICADAYSSELF")
            {
                objPBP.safricadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SAFRICADAYSSPOUSE")
            {
                objPBP.safricadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FEDCLAIMEDSELF")
            {
                objPBP.fedclaimedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FEDCLAIMEDSPOUSE")
            {
                objPBP.fedclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "MAXAMRELIEFSELF")
            {
                // The maximum and the claimed amounts are stored side by side as sent. Nothing
                // here limits one by the other.
                objPBP.maxamreliefself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "MAXAMRELIEFSPOUSE")
            {
                objPBP.maxamreliefspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CONTRIBALLOWABLESELF")
            {
                objPBP.contriballowableself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CONTRIBALLOWABLESPOUSE")
            {
                objPBP.contriballowablespouse = Convert.ToDouble(fvalue.Trim());
            }

            // Although the name reads like an amount, this field is stored as text. A "true" value
            // therefore arrives as "Yes" rather than being parsed.
            if (fname.ToUpper() == "BANKBONUSSELF")
            {
                objPBP.bankbonusself = fvalue.Trim();
            }

            if (fname.ToUpper() == "BANKBONUSSPOUSE")
            {
                objPBP.bankbonusspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "USCREFUNDEDSELF")
            {
                // USCREFUNDEDSELF fills only uscrefundedself. The EMPLOYMENTPEN-prefixed variant
                // is a different name and fills a different property.
                objPBP.uscrefundedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "USCREFUNDEDSPOUSE")
            {
                objPBP.uscrefundedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FUNDSFROMAVCSELF")
            {
                objPBP.fundsfromavcself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FUNDSFROMAVCSPOUSE")
            {
                objPBP.fundsfromavcspouse = Convert.ToDouble(fvalue.Trim());
            }

            // NAMESOFEMPLOYERSELF sets namesofemployerself. The EMPLOYMENTPENNAMEOFEMPLOYERSELF
            // name further down sets the separate nameofemployerself, so the two never overwrite
            // each other.
            if (fname.ToUpper() == "NAMESOFEMPLOYERSELF")
            {
                objPBP.namesofemployerself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NAMESOFEMPLOYERSPOUSE")
            {
                objPBP.namesofemployerspouse = fvalue.Trim();
            }
            if (fname.ToUpper() == "REGNUMBEROFEMPLOYERSELF")
            {
                // Registration numbers are kept as text, so a value such as "0012" keeps its
                // leading zeros.
                objPBP.regnumberofemployerself = fvalue.Trim();
            }

            if (fname.ToUpper() == "REGNUMBEROFEMPLOYERSPOUSE")
            {
                objPBP.regnumberofemployerspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "RELEVANTEMOLUMENTSELF")
            {
                // This amount is parsed like the others. Text with a currency sign that the
                // culture's number format does not accept throws FormatException.
                objPBP.relevantemolumentself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RELEVANTEMOLUMENTSPOUSE")
            {
                objPBP.relevantemolumentspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RDCREDITSELF")
            {
                objPBP.rdcreditself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RDCREDITSPOUSE")
            {
                objPBP.rdcreditspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ALGERIADAYSSELF")
            {
                // The country day counts share the same double parsing. Every country has its own
                // SELF and SPOUSE names, so a count sent for one country never fills another's
                // property.
                objPBP.algeriadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "ALGERIADAYSSPOUSE")
            {
                objPBP.algeriadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CONGODAYSSELF")
            {
                objPBP.congodaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "CONGODAYSSPOUSE")
            {
                objPBP.congodaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EGYPTDAYSSELF")
            {
                objPBP.egyptdaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EGYPTDAYSSPOUSE")
            {
                objPBP.egyptdaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "GHANADAYSSELF")
            {
                objPBP.ghanadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "GHANADAYSSPOUSE")
            {
                objPBP.ghanadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "KENYADAYSSELF")
            {
                objPBP.kenyadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "KENYADAYSSPOUSE")
            {
                objPBP.kenyadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NIGERIADAYSSELF")
            {
                objPBP.nigeriadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "NIGERIADAYSSPOUSE")
            {
                objPBP.nigeriadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SENEGALDAYSSELF")
            {
                objPBP.senegaldaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SENEGALDAYSSPOUSE")
            {
                objPBP.senegaldaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TANZANIADAYSSELF")
            {
                objPBP.tanzaniadaysself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "TANZANIADAYSSPOUSE")
            {
                objPBP.tanzaniadaysspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RDCREDITSELF")
            {
                objPBP.rdcreditself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RDCREDITSPOUSE")
            {
                objPBP.rdcreditspouse = Convert.ToDouble(fvalue.Trim());
            }

            // The S825C after-deduction amounts use mixed-case property names, but matching still
            // goes through the uppercased import name.
            if (fname.ToUpper() == "S825CAFTERDEDSELF")
            {
                objPBP.s825cAfterDedSelf = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "S825CAFTERDEDSPOUSE")
            {
                objPBP.s825cAfterDedSpouse = Convert.ToDouble(fvalue.Trim());
            }

            // These indicator fields keep their text. Because the true/false conversion runs
            // first, a "TRUE" from the import is stored here as "Yes" and a "false" as "No".
            if (fname.ToUpper() == "S825CINDICATORSELFYES")
            {
                objPBP.s825cIndicatorSelfYes = fvalue.Trim();
            }

            if (fname.ToUpper() == "S825CINDICATORSELFNO")
            {
                // The Yes and No indicators are independent properties. An import can set both to
                // "Yes", and nothing here keeps them opposite.
                objPBP.s825cIndicatorSelfNo = fvalue.Trim();
            }

            if (fname.ToUpper() == "S825CINDICATORSPOUSEYES")
            {
                objPBP.s825cIndicatorSpouseYes = fvalue.Trim();
            }

            if (fname.ToUpper() == "S825CINDICATORSPOUSENO")
            {
                objPBP.s825cIndicatorSpouseNo = fvalue.Trim();
            }

            // The imported name drops the underscore found in the property name.
            // PAYETAXPENREPAIDSELF fills PayeTaxPen_repaidself, which is a different property from
            // repaidself set by REPAIDSELF.
            if (fname.ToUpper() == "PAYETAXPENREPAIDSELF")
            {
                objPBP.PayeTaxPen_repaidself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYETAXPENREPAIDSPOUSE")
            {
                objPBP.PayeTaxPen_repaidspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYETAXPENUNDERPAIDSELF")
            {
                // The PAYETAXPEN underpaid amounts are distinct from underpaidself and
                // underpaidspouse, which only the unprefixed names set.
                objPBP.PayeTaxPen_underpaidself=Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "PAYETAXPENUNDERPAIDSPOUSE")
            {
                objPBP.PayeTaxPen_underpaidspouse =Convert.ToDouble(fvalue.Trim());
            }

            // These SOCIALWELFAREPEN names fill their own prefixed properties. welfareincomeself
            // and amtcarersallowanceself, set by the shorter names above, are left untouched.
            if (fname.ToUpper() == "SOCIALWELFAREPENWELFAREINCOMESELF")
            {
                objPBP.SocialWelfarePen_welfareincomeself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SOCIALWELFAREPENWELFAREINCOMESPOUSE")
            {
                objPBP.SocialWelfarePen_welfareincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SOCIALWELFAREPENAMTCARERSALLOWANCESELF")
            {
                // Only the full prefixed name reaches this property. A value sent as
                // AMTCARERSALLOWANCESELF goes to the unprefixed property instead.
                objPBP.SocialWelfarePen_amtcarersallowanceself=Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SOCIALWELFAREPENAMTCARERSALLOWANCESPOUSE")
            {
                objPBP.SocialWelfarePen_amtcarersallowancespouse = Convert.ToDouble(fvalue.Trim());
            }

            // This fills EmploymentPen_foreignnotpayeself, which is separate from
            // foreignnotpayeself set by FOREIGNNOTPAYESELF.
            if (fname.ToUpper() == "EMPLOYMENTPENFOREIGNNOTPAYESELF")
            {
                objPBP.EmploymentPen_foreignnotpayeself=Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYMENTPENFOREIGNNOTPAYESPOUSE")
            {
                objPBP.EmploymentPen_foreignnotpayespouse = Convert.ToDouble(fvalue.Trim());
            }

            // EmploymentPen_amtchargeabletaxself is separate from amtchargeabletaxself. Only the
            // EMPLOYMENTPEN-prefixed name reaches it.
            if (fname.ToUpper() == "EMPLOYMENTPENAMTCHARGEABLETAXSELF")
            {
                objPBP.EmploymentPen_amtchargeabletaxself=Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYMENTPENAMTCHARGEABLETAXSPOUSE")
            {
                objPBP.EmploymentPen_amtchargeabletaxspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Text is stored trimmed, apart from natureofpaymentself, which only the unprefixed
            // NATUREOFPAYMENTSELF name sets.
            if (fname.ToUpper() == "EMPLOYMENTPENNATUREOFPAYMENTSELF")
            {
                objPBP.EmploymentPen_natureofpaymentself=fvalue.Trim();
            }

            if (fname.ToUpper() == "EMPLOYMENTPENNATUREOFPAYMENTSPOUSE")
            {
                objPBP.EmploymentPen_natureofpaymentspouse = fvalue.Trim();
            }

            // This fills EmploymentPen_nonpayepensionincomeself, which is separate from
            // nonpayepensionincomeself set by NONPAYEPENSIONINCOMESELF.
            if (fname.ToUpper() == "EMPLOYMENTPENNONPAYEPENSIONINCOMESELF")
            {
                objPBP.EmploymentPen_nonpayepensionincomeself=Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYMENTPENNONPAYEPENSIONINCOMESPOUSE")
            {
                objPBP.EmploymentPen_nonpayepensionincomespouse = Convert.ToDouble(fvalue.Trim());
            }

            // This fills EmploymentPen_uscrefundedself, which is separate from uscrefundedself set
            // by USCREFUNDEDSELF.
            if (fname.ToUpper() == "EMPLOYMENTPENUSCREFUNDEDSELF")
            {
                objPBP.EmploymentPen_uscrefundedself=Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EMPLOYMENTPENUSCREFUNDEDSPOUSE")
            {
                objPBP.EmploymentPen_uscrefundedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RDUNUSEDSELF")
            {
                // RDUNUSEDSELF and RDCREDITSELF are separate names. The unused amount is stored as
                // sent and is not worked out from the credit.
                objPBP.rdunusedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "RDUNUSEDSPOUSE")
            {
                objPBP.rdunusedspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FLATEXPENSESSELF")
            {
                // FLATEXPENSESSELF and EXPENSESSELF set different properties. Neither value is
                // added into the other.
                objPBP.flatexpensesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FLATEXPENSESSPOUSE")
            {
                objPBP.flatexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }

            // Unlike the other SOCIALWELFAREPEN names, this one fills a property without the
            // prefix, jobseekerself. No shorter import name sets that property.
            if (fname.ToUpper() == "SOCIALWELFAREPENJOBSEEKERSELF")
            {
                objPBP.jobseekerself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "SOCIALWELFAREPENJOBSEEKERSPOUSE")
            {
                objPBP.jobseekerspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EWORKINGEXPENSESSELF")
            {
                objPBP.eworkingexpensesself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EWORKINGEXPENSESSPOUSE")
            {
                objPBP.eworkingexpensesspouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UTILITYALLOWABLESELF")
            {
                // The utility and broadband amounts are stored as sent. Nothing here derives them
                // from the remote days count or from any other field.
                objPBP.utilityallowableself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "UTILITYALLOWABLESPOUSE")
            {
                objPBP.utilityallowablespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BROADBANDALLOWABLESELF")
            {
                objPBP.broadbandallowableself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "BROADBANDALLOWABLESPOUSE")
            {
                objPBP.broadbandallowablespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSWORKEDREMOTESELF")
            {
                // Remote days are held as a double. "0" stores 0.0, while an empty value leaves
                // the field as it was.
                objPBP.daysworkedremoteself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DAYSWORKEDREMOTESPOUSE")
            {
                objPBP.daysworkedremotespouse = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "REALTIMECLAIMEDSELF")
            {
                // This claimed amount is independent of fedclaimedself and tsrclaimedself. Each
                // claim name fills only its own property.
                objPBP.realtimeclaimedself = Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "REALTIMECLAIMEDSPOUSE")
            {
                objPBP.realtimeclaimedspouse = Convert.ToDouble(fvalue.Trim());
            }

            // These EMPLOYMENTPEN names fill properties without the prefix: nameofemployerself,
            // taxrefemployerself and addressofemployerself. They are plain text and are stored
            // trimmed.
            if (fname.ToUpper() == "EMPLOYMENTPENNAMEOFEMPLOYERSELF")
            {
                objPBP.nameofemployerself = fvalue.Trim();
            }

            if (fname.ToUpper() == "EMPLOYMENTPENNAMEOFEMPLOYERSPOUSE")
            {
                objPBP.nameofemployerspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EMPLOYMENTPENTAXREFEMPLOYERSELF")
            {
                objPBP.taxrefemployerself = fvalue.Trim();
            }

            if (fname.ToUpper() == "EMPLOYMENTPENTAXREFEMPLOYERSPOUSE")
            {
                objPBP.taxrefemployerspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EMPLOYMENTPENADDRESSOFEMPLOYERSELF")
            {
                // The address is stored as one trimmed string. Commas or line breaks inside the
                // text stay as they arrive.
                objPBP.addressofemployerself = fvalue.Trim();
            }

            if (fname.ToUpper() == "EMPLOYMENTPENADDRESSOFEMPLOYERSPOUSE")
            {
                // After the last test the method simply returns. A call whose name matched none of
                // the tests has changed nothing except attributeCount.
                objPBP.addressofemployerspouse = fvalue.Trim();
            }

        }
    }
}
