/*
 * Copies one imported field, given as a name and a text value, onto the matching property of the
 * form's objPINFO record, converting the text to a date, integer or double where that property
 * needs one. Each call first counts the value in attributeCount, returns early on blank text and
 * turns "true"/"false" into "Yes"/"No". It then compares the upper-cased name against each known
 * field name in turn. objPINFO and attributeCount live on the form and keep their state between
 * calls, so repeated calls with different names fill in one record and a repeated name overwrites
 * the earlier value. A failed conversion throws out to the caller, except in the children-count
 * branch, and properties set by earlier calls stay in place.
 */
using PT_BusinessLayer;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmImportBrw : frm_Master
    {
        /// <summary>
        /// Takes one name/value pair, such as fname "SURNAME" and fvalue "Murphy", and sets at most
        /// one objPINFO property from it. A name that matches no branch sets nothing, but it has
        /// still been counted in attributeCount.
        /// </summary>
        private void addPINFOTable(string fname, string fvalue)
        {
            // The count runs before the blank test below, so a value of "   " is counted even
            // though it sets no property. A null value also passes this test and is counted before
            // the Trim that follows.
            if (fvalue != "")
            {
                attributeCount++;
            }
            // Returning here means a blank value can never overwrite or clear a property that an
            // earlier call has already filled.
            if (fvalue.Trim() == "") { return; }

            // This runs before the name is looked at, so it applies to every field, numeric and
            // date fields included. The test is on the untrimmed value, so " true " stays as it
            // is. A null value throws NullReferenceException at the Trim above.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }

            // This test runs after the TRUE mapping. A value that has just become "Yes" no longer
            // matches here, so the two mappings cannot both apply. A value mapped to "Yes" or "No"
            // that reaches a numeric branch below, such as STATUS with "true", fails to parse
            // there.
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }

            // Each name test is a separate if, not an else-if, so every comparison runs on every
            // call even after a match. The comparison ignores case: "surname" and "Surname" both
            // reach this branch. A null fname throws at this first ToUpper.
            if (fname.ToUpper() == "SURNAME")
            {
                objPINFO.surname = fvalue.Trim();
            }

            if (fname.ToUpper() == "FIRSTNAME")
            {
                objPINFO.firstname = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOBSELF")
            {
                // Date and number fields go through Convert, which parses with the current thread
                // culture. A value that does not parse throws FormatException, and that exception
                // leaves the method.
                objPINFO.dobself = System.Convert.ToDateTime(fvalue);
            }

            if (fname.ToUpper() == "PPSNSELF")
            {
                objPINFO.ppsnself = fvalue.Trim();
            }

            if (fname.ToUpper() == "ADDITIONALNOTES")
            {
                objPINFO.additionalnotes = fvalue.Trim();
            }

            if (fname.ToUpper() == "STATUS")
            {
                // Convert.ToInt32 accepts surrounding spaces but not a decimal point. "2" stores
                // 2, while "2.0" throws FormatException and leaves the method.
                objPINFO.status = System.Convert.ToInt32(fvalue);
            }

            if (fname.ToUpper() == "NEWDATE")
            {
                objPINFO.newdate = System.Convert.ToDateTime(fvalue);
            }

            // BriteRel.TaxYear is read again on each call, so the branch taken depends on its
            // value at the time this field is imported.
            if (BriteRel.TaxYear > 2010)
            {
                if (fname.ToUpper() == "PREVSTATUS")
                {
                    objPINFO.prevstatus = System.Convert.ToInt32(fvalue);
                    // For tax years after 2010 the imported codes 3 and 4 are exchanged: "4" is
                    // stored as 3 and "3" as 4. Any other code, for example 2, is stored as
                    // parsed.
                    if (objPINFO.prevstatus == 4)
                    {
                        objPINFO.prevstatus = 3;
                    }
                    else if (objPINFO.prevstatus == 3)
                    {
                        objPINFO.prevstatus = 4;
                    }
                }
            }
            else
            {
                // For a tax year of 2010 or earlier, the parsed code is stored unchanged, so "4"
                // stays 4.
                if (fname.ToUpper() == "PREVSTATUS")
                {
                    objPINFO.prevstatus = System.Convert.ToInt32(fvalue);
                }
            }

            if (fname.ToUpper() == "PREVIOUSASSESSMENT")
            {
                objPINFO.previousassessment = System.Convert.ToInt32(fvalue);
            }

            if (fname.ToUpper() == "WEREASSESSSPOUSE")
            {
                objPINFO.wereassessspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "ASSESSMENT")
            {
                objPINFO.assessment = System.Convert.ToInt32(fvalue);
            }

            if (fname.ToUpper() == "PPSNSPOUSE")
            {
                objPINFO.ppsnspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOBSPOUSE")
            {
                objPINFO.dobspouse = System.Convert.ToDateTime(fvalue);
            }

            if (fname.ToUpper() == "DATEOFDEATH")
            {
                objPINFO.dateofdeath = System.Convert.ToDateTime(fvalue);
            }

            if (fname.ToUpper() == "DATEOFDEATH1")
            {
                objPINFO.dateofdeath1 = System.Convert.ToDateTime(fvalue);
            }

            if (fname.ToUpper() == "AREMAINTSPOUSE")
            {
                objPINFO.aremaintspouse = fvalue.Trim();
            }

            // This try only affects NOCHILDREN, the one branch inside it that can throw. For any
            // other name the body does nothing, and the catch can never run.
            try
            {
                if (fname.ToUpper() == "NOCHILDREN")
                {
                    objPINFO.Nochildren = System.Convert.ToInt32(fvalue);
                    // When the count parses as a whole number, both properties get the same value.
                    // For example, "2" gives Nochildren 2 and dblNochildren1 2.0.
                    objPINFO.dblNochildren1 = objPINFO.Nochildren;
                }
            }
            catch
            {
                // This is reached when ToInt32 rejects the text, for example "1.5". The catch
                // takes any exception, and the name is tested again before the fallback parse is
                // tried.
                if (fname.ToUpper() == "NOCHILDREN")
                {
                    objPINFO.Nochildren = (int)System.Convert.ToDouble(fvalue);
                    objPINFO.dblNochildren1 = System.Convert.ToDouble(fvalue);
                }
            }

            if (fname.ToUpper() == "SURNAMESPOUSE")
            {
                objPINFO.surnamespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "FIRSTNAMESPOUSE")
            {
                objPINFO.firstnamespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "HIGHEARNER")
            {
                objPINFO.highearner = fvalue.Trim();
            }

            // This value is stored exactly as received, without the Trim used by its neighbours.
            // Leading or trailing spaces around a non-boolean value are therefore kept in
            // medcardself.
            if (fname.ToUpper() == "MEDCARDSELF")
            {
                objPINFO.medcardself = fvalue;
            }

            if (fname.ToUpper() == "MEDCARDSPOUSE")
            {
                objPINFO.medcardspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "PRSISELF")
            {
                objPINFO.prsiself = fvalue.Trim();
            }

            if (fname.ToUpper() == "PRSISPOUSE")
            {
                objPINFO.prsispouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXEMPTHEALTHCONTRSELF")
            {
                objPINFO.exempthealthcontrself = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXEMPTHEALTHCONTRSPOUSE")
            {
                objPINFO.exempthealthcontrspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "DIRSELF")
            {
                objPINFO.dirself = fvalue.Trim();
            }

            if (fname.ToUpper() == "DIRSPOUSE")
            {
                objPINFO.dirspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOMICILESELF")
            {
                objPINFO.domicileself = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOMICILESPOUSE")
            {
                objPINFO.domicilespouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "CITIZENSELF")
            {
                objPINFO.citizenself = fvalue.Trim();
            }

            if (fname.ToUpper() == "CITIZENSPOUSE")
            {
                objPINFO.citizenspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "FARMERSELF")
            {
                objPINFO.farmerself = fvalue.Trim();
            }

            if (fname.ToUpper() == "FARMERSPOUSE")
            {
                objPINFO.farmerspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXPRESSDOUBT")
            {
                objPINFO.expressdoubt = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXPRESSDOUBT")
            {
                objPINFO.expressdoubt = fvalue.Trim();
            }

            // Free-text fields like this are stored only after trimming. Any text is accepted,
            // apart from "true"/"false", which arrive here already turned into "Yes"/"No".
            if (fname.ToUpper() == "DETAILS")
            {
                objPINFO.details = fvalue.Trim();
            }

            if (fname.ToUpper() == "PRSIEXEMPTREASONSELF")
            {
                objPINFO.prsiexemptreasonself = fvalue.Trim();
            }

            if (fname.ToUpper() == "PRSIEXEMPTREASONSPOUSE")
            {
                objPINFO.prsiexemptreasonspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "HEALTHEXEMPTREASONSELF")
            {
                objPINFO.healthexemptreasonself = fvalue.Trim();
            }

            if (fname.ToUpper() == "HEALTHEXEMPTREASONSPOUSE")
            {
                objPINFO.healthexemptreasonspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "NATUREOFTRADE")
            {
                objPINFO.natureoftrade = fvalue.Trim();
            }

            if (fname.ToUpper() == "BUSADDRESS1")
            {
                objPINFO.busaddress1 = fvalue.Trim();
            }

            if (fname.ToUpper() == "BUSADDRESS2")
            {
                objPINFO.busaddress2 = fvalue.Trim();
            }

            if (fname.ToUpper() == "BUSADDRESS3")
            {
                objPINFO.busaddress3 = fvalue.Trim();
            }

            if (fname.ToUpper() == "BUSADDRESS4")
            {
                objPINFO.busaddress4 = fvalue.Trim();
            }

            if (fname.ToUpper() == "RESADDRESS1")
            {
                objPINFO.resaddress1 = fvalue.Trim();
            }

            if (fname.ToUpper() == "RESADDRESS2")
            {
                objPINFO.resaddress2 = fvalue.Trim();
            }

            if (fname.ToUpper() == "RESADDRESS3")
            {
                objPINFO.resaddress3 = fvalue.Trim();
            }

            if (fname.ToUpper() == "RESADDRESS4")
            {
                objPINFO.resaddress4 = fvalue.Trim();
            }

            if (fname.ToUpper() == "PERMINCAPSELF")
            {
                objPINFO.permincapself = fvalue.Trim();
            }

            if (fname.ToUpper() == "PERMINCAPSPOUSE")
            {
                objPINFO.permincapspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "TELEPHONE")
            {
                objPINFO.telephone = fvalue.Trim();
            }

            if (fname.ToUpper() == "AGENTTAIN")
            {
                objPINFO.agenttain = fvalue.Trim();
            }

            if (fname.ToUpper() == "AGENTREF")
            {
                objPINFO.agentref = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONRESIDENT")
            {
                objPINFO.nonresident = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONRESIDENTSPOUSE")
            {
                objPINFO.nonresidentspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "EUCITIZEN")
            {
                objPINFO.eucitizen = fvalue.Trim();
            }

            if (fname.ToUpper() == "EUCITIZENSPOUSE")
            {
                objPINFO.eucitizenspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "INCOMEIRELAND")
            {
                objPINFO.incomeireland = System.Convert.ToDouble(fvalue);
            }

            if (fname.ToUpper() == "INCOMEWORLD")
            {
                objPINFO.incomeworld = System.Convert.ToDouble(fvalue);
            }

            if (fname.ToUpper() == "CLAIMMARRIEDTAXCREDIT")
            {
                objPINFO.claimmarriedtaxcredit = fvalue.Trim();
            }

            if (fname.ToUpper() == "MANINTERVENTION")
            {
                objPINFO.manintervention = fvalue.Trim();
            }

            // The text is trimmed before parsing, though ToInt32 would accept the spaces anyway. A
            // non-integer country value such as "IE" throws FormatException.
            if (fname.ToUpper() == "NONRESCOUNTRY")
            {
                objPINFO.nonrescountry = System.Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONRESCOUNTRYSPOUSE")
            {
                objPINFO.nonrescountryspouse = System.Convert.ToInt32(fvalue.Trim());
            }

            if (fname.ToUpper() == "NONRESTAXREG")
            {
                objPINFO.nonrestaxreg = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONRESTAXREGSPOUSE")
            {
                objPINFO.nonrestaxregspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONRESIDENTADDR")
            {
                objPINFO.nonresidentaddr = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONRESIDENTADDRSPOUSE")
            {
                objPINFO.nonresidentaddrspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "PERSONALREPRESENTATIVE")
            {
                objPINFO.personalrepresentative = fvalue.Trim();
            }

            if (fname.ToUpper() == "DATEGRANTOFPROBATE")
            {
                // The import name DATEGRANTOFPROBATE fills the property dateofProbate, so the two
                // names do not match letter for letter.
                objPINFO.dateofProbate = System.Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "EXPRESSDOUBTBASIS")
            {
                objPINFO.expressdoubtbasis = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXPRESSDOUBTTAXAMOUNT")
            {
                objPINFO.expressdoubttaxamount = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "EXPRESSDOUBTDOCUMENTLIST")
            {
                objPINFO.expressdoubtdocumentlist = fvalue.Trim();
            }

            if (fname.ToUpper() == "EXPRESSDOUBTGUIDELINES")
            {
                objPINFO.expressdoubtguidelines = fvalue.Trim();
            }

            if (fname.ToUpper() == "AMENDSELFASSESSMENT")
            {
                objPINFO.amendselfassessment = fvalue.Trim();
            }

            if (fname.ToUpper() == "AMENDSELFASSESSMENTDETAIL")
            {
                objPINFO.amendselfassessmentdetail = fvalue.Trim();
            }

            // This value is kept as trimmed text rather than parsed as a number, so non-numeric
            // input is stored without error.
            if (fname.ToUpper() == "NUMBEROFTRANSACTIONSEC817HB")
            {
                objPINFO.numberoftransactionsec817hb = fvalue.Trim();
            }

            if (fname.ToUpper() == "ORDINARYRESSELF")
            {
                objPINFO.ordinaryresself = fvalue.Trim();
            }

            if (fname.ToUpper() == "ORDINARYRESSPOUSE")
            {
                objPINFO.ordinaryresspouse = fvalue.Trim();
            }

            // Only an exact, case-sensitive "M" or "F" is expanded. For example, " M " becomes
            // "Male" after trimming, while "m" or "Male" is stored as it stands.
            if (fname.ToUpper() == "SPOUSEGENDER")
            {
                if (fvalue.Trim() == "M")
                {
                    objPINFO.spousegender = "Male";
                }
                else if (fvalue.Trim() == "F")
                {
                    objPINFO.spousegender = "Female";
                }
                else { objPINFO.spousegender = fvalue.Trim(); }
            }

            // The date is parsed from trimmed text, so a value such as " 01/02/2015 " is read
            // according to the current culture's day and month order.
            if (fname.ToUpper() == "DATEOFMARRIAGE")
            {
                objPINFO.dateofmarriage = System.Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "RESIDENTSELF")
            {
                objPINFO.residentself = fvalue.Trim();
            }

            if (fname.ToUpper() == "RESIDENTSPOUSE")
            {
                objPINFO.residentspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "ORDINARYRESIDENTSELF")
            {
                objPINFO.ordinaryresidentself = fvalue.Trim();
            }

            if (fname.ToUpper() == "ORDINARYRESIDENTSPOUSE")
            {
                objPINFO.ordinaryresidentspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONORDINARYRESIDENTSELF")
            {
                objPINFO.nonordinaryresidentself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONORDINARYRESIDENTSPOUSE")
            {
                objPINFO.nonordinaryresidentspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOMICILEDSELF")
            {
                objPINFO.domiciledself = fvalue.Trim();
            }

            if (fname.ToUpper() == "DOMICILEDSPOUSE")
            {
                objPINFO.domiciledspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONDOMICILEDSELF")
            {
                objPINFO.nondomiciledself = fvalue.Trim();
            }

            if (fname.ToUpper() == "NONDOMICILEDSPOUSE")
            {
                objPINFO.nondomiciledspouse = fvalue.Trim();
            }

            if (fname.ToUpper() == "FORCEMAJEURECONCESSIONSELF")
            {
                objPINFO.forcemajeureconcessionself = fvalue.Trim();
            }

            if (fname.ToUpper() == "FORCEMAJEURECONCESSIONSPOUSE")
            {
                objPINFO.forcemajeureconcessionspouse = fvalue.Trim();
            }

            // Each force-majeure date arrives as its own name/value pair and is parsed alone. The
            // from and to dates for self or spouse are stored without being compared with each
            // other.
            if (fname.ToUpper() == "FMCDATEFROMSELF")
            {
                objPINFO.fmcdatefromself = System.Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "FMCDATETOSELF")
            {
                objPINFO.fmcdatetoself = System.Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "FMCDATEFROMSPOUSE")
            {
                objPINFO.fmcdatefromspouse = System.Convert.ToDateTime(fvalue.Trim());
            }

            if (fname.ToUpper() == "FMCDATETOSPOUSE")
            {
                objPINFO.fmcdatetospouse = System.Convert.ToDateTime(fvalue.Trim());
            }

            // The import names without the reason_ prefix fill the reason_ properties. Values are
            // stored as text, so a "true" flag arrives as "Yes".
            if (fname.ToUpper() == "CHECKTRADEINCOME")
            {
                objPINFO.reason_checktradeincome = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKPAYENETINCOME")
            {
                objPINFO.reason_checkpayenetincome = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKPAYGROSSINCOME")
            {
                objPINFO.reason_checkpaygrossincome = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKPROPRIETARYDIRECTOR")
            {
                objPINFO.reason_checkproprietarydirector = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKFOREIGNBANK")
            {
                objPINFO.reason_checkforeignbank = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKSHAREOPTIONS")
            {
                objPINFO.reason_checkshareoptions = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKFOREIGNINCOME")
            {
                objPINFO.reason_checkforeignincome = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKRENTALINCOME")
            {
                objPINFO.reason_checkrentalincome = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKNONPAYEINCOME")
            {
                objPINFO.reason_checknonpayeincome = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKOTHER")
            {
                objPINFO.reason_checkother = fvalue.Trim();
            }

            // The representative's name and address are stored as trimmed free text. They are
            // separate from the PERSONALREPRESENTATIVE field above, which fills a different
            // property.
            if (fname.ToUpper() == "PERSONALREPRESENTATIVENAME")
            {
                objPINFO.personalrepresentativename = fvalue.Trim();
            }

            if (fname.ToUpper() == "PERSONALREPRESENTATIVEADDRESS")
            {
                objPINFO.personalrepresentativeaddress = fvalue.Trim();
            }

            if (fname.ToUpper() == "CHECKNONEABOVE")
            {
                objPINFO.reason_checknoneabove = fvalue.Trim();
            }

            if (fname.ToUpper() == "OTHERREASON")
            {
                objPINFO.reason_otherreason = fvalue.Trim();
            }

            // Checkbox fields are kept as text rather than bool, so an imported "TRUE" is stored
            // as "Yes" and any other text is stored as given.
            if (fname.ToUpper() == "DMACHECKBOX")
            {
                objPINFO.dmaCheckbox = fvalue.Trim();
            }
            
            // The amount fields from here to the end parse trimmed text as double. An empty amount
            // never reaches these branches, because of the early return, so a missing amount
            // leaves the property unchanged rather than setting it to zero.
            if (fname.ToUpper() == "DMAPREVIOUSYEARAID")
            {
                objPINFO.dmaPreviousYearAid = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "DMAGROSSGRANT")
            {
                objPINFO.dmaGrossGrant = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AICRCHECKBOX")
            {
                objPINFO.aicrCheckbox = fvalue.Trim();
            }

            // Each AICR section amount has its own name test, so a file can supply any subset of
            // them. Sections it omits keep whatever value objPINFO already held.
            if (fname.ToUpper() == "AICRSECTION372AAC")
            {
                objPINFO.aicrSection372AAC = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AICRSECTION372AAD")
            {
                objPINFO.aicrSection372AAD = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AICRSECTION286N")
            {
                objPINFO.aicrSection286N = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AICRSECTION216F")
            {
                objPINFO.aicrSection216F = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AICRSECTION667C")
            {
                objPINFO.aicrSection667C = System.Convert.ToDouble(fvalue.Trim());
            }

            // This amount follows the same rule as the others: text that fails to parse, for
            // example "n/a", throws FormatException out of the method.
            if (fname.ToUpper() == "GENDEMINAID")
            {
                objPINFO.genDeMinAid = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "AGRIDEMINAID")
            {
                objPINFO.agriDeMinAid = System.Convert.ToDouble(fvalue.Trim());
            }

            if (fname.ToUpper() == "FISHANDAQUAAID")
            {
                objPINFO.fishAndAquaAid = System.Convert.ToDouble(fvalue.Trim());
            }

            // This is the last name test; a name that matched none of the branches above leaves
            // objPINFO as it was, and only attributeCount records that the pair was seen.
            if (fname.ToUpper() == "GENECONOMICINTERESTAID")
            {
                objPINFO.genEconomicInterestAid = System.Convert.ToDouble(fvalue.Trim());
            }
        }
    }
}
