using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting; 

namespace Personal_TAX
{   
	public partial class frmImportBrw : frm_Master
	{
      
        /// <summary>
        /// Maps one directorship field onto objDIR. There is no taxpayer or spouse index; the
        /// spouse entry arrives under its own field name.
        /// </summary>
        private void AddDirTable(string fname, string fvalue)
        {
            // Whitespace-only text such as "  " is not equal to the empty string, so it is counted
            // here even though each field below either trims it to nothing or skips it.
            if (fvalue != "")
            {
                // A non-empty value is counted before its name is checked, so a name that matches
                // no field below still raises attributeCount. A null value passes this test and
                // then throws on the ToUpper call that follows, so fvalue must be non-null.
                attributeCount = attributeCount + 1;
            }
            // Booleans are rewritten without regard to case, so "true" and "True" also become
            // "Yes". This happens before any conversion, so a boolean sent for a numeric or date
            // field reaches Convert as "Yes" or "No" and throws a FormatException.
            if (fvalue.ToUpper() == "TRUE")
            {
                // The test runs on the untrimmed value, so " true " with surrounding spaces is not
                // rewritten, and a text field then stores it as "true" after trimming.
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Field names are compared after upper-casing, so their case in the file does not
            // matter. Each test stands on its own, and a name seen twice overwrites the earlier
            // value.
            if (fname.ToUpper() == "DIRECTORSHIPREGISTRATION")
            {
                // This method has no blank-value return, so an empty or whitespace registration
                // stores an empty string here and replaces any value set by an earlier call with
                // the same name.
                objDIR.directorshipregistration1 = fvalue.Trim();
            }
            if (fname.ToUpper() == "DIRECTORSHIPPERCENT" && fvalue.Trim() != "")
            {
                objDIR.directorshippercent1 = System.Convert.ToDouble(fvalue.Trim());
            }
            // An empty spouse value also reaches this assignment and stores an empty string,
            // because only the percent field is guarded against blanks.
            if (fname.ToUpper() == "DIRECTORSHIPSPOUSE")
            {
                // This is the only text field in this method that can receive a boolean, and it
                // stores the rewritten "Yes" or "No" rather than "TRUE" or "FALSE".
                objDIR.directorshipspouse1 = fvalue.Trim();
            }
           
        }

        /// <summary>
        /// Maps one field of an incapacitated child onto objTempPersonalCreditChild. Only the date
        /// of birth and the PPSN are taken; other names are counted and ignored.
        /// </summary>
        private void AddChildDOB(string fname, string fvalue)
        {
            // The count is raised before the blank return on the next line, so a value of only
            // spaces adds one to attributeCount yet writes nothing.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            // Returning on a blank value means an empty entry never replaces a date or PPSN
            // already stored by an earlier call. It also never reaches Convert.ToDateTime, which
            // would throw on an empty string.
            if (fvalue.Trim() == "") { return; }
            // A PPSN sent as "true" or "false", in any case, is stored as "Yes" or "No", and a
            // date sent that way fails in Convert.ToDateTime.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            if (fname.ToUpper() == "INCAPACITATEDCHILDDOB")
            {
                // Convert.ToDateTime reads the trimmed text with the current culture, so the day
                // and month order in the file must match the machine's settings.
                objTempPersonalCreditChild.incapacitatedchilddob = System.Convert.ToDateTime(fvalue.Trim());
            }
            // The PPSN is kept as trimmed text with no conversion, so any non-blank value is
            // stored as given.
            if (fname.ToUpper() == "INCAPACITATEDCHILDPPSN")
            {
                objTempPersonalCreditChild.incapacitatedchildppsn = fvalue.Trim();
            }
        }

        /// <summary>
        /// Maps one offshore fund field onto objOFFSHF. The tax year chooses the set of fields, and
        /// the parity of intnum chooses taxpayer or spouse.
        /// </summary>
        private void AddOFFSHFTable(string fname, string fvalue,int intnum)
        {
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            // Returning here, before the year and parity tests, keeps blank entries away from the
            // Convert calls below, which throw on an empty string, and leaves any earlier value in
            // place.
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // From tax year 2009 onward the "...of" fields are written, and the LOW variants are
            // accepted. Before 2009 the "...offshfnds" fields are written instead, and the LOW
            // names match nothing there, so they are counted and then dropped.
            if (BriteRel.TaxYear >= 2009)
            {
                // Odd intnum fills the taxpayer's fields and even intnum fills the spouse's. So
                // entries 1 and 3 go to the taxpayer and 2 and 4 to the spouse. A negative odd
                // number leaves a remainder of -1, which is not zero, so it also lands on the
                // taxpayer side.
                if (intnum % 2 != 0)
                {
                    // Within this branch each name matches at most one test, so a call writes at
                    // most one field. The LOW and plain names differ only by that ending and go to
                    // separate fields.
                    if (fname.ToUpper() == "RELEVANTTAXABLELOW")
                    {
                        objOFFSHF.relevanttaxablelowof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTTAXABLE")
                    {
                        objOFFSHF.relevanttaxableof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTHITAXABLELOW")
                    {
                        objOFFSHF.relevanthitaxablelowof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTHITAXABLE")
                    {
                        objOFFSHF.relevanthitaxableof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
                    {
                        objOFFSHF.nonrelevanttaxablelowof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTTAXABLE")
                    {
                        objOFFSHF.nonrelevanttaxableof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTHITAXABLELOW")
                    {
                        objOFFSHF.nonrelevanthitaxablelowof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
                    {
                        objOFFSHF.nonrelevanthitaxableof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINTAXABLELOW")
                    {
                        objOFFSHF.gaintaxablelowof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINTAXABLE")
                    {
                        objOFFSHF.gaintaxableof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINHITAXABLELOW")
                    {
                        objOFFSHF.gainhitaxablelowof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINHITAXABLE")
                    {
                        objOFFSHF.gainhitaxableof = System.Convert.ToDouble(fvalue.Trim());
                    }

                    // AMOUNTACQUIRED, FUNDNAME, DATEFUND and NAMEINTERMEDIARY have no LOW form and
                    // are mapped in both tax-year ranges and on both sides.
                    if (fname.ToUpper() == "AMOUNTACQUIRED")
                    {
                        objOFFSHF.amountacquiredof = System.Convert.ToDouble(fvalue.Trim());
                    }
                    // Example: in tax year 2010 a call with fname "fundName", fvalue " Fund A "
                    // and intnum 3 is counted and passes the blank and boolean tests. It takes the
                    // odd branch because 3 % 2 is 1, and "Fund A" is stored here.
                    if (fname.ToUpper() == "FUNDNAME")
                    {
                        objOFFSHF.fundnameof = fvalue.Trim();
                    }
                    if (fname.ToUpper() == "DATEFUND")
                    {
                        // The fund date is parsed with the current culture, so "03/04/2010"
                        // becomes March or April depending on the machine's day and month order.
                        objOFFSHF.datefundof = System.Convert.ToDateTime(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NAMEINTERMEDIARY")
                    {
                        objOFFSHF.nameintermediaryof = fvalue.Trim();
                    }
                }
                else
                {
                    // The spouse list mirrors the taxpayer list name for name. A field added on
                    // one side and not the other is counted but dropped for the other person.
                    if (fname.ToUpper() == "RELEVANTTAXABLELOW")
                    {
                        objOFFSHF.relevanttaxablelowofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTTAXABLE")
                    {
                        objOFFSHF.relevanttaxableofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTHITAXABLELOW")
                    {
                        objOFFSHF.relevanthitaxablelowofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTHITAXABLE")
                    {
                        objOFFSHF.relevanthitaxableofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
                    {
                        objOFFSHF.nonrelevanttaxablelowofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTTAXABLE")
                    {
                        objOFFSHF.nonrelevanttaxableofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTHITAXABLELOW")
                    {
                        objOFFSHF.nonrelevanthitaxablelowofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
                    {
                        objOFFSHF.nonrelevanthitaxableofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINTAXABLELOW")
                    {
                        objOFFSHF.gaintaxablelowofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINTAXABLE")
                    {
                        objOFFSHF.gaintaxableofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINHITAXABLELOW")
                    {
                        objOFFSHF.gainhitaxablelowofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINHITAXABLE")
                    {
                        objOFFSHF.gainhitaxableofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }

                    if (fname.ToUpper() == "AMOUNTACQUIRED")
                    {
                        objOFFSHF.amountacquiredofspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "FUNDNAME")
                    {
                        objOFFSHF.fundnameofspouse = fvalue.Trim();
                    }
                    if (fname.ToUpper() == "DATEFUND")
                    {
                        objOFFSHF.datefundofspouse = System.Convert.ToDateTime(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NAMEINTERMEDIARY")
                    {
                        objOFFSHF.nameintermediaryofspouse = fvalue.Trim();
                    }
                }
            }
            else
            {
                // Before 2009 only the names without LOW are mapped; the same odd and even rule
                // picks the owner.
                if (intnum % 2 != 0)
                {
                    // Example: in tax year 2008 with intnum 1, "relevantTaxable" with "500" sets
                    // relevanttaxableoffshfnds to 500.
                    if (fname.ToUpper() == "RELEVANTTAXABLE")
                    {
                        objOFFSHF.relevanttaxableoffshfnds = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTHITAXABLE")
                    {
                        objOFFSHF.relevanthitaxableoffshfnds = System.Convert.ToDouble(fvalue.Trim());
                    }
              
                    if (fname.ToUpper() == "NONRELEVANTTAXABLE")
                    {
                        objOFFSHF.nonrelevanttaxableoffshfnds = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
                    {
                        objOFFSHF.nonrelevanthitaxableoffshfnds = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINTAXABLE")
                    {
                        objOFFSHF.gaintaxableoffshfnds = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINHITAXABLE")
                    {
                        objOFFSHF.gainhitaxableoffshfnds = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "FUNDNAME")
                    {
                        objOFFSHF.fundnameoffshfnds = fvalue.Trim();
                    }
                    if (fname.ToUpper() == "DATEFUND")
                    {
                        objOFFSHF.datefundoffshfnds = System.Convert.ToDateTime(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "AMOUNTACQUIRED")
                    {
                        // In this branch the amount acquired and intermediary fields end in
                        // "offshfnd", without the trailing "s" used by the other fields here.
                        objOFFSHF.amountacquiredoffshfnd = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NAMEINTERMEDIARY")
                    {
                        objOFFSHF.nameintermediaryoffshfnd = fvalue.Trim();
                    }
                }
                else
                {
                    // Even intnum, zero included, reaches this list. Its ten names mirror the
                    // taxpayer list above and write the members with the spouse ending.
                    if (fname.ToUpper() == "RELEVANTTAXABLE")
                    {
                        objOFFSHF.relevanttaxableoffshfndsspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "RELEVANTHITAXABLE")
                    {
                        objOFFSHF.relevanthitaxableoffshfndsspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                 
                    if (fname.ToUpper() == "NONRELEVANTTAXABLE")
                    {
                        objOFFSHF.nonrelevanttaxableoffshfndsspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NONRELEVANTHITAXABLE")
                    {
                        objOFFSHF.nonrelevanthitaxableoffshfndsspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINTAXABLE")
                    {
                        objOFFSHF.gaintaxableoffshfndsspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "GAINHITAXABLE")
                    {
                        objOFFSHF.gainhitaxableoffshfndsspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "FUNDNAME")
                    {
                        objOFFSHF.fundnameoffshfndsspouse = fvalue.Trim();
                    }
                    if (fname.ToUpper() == "DATEFUND")
                    {
                        objOFFSHF.datefundoffshfndsspouse = System.Convert.ToDateTime(fvalue.Trim());
                    }
                    // Here the amount acquired and intermediary members end in "offshfndspouse",
                    // one "s" shorter than the "offshfndsspouse" ending of the other spouse
                    // members in this branch.
                    if (fname.ToUpper() == "AMOUNTACQUIRED")
                    {
                        objOFFSHF.amountacquiredoffshfndspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    if (fname.ToUpper() == "NAMEINTERMEDIARY")
                    {
                        objOFFSHF.nameintermediaryoffshfndspouse = fvalue.Trim();
                    }
                }
            }

        }

        /// <summary>
        /// Maps one other offshore product field onto objOOFFSH. The same parity rule applies, with
        /// odd for the taxpayer and even for the spouse, and there is no tax-year split.
        /// </summary>
        private void AddOOFFSHFTable(string fname, string fvalue, int intnum)
        {
            // The count and blank return run in the same order as in AddOFFSHFTable, so a
            // whitespace value is counted and then ignored.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Example: intnum 2 gives 2 % 2 = 0 and writes the spouse members below, and so does
            // intnum 0. Intnum 1 or 3 gives a remainder of 1 and writes the taxpayer members.
            if (intnum % 2 != 0)
            {
                if (fname.ToUpper() == "FUNDNAME")
                {
                    // The taxpayer's fund name goes to fundname, with no product suffix, while the
                    // spouse's goes to fundnamespouse.
                    objOOFFSH.fundname = fvalue.Trim();
                }
                if (fname.ToUpper() == "DATEFUND")
                {
                    // A date Convert.ToDateTime cannot read under the current culture throws
                    // FormatException and leaves the other members of objOOFFSH as they were.
                    objOOFFSH.datefundothoffshprd = System.Convert.ToDateTime(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMOUNTACQUIRED")
                {
                    // This method has no LOW names and no tax-year test, so its four names map the
                    // same way in every year.
                    objOOFFSH.amountacquiredothoffshprd = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMEINTERMEDIARY")
                {
                    objOOFFSH.nameintermediaryothoffshprd = fvalue.Trim();
                }
            }
            else
            {
                if (fname.ToUpper() == "FUNDNAME")
                {
                    objOOFFSH.fundnamespouse = fvalue.Trim();
                }
                if (fname.ToUpper() == "DATEFUND")
                {
                    objOOFFSH.datefundothoffshprdspouse = System.Convert.ToDateTime(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMOUNTACQUIRED")
                {
                    objOOFFSH.amountacquiredothoffshprdspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMEINTERMEDIARY")
                {
                    objOOFFSH.nameintermediaryothoffshprdspouse = fvalue.Trim();
                }
            }
        }

        /// <summary>
        /// Maps one foreign bank account field onto objFB. Odd intnum fills the taxpayer's account
        /// and even intnum the spouse's.
        /// </summary>
        private void AddFBTable(string fname, string fvalue, int intnum)
        {
            // The same opening steps as the other methods run here: count a non-empty value,
            // return on a blank one, then rewrite booleans before matching.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Both branches map the same four names. A bank field differs only in whether it lands
            // in the plain member of objFB or the one with the spouse suffix.
            if (intnum % 2 != 0)
            {
                // These four tests are indented at the outer level but sit inside the odd branch,
                // which closes at the brace after NAMEINTERMEDIARY.
                if (fname.ToUpper() == "BANKNAME")
            {
                objFB.bankname = fvalue.Trim();
            }
            if (fname.ToUpper() == "DATEACCT")
            {
                // The account date follows the machine's day and month order, and a "Yes" or "No"
                // left by the boolean rewrite throws here.
                objFB.dateacct = System.Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMOUNTDEPOSITED")
            {
                // The deposited amount is parsed as a double under the current culture, which does
                // not accept a currency sign, so a value written with one throws.
                objFB.amountdeposited = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NAMEINTERMEDIARY")
            {
                objFB.nameintermediaryforeignacct = fvalue.Trim();
            }
            }
            else
            {
                // The spouse branch writes the members that end in "spouse", and every even
                // intnum, zero included, arrives here.
                if (fname.ToUpper() == "BANKNAME")
                {
                    objFB.banknamespouse = fvalue.Trim();
                }
                if (fname.ToUpper() == "DATEACCT")
                {
                    objFB.dateacctspouse = System.Convert.ToDateTime(fvalue.Trim());
                }
                if (fname.ToUpper() == "AMOUNTDEPOSITED")
                {
                    objFB.amountdepositedspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMEINTERMEDIARY")
                {
                    objFB.nameintermediaryforeignacctspouse = fvalue.Trim();
                }

            }
        }

        /// <summary>
        /// Maps one foreign life policy field onto objFLP. Odd intnum is the taxpayer and even
        /// intnum the spouse. Only the relevant and non-relevant taxable amounts change destination
        /// with the tax year.
        /// </summary>
        private void AddFLPTable(string fname, string fvalue, int intnum)
        {
            // As elsewhere, the count is taken before any conversion, so a value that later throws
            // is still counted.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            // Blank values stop here and so never reach the numeric conversions below.
            if (fvalue.Trim() == "") { return; }
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            if (intnum % 2 != 0)
            {
                // Example: in tax year 2008 with intnum 1, "relevantTaxable" with "250" sets
                // relevanttaxableForeignlp to 250. The same call in 2009 sets relevanttaxable
                // instead and leaves the Foreignlp member untouched.
                if (fname.ToUpper() == "RELEVANTTAXABLE")
                {
                    // Tax years below 2009 store the relevant taxable amount in the "Foreignlp"
                    // field. 2009 itself and later years store it in the plain field.
                    if (BriteRel.TaxYear < 2009)
                    {
                        objFLP.relevanttaxableForeignlp = System.Convert.ToDouble(fvalue.Trim());
                    }
                    else
                    {
                        objFLP.relevanttaxable = System.Convert.ToDouble(fvalue.Trim());
                    }
                }
                // The non-relevant taxable amount uses the same split as the relevant one above,
                // with 2009 as the first year that writes the plain member.
                if (fname.ToUpper() == "NONRELEVANTTAXABLE")
                {
                    if (BriteRel.TaxYear < 2009)
                    {
                        objFLP.nonrelevanttaxableForeignlp = System.Convert.ToDouble(fvalue.Trim());
                    }
                    else
                    {
                        objFLP.nonrelevanttaxable = System.Convert.ToDouble(fvalue.Trim());
                    }
                }
                // This field and all the LOW fields below are written for every tax year; only the
                // two fields above depend on it.
                if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRT")
                {
                    objFLP.nonrelevanttaxablegainrt = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLEGAINRT")
                {
                    objFLP.gaintaxablegainrt = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLE")
                {
                    objFLP.gaintaxable = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMECOMMENCER")
                {
                    objFLP.namecommencer = fvalue.Trim();
                }
                if (fname.ToUpper() == "POLICYTERMS")
                {
                    objFLP.policyterms = fvalue.Trim();
                }
                if (fname.ToUpper() == "PREMIUMSPAY")
                {
                    objFLP.premiumspay = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMEINTERMEDIARY")
                {
                    objFLP.nameintermediary = fvalue.Trim();
                }
                // LOW names go to their own members and do not replace the plain amounts, so one
                // policy can carry both a RELEVANTTAXABLE and a RELEVANTTAXABLELOW value.
                if (fname.ToUpper() == "RELEVANTTAXABLELOW")
                {
                    objFLP.relevanttaxablelow = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
                {
                    objFLP.nonrelevanttaxablelow = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRTLOW")
                {
                    objFLP.nonrelevanttaxablegainrtlow = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLEGAINRTLOW")
                {
                    objFLP.gaintaxablegainrtlow = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLELOW")
                {
                    objFLP.gaintaxablelow = System.Convert.ToDouble(fvalue.Trim());
                }
            }
            else
            {
                // The spouse list repeats the taxpayer names, including the tax-year split for the
                // relevant and non-relevant amounts, and writes the members that end in "spouse".
                if (fname.ToUpper() == "RELEVANTTAXABLE")
                {
                    // Example: with intnum 4 in tax year 2010, "RELEVANTTAXABLE" with "1200" lands
                    // in this branch because 4 % 2 = 0. Since 2010 is not below 2009,
                    // relevanttaxablespouse is set to 1200.
                    if (BriteRel.TaxYear < 2009)
                    {
                        objFLP.relevanttaxableForeignlpspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    else
                    {
                        objFLP.relevanttaxablespouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                }
                if (fname.ToUpper() == "NONRELEVANTTAXABLE")
                {
                    if (BriteRel.TaxYear < 2009)
                    {
                        objFLP.nonrelevanttaxableForeignlpspouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                    else
                    {
                        objFLP.nonrelevanttaxablespouse = System.Convert.ToDouble(fvalue.Trim());
                    }
                }
                if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRT")
                {
                    objFLP.nonrelevanttaxablegainrtspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLEGAINRT")
                {
                    objFLP.gaintaxablegainrtspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLE")
                {
                    objFLP.gaintaxablespouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMECOMMENCER")
                {
                    objFLP.namecommencerspouse = fvalue.Trim();
                }
                if (fname.ToUpper() == "POLICYTERMS")
                {
                    objFLP.policytermsspouse = fvalue.Trim();
                }
                if (fname.ToUpper() == "PREMIUMSPAY")
                {
                    objFLP.premiumspayspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NAMEINTERMEDIARY")
                {
                    objFLP.nameintermediaryspouse = fvalue.Trim();
                }
                if (fname.ToUpper() == "RELEVANTTAXABLELOW")
                {
                    objFLP.relevanttaxablelowspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NONRELEVANTTAXABLELOW")
                {
                    objFLP.nonrelevanttaxablelowspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "NONRELEVANTTAXABLEGAINRTLOW")
                {
                    objFLP.nonrelevanttaxablegainrtlowspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLEGAINRTLOW")
                {
                    objFLP.gaintaxablegainrtlowspouse = System.Convert.ToDouble(fvalue.Trim());
                }
                if (fname.ToUpper() == "GAINTAXABLELOW")
                {
                    objFLP.gaintaxablelowspouse = System.Convert.ToDouble(fvalue.Trim());
                }

            }
        }

        /// <summary>
        /// Maps one deferred share-option payment field onto objDP. Taxpayer and spouse are told
        /// apart by the SELF or SPOUSE ending of the field name, not by intnum, so each person has
        /// their own pair of names.
        /// </summary>
        private void AddDEFPTable(string fname, string fvalue, int intnum)
        {
            // The count and the blank return run first, so the name decides only where a non-blank
            // value goes.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            // Every member this method maps is a number or a date, so a value rewritten to "Yes"
            // or "No" here makes the matching Convert call throw FormatException.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Each SELF name has a SPOUSE twin written to the matching spouse member. Example:
            // "DisposedSelf" with "1000" sets disposedself to 1000 and leaves disposedspouse as it
            // was.
            if (fname.ToUpper() == "DISPOSEDSELF")
            {
                objDP.disposedself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DISPOSEDSPOUSE")
            {
                objDP.disposedspouse = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEFERREDCHARGEABLESELF")
            {
                objDP.deferredchargeableself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "DEFERREDCHARGEABLESPOUSE")
            {
                objDP.deferredchargeablespouse = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCHARGEINCOMESELF")
            {
                objDP.amtchargeincomeself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTCHARGEINCOMESPOUSE")
            {
                objDP.amtchargeincomespouse = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOTDISPOSEDSELF")
            {
                objDP.notdisposedself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "NOTDISPOSEDSPOUSE")
            {
                objDP.notdisposedspouse = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTITPAYMENTSELF")
            {
                objDP.amtitpaymentself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTITPAYMENTSPOUSE")
            {
                objDP.amtitpaymentspouse = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTAXDUESELF")
            {
                objDP.amttaxdueself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AMTTAXDUESPOUSE")
            {
                objDP.amttaxduespouse = System.Convert.ToDouble(fvalue.Trim());
            }
            // Both share option dates are parsed with the current culture.
            if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSELF")
            {
                objDP.dateshareoptionexcercisedself = System.Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "DATESHAREOPTIONEXCERCISEDSPOUSE")
            {
                objDP.dateshareoptionexcercisedspouse = System.Convert.ToDateTime(fvalue.Trim());
            }
        }

        /// <summary>
        /// Maps one share election field onto objELCS. As with the deferred payments, the SELF or
        /// SPOUSE ending of the field name decides whose value it is.
        /// </summary>
        private void AddELCSTable(string fname, string fvalue, int intnum)
        {
            // Counting comes first here too, so a date or amount that fails to convert has already
            // raised attributeCount.
            if (fvalue != "")
            {
                attributeCount = attributeCount + 1;
            }
            if (fvalue.Trim() == "") { return; }
            // All members mapped below are dates or numbers, so a boolean value rewritten here
            // cannot be stored and throws in the conversion.
            if (fvalue.ToUpper() == "TRUE")
            {
                fvalue = "Yes";
            }
            if (fvalue.ToUpper() == "FALSE")
            {
                fvalue = "No";
            }
            // Exercise and sale dates are read with the current culture, so each SELF and SPOUSE
            // date must follow the machine's day and month order.
            if (fname.ToUpper() == "DATEEXCERCISEDSELF")
            {
                objELCS.dateexcercisedself = System.Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "DATEEXCERCISEDSPOUSE")
            {
                objELCS.dateexcercisedspouse = System.Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "DATESALESELF")
            {
                objELCS.datesaleself = System.Convert.ToDateTime(fvalue.Trim());
            }
            if (fname.ToUpper() == "DATESALESPOUSE")
            {
                objELCS.datesalespouse = System.Convert.ToDateTime(fvalue.Trim());
            }
            // Example: "mvSharesPeriodBSpouse" with "2500.75" writes 2500.75 to
            // mvsharesperiodbspouse where the point is the decimal separator, and the SELF member
            // keeps whatever it held.
            if (fname.ToUpper() == "MVSHARESPERIODBSELF")
            {
                objELCS.mvsharesperiodbself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "MVSHARESPERIODBSPOUSE")
            {
                objELCS.mvsharesperiodbspouse = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AGGNETGAINSSELF")
            {
                objELCS.aggnetgainsself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "AGGNETGAINSSPOUSE")
            {
                objELCS.aggnetgainsspouse = System.Convert.ToDouble(fvalue.Trim());

            }
            if (fname.ToUpper() == "SEVENYRSHAREMVSELF")
            {
                objELCS.sevenyrsharemvself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SEVENYRSHAREMVSPOUSE")
            {
                objELCS.sevenyrsharemvspouse = System.Convert.ToDouble(fvalue.Trim());
            }
            // Names are compared in full, so "SHARETAXBALANCE" with neither ending matches nothing
            // here and is only counted.
            if (fname.ToUpper() == "SHARETAXBALANCESELF")
            {
                objELCS.sharetaxbalanceself = System.Convert.ToDouble(fvalue.Trim());
            }
            if (fname.ToUpper() == "SHARETAXBALANCESPOUSE")
            {
                objELCS.sharetaxbalancespouse = System.Convert.ToDouble(fvalue.Trim());
            }
        
        }
        

	}
}
