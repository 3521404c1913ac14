/*
 * Builds the taxpayer's personal tax credit part of a return as an XML fragment by appending one
 * element after another to a single string, then returns it. The result has no single root
 * element, so the caller must place it inside an enclosing element. Most amounts, flags and texts
 * come from members of the partial class that are set elsewhere. The parameters supply the loan
 * interest, the non-resident landlord values and the DataTables of certificates, shares, children,
 * fees and stay spends. TaxYear decides which elements appear and which attributes each may carry.
 * Tags are built in pieces, so each opening tag must be finished with '>' or '/>' by a later
 * branch, and the order of the appends matters.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using PT_BusinessLayer;

namespace PT_BusinessLayer
{
    /// <summary>
    /// 
    /// File Name: clsPTaxPersonalTaxCredits.cs
    /// 
    /// Description:Class file containing all functions relating to processing of Personal Tax Credits
    /// 
    /// </summary>
    public partial class clsPTaxPersonalTaxCredits
    {

        /// <summary>
        /// Returns the fragment built from class members and arguments. Numbers are written with
        /// ToString(), and yes/no members become "true" or "false". Some string members
        /// (strnursinghome1, strlandlord, the landlord PPSN and the address fields) are normalised
        /// and written back, so the method changes object state as well as reading it. Tables read
        /// through .Rows here, and string members that are trimmed without a null check, must be
        /// non-null. Empty tables are fine.
        /// </summary>
        public string PersonalTaxCreditReturnSelf(int intps, int intpss, int intps1, int intpss1, int intiris, int intirisp, string strtenppsns, string strtenppsnsp, double firmintpaidself, double firmintpaidspouse,
                                            double nonfirmintpaidself, double nonfirmintpaidspouse, int TaxYear, DataTable dtblBESCert, DataTable dtblFilmCert, DataTable dtblEiiCert, DataTable dtblEII3ACert,
                                            DataTable dtblTutionFees, DataTable dtblPersonalTaxCreditsChild, DataTable dtblCertsyearbefore, DataTable dtblSharesissuedincurrentyear, DataTable dtblSCIinvestments,
                                            DataTable dtblCertsthreeyearsbefore, DataTable dtblSharesissuedincurrentyearafterbudget, DataTable dtblStaySpends, DataTable dtblSharesissuedincurrentyearsheldminsevenyears)
        {


            // Accumulator for the whole fragment. Each section below adds to the end of it, so the
            // element order in the output follows the order of the code.
            string strPersonaltaxCreditSelf = "";

            #region <NursingExpenses>

            // NursingExpenses is written on every call and carries its amount only when positive.
            // Example: amount 1200 with no nursing home name and no home expenses gives
            // '<NursingExpenses amtnursingexpenses="1200"> <NursingExpensesDtls>
            // <NursingHomeExpenses /> ...'.
            if (dblamtnursingexpenses > 0)
            {                
                strPersonaltaxCreditSelf += "<NursingExpenses" + " amtnursingexpenses=\"" + dblamtnursingexpenses.ToString() + "\"" + ">";                
            }
            else
                strPersonaltaxCreditSelf += "<NursingExpenses" + ">"; //default
            strPersonaltaxCreditSelf += " <NursingExpensesDtls> ";
            // A null name is replaced by an empty string and stored back into the member, so the
            // comparison below and any later call see "" instead of null.
            if (strnursinghome1 == null)
                strnursinghome1 = "";
            if (strnursinghome1 != "")
            {                
                // The nursing home name is free text, so SecurityElement.Escape turns characters
                // such as <, &, and quotes into entities before the name goes inside the
                // attribute's double quotes.
                strPersonaltaxCreditSelf += " <NursingHomeExpenses" + " nursinghome1=\"" + SecurityElement.Escape(strnursinghome1) + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <NursingHomeExpenses "; //default
            // Both branches end with "/>", so NursingHomeExpenses is self-closing whether or not
            // the expenses attribute is present.
            if (intnursinghomeexpenses > 0)
            {                
                strPersonaltaxCreditSelf += " nursinghomeexpenses=\"" + intnursinghomeexpenses.ToString() + "\"/>";
            }
            else
                strPersonaltaxCreditSelf += "/>";
            // Opens the Deductions tag of the nursing section. It stays open while the optional
            // insdeduction and publicdeduction attributes are added, and is closed at the
            // totaldeductions step.
            if (intcompensation > 0)
            {
                
                strPersonaltaxCreditSelf += " <Deductions" + " compensation=\"" + intcompensation.ToString() + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <Deductions "; //default
                                                           
            // In this section insurance and public deductions appear only when strictly positive;
            // zero or negative values are left out.
            if (intinsdeduction > 0)
            {
                strPersonaltaxCreditSelf += " insdeduction=\"" + intinsdeduction.ToString() + "\"";
            }
            if (intpublicdeduction > 0)
            {
                strPersonaltaxCreditSelf += " publicdeduction=\"" + intpublicdeduction.ToString() + "\"";
            }
            // The "/>" that closes Deductions is attached to the totaldeductions branch. The else
            // branch must keep its own "/>", or the tag would stay open and break the fragment.
            if (inttotaldeductions > 0)
            {
                strPersonaltaxCreditSelf += " totaldeductions=\"" + inttotaldeductions.ToString() + "\"/>";
            }
            else
                strPersonaltaxCreditSelf += "/>";
            // Closes the details wrapper and then the outer NursingExpenses element, which was
            // opened with '>' in both branches above.
            strPersonaltaxCreditSelf += " </NursingExpensesDtls> ";
            strPersonaltaxCreditSelf += "</NursingExpenses>";

            #endregion

            #region <MedicalExpenses>
            // MedicalExpenses is written on every call and carries amtmedexpenses only when
            // positive. Its details follow the same open, attributes, close pattern as the nursing
            // section.
            if (intamtmedexpenses > 0)
            {
                strPersonaltaxCreditSelf += " <MedicalExpenses" + " amtmedexpenses=\"" + intamtmedexpenses.ToString() + "\"" + ">"; 
            } 
            else
                strPersonaltaxCreditSelf += " <MedicalExpenses" + "> "; //default

            strPersonaltaxCreditSelf += " <MedicalExpensesDtls> ";
            // TaxYear > 2019 means 2020 onward. From then on MedExpenses may carry dental and
            // real-time amounts; earlier years write only totalexpenses.
            if (TaxYear > 2019)
            {
                // The outer test admits realtimeclaimed even though that attribute is written only
                // from 2022. Example: TaxYear 2021 with only realtimeclaimed 50 enters this
                // branch, writes no attributes, and produces ' <MedExpenses />'.
                if (dblnonroutinedentalexpenses > 0 || dbltotalexpenses > 0 || dblrealtimeclaimed > 0)
                {
                    strPersonaltaxCreditSelf += " <MedExpenses ";
                    if (dblnonroutinedentalexpenses > 0)
                    {
                        strPersonaltaxCreditSelf += " nonroutinedentalexpenses=\"" + dblnonroutinedentalexpenses.ToString() + "\"";
                    }
                    // The real-time claimed attribute is gated twice, by year (2022 onward) and by
                    // a positive amount.
                    if (TaxYear >= 2022 && dblrealtimeclaimed > 0)
                    {
                        strPersonaltaxCreditSelf += " realtimeclaimed=\"" + dblrealtimeclaimed.ToString() + "\"";
                    }
                    if (dbltotalexpenses > 0)
                    {
                        strPersonaltaxCreditSelf += " totalexpenses=\"" + dbltotalexpenses.ToString() + "\"";
                    }
                    // Closes MedExpenses after whichever attributes were added. The element is
                    // never left open.
                    strPersonaltaxCreditSelf += "/>";
                }
                else
                {
                    // When none of the three amounts is positive, an empty self-closing
                    // MedExpenses is written so that the element is still present.
                    strPersonaltaxCreditSelf += " <MedExpenses/> ";
                }
            }
            else
                if (dbltotalexpenses > 0)
            {
                // Before 2020 only the total is carried; the dental and real-time members are
                // ignored for those years.
                strPersonaltaxCreditSelf += " <MedExpenses totalexpenses=\"" + dbltotalexpenses.ToString() + "\"/>"; 
            }
            else
                strPersonaltaxCreditSelf += " <MedExpenses/> "; //default
            // Second Deductions element, inside MedicalExpensesDtls. It reads the O-suffixed
            // members, not the nursing section's int members.
            if (dblcompensationO > 0)
            {
                
                strPersonaltaxCreditSelf += " <Deductions" + " compensation=\"" + dblcompensationO.ToString() + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <Deductions "; //default      
            // Unlike the nursing section, this tests != 0, so negative values are written too.
            // Example: dblinsdeductionO = -25 gives ' insdeduction="-25"', while zero is left out.
            if (dblinsdeductionO != 0)
            {
                strPersonaltaxCreditSelf += " insdeduction=\"" + dblinsdeductionO.ToString() + "\"";
            }
            if (dblpublicdeductionO != 0)
            {
                strPersonaltaxCreditSelf += " publicdeduction=\"" + dblpublicdeductionO.ToString() + "\"";
            }
            // As in the nursing section, the self-closing "/>" depends on this branch, and the
            // else branch closes the tag without totaldeductions.
            if (dbltotaldeductionsO > 0)
            {
                strPersonaltaxCreditSelf += " totaldeductions=\"" + dbltotaldeductionsO.ToString() + "\"/>"; 
            }
            else
                strPersonaltaxCreditSelf += "/>";
            // Closes the details wrapper and the MedicalExpenses element, which both medical
            // branches opened with '>'.
            strPersonaltaxCreditSelf += "</MedicalExpensesDtls>";
            strPersonaltaxCreditSelf += "</MedicalExpenses>";
            #endregion
            // HealthInsurance is written on every call as a self-closing element. The amount is
            // included only when positive.
            if (intamthealthself > 0)
            {
                strPersonaltaxCreditSelf += " <HealthInsurance" + " amthealthself=\"" + intamthealthself.ToString() + "\"" + "/>"; 
            }
            else
                strPersonaltaxCreditSelf += "<HealthInsurance/>"; //default 
            // BESFilmRelief and its certificate children appear only for tax years before 2019.
            // From 2019 the SureAllowance, EiiAllowance and SCIAllowance block below is used
            // instead.
            if (TaxYear < 2019)
            {
                // amtbesself is written only before 2017. For 2017 and 2018 the tag opens with no
                // BES amount, whatever intamtbesself holds.
                if (TaxYear < 2017)
                {
                    if (intamtbesself > 0)
                    {                        
                        strPersonaltaxCreditSelf += "<BESFilmRelief" + " amtbesself=\"" + intamtbesself.ToString() + "\"";
                    }
                    else
                        strPersonaltaxCreditSelf += "<BESFilmRelief "; //default 
                }
                else
                    strPersonaltaxCreditSelf += "<BESFilmRelief "; //default 
                // The film amount uses != 0, so a negative film amount is written as well.
                if (intamtfilmself != 0)
                {
                    strPersonaltaxCreditSelf += " amtfilmself=\"" + intamtfilmself.ToString() + "\"";
                }
                // EII amounts start after 2010 and the additional EII amount after 2014. Each also
                // needs a positive value.
                if (TaxYear > 2010 && dbleiiamtself > 0)
                {
                    strPersonaltaxCreditSelf += " eiiamtself=\"" + dbleiiamtself.ToString() + "\"";
                }
                if (TaxYear > 2014 && dbleiiaddtnlamtself > 0)
                {
                    strPersonaltaxCreditSelf += " eiiaddtnlamtself=\"" + dbleiiaddtnlamtself.ToString() + "\"";
                }
                // Both branches end the BESFilmRelief opening tag with '>', which is needed
                // because certificate child elements follow and a closing tag is appended after
                // them.
                if (intseedcapitalself > 0)
                {
                    strPersonaltaxCreditSelf += " seedcapitalself=\"" + intseedcapitalself.ToString() + "\">";
                }
                else
                    strPersonaltaxCreditSelf += ">"; //default
                
                // The helper returns the BES certificate child text for the year, and it is
                // inserted directly inside BESFilmRelief.
                strPersonaltaxCreditSelf += ReturnBESCert(TaxYear, dtblBESCert);

                #region <EII>
                // EII certificate children are added only for years after 2010, matching the gate
                // on the eiiamtself attribute above.
                if (TaxYear > 2010)
                {
                    strPersonaltaxCreditSelf += ReturnEiiCertSelf(dtblEiiCert, TaxYear);                   
                }
                #endregion
                #region <EII3 Acceleration>
                // EII3 acceleration certificates are added only after 2014, the same threshold as
                // eiiaddtnlamtself.
                if (TaxYear > 2014)
                {
                    strPersonaltaxCreditSelf += ReturnEii3ACertSelf(dtblEII3ACert, TaxYear);
                }
                #endregion
                // Film certificates come last among the children, then the element is closed. The
                // child order here is the order in the output.
                strPersonaltaxCreditSelf += ReturnFilmCert(dtblFilmCert, TaxYear);                
                strPersonaltaxCreditSelf += " </BESFilmRelief>";
            }
            // From 2019 onward, the SureAllowance, EiiAllowance and optional SCIAllowance elements
            // take the place of BESFilmRelief.
            if (TaxYear >= 2019)
            {
                #region <SureAllowance>
                // When company, tax number and date are all filled in, amounts are written if >=
                // 0, so zeros appear. Otherwise only positive amounts are written.
                // Convert.ToDateTime(null) yields DateTime.MinValue, so the date test means "a
                // date was set". The strings are trimmed without a null check, so they must not be
                // null.
                if (strSureAllowance_companyself.Trim().Length > 0 && strSureAllowance_taxnumberself.Trim().Length > 0 && dtSureAllowance_suredateself != Convert.ToDateTime(null))
                {
                    // In this complete-details branch an amount of 0 still goes in. Example:
                    // dblSureAllowance_amteliself = 0 gives ' <SureAllowance amteliself="0"'.
                    if (dblSureAllowance_amteliself >= 0)
                    {
                        
                        strPersonaltaxCreditSelf += " <SureAllowance" + " amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                        strPersonaltaxCreditSelf += " <SureAllowance ";
                    if (strSureAllowance_companyself.Trim().Length > 0)
                    {
                        strPersonaltaxCreditSelf += " companyself=\"" + SecurityElement.Escape(strSureAllowance_companyself) + "\"";
                    }
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                    {
                        strPersonaltaxCreditSelf += " taxnumberself=\"" + SecurityElement.Escape(strSureAllowance_taxnumberself) + "\"";
                    }
                    if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                    {
                        // ToShortDateString formats the date with the current culture's short date
                        // pattern.
                        strPersonaltaxCreditSelf += " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    }
                    if (dblSureAllowance_amttotaldeductself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtoneyearbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttwoyearsbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtthreeyearsbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfouryearsbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfiveyearsbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtsixyearsbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttobecarriedfwself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                    // The previously invested amount is written only from 2022 and, in this
                    // branch, when not negative.
                    if (TaxYear >= 2022 && dblSureAllowance_amtinvestedprevself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    // Closes SureAllowance after its optional attributes. The element has no
                    // children.
                    strPersonaltaxCreditSelf += "/>";
                }
                else
                {
                    // Incomplete-details branch: the same attributes as above, but each needs a
                    // strictly positive amount, so zero amounts are left out. Company, tax number
                    // or date are still written if set on their own.
                    if (dblSureAllowance_amteliself > 0)
                    {

                        strPersonaltaxCreditSelf += " <SureAllowance" + " amteliself=\"" + dblSureAllowance_amteliself.ToString() + "\"";
                    }
                    else
                        strPersonaltaxCreditSelf += " <SureAllowance ";
                    if (strSureAllowance_companyself.Trim().Length > 0)
                    {
                        strPersonaltaxCreditSelf += " companyself=\"" + SecurityElement.Escape(strSureAllowance_companyself) + "\"";
                    }
                    if (strSureAllowance_taxnumberself.Trim().Length > 0)
                    {
                        strPersonaltaxCreditSelf += " taxnumberself=\"" + SecurityElement.Escape(strSureAllowance_taxnumberself) + "\"";
                    }
                    if (dtSureAllowance_suredateself != Convert.ToDateTime(null))
                    {
                        strPersonaltaxCreditSelf += " suredateself=\"" + dtSureAllowance_suredateself.ToShortDateString() + "\"";
                    }
                    if (dblSureAllowance_amttotaldeductself > 0)
                    {
                        strPersonaltaxCreditSelf += " amttotaldeductself=\"" + dblSureAllowance_amttotaldeductself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtoneyearbeforeself > 0)
                    {
                        strPersonaltaxCreditSelf += " amtoneyearbeforeself=\"" + dblSureAllowance_amtoneyearbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttwoyearsbeforeself > 0)
                    {
                        strPersonaltaxCreditSelf += " amttwoyearsbeforeself=\"" + dblSureAllowance_amttwoyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtthreeyearsbeforeself > 0)
                    {
                        strPersonaltaxCreditSelf += " amtthreeyearsbeforeself=\"" + dblSureAllowance_amtthreeyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfouryearsbeforeself > 0)
                    {
                        strPersonaltaxCreditSelf += " amtfouryearsbeforeself=\"" + dblSureAllowance_amtfouryearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtfiveyearsbeforeself > 0)
                    {
                        strPersonaltaxCreditSelf += " amtfiveyearsbeforeself=\"" + dblSureAllowance_amtfiveyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amtsixyearsbeforeself > 0)
                    {
                        strPersonaltaxCreditSelf += " amtsixyearsbeforeself=\"" + dblSureAllowance_amtsixyearsbeforeself.ToString() + "\"";
                    }
                    if (dblSureAllowance_amttobecarriedfwself > 0)
                    {
                        strPersonaltaxCreditSelf += " amttobecarriedfwself=\"" + dblSureAllowance_amttobecarriedfwself.ToString() + "\"";
                    }
                    if (TaxYear >= 2022 && dblSureAllowance_amtinvestedprevself > 0)
                    {
                        strPersonaltaxCreditSelf += " amtinvestedprevself=\"" + dblSureAllowance_amtinvestedprevself.ToString() + "\"";
                    }
                    strPersonaltaxCreditSelf += "/>";
                }
                #endregion

                #region <EiiAllowance>                
                
                // The EiiAllowance opening depends on whether certificates for the year before
                // exist. With them, a zero amount is written before 2021; without them, only a
                // positive amount is written.
                if (IsCertsyearbeforeExist(dtblCertsyearbefore, TaxYear, true))
                {
                    // From 2021 amtsharesyearbeforeself is never written, in either branch; the
                    // tag opens with no attribute.
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself >= 0 )
                            strPersonaltaxCreditSelf += " <EiiAllowance" + " amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                    }
                    else
                         strPersonaltaxCreditSelf += " <EiiAllowance ";
                }
                else
                {
                    // Example without year-before certificates: TaxYear 2020 and amount 0 gives '
                    // <EiiAllowance ' with no attribute, while amount 300 gives ' <EiiAllowance
                    // amtsharesyearbeforeself="300"'.
                    if (TaxYear < 2021)
                    {
                        if (dblamtsharesyearbeforeself > 0)
                            strPersonaltaxCreditSelf += " <EiiAllowance" + " amtsharesyearbeforeself=\"" + dblamtsharesyearbeforeself.ToString() + "\"";
                        else
                            strPersonaltaxCreditSelf += " <EiiAllowance ";
                    }
                    else
                        strPersonaltaxCreditSelf += " <EiiAllowance ";
                }
                // The three-years-before amount follows the same rule: written when >= 0 if such
                // certificates exist, otherwise only when positive.
                if (IsCertsthreeyearsbeforeExist(dtblCertsthreeyearsbefore, TaxYear, true))

                {
                    if (dblamtsharesthreeyearsbeforeself >= 0)
                    {
                        strPersonaltaxCreditSelf += " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                    }
                }
                else
                    if (dblamtsharesthreeyearsbeforeself > 0)
                {
                    strPersonaltaxCreditSelf += " amtsharesthreeyearsbeforeself=\"" + dblamtsharesthreeyearsbeforeself.ToString() + "\"";
                }
                // Carried-forward amounts, used and not used, are added only when positive and do
                // not depend on any certificate table.
                if (dblamtclaimedcarryfwdself > 0)
                {
                    strPersonaltaxCreditSelf += " amtclaimedcarryfwdself=\"" + dblamtclaimedcarryfwdself.ToString() + "\"";
                }
                if (dblamtclaimedcarryfwdnotusedself > 0)
                {
                    strPersonaltaxCreditSelf += " amtclaimedcarryfwdnotusedself=\"" + dblamtclaimedcarryfwdnotusedself.ToString() + "\""; 
                }
               
                // The opening tag is closed with '>' only when at least one of the five tables has
                // rows. This condition must stay identical to the one at the closing step, or the
                // element will be closed twice or not at all.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 ||
                    dtblSharesissuedincurrentyear.Rows.Count > 0 || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0 || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count>0)
                {
                    strPersonaltaxCreditSelf += ">";
                }
                // The five helpers are called even when their tables are empty. Whatever text they
                // return goes right after the EiiAllowance attributes, and this call order sets
                // the order of the children.
                strPersonaltaxCreditSelf += ReturnCertsyearbefore(dtblCertsyearbefore, TaxYear, true);
                strPersonaltaxCreditSelf += ReturnCertsthreeyearsbefore(dtblCertsthreeyearsbefore, TaxYear, true);
                strPersonaltaxCreditSelf += ReturnSharesissuedincurrentyear(dtblSharesissuedincurrentyear, TaxYear, true);
                strPersonaltaxCreditSelf += ReturnSharesissuedincurrentyearafterbudget(dtblSharesissuedincurrentyearafterbudget, TaxYear, true);
                strPersonaltaxCreditSelf += ReturnSharesissuedincurrentyearsheldminsevenyears(dtblSharesissuedincurrentyearsheldminsevenyears, TaxYear, true);

                // Same five-table test as above. With rows the element gets a closing tag; without
                // rows it becomes self-closing. Example: all five tables empty gives '
                // <EiiAllowance .../>'.
                if (dtblCertsyearbefore.Rows.Count > 0 || dtblCertsthreeyearsbefore.Rows.Count > 0 ||
                    dtblSharesissuedincurrentyear.Rows.Count > 0  || dtblSharesissuedincurrentyearafterbudget.Rows.Count > 0 || dtblSharesissuedincurrentyearsheldminsevenyears.Rows.Count > 0)
                {
                    strPersonaltaxCreditSelf += "</EiiAllowance>";
                }
                else
                {
                    strPersonaltaxCreditSelf += "/>";
                }
                // SCIAllowance is written only when there are SCI investment rows. It has no
                // attributes and wraps the helper's output.
                if (dtblSCIinvestments.Rows.Count > 0)
                {
                    strPersonaltaxCreditSelf += " <SCIAllowance>";
                    strPersonaltaxCreditSelf += ReturnSCIinvestments(dtblSCIinvestments, TaxYear, true);
                    strPersonaltaxCreditSelf += "</SCIAllowance>";
                }
                #endregion
            }

            #region <RelativeAllowance>
            // RelativeAllowance is written on every call as a self-closing element, with each
            // count or amount only when positive.
            if (intnorelative > 0)
            {                
                strPersonaltaxCreditSelf += " <RelativeAllowance" + " norelative=\"" + intnorelative.ToString() + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <RelativeAllowance "; //default
            if (intrelativeallow > 0)
            {
                strPersonaltaxCreditSelf += " relativeallow=\"" + intrelativeallow.ToString() + "\"/>";
            }
            else
                strPersonaltaxCreditSelf += "/>";
            #endregion

            #region <RentAllowance>
            // This null normalisation runs before the year check, so strlandlord is replaced and
            // written back on every call, even in years when RentAllowance is not written.
            if (strlandlord == null)
                strlandlord = "";
            // RentAllowance is written only for tax years before 2018.
            if (TaxYear < 2018)
            {
                if (strlandlord != "")
                {                    
                    // The landlord name is trimmed and escaped. The PPSN and address fields below
                    // instead pass through GlobalFunction.ChangeText after trimming, and that
                    // result is stored back into each member.
                    strPersonaltaxCreditSelf += " <RentAllowance" + " landlord=\"" + SecurityElement.Escape(strlandlord.Trim()) + "\"";
                }
                else
                    strPersonaltaxCreditSelf += " <RentAllowance "; //default                 
                if (strlandlordppsn == null)
                    strlandlordppsn = "";
                // The cleaned PPSN replaces the member's value, so a second call trims and
                // converts the already converted text again.
                strlandlordppsn = GlobalFunction.ChangeText(strlandlordppsn.Trim());
                if (strlandlordppsn != "")
                {
                    strPersonaltaxCreditSelf += " landlordppsn=\"" + strlandlordppsn + "\"";
                }
                if (strlordaddress1 == null)
                    strlordaddress1 = "";
                strlordaddress1 = GlobalFunction.ChangeText(strlordaddress1.Trim());
                if (strlordaddress1 != "")
                {
                    strPersonaltaxCreditSelf += " lordaddress1=\"" + strlordaddress1.Trim() + "\"";
                }
                if (strlordaddress2 == null)
                    strlordaddress2 = "";
                strlordaddress2 = GlobalFunction.ChangeText(strlordaddress2.Trim());
                if (strlordaddress2 != "")
                {
                    strPersonaltaxCreditSelf += " lordaddress2=\"" + strlordaddress2.Trim() + "\"";
                }
                if (strrentaddress1 == null)
                    strrentaddress1 = "";
                strrentaddress1 = GlobalFunction.ChangeText(strrentaddress1.Trim());
                if (strrentaddress1 != "")
                {
                    strPersonaltaxCreditSelf += " rentaddress1=\"" + strrentaddress1.Trim() + "\"";
                }
                if (strrentaddress2 == null)
                    strrentaddress2 = "";
                strrentaddress2 = GlobalFunction.ChangeText(strrentaddress2.Trim());
                if (strrentaddress2 != "")
                {
                    strPersonaltaxCreditSelf += " rentaddress2=\"" + strrentaddress2.Trim() + "\"";
                }
                if (strrentaddress3 == null)
                    strrentaddress3 = "";
                strrentaddress3 = GlobalFunction.ChangeText(strrentaddress3.Trim());
                if (strrentaddress3 != "")
                {
                    strPersonaltaxCreditSelf += " rentaddress3=\"" + strrentaddress3.Trim() + "\"";
                }
                // From 2012 the rent confirmation flag is written on every call for the year, as
                // "true" only for YES and "false" otherwise.
                if (TaxYear >= 2012)
                {
                    // The comparison trims and upper-cases first, so " yes " and "Yes" both count
                    // as YES. Any other text, including blank, gives false.
                    if (strrentconfirmationself.Trim().ToUpper() == "YES")
                    {                        
                        strPersonaltaxCreditSelf += " rentconfirmationself=\"true\"";
                    }
                    else
                        strPersonaltaxCreditSelf += " rentconfirmationself=\"false\"";
                }
                // Only one of the two rent amounts is written. Example: rentpaid 500 and
                // rentpaids55 0 writes rentpaid; both 500 and 300, or both 0, write neither. Each
                // branch also closes the tag.
                if (intrentpaid > 0 && intrentpaids55 == 0)
                {
                    strPersonaltaxCreditSelf += " rentpaid=\"" + intrentpaid.ToString() + "\"/>";
                }
                else if (intrentpaid == 0 && intrentpaids55 > 0)
                {
                    strPersonaltaxCreditSelf += " rentpaids55=\"" + intrentpaids55.ToString() + "\"/>";
                }
                else
                    strPersonaltaxCreditSelf += "/>";
            }
            #endregion
            // HomeAllowance is written on every call. claim is optional, and lookback is always
            // present as true or false, with the element closed by the lookback branch.
            strPersonaltaxCreditSelf += " <HomeAllowance ";
            if (intclaim > 0)
            {
                strPersonaltaxCreditSelf += " claim=\"" + intclaim.ToString() + "\"";                
            }
            if (strlookback.Trim().ToUpper() == "YES")
            {
                strPersonaltaxCreditSelf += " lookback=\"true\"/>";                
            }
            else
                strPersonaltaxCreditSelf += " lookback=\"false\"/>";

            // BlindAllowance opens with the blind flag already inside an attribute. Which branch
            // closes the tag depends on the tax year.
            strPersonaltaxCreditSelf += " <BlindAllowance blindallowself=\"";
            if (strblindallowself.Trim().ToUpper() == "YES")
            {
                strPersonaltaxCreditSelf += "true\"";
            }
            else
                strPersonaltaxCreditSelf += "false\"";
            // Before 2019 the dog allowance is a yes/no flag that also closes the element. From
            // 2019 the numeric dog credit is written when positive, followed by "/>".
            if (TaxYear < 2019)
            {
                strPersonaltaxCreditSelf += " dogallowself=\"";
                if (strdogallowself.Trim().ToUpper() == "YES")
                {
                    strPersonaltaxCreditSelf += "true\"/>";
                }
                else
                    strPersonaltaxCreditSelf += "false\"/>";
            }
          else if (TaxYear >= 2019)
            {
                
                if (intdogcreditself > 0)
                {
                    strPersonaltaxCreditSelf += " dogcreditself=\"" + intdogcreditself.ToString() + "\"";
                }
                strPersonaltaxCreditSelf += "/>";
            }
            // AssistAllowance exists from 2019 onward. Its assist dog amount is written only when
            // positive, and the element is self-closing either way.
            if (TaxYear >= 2019)
            {
                if (intassistdogself > 0)
                {
                    strPersonaltaxCreditSelf += " <AssistAllowance assistdogself=\"" + intassistdogself.ToString() + "\"";
                }
                else
                    strPersonaltaxCreditSelf += " <AssistAllowance ";
                strPersonaltaxCreditSelf += "/>";
            }


            // JobAssistance is written on every call as a self-closing element.
            if (intamtjobclaimself > 0)
            {                
                strPersonaltaxCreditSelf += " <JobAssistance" + " amtjobclaimself=\"" + intamtjobclaimself.ToString() + "\"" + "/>";                
            }
            else
                strPersonaltaxCreditSelf += " <JobAssistance/>"; //default
            // FisherTaxCredit is written from 2017, with both self and spouse days at sea. The
            // spouse attribute branch also closes the tag.
            if (TaxYear > 2016)
            {
                if (intftcdaysatseaself > 0)
                {
                    strPersonaltaxCreditSelf += " <FisherTaxCredit ftcdaysatseaself=\"" + intftcdaysatseaself.ToString() + "\"";
                }
                else
                    strPersonaltaxCreditSelf += " <FisherTaxCredit ";
                if (intftcdaysatseaspouse > 0)
                {
                    strPersonaltaxCreditSelf += " ftcdaysatseaspouse=\"" + intftcdaysatseaspouse.ToString() + "\"/>";
                }
                else
                    strPersonaltaxCreditSelf += "/>";
            }
            // SeaGoingNaval is written from 2020. As with the fisher credit, it holds both self
            // and spouse values.
            if (TaxYear > 2019)
            {
                if (dblseaGoingNavalSelf > 0)
                {
                    strPersonaltaxCreditSelf += " <SeaGoingNaval seaGoingNavalSelf=\"" + dblseaGoingNavalSelf.ToString() + "\"";
                }
                else
                    strPersonaltaxCreditSelf += " <SeaGoingNaval ";
                if (dblseaGoingNavalSpouse > 0)
                {
                    strPersonaltaxCreditSelf += " seaGoingNavalSpouse=\"" + dblseaGoingNavalSpouse .ToString() + "\"/>";
                }
                else
                    strPersonaltaxCreditSelf += "/>";
            }

            // SharePurchase is written only for tax years up to and including 2011.
            if (TaxYear <= 2011)
            {
                if (intamtshareself > 0)
                {                    
                    strPersonaltaxCreditSelf += " <SharePurchase" + " amtshareself=\"" + intamtshareself.ToString() + "\"" + "/>"; 
                }
                else
                    strPersonaltaxCreditSelf += " <SharePurchase/>"; //default 
            }
            #region <SeaAllowance>            
            // SeaAllowance is written on every call. The tag is closed by whichever branch of the
            // salary test runs, so each path ends with "/>".
            if (intseaclaimself > 0)
            {                
                strPersonaltaxCreditSelf += " <SeaAllowance" + " seaclaimself=\"" + intseaclaimself.ToString() + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <SeaAllowance ";
            if (intseanodaysself > 0)
            {
                strPersonaltaxCreditSelf += " seanodaysself=\"" + intseanodaysself.ToString() + "\"";
            }
            if (intseasalaryself > 0)
            {
                strPersonaltaxCreditSelf += " seasalaryself=\"" + intseasalaryself.ToString() + "\"/>"; 
            }
            else
                strPersonaltaxCreditSelf += "/>";
            #endregion
            // ServiceCharges is written only for tax years up to and including 2011.
            if (TaxYear <= 2011)
            {
                if (intsctagsystemself > 0)
                {                    
                    strPersonaltaxCreditSelf += " <ServiceCharges" + " sctagsystemself=\"" + intsctagsystemself.ToString() + "\"" + "/>"; 
                }
                else
                    strPersonaltaxCreditSelf += "<ServiceCharges/>"; //default 
            }
            // Before 2013 GiftsDonations carries approved bodies, charities and sports bodies.
            // From 2013 only the sports body amounts for self and spouse are written.
            if (TaxYear < 2013)
            {
                if (intapprovedbodies > 0)
                {                    
                    strPersonaltaxCreditSelf += " <GiftsDonations" + " approvedbodies=\"" + intapprovedbodies.ToString() + "\"";
                }
                else
                    strPersonaltaxCreditSelf += " <GiftsDonations ";
                if (dblapprovedcharities > 0)
                {
                    strPersonaltaxCreditSelf += " approvedcharities=\"" + dblapprovedcharities.ToString() + "\"";
                }
                if (intapprovedsportbodies > 0)
                {
                    strPersonaltaxCreditSelf += " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"" + "/>";
                }
                else
                    strPersonaltaxCreditSelf += "/>";
            }
            else
            {
                // From 2013 the self sports body amount opens the tag. From 2014 the escaped name
                // and address text comes with it.
                if (intapprovedsportbodies > 0)
                {
                    strPersonaltaxCreditSelf += " <GiftsDonations" + " approvedsportbodies=\"" + intapprovedsportbodies.ToString() + "\"";
                    if (TaxYear > 2013)
                    {
                        strPersonaltaxCreditSelf += " approvedsportsbodiesnameaddress=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddress) + "\"";
                    }
                }
                else
                    strPersonaltaxCreditSelf += " <GiftsDonations ";
                // The spouse sports amount is added only when positive. From 2014 its escaped name
                // and address text comes with it, and each branch closes the tag.
                if (intapprovedsportbodiesspouse > 0)
                {
                    if (TaxYear > 2013)
                    {
                        strPersonaltaxCreditSelf += " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"";
                        strPersonaltaxCreditSelf += " approvedsportsbodiesnameaddressspouse=\"" + SecurityElement.Escape(strapprovedsportsbodiesnameaddressspouse) + "\"/>";
                    }
                    else
                    {
                        strPersonaltaxCreditSelf += " approvedsportbodiesspouse=\"" + intapprovedsportbodiesspouse.ToString() + "\"/>";                        
                    }
                }
                else
                    strPersonaltaxCreditSelf += "/>";
            }
            // IncapacitatedPersonAllow is written on every call and self-closing. The amount is
            // included only when positive.
            if (intincappersonallow > 0)
            {                
                strPersonaltaxCreditSelf += " <IncapacitatedPersonAllow" + " incappersonallow=\"" + intincappersonallow.ToString() + "\"" + "/>"; 
            }
            else
                strPersonaltaxCreditSelf += " <IncapacitatedPersonAllow/>"; //default

            // EarnedIncomeCredit is written from 2016, always with an explicit true or false flag.
            if (TaxYear >= 2016)
            {
                strPersonaltaxCreditSelf += " <EarnedIncomeCredit ";
                if (strearnedincomecreditself.Trim().ToUpper() == "YES")
                {
                    strPersonaltaxCreditSelf += " earnedincomecreditself=\"true\"";
                }
                else
                    strPersonaltaxCreditSelf += " earnedincomecreditself=\"false\"";
                strPersonaltaxCreditSelf += "/>";
            }
            // Up to 2010 tuition is a single approved colleges amount. After that the detail comes
            // from the tuition fee table.
            if (TaxYear <= 2010)
            {
                if (intapprovedcollegesself > 0)
                {
                    strPersonaltaxCreditSelf += " <TuitionFees approvedcollegesself=\"" + intapprovedcollegesself.ToString() + "\"" + "/>";
                }
                else
                    strPersonaltaxCreditSelf += " <TuitionFees/>";
            }
            else
            {
                // The TuitionFees wrapper is added only when the helper returns non-blank text, so
                // years after 2010 with no fee rows write no TuitionFees element at all.
                string strTutionFees = ReturnTutionFees(dtblTutionFees, TaxYear);
                if (strTutionFees.Trim().Length > 0)
                    strPersonaltaxCreditSelf += " <TuitionFees> " + strTutionFees + "</TuitionFees>";
            }

            // OccupierRelief opens with its incentive flag on every call. The years after 2014
            // give it a child element; earlier years close it as self-closing.
            strPersonaltaxCreditSelf += " <OccupierRelief indicatepropincentiveself=\"";
            if (strindicatepropincentiveself.Trim().ToUpper() == "YES")
            {
                strPersonaltaxCreditSelf += "true\"";
            }
            else
                strPersonaltaxCreditSelf += "false\"";
            // After 2014, the living city and occupier relief amounts are attributes. The tag is
            // then closed with '>' so that the LivingCityInitiative child can follow.
            if (TaxYear > 2014)
            {
                if (dbllivingCitySelf > 0)
                {
                    strPersonaltaxCreditSelf += " livingCitySelf=\"" + dbllivingCitySelf.ToString() + "\""; 
                }
                if (intoccupierreliefself > 0)
                {
                    strPersonaltaxCreditSelf += " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"";
                }
                strPersonaltaxCreditSelf += ">";
                {
                    // LivingCityInitiative is written for every year after 2014, even when all of
                    // its values are empty. The due amount appears only when positive.
                    if (dblamountDueCurrYearSelf > 0)
                    {
                        strPersonaltaxCreditSelf += " <LivingCityInitiative amountDueCurrYearSelf=\"" + dblamountDueCurrYearSelf.ToString() + "\"";
                    }
                    else
                        strPersonaltaxCreditSelf += " <LivingCityInitiative ";
                }
                // The address, identifier, expenditure details and reference are free text. Each
                // is escaped and written only when non-blank after trimming, so these members must
                // not be null.
                if (straddressQualPremisesSelf.Trim().Length > 0)
                {
                    strPersonaltaxCreditSelf += " addressQualPremisesSelf=\"" + SecurityElement.Escape(straddressQualPremisesSelf) + "\"";
                }
                if (stridentifierSelf.Trim().Length > 0)
                {
                    strPersonaltaxCreditSelf += " identifierSelf=\"" + SecurityElement.Escape(stridentifierSelf) + "\"";
                }
                if (straggQualExpendDetailsSelf.Trim().Length > 0)
                {
                    strPersonaltaxCreditSelf += " aggQualExpendDetailsSelf=\"" + SecurityElement.Escape(straggQualExpendDetailsSelf) + "\"";
                }

                if (strrefNumberSelf.Trim().Length > 0)
                {
                    strPersonaltaxCreditSelf += " refNumberSelf=\"" + SecurityElement.Escape(strrefNumberSelf) + "\"";
                }
               
                if (dblmarketValueSelf > 0)
                {
                    strPersonaltaxCreditSelf += " marketValueSelf=\"" + dblmarketValueSelf.ToString() + "\"";
                    
                }
                // Self-closes LivingCityInitiative, then closes the OccupierRelief element that
                // was opened with '>' above.
                strPersonaltaxCreditSelf += "/>";
                strPersonaltaxCreditSelf += " </OccupierRelief>";
                
            }
            else if (intoccupierreliefself > 0)
            
            {
                // For 2014 and earlier, the occupier relief amount ends the tag directly;
                // otherwise the else branch self-closes it.
                strPersonaltaxCreditSelf += " occupierreliefself=\"" + intoccupierreliefself.ToString() + "\"" + "/>";
            }
            else
                strPersonaltaxCreditSelf += "/>";

            // TradeUnion is written only up to 2010, with its flag as true or false.
            if (TaxYear <= 2010)
            {
                strPersonaltaxCreditSelf += " <TradeUnion tradeunionsubself=\"";
                if (strtradeunionsubself.Trim().ToUpper() == "YES")
                {
                    strPersonaltaxCreditSelf += "true\"/>";
                }
                else
                    strPersonaltaxCreditSelf += "false\"/>";
            }

            // The IncapacitatedChildAllow opening tag is left unfinished here. Child rows, or the
            // year branches below, decide whether it ends with '>' plus children or with "/>".
            if (intincapchildallowamt > 0)
            {
               strPersonaltaxCreditSelf += " <IncapacitatedChildAllow" + " incapchildallowamt=\"" + intincapchildallowamt.ToString() + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <IncapacitatedChildAllow ";
            if (intnumincapchild > 0)
            {
                strPersonaltaxCreditSelf += " numincapchild=\"" + intnumincapchild.ToString() + "\"";
            }
            
            // Per-child detail exists only from 2013. Before that the element gets no children and
            // is self-closed in the else branch.
            if (TaxYear >= 2013)
            {
                // The flag records whether any child element has been written. Only the first one
                // prefixes " >" to finish the parent's opening tag; later ones are appended
                // directly.
                Boolean blnPersongalTaxCreditChilds=false; ;
                foreach (DataRow child in dtblPersonalTaxCreditsChild.Rows)
                {
                    long lngOrderNo = GlobalFunction.SetIntegerValue(child["OrderNo"]);
                    // Rows whose date of birth equals Convert.ToDateTime(null), which is
                    // DateTime.MinValue, are skipped entirely and do not set the flag.
                    if (GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]) != Convert.ToDateTime(null))
                    {
                        // From 2014 the child's PPSN is added, trimmed and escaped, when
                        // non-empty. For 2013 only the date of birth is written.
                        if (TaxYear >= 2014)
                        {
                            if (blnPersongalTaxCreditChilds == false)
                            {
                                if (GlobalFunction.SetString(child["incapacitatedchildppsn"]).Length > 0)
                                    strPersonaltaxCreditSelf += " >  <IncapacitatedChilds" + " incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]).ToShortDateString() + "\"" + " incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(child["incapacitatedchildppsn"]).Trim()) + "\"" + "/>";                                
                                else
                                    strPersonaltaxCreditSelf += " >  <IncapacitatedChilds" + " incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]).ToShortDateString() + "\"" + "/>";  //default     
                            }
                            else if (GlobalFunction.SetString(child["incapacitatedchildppsn"]).Length > 0)
                                    strPersonaltaxCreditSelf += "  <IncapacitatedChilds" + " incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]).ToShortDateString() + "\"" + " incapacitatedchildppsn=\"" + SecurityElement.Escape(GlobalFunction.SetString(child["incapacitatedchildppsn"]).Trim()) + "\"" + "/>";                                
                            else
                                strPersonaltaxCreditSelf += "  <IncapacitatedChilds" + " incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]).ToShortDateString() + "\"" + "/>";  //default  
                        }
                        else
                       if (blnPersongalTaxCreditChilds == false)
                       {
                           strPersonaltaxCreditSelf += " >  <IncapacitatedChilds" + " incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]).ToShortDateString() + "\"" + "/>";
                       }
                       else
                       {
                           strPersonaltaxCreditSelf += "  <IncapacitatedChilds" + " incapacitatedchilddob=\"" + GlobalFunction.SetDateTimeValue(child["incapacitatedchilddob"]).ToShortDateString() + "\"" + "/>";
                       }
                        // Set after the first written child, so any later row goes down the
                        // branches that leave out the extra " >".
                        blnPersongalTaxCreditChilds = true;
                    }
                }   
                // Example: TaxYear 2015, two rows with dates of birth, numincapchild 2 gives '
                // <IncapacitatedChildAllow numincapchild="2" >  <IncapacitatedChilds .../>
                // <IncapacitatedChilds .../> </IncapacitatedChildAllow>'. With no valid rows the
                // tag is self-closed.
                if (blnPersongalTaxCreditChilds == true)
                    strPersonaltaxCreditSelf += " </IncapacitatedChildAllow>";
                else
                    strPersonaltaxCreditSelf += "/>"; //default

                // The farm and non-farm loan interest elements sit inside the 2013-onward block
                // but need 2014 or later. They come after IncapacitatedChildAllow is closed, so
                // they are siblings of it, not children.
                if (TaxYear >= 2014)
                {
                    // LoanInterestFarm is written for every year from 2014. The self and spouse
                    // interest attributes are added only when positive.
                    if (firmintpaidself > 0 || firmintpaidspouse > 0)
                    {
                        strPersonaltaxCreditSelf += " <LoanInterestFarm ";
                        if (firmintpaidself > 0)
                        {
                            strPersonaltaxCreditSelf += " intpaidself=\"" + firmintpaidself.ToString() + "\"";
                        }
                        if (firmintpaidspouse > 0)
                        {
                            strPersonaltaxCreditSelf += " intpaidspouse=\"" + firmintpaidspouse.ToString() + "\"";
                        }
                        strPersonaltaxCreditSelf += "/>";
                    }
                    else
                        strPersonaltaxCreditSelf += " <LoanInterestFarm/> ";
                    // LoanInterestNonFarm is written only for 2014 to 2016, with the same pattern
                    // as the farm element.
                    if (TaxYear < 2017)
                    {
                        if (nonfirmintpaidself > 0 || nonfirmintpaidspouse > 0)
                        {
                            strPersonaltaxCreditSelf += " <LoanInterestNonFarm ";
                            if (nonfirmintpaidself > 0)
                            {
                                strPersonaltaxCreditSelf += " intpaidself=\"" + nonfirmintpaidself.ToString() + "\"";
                            }
                            if (nonfirmintpaidspouse > 0)
                            {
                                strPersonaltaxCreditSelf += " intpaidspouse=\"" + nonfirmintpaidspouse.ToString() + "\"";
                            }
                            strPersonaltaxCreditSelf += "/>";
                        }
                        else
                            strPersonaltaxCreditSelf += " <LoanInterestNonFarm/> ";
                    }
                }           
            }
            else
                strPersonaltaxCreditSelf += "/>";
            // Before 2014 loan interest is taken from the intps and intps1 arguments. Both
            // elements are written on every such call, including a value of 0.
            if (TaxYear < 2014)
            {
                strPersonaltaxCreditSelf += " <LoanInterest intpaidself=\"" + intps.ToString() + "\"" + "/>"; //default
                strPersonaltaxCreditSelf += " <LoanInterestPartnership intpaidself=\"" + intps1.ToString() + "\"" + "/>";//default
            }
            // YearOfMarriage is written on every call. The repayment and spouse income amounts are
            // optional, and the yomrelief flag, always present, closes the tag.
            if (intamtrepaymentclaimedself > 0)
            {
                
                strPersonaltaxCreditSelf += " <YearOfMarriage" + " amtrepaymentclaimedself=\"" + intamtrepaymentclaimedself.ToString() + "\"";
                
            }
            else
                strPersonaltaxCreditSelf += " <YearOfMarriage ";
            if (intamtrepaymentclaimedspouse > 0)
            {                
                strPersonaltaxCreditSelf += " amtrepaymentclaimedspouse=\"" + intamtrepaymentclaimedspouse.ToString() + "\"";
            }
            if (intamtspouseincome > 0)
            {
                strPersonaltaxCreditSelf += " amtspouseincome=\"" + intamtspouseincome.ToString() + "\"";
            }
            strPersonaltaxCreditSelf += " yomrelief=\"";
            if (stryomrelief.Trim().ToUpper() == "YES")
            {
                strPersonaltaxCreditSelf += "true\"/>";
            }
            else
                strPersonaltaxCreditSelf += "false\"/>";

            // NonResidentLandlord takes its amount from intiris and its tenant PPSN from
            // strtenppsns. The PPSN is trimmed without a null check and escaped when written.
            if (intiris > 0)
            {                
                strPersonaltaxCreditSelf += " <NonResidentLandlord" + " amttaxwithheldself=\"" + intiris.ToString() + "\"";
            }
            else
                strPersonaltaxCreditSelf += " <NonResidentLandlord ";
            if (strtenppsns.Trim().Length > 0)
            {
                strPersonaltaxCreditSelf += " tenantppsnself=\"" + SecurityElement.Escape(strtenppsns) + "\"" + "/>";
            }
            else
                strPersonaltaxCreditSelf += "/>";
            // PersonalTaxCredit is written on every call; the amount is included only when
            // positive.
            if (intamtpersonaltaxcredit > 0)
            {
                strPersonaltaxCreditSelf += "<PersonalTaxCredit amount=\"" + intamtpersonaltaxcredit.ToString() + "\"/>";
            }
            else
                strPersonaltaxCreditSelf += "<PersonalTaxCredit/>";
            // WidowedParentCredit appears only for a positive amount. Otherwise the element is
            // left out completely.
            if (dblamtwidowedparentcredit > 0)
            {
                strPersonaltaxCreditSelf += " <WidowedParentCredit amount=\"" + dblamtwidowedparentcredit.ToString() + "\"/>";
            }
            //Age Tax Credit
            if (dblamtagetaxcredit >= 0)
            {
                // The age credit uses >= 0, so an amount of 0 still writes an AgeTaxCredit
                // element.
                strPersonaltaxCreditSelf += "<AgeTaxCredit amount=\"" + dblamtagetaxcredit.ToString() + "\"/>";
            }
            // HRIClaims is written only for tax years 2015 to 2023. From 2016 a positive
            // carried-forward amount may follow the online claim.
            if (TaxYear > 2014 && TaxYear<2024)
            {
                if (TaxYear >= 2016)
                {
                    if (dblhriOnlineClaimSelf >= 0)
                    {
                        strPersonaltaxCreditSelf += "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"";
                    }
                    if (dblhriCarriedForwardSelf > 0)
                    {
                        strPersonaltaxCreditSelf += " hriCarriedForwardSelf=\"" + dblhriCarriedForwardSelf.ToString() + "\"";
                    }
                    strPersonaltaxCreditSelf += "/>";
                }
                else if (dblhriOnlineClaimSelf >= 0)
                {
                    // For 2015 only the online claim is written, and the element is self-closed in
                    // the same append.
                    strPersonaltaxCreditSelf += "<HRIClaims hriOnlineClaimSelf=\"" + dblhriOnlineClaimSelf.ToString() + "\"/>";
                }
            }
            #region <StaySpends>
            // Stay spend details come from the helper for years from 2020 and are appended
            // unwrapped at the end of the fragment.
            if (TaxYear > 2019)
            {
                strPersonaltaxCreditSelf += ReturnStaySpends(dtblStaySpends, TaxYear, true);
            }
            #endregion            
            // Returns the whole fragment, with the elements in the order they were appended.
            return strPersonaltaxCreditSelf;
        }
    }
}
