/*
 * Builds an XML fragment of personal tax-credit claims for a taxpayer and spouse, and returns it
 * as one string of sibling elements. PersonalTaxCreditReturnBoth takes loan-interest amounts,
 * non-resident landlord details, the tax year and several DataTables as parameters. It reads every
 * other amount, flag and text from fields of the partial class, so those fields must be set before
 * the call. It walks the claim sections in a fixed order: for each one it appends an open tag,
 * then its optional attributes, then a closing mark, and TaxYear cutoffs decide which sections and
 * attributes appear. Certificate and tuition lists come from the ReturnBESCert, ReturnEiiCert,
 * ReturnEii3ACert, ReturnFilmCert and ReturnTutionFees helpers, and some null string fields are
 * replaced with empty strings on the instance.
 */
using System;
using System.Data;
using System.Security.Cryptography;

namespace PT_BusinessLayer
{
	public partial class clsPTaxPersonalTaxCredits
	{
		/// <summary>
		/// Returns the fragment with no single root element, so the caller has to place it inside
		/// an enclosing element. intps, intpss, intps1 and intpss1 only matter before 2014. The
		/// firm amounts are used from 2014 and the non-firm amounts only from 2014 to 2016.
		/// dtblTutionFees is read only after 2010. dtblPersonalTaxCreditsChild is enumerated from
		/// 2013, so from then on it must be non-null or the foreach throws. The certificate tables
		/// go unchanged to the helper methods, under the same year checks as their attributes.
		/// </summary>
		public string PersonalTaxCreditReturnBoth(int intps, int intpss, int intps1, int intpss1,
			int intiris, int intirisp, string strtenppsns, string strtenppsnsp,double firmintpaidself,
			double firmintpaidspouse,double nonfirmintpaidself, double nonfirmintpaidspouse, 
			int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert,
			DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild)
		{
			// The section is built by string concatenation, so element order here is the order in
			// the output. Most values are not XML-escaped, so a quote or '<' in such a string field
			// ends up in the markup. Numbers and dates use ToString and ToShortDateString with the
			// current culture.
			string strQueryFinal = "";
            //person_nursingexpenses_nursingexpense
            if (dblamtnursingexpenses > 0)
            {
                // The amount is written as an attribute on the opening tag only when it is
                // positive. For example, 1250.5 gives <NursingExpenses
                // amtnursingexpenses="1250.5"> under a culture with a dot decimal separator, and
                // "1250,5" under one that uses a comma. Zero or a negative value gives the bare
                // open tag. Either way the matching close tag is appended further down.
                strQueryFinal = strQueryFinal + "<NursingExpenses amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\">";
            }
            else
            {
                strQueryFinal = strQueryFinal + "<NursingExpenses>";
            }
            // The NursingExpensesDtls wrapper is always written, even when every nursing amount is
            // zero.
            strQueryFinal = strQueryFinal + " <NursingExpensesDtls> ";
            
            //person_nursingexpenses_nursingexpensedtl_nursinghomeexpenses
            if (strnursinghome1 == null)
            {
                // The field itself is overwritten, so after this call the instance holds ""
                // instead of null. Any later call, or other code reading the field, sees the empty
                // string.
                strnursinghome1 = "";
            }
            if (strnursinghome1 != "")
            {
                // The nursing home name is checked only against "" and is written as given,
                // without trimming and without GlobalFunction.ChangeText, which the rent and
                // sports-body text fields use. A value made only of spaces is therefore still
                // written as an attribute.
                strQueryFinal = strQueryFinal + " <NursingHomeExpenses nursinghome1=\"" + strnursinghome1 + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <NursingHomeExpenses ";
            }
            // When there is no amount the open NursingHomeExpenses tag is closed here, so each of
            // the two tests must end the tag in both branches.
            if (intnursinghomeexpenses > 0)
            {
                strQueryFinal = strQueryFinal + " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }
            //person_nursingexpenses_nursingexpensedtl_deductions
            if (intcompensation > 0)
            {
                // Each Deductions attribute appears only when its amount is positive. For example,
                // compensation 200, insdeduction 0, publicdeduction 50 and totaldeductions 250
                // give <Deductions compensation="200" publicdeduction="50"
                // totaldeductions="250"/>. With all four at zero the element is just <Deductions
                // />.
                strQueryFinal = strQueryFinal + " <Deductions compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <Deductions ";
            }
            if (intinsdeduction > 0)
            {
                strQueryFinal = strQueryFinal + " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }
            if (intpublicdeduction > 0)
            {
                strQueryFinal = strQueryFinal + " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }
            // totaldeductions is written last because it carries the "/>" that closes the tag; any
            // attribute added after it would fall outside the element.
            if (inttotaldeductions > 0)
            {
                strQueryFinal = strQueryFinal + " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }
            // Both close tags are appended whatever the amounts were, because the open tags above
            // are written in every branch. This keeps the nursing block balanced even when it
            // carries no values.
            strQueryFinal = strQueryFinal + " </NursingExpensesDtls> ";
            
            strQueryFinal = strQueryFinal + "</NursingExpenses>";
            // The medical block has the same layout as the nursing block, with an open element, a
            // details wrapper, an expenses child and a Deductions child. Here the headline amount
            // is an int field, while the children use double fields whose names end in O.
            if (intamtmedexpenses > 0)
            {
                strQueryFinal = strQueryFinal + " <MedicalExpenses amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\">";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <MedicalExpenses> ";
            }
            strQueryFinal = strQueryFinal + " <MedicalExpensesDtls> ";
            if (dbltotalexpenses > 0)
            {
                // MedExpenses always closes itself in both branches, so unlike NursingHomeExpenses
                // it never leaves a tag open for the Deductions step that follows.
                strQueryFinal = strQueryFinal + " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <MedExpenses/> ";
            }
            // The medical Deductions element starts the same way as the nursing one, but it reads
            // the O-suffixed double fields. Only compensationO and totaldeductionsO must be
            // positive to be written.
            if (dblcompensationO > 0)
            {
                strQueryFinal = strQueryFinal + " <Deductions compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <Deductions ";
            }
            // Unlike the nursing block, insdeduction and publicdeduction here are written for any
            // non-zero value, negatives included.
            if (dblinsdeductionO != 0)
            {
                strQueryFinal = strQueryFinal + " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }
            if (dblpublicdeductionO != 0)
            {
                strQueryFinal = strQueryFinal + " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }
            if (dbltotaldeductionsO > 0)
            {
                strQueryFinal = strQueryFinal + " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }
            // These closes are unconditional and pair with the MedicalExpenses and
            // MedicalExpensesDtls open tags written above.
            strQueryFinal = strQueryFinal + "</MedicalExpensesDtls>";
            strQueryFinal = strQueryFinal + "</MedicalExpenses>";
            // HealthInsurance is always written; an empty tag stands for no claim.
            if (intamthealthself > 0)
            {
                // Each spouse amount is written only when positive, and amthealthspouse carries
                // the closing "/>". For example, self 300 and spouse 0 give <HealthInsurance
                // amthealthself="300"/>, and 0 and 0 give <HealthInsurance />.
                strQueryFinal = strQueryFinal + " <HealthInsurance amthealthself=\"" + intamthealthself.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <HealthInsurance ";
            }
            if (intamthealthspouse > 0)
            {
                strQueryFinal = strQueryFinal + " amthealthspouse=\"" + intamthealthspouse.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }
            // From 2017 the BES amounts are no longer written, but the BESFilmRelief element and
            // its film, seed capital and EII attributes carry on.
            if (TaxYear < 2017)
            {
                // Up to 2016 the self BES amount opens the element when positive. For 2017 and
                // later the else branch opens it bare, and the BES fields are ignored.
                if (intamtbesself > 0)
                {
                    strQueryFinal = strQueryFinal + "<BESFilmRelief amtbesself=\"" + intamtbesself.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "<BESFilmRelief ";
                }
                // amtbesspouse is written for any non-zero value, while amtbesself needs a
                // positive one.
                if (intamtbesspouse != 0)
                {
                    strQueryFinal = strQueryFinal + " amtbesspouse=\"" + intamtbesspouse.ToString() + "\"";
                }
            }
            else
            {
                strQueryFinal = strQueryFinal + "<BESFilmRelief ";
            }
            // Film and seedcapitalself amounts are written for any non-zero value, so a negative
            // entry appears in the output as a negative number.
            if (intamtfilmself != 0)
            {
                strQueryFinal = strQueryFinal + " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
            }
            if (intamtfilmspouse != 0)
            {
                strQueryFinal = strQueryFinal + " amtfilmspouse=\"" + intamtfilmspouse.ToString() + "\"";
            }
            if (intseedcapitalself != 0)
            {
                strQueryFinal = strQueryFinal + " seedcapitalself=\"" + intseedcapitalself.ToString() + "\"";
            }
            // EII amounts only appear after 2010, and the additional EII amounts only after 2014.
            // The same cutoffs decide which certificate lists get added below.
            if (TaxYear > 2010)
            {
                // The EII amounts use the double fields and need a positive value. A zero or
                // negative EII amount is left out in every year.
                if (dbleiiamtself > 0)
                {
                    strQueryFinal = strQueryFinal + " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                }
                if (dbleiiamtspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " eiiamtspouse=\"" + dbleiiamtspouse.ToString() + "\"";
                }
            }
            if (TaxYear > 2014)
            {
                if (dbleiiaddtnlamtself > 0)
                {
                    strQueryFinal = strQueryFinal + " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                }
                if (dbleiiaddtnlamtspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " eiiaddtnlamtspouse=\"" + dbleiiaddtnlamtspouse.ToString() + "\"";
                }
            }
            // seedcapitalspouse goes last because it closes the BESFilmRelief open tag with ">",
            // so the child certificates can follow.
            if (intseedcapitalspouse > 0)
            {
                // For example, in 2016 with amtfilmself 5000 and nothing else set, the open tag
                // becomes <BESFilmRelief  amtfilmself="5000">. The certificate elements are then
                // appended inside it.
                strQueryFinal = strQueryFinal + " seedcapitalspouse=\"" + intseedcapitalspouse.ToString() + "\">";
            }
            else
            {
                strQueryFinal = strQueryFinal + ">";
            }
            // Certificate children go in the order BES, EII, EII 3A, film; the year checks here
            // match the ones used for the matching attributes.
            strQueryFinal = strQueryFinal + ReturnBESCert(TaxYear, dtblBESCert);
            // ReturnBESCert is called above for every year, including 2017 and later when the BES
            // amount attributes are no longer written. Whatever it returns is placed inside
            // BESFilmRelief. ReturnEiiCert takes the table first and the year second, which is the
            // reverse of the ReturnBESCert call.
            if (TaxYear > 2010)
            {
                strQueryFinal = strQueryFinal + ReturnEiiCert(dtblEiiCert, TaxYear);
            }
            if (TaxYear > 2014)
            {
                strQueryFinal = strQueryFinal + ReturnEii3ACert(dtblEII3ACert, TaxYear);
            }

            // ReturnFilmCert is called for every tax year and goes last, so film certificates
            // always follow any EII and EII 3A certificate output.
            strQueryFinal = strQueryFinal + ReturnFilmCert(dtblFilmCert, TaxYear);
            
            // The close tag is unconditional, so BESFilmRelief always appears as an open and close
            // pair, even when no certificate helper adds anything.
            strQueryFinal = strQueryFinal + " </BESFilmRelief>";



            //nontrading losses
            #region Nontrading Losses
            if (TaxYear >= 2019)
            {
                // A side counts as complete only when its company name and tax number are both
                // non-blank after trimming and its date is not DateTime.MinValue. A complete side
                // has its amounts written when they are zero or more, so zeros appear. An
                // incomplete side needs a positive amount.
                bool blnSureCompany = false; ;
                bool blnSureSpouse = false;

                //Validate companyself
                if ((strSureAllowance_companyself.Trim().Length > 0) && (strSureAllowance_taxnumberself.Trim().Length > 0) && (dtSureAllowance_suredateself != Convert.ToDateTime(null)))
                {
                    // For example, companyself "X", taxnumberself "1" and a real suredateself make
                    // blnSureCompany true. Then an amteliself of 0 is written as amteliself="0".
                    // If the tax number were blank, the same 0 would be left out.
                    blnSureCompany = true;

                }

                //Validate companyspouse
                if ((strSureAllowance_companyspouse.Trim().Length > 0) && (strSureAllowance_taxnumberspouse.Trim().Length > 0) && (dtSureAllowance_suredatespouse != Convert.ToDateTime(null)))
                {
                    blnSureSpouse = true;

                }

                //SUREAllowance
                if (blnSureCompany == true)
                {
                    //add amteliself even when zero
                    if (dblSureAllowance_amteliself >= 0)
                    {
                        // For a complete self side, a negative amteliself falls to the bare open
                        // tag, so negatives are never written for SureAllowance.
                        strQueryFinal = strQueryFinal + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " <SureAllowance ";
                    }

                }
                else
                {
                    // With an incomplete self side only a positive amount opens the tag with an
                    // attribute. Zero and negative values give <SureAllowance  with no amount.
                    if (dblSureAllowance_amteliself > 0)
                    {
                        strQueryFinal = strQueryFinal + " <SureAllowance amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " <SureAllowance ";
                    }
                }

                #region amtelispouse
                // With no else branch, a negative amtelispouse is simply left out even for a
                // complete side.
                if (blnSureSpouse == true)
                {
                    //add amtelispouse even when zero
                    if (dblSureAllowance_amtelispouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                    }


                }
                else
                {
                    //if amtelispouse > 0 add
                    if (dblSureAllowance_amtelispouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtelispouse=\"" + dblSureAllowance_amtelispouse.ToString() + "\"";
                    }


                }
                #endregion
                //End amtelispouse

                if (strSureAllowance_companyself.Trim().Length > 0)
                {
                    // The company and tax-number strings are tested after trimming, but they are
                    // written untrimmed and without GlobalFunction.ChangeText. All four fields
                    // must be non-null because Trim is called on each of them.
                    strQueryFinal = strQueryFinal + " companyself=\"" + strSureAllowance_companyself + "\"";
                }

                if (strSureAllowance_companyspouse.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " companyspouse=\"" + strSureAllowance_companyspouse + "\"";
                }

                if (strSureAllowance_taxnumberself.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " taxnumberself=\"" + strSureAllowance_taxnumberself + "\"";
                }

                if (strSureAllowance_taxnumberspouse.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " taxnumberspouse=\"" + strSureAllowance_taxnumberspouse + "\"";
                }

                // An unset date is held as DateTime.MinValue, which is what
                // Convert.ToDateTime(null) returns, so that value means "no date".
                if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    // Each date is written whenever it is set, whether or not its side is
                    // complete. Its format comes from ToShortDateString, so the current culture
                    // decides the day, month and year order and the separators.
                    strQueryFinal = strQueryFinal + " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                }

                if (dtSureAllowance_suredatespouse != Convert.ToDateTime(null))
                {
                    strQueryFinal = strQueryFinal + " suredatespouse=\"" + dtSureAllowance_suredatespouse.ToShortDateString() + "\"";
                }


                //Validate amttotaldeductself 
                if (blnSureCompany == true)
                {
                    // amttotaldeductself follows the same complete-side rule as amteliself. For
                    // example, a complete side with 0 writes amttotaldeductself="0", and an
                    // incomplete side with 0 writes nothing.
                    if (dblSureAllowance_amttotaldeductself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                }

                //Validate amttotaldeductspouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amttotaldeductspouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttotaldeductspouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amttotaldeductspouse=\"" + dblSureAllowance_amttotaldeductspouse.ToString() + "\"";
                    }
                }

                #region amtoneyearbefore
                //Validate amtoneyearbeforeself 
                if (blnSureCompany == true)
                {
                    // The one-to-six-years-before and carry-forward pairs below all follow this
                    // complete-side rule for self and spouse. The attributes are written in order
                    // of increasing years back, then carry-forward, so their order in the output
                    // is fixed by the order of these blocks.
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                }

                //Validate amtoneyearbeforespouse 
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amtoneyearbeforespouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtoneyearbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtoneyearbeforespouse=\"" + dblSureAllowance_amtoneyearbeforespouse.ToString() + "\"";
                    }
                }
                #endregion

                #region amttwoyearsbefore
                //Validate amttwoyearsbeforeself 
                if (blnSureCompany == true)
                {
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                }

                //Validate amttwoyearsbeforespouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttwoyearsbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amttwoyearsbeforespouse=\"" + dblSureAllowance_amttwoyearsbeforespouse.ToString() + "\"";
                    }
                }
                #endregion

                #region amtthreeyearsbefore
                //Validate amtthreeyearsbeforeself 
                if (blnSureCompany == true)
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                }

                //Validate amtthreeyearsbeforespouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtthreeyearsbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtthreeyearsbeforespouse=\"" + dblSureAllowance_amtthreeyearsbeforespouse.ToString() + "\"";
                    }
                }
                #endregion

                #region amtfouryearsbefore
                //Validate amtfouryearsbeforeself 
                if (blnSureCompany == true)
                {
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                }

                //Validate amtfouryearsbeforespouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfouryearsbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfouryearsbeforespouse=\"" + dblSureAllowance_amtfouryearsbeforespouse.ToString() + "\"";
                    }
                }
                #endregion

                #region amtfiveyearsbefore
                //Validate amtfiveyearsbeforeself 
                if (blnSureCompany == true)
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                }
                //Validate amtfiveyearsbeforespouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtfiveyearsbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtfiveyearsbeforespouse=\"" + dblSureAllowance_amtfiveyearsbeforespouse.ToString() + "\"";
                    }
                }
                #endregion

                #region amtsixyearsbefore
                //Validate amtsixyearsbeforeself
                if (blnSureCompany == true)
                {
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                }
                //Validate amtsixyearsbeforespouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amtsixyearsbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtsixyearsbeforespouse=\"" + dblSureAllowance_amtsixyearsbeforespouse.ToString() + "\"";
                    }
                }
                #endregion

                #region amttobecarriedfw
                //Validate amttobecarriedfwself
                if (blnSureCompany == true)
                {
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                }

                //Validate amttobecarriedfwspouse
                if (blnSureSpouse == true)
                {
                    if (dblSureAllowance_amttobecarriedfwspouse >= 0)
                    {
                        strQueryFinal = strQueryFinal + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                    }
                }
                else
                {
                    if (dblSureAllowance_amttobecarriedfwspouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amttobecarriedfwspouse=\"" + dblSureAllowance_amttobecarriedfwspouse.ToString() + "\"";
                    }
                }
                #endregion

                //# for committed equity contributions funds
                if (TaxYear >= 2022) {
                    //amtinvestedprevself
                    if (blnSureCompany == true) {
                        // From 2022 the invested-previously amounts are added under the same rule,
                        // after the carry-forward amounts and before SureAllowance is closed.
                        if (dblSureAllowance_amtinvestedprevself >= 0) {
                            strQueryFinal = strQueryFinal + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                        }
                    }
                    else {
                        if (dblSureAllowance_amtinvestedprevself > 0) {
                            strQueryFinal = strQueryFinal + " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                        }
                    }


                    if (blnSureSpouse == true) {
                        if (dblSureAllowance_amtinvestedprevspouse >= 0) {
                            strQueryFinal = strQueryFinal + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                        }
                    }
                    else {
                        if (dblSureAllowance_amtinvestedprevspouse > 0) {
                            strQueryFinal = strQueryFinal + " amtinvestedprevspouse=\"" + dblSureAllowance_amtinvestedprevspouse.ToString() + "\"";
                        }
                    }
                }

                // This closes SureAllowance after the optional attributes; every attribute above
                // must be added before it.
                strQueryFinal = strQueryFinal + "/>";


                //EiiAllowance

                if ((TaxYear < 2021))
                {
                    // EiiAllowance is written every year from 2019, even with no attributes.
                    // Before 2021 it can open with the self year-before shares amount, and that
                    // amount is dropped from 2021.
                    if (dblamtsharesyearbeforeself > 0)
                    {
                        strQueryFinal = strQueryFinal + " <EiiAllowance amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " <EiiAllowance ";
                    }
                }
                else
                {
                    // From 2021 the open tag never carries the year-before amounts for either
                    // side.
                    strQueryFinal = strQueryFinal + " <EiiAllowance ";
                }

                if ((TaxYear < 2021))
                {
                    if (dblamtsharesyearbeforespouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtsharesyearbeforespouse=\"" + dblamtsharesyearbeforespouse.ToString() + "\"";
                    }
                }


                // The three-years-before share amounts are written in every year from 2019
                // whenever they are positive.
                if (dblamtsharesthreeyearsbeforeself > 0)
                {
                    strQueryFinal = strQueryFinal + " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                }

                if (dblamtsharesthreeyearsbeforespouse > 0)
                {
                    strQueryFinal = strQueryFinal + " amtsharesthreeyearsbeforespouse=\"" + dblamtsharesthreeyearsbeforespouse.ToString() + "\"";
                }
                // The four carry-forward claim amounts are written only for 2019 to 2021, and each
                // one needs a positive value.
                if (TaxYear < 2022)
                {
                    if (dblamtclaimedcarryfwdself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                    }

                    if (dblamtclaimedcarryfwdspouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtclaimedcarryfwdspouse=\"" + dblamtclaimedcarryfwdspouse.ToString() + "\"";
                    }

                    if (dblamtclaimedcarryfwdnotusedself > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\"";
                    }

                    if (dblamtclaimedcarryfwdnotusedspouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " amtclaimedcarryfwdnotusedspouse=\"" + dblamtclaimedcarryfwdnotusedspouse.ToString() + "\"";
                    }
                }

                // Closes EiiAllowance whichever attributes were added, so the element is always
                // self-closing.
                strQueryFinal = strQueryFinal + "/>";

            }
            #endregion
            //Relative Allowance
            if (intnorelative > 0)
            {
                // The four relative amounts need positive values, and relativeallowspouse carries
                // the close. For example, norelative 1 and relativeallow 70 give
                // <RelativeAllowance norelative="1" relativeallow="70"/>.
                strQueryFinal = strQueryFinal + " <RelativeAllowance norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <RelativeAllowance ";
            }
            if (intnorelativespouse > 0)
            {
                strQueryFinal = strQueryFinal + " norelativespouse=\"" + intnorelativespouse.ToString() + "\"";
            }
            if (intrelativeallow > 0)
            {
                strQueryFinal = strQueryFinal + " relativeallow=\"" + intrelativeallow.ToString() + "\"";
            }
            // relativeallowspouse goes last because it closes the tag.
            if (intrelativeallowspouse > 0)
            {
                strQueryFinal = strQueryFinal + " relativeallowspouse=\"" + intrelativeallowspouse.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }
            //Rent

            #region RemovedFor2018-RentAllowanceTax
            if (strlandlord == null)
            {
                // The landlord field is changed from null to "" on the instance in every year,
                // including 2018 and later when RentAllowance is not written.
                strlandlord = "";
            }

            //Start remove from 2018
            if ((TaxYear < 2018))
            {
                // RentAllowance is written only before 2018. The landlord name and addresses are
                // trimmed and passed through GlobalFunction.ChangeText, and each null text field
                // is changed to "" on the instance before it is tested.
                if (strlandlord != "")
                {
                    strQueryFinal = strQueryFinal + " <RentAllowance landlord=\"" + GlobalFunction.ChangeText(strlandlord.Trim()) + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <RentAllowance ";
                }
                if (strlandlordppsn == null)
                {
                    strlandlordppsn = "";
                }
                if (strlandlordppsn != "")
                {
                    // The landlord PPSN is written as given, untrimmed and without ChangeText,
                    // unlike the name and address fields around it.
                    strQueryFinal = strQueryFinal + " landlordppsn=\"" + strlandlordppsn + "\"";
                }

                if (strlordaddress1 == null)
                {
                    strlordaddress1 = "";
                }
                if (strlordaddress1 != "")
                {
                    strQueryFinal = strQueryFinal + " lordaddress1=\"" + GlobalFunction.ChangeText(strlordaddress1.Trim()) + "\"";
                }

                if (strlordaddress2 == null)
                {
                    strlordaddress2 = "";
                }
                if (strlordaddress2 != "")
                {
                    strQueryFinal = strQueryFinal + " lordaddress2=\"" + GlobalFunction.ChangeText(strlordaddress2.Trim()) + "\"";
                }

                if (strrentaddress1 == null)
                {
                    strrentaddress1 = "";
                }
                if (strrentaddress1 != "")
                {
                    strQueryFinal = strQueryFinal + " rentaddress1=\"" + GlobalFunction.ChangeText(strrentaddress1.Trim()) + "\"";
                }

                if (strrentaddress2 == null)
                {
                    strrentaddress2 = "";
                }
                if (strrentaddress2 != "")
                {
                    strQueryFinal = strQueryFinal + " rentaddress2=\"" + GlobalFunction.ChangeText(strrentaddress2.Trim()) + "\"";
                }

                if (strrentaddress3 == null)
                {
                    strrentaddress3 = "";
                }
                if (strrentaddress3 != "")
                {
                    strQueryFinal = strQueryFinal + " rentaddress3=\"" + GlobalFunction.ChangeText(strrentaddress3.Trim()) + "\"";
                }

                if (TaxYear >= 2012)
                {
                    // From 2012 both rent confirmations are always written, with any value other
                    // than "YES" (case-insensitive, trimmed) becoming false. The string must not
                    // be null.
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                    {
                        strQueryFinal = strQueryFinal + " rentconfirmationself=\"true\"";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " rentconfirmationself=\"false\"";
                    }

                    if (strrentconfirmationspouse.Trim().ToUpper() == "YES")
                    {
                        strQueryFinal = strQueryFinal + " rentconfirmationspouse=\"true\"";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " rentconfirmationspouse=\"false\"";
                    }
                }

                //Old Under/Over 55
                if (intrentpaid > 0 && intrentpaids55 == 0)
                {
                    // The self rent amount is written only when exactly one of the under-55 and
                    // over-55 values is positive and the other is zero. For example, rentpaid 4000
                    // with rentpaids55 0 writes rentpaid="4000". If both are positive, or both are
                    // zero, neither is written.
                    strQueryFinal = strQueryFinal + " rentpaid=\"" + intrentpaid.ToString() + "\"";
                }
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                {
                    strQueryFinal = strQueryFinal + " rentpaids55=\"" + intrentpaids55.ToString() + "\"";
                }




                //New Code added for Under/Over 55
                if (intrentpaidspouse > 0 && intrentpaids55spouse == 0)
                {
                    // The spouse pair follows the same one-or-the-other rule and also closes
                    // RentAllowance. When neither spouse branch applies, the else branch writes a
                    // bare "/>".
                    strQueryFinal = strQueryFinal + " rentpaidspouse=\"" + intrentpaidspouse.ToString() + "\"/>";
                }
                else if (intrentpaidspouse == 0 && intrentpaids55spouse > 0)
                {
                    strQueryFinal = strQueryFinal + " rentpaid55spouse=\"" + intrentpaids55spouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }
            //End remove from 2018

            strQueryFinal = strQueryFinal + " <HomeAllowance ";
            // HomeAllowance is written in every tax year, with claim only when positive. lookback
            // is always written and ends the tag, and strlookback must be non-null because it is
            // trimmed.
            if (intclaim > 0)
            {
                strQueryFinal = strQueryFinal + " claim=\"" + intclaim.ToString() + "\"";
            }
            if (strlookback.Trim().ToUpper() == "YES")
            {
                strQueryFinal = strQueryFinal + " lookback=\"true\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + " lookback=\"false\"/>";
            }
            #endregion

            // The blindallowself attribute is opened before its value is known, and the branch
            // below supplies true or false and the closing quote. Only "YES", in any letter case
            // and with spaces trimmed, gives true.
            strQueryFinal = strQueryFinal + " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strQueryFinal = strQueryFinal + "true\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + "false\"";
            }

            // blindallowspouse is always written. It does not close the tag, because the dog
            // allowance step that follows decides how BlindAllowance ends.
            if (strblindallowspouse.Trim().ToUpper() == "YES")
            {
                strQueryFinal = strQueryFinal + " blindallowspouse=\"true\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " blindallowspouse=\"false\"";
            }

            // Before 2019 dog allowances are true/false flags; from 2019 they are amounts. Either
            // branch closes BlindAllowance.
            if (TaxYear < 2019)
            {
                strQueryFinal = strQueryFinal + " dogallowself=\"";
                if (strdogallowself.Trim().ToUpper() == "YES")
                {
                    strQueryFinal = strQueryFinal + "true\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "false\"";
                }

                if (strdogallowspouse.Trim().ToUpper() == "YES")
                {
                    strQueryFinal = strQueryFinal + " dogallowspouse=\"true\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " dogallowspouse=\"false\"/>";
                }
            }
            else if (TaxYear >= 2019)
            {
                // From 2019 the dog credits are written only when positive, and dogcreditspouse
                // carries the close. For example, self 0 and spouse 0 give BlindAllowance with
                // just its two blind flags.
                if (intdogcreditself > 0)
                {
                    strQueryFinal = strQueryFinal + " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                }
                if (intdogcreditspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " dogcreditspouse=\"" + intdogcreditspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }

            }

            // AssistAllowance is written only from 2019.
            if (TaxYear >= 2019)
            {
                // Each assistance dog amount is written only when positive, and the spouse amount
                // closes the tag.
                if (intassistdogself > 0)
                {
                    strQueryFinal = strQueryFinal + " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <AssistAllowance ";
                }
                if (intassistdogspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " assistdogspouse=\"" + intassistdogspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }

            // JobAssistance is written every year, with each amount only when positive. For
            // example, self 0 and spouse 0 give <JobAssistance />.
            if (intamtjobclaimself > 0)
            {
                strQueryFinal = strQueryFinal + " <JobAssistance amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <JobAssistance ";
            }
            if (intamtjobclaimspouse > 0)
            {
                strQueryFinal = strQueryFinal + " amtjobclaimspouse=\"" + intamtjobclaimspouse.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }

            // FisherTaxCredit is written only after 2016.
            if (TaxYear > 2016)
            {
                // The days-at-sea counts need positive values, and the spouse count closes the
                // tag.
                if (intftcdaysatseaself > 0)
                {
                    strQueryFinal = strQueryFinal + " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <FisherTaxCredit ";
                }
                if (intftcdaysatseaspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }

            // SharePurchase and ServiceCharges are written only up to 2011.
            if (TaxYear <= 2011)
            {
                // SharePurchase appears only up to 2011, with positive amounts, and the spouse
                // amount closes the tag.
                if (intamtshareself > 0)
                {
                    strQueryFinal = strQueryFinal + " <SharePurchase amtshareself=\"" + intamtshareself.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <SharePurchase ";
                }
                if (intamtsharespouse > 0)
                {
                    strQueryFinal = strQueryFinal + " amtsharespouse=\"" + intamtsharespouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }
            // SeaAllowance is written every year. The self claim and the spouse salary need
            // positive values, while the spouse claim, the day counts and the self salary are
            // written for any non-zero value. The spouse salary closes the tag.
            if (intseaclaimself > 0)
            {
                strQueryFinal = strQueryFinal + " <SeaAllowance seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <SeaAllowance ";
            }
            if (intseaclaimspouse != 0)
            {
                strQueryFinal = strQueryFinal + " seaclaimspouse=\"" + intseaclaimspouse.ToString() + "\"";
            }
            if (intseanodaysself != 0)
            {
                strQueryFinal = strQueryFinal + " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }
            if (intseanodaysspouse != 0)
            {
                strQueryFinal = strQueryFinal + " seanodaysspouse=\"" + intseanodaysspouse.ToString() + "\"";
            }
            if (intseasalaryself != 0)
            {
                strQueryFinal = strQueryFinal + " seasalaryself=\"" + intseasalaryself.ToString() + "\"";
            }
            if (intseasalaryspouse > 0)
            {
                strQueryFinal = strQueryFinal + " seasalaryspouse=\"" + intseasalaryspouse.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }

            if (TaxYear <= 2011)
            {
                // sctagsystemself is written for any non-zero value, while the spouse value must
                // be positive to be written and to carry the close.
                if (intsctagsystemself != 0)
                {
                    strQueryFinal = strQueryFinal + " <ServiceCharges sctagsystemself=\"" + intsctagsystemself.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <ServiceCharges ";
                }
                if (intsctagsystemspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " sctagsystemspouse=\"" + intsctagsystemspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }

            // Before 2013 all donation types are written. From 2013 only sports bodies are
            // written, and from 2014 their name and address strings are written as well, through
            // GlobalFunction.ChangeText.
            if (TaxYear < 2013)
            {
                // Before 2013 every amount needs a positive value. The spouse sports-body amount
                // closes the tag, and the else branch closes it otherwise.
                if (intapprovedbodies > 0)
                {
                    strQueryFinal = strQueryFinal + " <GiftsDonations approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <GiftsDonations ";
                }
                if (intapprovedbodiesspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " approvedbodiesspouse=\"" + intapprovedbodiesspouse.ToString() + "\"";
                }
                if (dblapprovedcharities > 0)
                {
                    strQueryFinal = strQueryFinal + " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }
                if (dblapprovedcharitiesspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " approvedcharitiesspouse=\"" + dblapprovedcharitiesspouse.ToString() + "\"";
                }
                if (intapprovedsportbodies > 0)
                {
                    strQueryFinal = strQueryFinal + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";

                }
                if (intapprovedsportbodiesspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }
            else
            {
                // From 2013 only the self and spouse sports-body amounts are considered. For
                // example, in 2013 a self amount of 100 gives <GiftsDonations
                // approvedsportbodies="100" with no name or address.
                if (intapprovedsportbodies > 0)
                {
                    strQueryFinal = strQueryFinal + " <GiftsDonations approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    // The self name/address is written only together with a positive self amount.
                    if (TaxYear > 2013)
                    {
                        strQueryFinal = strQueryFinal + " approvedsportsbodiesnameaddress=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddress)) + "\"";
                    }

                }
                else
                {
                    strQueryFinal = strQueryFinal + " <GiftsDonations ";
                }
                if (intapprovedsportbodiesspouse > 0)
                {
                    // The spouse name and address go out only alongside a positive spouse amount,
                    // and only after 2013. In 2013 the spouse amount alone closes the tag.
                    if (TaxYear > 2013)
                    {
                        strQueryFinal = strQueryFinal + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strQueryFinal = strQueryFinal + " approvedsportsbodiesnameaddressspouse=\"" + GlobalFunction.ChangeText(GlobalFunction.SetString(strapprovedsportsbodiesnameaddressspouse)) + "\"/>";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";
                    }

                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }
            // The incapacitated-person amounts need positive values, and the spouse amount closes
            // the tag.
            if (intincappersonallow > 0)
            {
                strQueryFinal = strQueryFinal + " <IncapacitatedPersonAllow incappersonallow=\"" + intincappersonallow.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <IncapacitatedPersonAllow ";
            }
            if (intincappersonallowspouse > 0)
            {
                strQueryFinal = strQueryFinal + " incappersonallowspouse=\"" + intincappersonallowspouse.ToString() + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }

            //Earned income credit - from 2016
            if (TaxYear >= 2016)
            {
                // From 2016 both earned income flags are always written, as true only for a
                // trimmed, case-insensitive "YES". Both strings must be non-null.
                strQueryFinal = strQueryFinal + " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strQueryFinal = strQueryFinal + " earnedincomecreditself=\"true\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " earnedincomecreditself=\"false\"";
                }

                if (strearnedincomecreditspouse.Trim().ToUpper() == "YES")
                {
                    strQueryFinal = strQueryFinal + " earnedincomecreditspouse=\"true\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " earnedincomecreditspouse=\"false\"";
                }
                strQueryFinal = strQueryFinal + "/>";
            }


            // Up to 2010 tuition is written as two amounts. After that it comes from the table,
            // and the element is left out when ReturnTutionFees gives only whitespace.
            if (TaxYear <= 2010)
            {
                if (intapprovedcollegesself > 0)
                {
                    strQueryFinal = strQueryFinal + " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <TuitionFees ";
                }
                if (intapprovedcollegesspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " approvedcollegesspouse=\"" + intapprovedcollegesspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }
            else
            {
                // From 2011 the table replaces the two tuition fee amounts, and whatever
                // ReturnTutionFees returns is placed between the open and close TuitionFees tags.
                string strTuition = ReturnTutionFees(dtblTutionFees, TaxYear);
                if (strTuition.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " <TuitionFees> " + strTuition + "</TuitionFees>";
                }
            }
            // OccupierRelief always carries both incentive flags. After 2014 it becomes an open
            // element holding LivingCityInitiative; otherwise it self-closes in the else branch.
            strQueryFinal = strQueryFinal + " <OccupierRelief indicatepropincentiveself=\"";
            // As with the blind flags, the attribute's opening quote is written first and the
            // branch finishes it. These strings must be non-null because they are trimmed.
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strQueryFinal = strQueryFinal + "true\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + "false\"";
            }

            if (strindicatepropincentivespouse.Trim().ToUpper() == "YES")
            {
                strQueryFinal = strQueryFinal + " indicatepropincentivespouse=\"true\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " indicatepropincentivespouse=\"false\"";
            }
            // occupierreliefself is written for any non-zero value, while the spouse value must be
            // positive.
            if (intoccupierreliefself != 0)
            {
                strQueryFinal = strQueryFinal + " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";

            }

            if (TaxYear > 2014)
            {
                // The living-city amounts are written only from 2015 and need positive values.
                // They sit on OccupierRelief itself, ahead of occupierreliefspouse.
                if (dbllivingCitySelf > 0)
                {
                    strQueryFinal = strQueryFinal + " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\"";
                }
                if (dbllivingCitySpouse > 0)
                {
                    strQueryFinal = strQueryFinal + " livingCitySpouse=\"" + dbllivingCitySpouse.ToString() + "\"";
                }
                if (intoccupierreliefspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"";

                }
                // From 2015 this ends the OccupierRelief open tag so that the LivingCityInitiative
                // child can follow; every string field used in that child must not be null.
                strQueryFinal = strQueryFinal + ">";
                if (dblamountDueCurrYearSelf > 0)
                {
                    // LivingCityInitiative is always written as a child from 2015, and it is empty
                    // when every value is zero or blank.
                    strQueryFinal = strQueryFinal  + " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <LivingCityInitiative ";
                }
                if (dblamountDueCurrYearSpouse > 0)
                {
                    strQueryFinal = strQueryFinal + " amountDueCurrYearSpouse=\"" + dblamountDueCurrYearSpouse.ToString() + "\"";
                }
                // Self-side text values pass through GlobalFunction.ChangeText, while spouse-side
                // text values are written as given. Each is tested after trimming but written
                // untrimmed.
                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " addressQualPremisesSelf=\"" + GlobalFunction.ChangeText(straddressQualPremisesSelf) + "\"";
                }
                if (straddressQualPremisesSpouse.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " addressQualPremisesSpouse=\"" + straddressQualPremisesSpouse + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " identifierSelf=\"" + GlobalFunction.ChangeText(stridentifierSelf) + "\"";
                }
                if (stridentifierSpouse.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " identifierSpouse=\"" + stridentifierSpouse + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " aggQualExpendDetailsSelf=\"" + GlobalFunction.ChangeText(straggQualExpendDetailsSelf) + "\"";
                }
                if (straggQualExpendDetailsSpouse.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " aggQualExpendDetailsSpouse=\"" + straggQualExpendDetailsSpouse + "\"";
                }
                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " refNumberSelf=\"" + GlobalFunction.ChangeText(strrefNumberSelf) + "\"";
                }
                if (strrefNumberSpouse.Trim().Length > 0)
                {
                    strQueryFinal = strQueryFinal + " refNumberSpouse=\"" + strrefNumberSpouse + "\"";
                }
                // Market values need positive amounts and are the last attributes before the child
                // closes itself.
                if (dblmarketValueSelf > 0)
                {
                    strQueryFinal = strQueryFinal + " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                }
                if (dblmarketValueSpouse > 0)
                {
                    strQueryFinal = strQueryFinal + " marketValueSpouse=\"" + dblmarketValueSpouse.ToString() + "\"";
                }
                // This closes the LivingCityInitiative child, and the next line closes the parent
                // element that was opened with ">" above.
                strQueryFinal = strQueryFinal + "/>";
                strQueryFinal = strQueryFinal + " </OccupierRelief>";
            }
            else
            {
                // Up to 2014 OccupierRelief has no child. The spouse relief, when positive, is
                // written here and ends the tag, and the else branch writes a bare "/>".
                if (intoccupierreliefspouse > 0)
                {
                    strQueryFinal = strQueryFinal + " occupierreliefspouse=\"" + intoccupierreliefspouse.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }
            }                       


            // TradeUnion is written only up to 2010.
            if (TaxYear <= 2010)
            {
                // The trade union flags are always written in pairs up to 2010, as true only for a
                // trimmed "YES", and the spouse flag closes the tag.
                strQueryFinal = strQueryFinal + " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strQueryFinal = strQueryFinal + "true\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "false\"";
                }

                if (strtradeunionsubspouse.Trim().ToUpper() == "YES")
                {
                    strQueryFinal = strQueryFinal + " tradeunionsubspouse=\"true\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " tradeunionsubspouse=\"false\"/>";
                }
            }
            //Incap Child
            if (intincapchildallowamt > 0)
            {
                // The amount and child count need positive values. The open tag is left unfinished
                // here because what comes next depends on the year and on the child rows.
                strQueryFinal = strQueryFinal + " <IncapacitatedChildAllow incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <IncapacitatedChildAllow ";
            }


            if (intnumincapchild > 0)
            {
                strQueryFinal = strQueryFinal + " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }

            // Before 2013 the child rows are ignored and the tag is self-closed in the else
            // branch; from 2013 the tag may stay open until the loop decides how to close it.
            if (TaxYear >= 2013)
            {

                // Starts false for each call. It decides both whether the first child gets the "
                // >" prefix and whether the element ends with a close tag or with "/>".
                bool blnlooparr = false;

                // Rows are taken in table order; OrderNo is read but does not affect the output
                // order.
                foreach (DataRow dr in dtblPersonalTaxCreditsChild.Rows)
                {
                    int intorderno = GlobalFunction.SetIntegerValue(dr["OrderNo"]);

                    // A row whose dob converts to DateTime.MinValue (Convert.ToDateTime(null))
                    // writes no child element and leaves blnlooparr unset, so the flag
                    // tracks "any child written", not "any row seen".
                    if (GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]) != Convert.ToDateTime(null))
                    {

                        // From 2014 each child may also carry its PPSN. In 2013 only the date of
                        // birth is written.
                        if (TaxYear >= 2014)
                        {
                            // Only the first written child carries the " >" that closes the
                            // opening IncapacitatedChildAllow tag; later children append straight
                            // after the previous element.
                            if (blnlooparr == false)
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    // The ppsn is checked untrimmed but written trimmed, so a
                                    // value of spaces alone writes an empty incapacitatedchildppsn
                                    // attribute.
                                    strQueryFinal = strQueryFinal + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim() + "\"/>";
                                }
                                else
                                {
                                    strQueryFinal = strQueryFinal + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }


                            }
                            else
                            {
                                if (GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Length > 0)
                                {
                                    strQueryFinal = strQueryFinal + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\" incapacitatedchildppsn=\"" + GlobalFunction.SetString(dr["incapacitatedchildppsn"]).Trim() + "\"/>";
                                }
                                else
                                {
                                    strQueryFinal = strQueryFinal + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                                }


                            }
                        }
                        else
                        {
                            if (blnlooparr == false)
                            {
                                // For example, in 2013 two dated rows give " >
                                // <IncapacitatedChilds incapacitatedchilddob=\"...\"/>
                                // <IncapacitatedChilds .../>", and the close tag follows after the
                                // loop.
                                strQueryFinal = strQueryFinal + " >  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                            else
                            {
                                strQueryFinal = strQueryFinal + "  <IncapacitatedChilds incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(dr["incapacitatedchilddob"]).ToShortDateString() + "\"/>";
                            }
                        }
                        // Set only once a child element has been written; with none, the
                        // self-closing "/>" is written instead.
                        blnlooparr = true;
                    }
                }



                if (blnlooparr == true)
                {
                    // Reached only when at least one dated row was written, because only then was
                    // the open tag ended with ">".
                    strQueryFinal = strQueryFinal + " </IncapacitatedChildAllow>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }


                // The farm and non-farm loan interest elements sit inside the 2013+ branch, so
                // they are only ever written for 2014 and later; the older LoanInterest pair below
                // covers years before 2014.
                if (TaxYear >= 2014)
                {
                    // An empty LoanInterestFarm element is still written when neither amount is
                    // positive, so the element is present every year from 2014.
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        // Each of the two amounts is added only when positive. For example, self
                        // 1200.5 and spouse 0 give <LoanInterestFarm  intpaidself="1200.5"/>.
                        strQueryFinal = strQueryFinal + " <LoanInterestFarm ";

                        if (firmintpaidself > 0)
                        {
                            strQueryFinal = strQueryFinal + " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        }
                        if (firmintpaidspouse > 0)
                        {
                            strQueryFinal = strQueryFinal + " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        }
                        strQueryFinal = strQueryFinal + "/>";
                    }
                    else
                    {
                        strQueryFinal = strQueryFinal + " <LoanInterestFarm/> ";
                    }

                    // Non-farm loan interest is only written for 2014 to 2016.
                    if ((TaxYear < 2017))
                    {
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strQueryFinal = strQueryFinal + " <LoanInterestNonFarm ";

                            if (nonfirmintpaidself > 0)
                            {
                                strQueryFinal = strQueryFinal + " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            }
                            if (nonfirmintpaidspouse > 0)
                            {
                                strQueryFinal = strQueryFinal + " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            }
                            strQueryFinal = strQueryFinal + "/>";
                        }
                        else
                        {
                            strQueryFinal = strQueryFinal + " <LoanInterestNonFarm/> ";
                        }

                    }
                }

            }
            else
            {
                // Before 2013 the child rows are not read, and this self-closes
                // IncapacitatedChildAllow with only its amount and count attributes.
                strQueryFinal = strQueryFinal + "/>";
            }

            // Before 2014 general and partnership loan interest are written from the int
            // parameters; from 2014 the farm/non-farm pair in the 2013+ branch takes their place.
            if ((TaxYear < 2014))
            {

                // Up to 2013 both the general and the partnership loan interest elements are
                // always written. Each amount needs a positive value, and each spouse amount
                // closes its own tag.
                if (intps > 0)
                {
                    strQueryFinal = strQueryFinal + " <LoanInterest intpaidself=\"" + intps.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <LoanInterest ";
                }
                if (intpss > 0)
                {
                    strQueryFinal = strQueryFinal + " intpaidspouse=\"" + intpss.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }

                if (intps1 > 0)
                {
                    strQueryFinal = strQueryFinal + " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"";
                }
                else
                {
                    strQueryFinal = strQueryFinal + " <LoanInterestPartnership ";
                }
                if (intpss1 > 0)
                {
                    strQueryFinal = strQueryFinal + " intpaidspouse=\"" + intpss1.ToString() + "\"/>";
                }
                else
                {
                    strQueryFinal = strQueryFinal + "/>";
                }

            }

            // The repayment and spouse income amounts need positive values. The yomrelief flag
            // that follows is always written and ends the element.
            if (intamtrepaymentclaimedself > 0)
            {
                strQueryFinal = strQueryFinal + " <YearOfMarriage amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <YearOfMarriage ";
            }
            if (intamtrepaymentclaimedspouse > 0)
            {
                strQueryFinal = strQueryFinal + " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }
            if (intamtspouseincome > 0)
            {
                strQueryFinal = strQueryFinal + " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }
            // yomrelief is always written, and it closes YearOfMarriage.
            strQueryFinal = strQueryFinal + " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strQueryFinal = strQueryFinal + "true\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "false\"/>";
            }
            // The tenant PPSN strings are checked with Trim, so they must not be null. The spouse
            // one closes the tag.
            if (intiris > 0)
            {
                // amttaxwithheldself and amttaxwithheldspouse come from the intiris and intirisp
                // parameters, not from fields. The tenant PPSNs are written untrimmed.
                strQueryFinal = strQueryFinal + " <NonResidentLandlord amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
            {
                strQueryFinal = strQueryFinal + " <NonResidentLandlord ";
            }
            if (intirisp > 0)
            {
                strQueryFinal = strQueryFinal + " amttaxwithheldspouse=\"" + intirisp.ToString() + "\"";
            }
            if (strtenppsns.Trim().Length > 0)
            {
                strQueryFinal = strQueryFinal + " tenantppsnself=\"" + strtenppsns + "\"";
            }
            if (strtenppsnsp.Trim().Length > 0)
            {
                strQueryFinal = strQueryFinal + " tenantppsnspouse=\"" + strtenppsnsp + "\"/>";
            }
            else
            {
                strQueryFinal = strQueryFinal + "/>";
            }

            // PersonalTaxCredit and WidowedParentCredit are only written when positive, but
            // AgeTaxCredit is also written at zero.
            if (intamtpersonaltaxcredit > 0)
            {
                // These three credit elements have no leading space, unlike most earlier elements,
                // so each one is appended straight after the previous closing mark.
                strQueryFinal = strQueryFinal + "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }

            if (dblamtwidowedparentcredit > 0)
            {
                strQueryFinal = strQueryFinal + "<WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }

            if (dblamtagetaxcredit >= 0)
            {
                strQueryFinal = strQueryFinal + "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }

            //2015,2016,2017,2018,2019,2020,2021,2022,2023
            if (TaxYear > 2014 && TaxYear < 2024)
            {
                // HRIClaims is written only for 2015 to 2023. From 2016 the self online claim
                // opens the element even at zero, and the carried-forward and spouse amounts need
                // positive values.
                if (TaxYear >= 2016)
                {
                    //for 2016 and forward
                    if (dblhriOnlineClaimSelf >= 0 )
                    {
                        strQueryFinal = strQueryFinal + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    }

                    if (dblhriCarriedForwardSelf > 0)
                    {
                        strQueryFinal = strQueryFinal + " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                    }
                    
                    if (dblhriOnlineClaimSpouse > 0)
                    {
                        strQueryFinal = strQueryFinal + " hriOnlineClaimSpouse=\"" + dblhriOnlineClaimSpouse.ToString() + "\"";
                    }
                    
                    strQueryFinal = strQueryFinal + "/>";
                }
                else
                {
                    //2015
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        // In 2015 only the self online claim is written.
                        strQueryFinal = strQueryFinal + "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";

                    }
                }

            }
            // The result can be long. Every section above builds a new string on each
            // concatenation, so the cost of building it grows with the number of appended pieces.
            return strQueryFinal;

        }

    }
}
